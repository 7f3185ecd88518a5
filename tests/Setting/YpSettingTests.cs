/*
 * Checks YpSetting.GetIndexText against an IndexServer. It covers parsing each "<>"-separated
 * index.txt field into a Channel, the error channel or empty list after a failed fetch, and the
 * diffs and balloon messages between two fetches. It also checks the summary text from
 * ThreadGetIndexText. Line, NewYp and Fetch are shared with PCRawTests. Fetch runs GetIndexText on
 * a new thread and joins it.
 */
using System.Linq;
using pcmp.Forms;
using pcmp.Setting;
using Xunit;

namespace pcmp.Tests.Setting
{
    public class YpSettingTests
    {
        // 0 name, 1 ID, 2 tip, 3 contact, 4 genre, 5 desc, 6 listeners, 7 relays, 8 bitrate, 9 type,
        // 10-13 playing, 14 chat key, 15 time, 16 alt, 17 comment, 18 direct
        internal static string Line(string name, string id, int listeners = 1)
        {
            return string.Join("<>", new[] { name, id, "127.0.0.1:7144", "http://example.com/" + id, "ゲーム", "説明 &amp; 実況",
                listeners.ToString(), "2", "500", "WMV", "曲", "", "アルバム", "", "key", "1:05", "click", "コメント", "0" }) + "\n";
        }

        internal static YpSetting NewYp(string url)
        {
            TestConfig.Reset();
            // The balloon queue is process-wide, so it is emptied to leave only messages from the
            // current test.
            FormMain.MessageManager.Queue.Clear();
            return new YpSetting { YpName = "YP", YpAddr = url, Source = IndexTextSource.Http };
        }

        /// <summary>
        /// プログラムと同じく更新スレッドで取得する
        /// </summary>
        internal static void Fetch(YpSetting yp)
        {
            System.Threading.Thread thread = new System.Threading.Thread(yp.GetIndexText);
            thread.Start();
            thread.Join();
        }

        [Fact]
        public void GetIndexTextParsesEveryField()
        {
            // Three lines: a normal channel, a malformed line, and a direct channel whose last
            // field is 1 and whose time field is "5".
            using (IndexServer server = new IndexServer(Line("東京", "AAAA") + "broken<>line\n" + Line("直接", "BBBB").Replace("<>0\n", "<>1\n").Replace("<>1:05<>", "<>5<>")))
            {
                YpSetting yp = NewYp(server.Url);
                Fetch(yp);

                Channel ch = yp.Channels[0];
                Assert.Equal(1, ch.No);
                Assert.Equal("東京", ch.ChannelName);
                // Genre and description are joined in brackets, and "&amp;" is decoded to "&".
                Assert.Equal("[ゲーム - 説明 & 実況]", ch.Desc);
                Assert.Equal("Playing:曲 - アルバム", ch.Playing);
                // The stream goes through the local host address with the channel ID, and the tip
                // address is passed as a query.
                Assert.Equal("http://localhost:7144/pls/AAAA?tip=127.0.0.1:7144", ch.StreamUrl);
                Assert.Equal("", ch.DirectStreamUrl);
                // With the last field 1, the direct URL points at the tip address itself. With 0
                // it stays empty.
                Assert.Equal("http://127.0.0.1:7144/pls/BBBB", yp.Channels[1].DirectStreamUrl);
                Assert.Equal("1/2", ch.Status.ToString());
                Assert.Equal(500, ch.BitRate.Bit);
                Assert.Equal("1:05", ch.Time.ToString());
                // A bare "5" becomes "5:00", while "1:05" is kept as is.
                Assert.Equal("5:00", yp.Channels[1].Time.ToString());
                Assert.Equal(server.Url + "chat.php?cn=key", ch.ChatUrl);
                Assert.Equal("200", yp.LastHttpStatus.StatusCode);
                // The count is 3 although the direct channel is Channels[1], so the malformed line
                // is counted but not turned into a Channel.
                Assert.Equal(3, yp.ChannelCount);
            }
        }

        [Fact]
        public void UnreachableYpGivesErrorChannelUnlessSuppressed()
        {
            using (IndexServer server = new IndexServer(null))
            {
                YpSetting yp = NewYp(server.Url);
                Fetch(yp);
                Assert.True(yp.GetError);
                // A 404 adds one channel named "PCMP2 Error" whose description carries the status
                // code and reason.
                Assert.Equal("[404NotFound]Not Found", yp.Channels.Single(c => c.ChannelName == "PCMP2 Error").Desc);
                Assert.True(yp.Channels[0].MatchFilter(new TabSetting()));
            }

            // Nothing listens on a free port, so the connection fails with status "none".
            // DoNotShowErrorChannel then leaves the list empty.
            YpSetting closed = NewYp("http://127.0.0.1:" + IndexServer.FreePort() + "/");
            Settings.GeneralSetting.DoNotShowErrorChannel = true;
            Fetch(closed);
            Assert.True(closed.GetError);
            Assert.Equal("none", closed.LastHttpStatus.StatusCode);
            Assert.Empty(closed.Channels);
        }

        [Fact]
        public void SecondRefreshMarksNewMovedAndEndedChannels()
        {
            using (IndexServer server = new IndexServer(Line("A", "1") + Line("B", "2") + Line("C", "3")))
            {
                YpSetting yp = NewYp(server.Url);
                Fetch(yp);
                // The first fetch has nothing to compare with, so it marks no diffs and queues no
                // balloons.
                Assert.All(yp.Channels, c => Assert.Equal(ChannelDiff.None, c.Diff));
                Assert.Empty(FormMain.MessageManager.Queue);

                // B moves above A, D is added and C disappears.
                server.Text = Line("B", "2") + Line("A", "1") + Line("D", "4");
                Fetch(yp);

                Assert.Equal(ChannelDiff.Up, yp.Channels.Single(c => c.ID == "2").Diff);
                Assert.Equal(ChannelDiff.Down, yp.Channels.Single(c => c.ID == "1").Diff);
                Assert.Equal(ChannelDiff.New, yp.Channels.Single(c => c.ID == "4").Diff);
                Assert.Equal("C", yp.Disconnected.Single().ChannelName);

                // Only the new channel D produces a balloon. The moved and ended channels add
                // nothing.
                BalloonMessageItem balloon = FormMain.MessageManager.Queue.Dequeue();
                Assert.Equal("新着チャンネル", balloon.Title);
                Assert.Equal("D", balloon.Channel.ChannelName);
                Assert.Empty(FormMain.MessageManager.Queue);
            }
        }

        [Fact]
        public void RefreshSummaryListsEnabledYpsOnly()
        {
            using (IndexServer server = new IndexServer(Line("A", "1")))
            {
                YpSetting on = NewYp(server.Url);
                // EnableYP false keeps this YP out of the refresh and the summary.
                YpSetting off = new YpSetting { YpName = "OFF", YpAddr = server.Url, EnableYP = false };
                string msg = null;
                System.Threading.Thread thread = new System.Threading.Thread(() => msg = new ThreadGetIndexText().GetIndexTextResult(new[] { on, off }));
                thread.Start();
                thread.Join();

                // The summary has one "name : count ch" line per enabled YP.
                Assert.Equal("YP : 1ch\r\n", msg);
                Assert.Empty(off.Channels);
                // With no enabled YP, the summary is this fixed message.
                Assert.Equal("更新したYPはありません\r\n", new ThreadGetIndexText().GetIndexTextResult(new[] { off }));
            }
        }
    }
}
