/*
 * Checks that the YP settings dialog adds, edits and reorders entries and saves them on OK without
 * replacing the existing YpSetting object. It also checks that the existing object keeps its
 * channel list and last access time. The test seeds Settings.YpSettings and drives the form's
 * private controls through TestConfig.GetField. It pumps messages with DoEvents, then checks both
 * the live array and the list that YpSetting.Load reads back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using pcmp.Forms;
using pcmp.Setting;
using Xunit;

namespace pcmp.Tests.Forms
{
    public class FormYpSettingTests
    {
        [Fact]
        public void OKKeepsTheExistingYpStateAndSavesTheNewOne()
        {
            TestConfig.Reset();
            YpSetting old = new YpSetting { YpName = "A", YpAddr = "http://a/", Font = SystemFonts.DefaultFont };
            DateTime access = DateTime.Now;
            old.LastHttpAccess = access;
            old.Channels = new List<Channel> { new Channel() };
            // The form starts from this single entry "A". The test later expects it at index 1,
            // after the added entry is moved above it.
            Settings.YpSettings = new[] { old };
            FormYpSetting form = new FormYpSetting();
            form.Show();
            TestConfig.DoEvents();

            TestConfig.GetField<Button>(form, "buttonAdd").PerformClick();
            TestConfig.GetField<TextBox>(form, "textBoxName").Text = "B";
            TestConfig.GetField<TextBox>(form, "textBoxAddr").Text = "http://b/";
            TestConfig.GetField<CheckBox>(form, "checkBoxContactBold").Checked = true;
            TestConfig.GetField<CheckBox>(form, "checkBoxDirectUnderline").Checked = true;
            // The saved text color follows the button's BackColor, so setting it directly takes
            // the place of choosing a color.
            TestConfig.GetField<Button>(form, "buttonTextColor").BackColor = Color.Red;
            // Moving the new entry "B" up gives the order B, A that is asserted for both the live
            // array and the saved file.
            TestConfig.GetField<Button>(form, "buttonUp").PerformClick();
            TestConfig.GetField<Button>(form, "buttonOK").PerformClick();
            TestConfig.DoEvents();

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(2, Settings.YpSettings.Length);
            Assert.Same(old, Settings.YpSettings[1]);
            Assert.Single(old.Channels);
            Assert.Equal(access, old.LastHttpAccess);

            YpSetting[] saved = YpSetting.Load();
            Assert.Equal(new[] { "B", "A" }, new[] { saved[0].YpName, saved[1].YpName });
            Assert.Equal("http://b/", saved[0].YpAddr);
            Assert.NotNull(saved[0].Font);
            Assert.Equal(FontStyle.Bold, saved[0].ContactFontStyle);
            Assert.Equal(FontStyle.Underline, saved[0].DirectFontStyle);
            // Compared as ARGB because a named Color such as Color.Red never equals an unnamed
            // color with the same components.
            Assert.Equal(Color.Red.ToArgb(), saved[0].TextColor.ToArgb());
            form.Dispose();
            // Settings.YpSettings is process-wide, so it is emptied to keep this entry out of
            // later tests.
            Settings.YpSettings = new YpSetting[0];
        }
    }
}
