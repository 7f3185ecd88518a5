/*
 * Checks that general, YP and tab settings survive a save and reload through the Settings loaders.
 * The values checked include font size and style, colors, and the nested network and target-YP
 * settings. It also checks that with no Config files the loaders give defaults. Both tests start
 * from TestConfig.Reset, which clears Config and writes a fresh General.xml.
 */
using System.Drawing;
using System.IO;
using pcmp.Setting;
using Xunit;

namespace pcmp.Tests.Setting
{
    public class SettingsTests
    {
        [Fact]
        public void SettingsAreWrittenAndReadBackThroughSerializer()
        {
            TestConfig.Reset();
            GeneralSetting general = new GeneralSetting();
            general.NetworkSetting.HostAddr = "127.0.0.1:7145";
            general.ListViewBack = Color.Red;
            general.ProcessPriority = 4;
            general.Save();
            // Only the font's size and style are checked after reload, not its family.
            YpSetting.Save(new[] { new YpSetting { YpName = "YP", Font = new Font("DejaVu Sans", 12F, FontStyle.Bold), ContactFontStyle = FontStyle.Italic } });
            TabSetting.Save(new[] { new TabSetting { Name = "音楽", Bitrate = "128-", TargetYpList = new[] { new TargetYPSetting("YP", false) } } });

            Settings.LoadGeneralSetting();
            Settings.LoadTabSetting();
            Settings.LoadYpSetting();

            Assert.Equal(12F, Settings.YpSettings[0].Font.SizeInPoints);
            Assert.Equal(FontStyle.Bold, Settings.YpSettings[0].Font.Style);
            Assert.Equal(FontStyle.Italic, Settings.YpSettings[0].ContactFontStyle);
            Assert.Equal("127.0.0.1:7145", Settings.GeneralSetting.NetworkSetting.HostAddr);
            // Compared as ARGB because a deserialized color is not equal to the named Color.Red.
            Assert.Equal(Color.Red.ToArgb(), Settings.GeneralSetting.ListViewBack.ToArgb());
            Assert.Equal(4, Settings.GeneralSetting.ProcessPriority);
            Assert.Equal("音楽", Settings.TabSettings[0].Name);
            Assert.False(Settings.TabSettings[0].TargetYpList[0].IsTargetYP);
        }

        [Fact]
        public void MissingFilesFallBackToDefaults()
        {
            TestConfig.Reset();
            // Reset wrote General.xml, so deleting it leaves every settings file missing.
            File.Delete(TestConfig.ConfigPath("General.xml"));

            Settings.LoadGeneralSetting();
            Settings.LoadTabSetting();
            Settings.LoadYpSetting();
            Settings.LoadPlayerSetting();

            Assert.Equal("localhost:7144", Settings.GeneralSetting.NetworkSetting.HostAddr);
            Assert.Equal(new[] { "放送中", "お気に入り", "放送終了", "履歴", "新着", "NG" }, System.Array.ConvertAll(Settings.TabSettings, t => t.Name));
            Assert.Empty(Settings.YpSettings);
            // Player settings default to null, not an empty array.
            Assert.Null(Settings.PlayerSettings);
        }
    }
}
