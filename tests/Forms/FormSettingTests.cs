using System.Drawing;
using System.Windows.Forms;
using pcmp.Forms;
using pcmp.Setting;
using Xunit;

namespace pcmp.Tests.Forms
{
    public class FormSettingTests
    {
        [Fact]
        public void OKSavesTheGeneralSetting()
        {
            TestConfig.Reset();
            FormSetting form = new FormSetting();
            form.Show();
            TestConfig.DoEvents();

            Assert.False(TestConfig.GetField<CheckBox>(form, "checkBoxShowExitDialog").Checked);
            TestConfig.GetField<TextBox>(form, "textBoxPeerCastPath").Text = @"C:\peercast\peercast.exe";
            TestConfig.GetField<TextBox>(form, "textBoxHostAddr").Text = "127.0.0.1:7145";
            TestConfig.GetField<ComboBox>(form, "comboBoxHttpProtocol").SelectedIndex = 1;
            TestConfig.GetField<NumericUpDown>(form, "numericUpDownTimeOut").Value = 5000;
            TestConfig.GetField<CheckBox>(form, "checkBoxUseProxy").Checked = true;
            TestConfig.GetField<TextBox>(form, "textBoxProxyAddr").Text = "proxy:8080";
            TestConfig.GetField<ComboBox>(form, "comboBoxProcessPriority").SelectedIndex = 4;
            TestConfig.GetField<CheckBox>(form, "checkBoxShowGridLine").Checked = false;
            TestConfig.GetField<Button>(form, "buttonListViewBack").BackColor = Color.Black;
            TestConfig.GetField<Button>(form, "buttonOK").PerformClick();
            TestConfig.DoEvents();

            Assert.Equal(DialogResult.OK, form.DialogResult);
            GeneralSetting saved = GeneralSetting.Load();
            foreach (GeneralSetting gs in new[] { Settings.GeneralSetting, saved })
            {
                Assert.Equal(@"C:\peercast\peercast.exe", gs.PeerCastPath);
                Assert.Equal("127.0.0.1:7145", gs.NetworkSetting.HostAddr);
                Assert.Equal(1, gs.NetworkSetting.HttpProtocol);
                Assert.Equal(5000, gs.NetworkSetting.TimeOut);
                Assert.True(gs.NetworkSetting.UseProxy);
                Assert.Equal("proxy:8080", gs.NetworkSetting.ProxyAddr);
                Assert.Equal(4, gs.ProcessPriority);
                Assert.False(gs.ShowGridLine);
                Assert.False(gs.ShowExitDialog);
                Assert.Equal(Color.Black.ToArgb(), gs.ListViewBack.ToArgb());
            }
            form.Dispose();
        }
    }
}
