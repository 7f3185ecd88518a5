using System.Windows.Forms;
using pcmp.Forms;
using pcmp.Setting;
using Xunit;

namespace pcmp.Tests.Forms
{
    public class FormFavSettingTests
    {
        [Fact]
        public void OKSavesTheNewEntryWithAFont()
        {
            TestConfig.Reset();
            Settings.FavSettings = null;
            FormFavSetting form = new FormFavSetting();
            form.Show();
            TestConfig.DoEvents();

            TestConfig.GetField<Button>(form, "buttonAdd").PerformClick();
            TestConfig.GetField<TextBox>(form, "textBoxName").Text = "好きな配信";
            TestConfig.GetField<TextBox>(form, "textBoxSearchString").Text = "ゲーム";
            TestConfig.GetField<CheckBox>(form, "checkBoxDetail").Checked = true;
            TestConfig.GetField<CheckBox>(form, "checkBoxShowBalloon").Checked = false;
            TestConfig.GetField<Button>(form, "buttonOK").PerformClick();
            TestConfig.DoEvents();

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Single(Settings.FavSettings);
            FavSetting[] saved = FavSetting.Load();
            Assert.Single(saved);
            Assert.Equal("好きな配信", saved[0].Name);
            Assert.Equal("ゲーム", saved[0].SearchString);
            Assert.True(saved[0].SearchDetail);
            Assert.False(saved[0].ShowBalloon);
            Assert.NotNull(saved[0].Font);
            form.Dispose();
        }

        [Fact]
        public void AddFavoriteAddsTheTextAfterTheExistingEntries()
        {
            TestConfig.Reset();
            FavSetting old = new FavSetting();
            old.Name = "前から";
            old.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            Settings.FavSettings = new FavSetting[] { old };
            FormFavSetting form = new FormFavSetting();
            form.AddFavorite("チャンネルA");
            form.Show();
            TestConfig.DoEvents();

            Assert.Equal("チャンネルA", TestConfig.GetField<TextBox>(form, "textBoxName").Text);
            TestConfig.GetField<Button>(form, "buttonOK").PerformClick();
            TestConfig.DoEvents();

            FavSetting[] saved = FavSetting.Load();
            Assert.Equal(2, saved.Length);
            Assert.Equal("前から", saved[0].Name);
            Assert.Equal(12F, saved[0].Font.Size);
            Assert.Equal("チャンネルA", saved[1].Name);
            Assert.Equal("チャンネルA", saved[1].SearchString);
            Assert.True(saved[1].SearchChannelName);
            Assert.Equal(2, Settings.FavSettings.Length);
            form.Dispose();
        }
    }
}
