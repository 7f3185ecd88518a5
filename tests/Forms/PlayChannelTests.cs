/*
 * Checks how FormChannelList launches external programs. PlayChannel picks a PlayerSetting by
 * channel Type and fills the tags in its argument. The private OpenUrl sends a URL to the BBS
 * browser, the other browser or the OnNavigateUrl event. Every launched program is a shell script
 * from Recorder that appends its name and arguments to a shared out file, which Output waits for
 * and reads. The out file is deleted between launches so each read shows a single call.
 */
using System.Diagnostics;
using System.IO;
using pcmp.Forms;
using pcmp.Setting;
using Xunit;

namespace pcmp.Tests.Forms
{
    public class PlayChannelTests
    {
        /// <summary>
        /// The process ID in the folder name keeps test runs in separate processes from sharing one
        /// out file.
        /// </summary>
        private static readonly string Dir = Path.Combine(Path.GetTempPath(), "pcmp-play-" + Process.GetCurrentProcess().Id);

        /// <summary>
        /// 名前と引数を1行ずつ out に書く実行ファイルを作る
        /// </summary>
        private static string Recorder(string name)
        {
            Directory.CreateDirectory(Dir);
            string path = Path.Combine(Dir, name);
            File.WriteAllText(path, "#!/bin/sh\n{ printf '%s|' \"${0##*/}\" \"$@\"; echo; } >> " + Dir + "/out\n");
            // The script needs the execute bit before it is returned, so the test waits for chmod
            // to finish.
            Process.Start("chmod", "+x " + path).WaitForExit();
            // Old output is removed so that Output waits for a new call instead of reading the
            // previous one.
            File.Delete(Path.Combine(Dir, "out"));
            return path;
        }

        private static string Output()
        {
            string file = Path.Combine(Dir, "out");
            // 応答はフォームのスレッドで受けるのでメッセージを回して待つ
            for (int i = 0; i < 100 && !File.Exists(file); i++) TestConfig.DoEvents(5);
            TestConfig.DoEvents(10);
            // Trim drops the newline that echo writes after the arguments.
            return File.ReadAllText(file).Trim();
        }

        private static FormChannelList List()
        {
            TestConfig.Reset();
            // Reset has removed the Config folder, so the list starts with no YP settings.
            Settings.LoadYpSetting();
            FormChannelList list = new FormChannelList();
            TestConfig.DoEvents(1);
            return list;
        }

        private static Channel Channel(string type, string url)
        {
            return new Channel { ChannelName = "東京ライブ", Type = type, StreamUrl = url };
        }

        [Fact]
        public void PlayChannelChoosesThePlayerByTypeAndFillsTheTags()
        {
            FormChannelList list = List();
            string player = Recorder("player");
            Settings.PlayerSettings = new[] {
                new PlayerSetting { Type = "WMV", Path = player, Argument = "wmv <stream />" },
                new PlayerSetting { Type = "FLV", Path = player, Argument = "flv <stream /> <channelname />" } };
            // FLV matches the second entry: <stream /> becomes the StreamUrl and <channelname />
            // becomes the channel name.
            list.PlayChannel(Channel("FLV", "http://h/pls/1"));
            Assert.Equal("player|flv|http://h/pls/1|東京ライブ|", Output());
            File.Delete(Path.Combine(Dir, "out"));
            // MP3 matches no entry, and the output shows that the WMV entry's player and arguments
            // are used.
            list.PlayChannel(Channel("MP3", "http://h/pls/2"));
            Assert.Equal("player|wmv|http://h/pls/2|", Output());

            // With no player settings, PlayChannel must return without throwing and launch
            // nothing.
            Settings.PlayerSettings = null;
            list.PlayChannel(Channel("FLV", "http://h/pls/1"));
            list.Dispose();
        }

        [Fact]
        public void StreamAudioReadsThePlaylistsFirstLine()
        {
            FormChannelList list = List();
            // <stream_audio /> is filled with the first line of the playlist fetched from the
            // channel's StreamUrl.
            Settings.PlayerSettings = new[] { new PlayerSetting { Path = Recorder("player"), Argument = "<stream_audio />" } };
            using (IndexServer server = new IndexServer(null))
            {
                // 取得できなくても落ちない
                list.PlayChannel(Channel("WMV", server.Url));
                // The server answers 404, so the tag becomes an empty argument, which shows as
                // "||".
                Assert.Equal("player||", Output());
                File.Delete(Path.Combine(Dir, "out"));
                // The playlist uses CRLF line endings. Only the first URL is passed, without its
                // line ending.
                server.Text = "http://h/stream/1\r\nhttp://h/stream/2\r\n";
                list.PlayChannel(Channel("WMV", server.Url));
                Assert.Equal("player|http://h/stream/1|", Output());
            }
            list.Dispose();
        }

        private static void Open(FormChannelList list, string url)
        {
            // OpenUrl is non-public, so it is found and invoked through reflection.
            typeof(FormChannelList).GetMethod("OpenUrl", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(list, new object[] { url });
        }

        [Fact]
        public void OpenUrlUsesTheBbsBrowserTheOtherBrowserOrATab()
        {
            FormChannelList list = List();
            GeneralSetting general = Settings.GeneralSetting;
            general.UseBrowser2ch = true;
            general.Regex2chUrl = "^http://bbs/";
            general.Browser2chPath = Recorder("bbs");
            general.UseOtherBrowser = true;
            general.BrowserPath = Recorder("other");
            string tab = null;
            // Captures the URL that reaches the event when no external browser handles it.
            list.OnNavigateUrl += url => tab = url;

            // The URL matches Regex2chUrl, so it goes to the BBS browser even though the other
            // browser is also enabled.
            Open(list, "http://bbs/1");
            Assert.Equal("bbs|http://bbs/1|", Output());
            File.Delete(Path.Combine(Dir, "out"));
            Open(list, "http://web/1");
            Assert.Equal("other|http://web/1|", Output());
            general.UseOtherBrowser = false;
            // With the other browser off, a URL that is not a BBS URL is passed to OnNavigateUrl.
            Open(list, "http://web/2");
            Assert.Equal("http://web/2", tab);
            list.Dispose();
        }
    }
}
