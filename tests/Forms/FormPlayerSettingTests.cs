using System.Windows.Forms;
using pcmp.Forms;
using pcmp.Setting;
using Xunit;

namespace pcmp.Tests.Forms
{
    public class FormPlayerSettingTests
    {
        [Fact]
        public void OKSavesTheListAndAnEmptyListLeavesNoPlayer()
        {
            TestConfig.Reset();
            Settings.PlayerSettings = null;
            FormPlayerSetting form = new FormPlayerSetting();
            form.Show();
            TestConfig.DoEvents();
            TestConfig.GetField<Button>(form, "buttonAdd").PerformClick();
            TestConfig.GetField<ComboBox>(form, "comboBoxType").Text = "FLV";
            TestConfig.GetField<TextBox>(form, "textBoxPath").Text = "/usr/bin/mpv";
            TestConfig.GetField<TextBox>(form, "textBoxArgument").Text = "<stream />";
            TestConfig.GetField<Button>(form, "buttonOK").PerformClick();
            TestConfig.DoEvents();
            form.Dispose();

            Assert.Single(Settings.PlayerSettings);
            PlayerSetting[] saved = PlayerSetting.Load();
            Assert.Equal("FLV", saved[0].Type);
            Assert.Equal("/usr/bin/mpv", saved[0].Path);
            Assert.Equal("<stream />", saved[0].Argument);

            // 一覧を空にすると再生しない設定(null)になり、ファイルも残らない
            form = new FormPlayerSetting();
            form.Show();
            TestConfig.DoEvents();
            TestConfig.GetField<Button>(form, "buttonRemove").PerformClick();
            TestConfig.GetField<Button>(form, "buttonOK").PerformClick();
            TestConfig.DoEvents();
            form.Dispose();

            Assert.Null(Settings.PlayerSettings);
            Assert.Null(PlayerSetting.Load());
            Assert.False(System.IO.File.Exists(TestConfig.ConfigPath("PlayerSetting.xml")));
        }
    }
}
