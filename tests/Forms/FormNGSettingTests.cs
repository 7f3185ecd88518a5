using System.Windows.Forms;
using pcmp.Forms;
using pcmp.Setting;
using Xunit;

namespace pcmp.Tests.Forms
{
    public class FormNGSettingTests
    {
        [Fact]
        public void OKSavesTheNewEntry()
        {
            TestConfig.Reset();
            Settings.NGSettings = null;
            FormNGSetting form = new FormNGSetting();
            form.Show();
            TestConfig.DoEvents();

            TestConfig.GetField<Button>(form, "buttonAdd").PerformClick();
            TestConfig.GetField<TextBox>(form, "textBoxName").Text = "荒らし";
            TestConfig.GetField<TextBox>(form, "textBoxSearchString").Text = "spam";
            TestConfig.GetField<CheckBox>(form, "checkBoxComment").Checked = true;
            TestConfig.GetField<CheckBox>(form, "checkBoxUseRegex").Checked = true;
            TestConfig.GetField<Button>(form, "buttonOK").PerformClick();
            TestConfig.DoEvents();

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Single(Settings.NGSettings);
            NGSetting[] saved = NGSetting.Load();
            Assert.Single(saved);
            Assert.Equal("荒らし", saved[0].Name);
            Assert.Equal("spam", saved[0].SearchString);
            Assert.True(saved[0].SearchComment);
            Assert.True(saved[0].SearchChannelName);
            Assert.True(saved[0].UseRegex);
            Assert.False(saved[0].SearchDetail);
            form.Dispose();
        }
    }
}
