using pcmp.Setting;
using Xunit;

namespace pcmp.Tests
{
    public class CommonTests
    {
        [Fact]
        public void ReplaceTagFillsChannelAndYpTags()
        {
            Channel ch = new Channel { ChannelName = "東京", StreamUrl = "http://h/pls/1", ContactUrl = "http://c/", ID = "01AB" };
            Assert.Equal("\"東京\" \"http://h/pls/1\" \"http://c/\" 01AB <stream_audio />",
                Common.ReplaceTag("<channelname /> <stream /> <contacturl /> <id /> <stream_audio />", ch));
            YpSetting yp = new YpSetting { YpName = "YP", YpAddr = "http://yp/" };
            Assert.Equal("-n \"YP\" \"http://yp/\"", Common.ReplaceTag("-n <ypname /> <ypaddr />", yp));
        }
    }
}
