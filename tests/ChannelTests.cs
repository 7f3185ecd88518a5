using pcmp.Setting;
using Xunit;

namespace pcmp.Tests
{
    public class ChannelTests
    {
        private static Channel Ch(string name, int bitrate, MatchStatus match = MatchStatus.None, ChannelDiff diff = ChannelDiff.None)
        {
            return new Channel { ChannelName = name, BitRate = new Bitrate(bitrate), State = ChannelState.Broadcasting, MatchStatus = match, Diff = diff, Comment = "Talk" };
        }

        [Fact]
        public void MatchFilterFollowsTheTabsChannelType()
        {
            Channel ng = Ch("a", 300, MatchStatus.NG);
            Channel fav = Ch("b", 300, MatchStatus.Favorite, ChannelDiff.New);

            Assert.False(ng.MatchFilter(new TabSetting { ChannelType = (int)TabChannelType.All }));
            Assert.True(fav.MatchFilter(new TabSetting { ChannelType = (int)TabChannelType.All }));
            Assert.True(ng.MatchFilter(new TabSetting { ChannelType = (int)TabChannelType.NG }));
            Assert.False(ng.MatchFilter(new TabSetting { ChannelType = (int)TabChannelType.Favorite }));
            Assert.True(fav.MatchFilter(new TabSetting { ChannelType = (int)TabChannelType.New }));
            Assert.False(ng.MatchFilter(new TabSetting { ChannelType = (int)TabChannelType.New }));
        }

        [Fact]
        public void MatchFilterBitrateBoundsAreInclusiveAndOptional()
        {
            Channel ch = Ch("a", 300);
            Assert.True(ch.MatchFilter(new TabSetting { Bitrate = "300-500" }));
            Assert.False(ch.MatchFilter(new TabSetting { Bitrate = "301-" }));
            Assert.False(ch.MatchFilter(new TabSetting { Bitrate = "-299" }));
            Assert.True(ch.MatchFilter(new TabSetting { Bitrate = "300" }));
            Assert.False(ch.MatchFilter(new TabSetting { Bitrate = "500" }));
            Assert.True(ch.MatchFilter(new TabSetting { Bitrate = "" }));
        }

        [Fact]
        public void MatchFilterTextRules()
        {
            Channel ch = Ch("Radio", 300);
            Assert.True(ch.MatchFilter(new TabSetting { Condition = "^rad" }));
            Assert.False(ch.MatchFilter(new TabSetting { Condition = "^rad", IgnoreCase = false }));
            Assert.False(ch.MatchFilter(new TabSetting { Condition = "^rad", UseRegex = false }));
            Assert.True(ch.MatchFilter(new TabSetting { Condition = "dio", UseRegex = false }));
            Assert.False(ch.MatchFilter(new TabSetting { Condition = "[", UseRegex = true }));
            // 結合した文字列で評価する / 個別に評価する
            Assert.True(ch.MatchFilter(new TabSetting { Condition = "RadioTalk", CheckComment = true, ConcatAllStrings = true }));
            Assert.False(ch.MatchFilter(new TabSetting { Condition = "RadioTalk", CheckComment = true }));
            Assert.True(ch.MatchFilter(new TabSetting { Condition = "Talk", CheckChannel = false, CheckComment = true }));
            Assert.False(ch.MatchFilter(new TabSetting { Condition = "", CheckChannel = false }));
        }

        [Fact]
        public void TargetYpListLimitsTabToCheckedYps()
        {
            TargetYPSetting[] list = { new TargetYPSetting("A", true), new TargetYPSetting("B", false) };
            Assert.True(TargetYPSetting.CheckYP("A", list));
            Assert.False(TargetYPSetting.CheckYP("B", list));
            Assert.True(TargetYPSetting.CheckYP("新しいYP", list));
            Assert.True(TargetYPSetting.CheckYP("B", null));
        }
    }
}
