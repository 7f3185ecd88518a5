using System.Windows.Forms;
using pcmp.Forms;
using pcmp.Setting;
using Xunit;

namespace pcmp.Tests.Forms
{
    public class FormToolSettingTests
    {
        [Fact]
        public void OKSavesTheToolsAndTheChannelListMenuShowsThem()
        {
            TestConfig.Reset();
            FormToolSetting form = new FormToolSetting();
            form.Show();
            TestConfig.DoEvents();

            TestConfig.GetField<Button>(form, "buttonAdd").PerformClick();
            TestConfig.GetField<TextBox>(form, "textBoxName").Text = "録画";
            TestConfig.GetField<TextBox>(form, "textBoxPath").Text = "rec.exe";
            TestConfig.GetField<TextBox>(form, "textBoxArgument").Text = "<stream />";
            TestConfig.GetField<ComboBox>(form, "comboBoxType").SelectedIndex = ToolType.script;
            TestConfig.GetField<Button>(form, "buttonOK").PerformClick();
            TestConfig.DoEvents();

            Assert.Equal(DialogResult.OK, form.DialogResult);
            ToolSetting[] saved = ToolSetting.Load();
            Assert.Single(saved);
            Assert.Equal("録画", saved[0].Name);
            Assert.Equal("rec.exe", saved[0].Path);
            Assert.Equal("<stream />", saved[0].Argument);
            Assert.Equal(ToolType.script, saved[0].Type);
            form.Dispose();

            // 最初のアイドルで InitializeToolMenu が走る。もう一度呼んでも項目は増えない
            Settings.YpSettings = new YpSetting[0];
            FormChannelList list = new FormChannelList();
            ContextMenuStrip menu = TestConfig.GetField<ContextMenuStrip>(list, "contextMenuStrip1");
            int count = menu.Items.Count;
            TestConfig.DoEvents();
            list.GetType().GetMethod("InitializeToolMenu", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(list, null);
            Assert.Equal(count + 2, menu.Items.Count);
            Assert.IsType<ToolStripSeparator>(menu.Items[count]);
            Assert.Equal("録画", menu.Items[count + 1].Text);
            Assert.Equal("rec.exe", ((ToolSetting)menu.Items[count + 1].Tag).Path);
            list.Dispose();
        }
    }
}
