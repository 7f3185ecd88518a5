using System.Windows.Forms;
using pcmp.Forms;
using pcmp.Setting;
using Xunit;

namespace pcmp.Tests.Forms
{
    public class FormTabSettingTests
    {
        /// <summary>
        /// 先頭のタブを改名して無効にし、別のタブを選んでから button で閉じる
        /// </summary>
        private static void EditFirstTab(string button)
        {
            FormTabSetting form = new FormTabSetting();
            form.Show();
            TestConfig.DoEvents();
            TestConfig.GetField<TextBox>(form, "textBoxName").Text = "改名";
            TestConfig.GetField<CheckBox>(form, "checkBoxEnable").Checked = false;
            TestConfig.GetField<ListBox>(form, "listBoxFilters").SelectedIndex = 1;
            TestConfig.GetField<Button>(form, button).PerformClick();
            TestConfig.DoEvents();
            form.Dispose();
        }

        [Fact]
        public void CancelKeepsTheTabsAndOKSavesTheEdits()
        {
            TestConfig.Reset();
            Settings.TabSettings = TabSetting.CreateDefault();
            TabSetting first = Settings.TabSettings[0];

            EditFirstTab("buttonCancel");
            Assert.Same(first, Settings.TabSettings[0]);
            Assert.Equal("放送中", first.Name);
            Assert.True(first.Enable);
            Assert.Empty(first.TargetYpList);

            EditFirstTab("buttonOK");
            Assert.Equal("改名", Settings.TabSettings[0].Name);
            Assert.False(Settings.TabSettings[0].Enable);
            Assert.Equal("改名", TabSetting.Load()[0].Name);
        }
    }
}
