/*
 * Checks how a YpSetting chooses, by IndexTextSource, between two ways of getting its channel
 * list. It can fetch index.txt over HTTP from the YP, or read the same listing through pcraw from
 * the relay given in HostAddr, once the YP lists the index.txt channel. Two IndexServers play the
 * YP and the relay. Open does the first HTTP fetch and waits for stream data. Updated polls the
 * stream, and Call invokes the internal pcmp.PCRaw functions by reflection with the handle.
 */
using System;
using System.Linq;
using System.Threading;
using pcmp.Setting;
using Xunit;

namespace pcmp.Tests
{
    /// <summary>
    /// index.txt チャンネルのストリームを、リレーの代わりの IndexServer から pcraw.dll で読む
    /// </summary>
    public class PCRawTests
    {
        /// <summary>
        /// The channel named index.txt gets a fixed 32-character ID. Any other name is padded with
        /// '0' to 32 characters, so "Http" gets 28 zeros appended.
        /// </summary>
        static string L(string name) { return Setting.YpSettingTests.Line(name, name == "index.txt" ? "0123456789ABCDEF0123456789ABCDEF" : name.PadRight(32, '0')); }

        /// <summary>
        /// Names are sorted so comparisons do not depend on listing order.
        /// </summary>
        static string Names(YpSetting yp) { return string.Join(",", yp.Channels.Select(c => c.ChannelName).OrderBy(n => n)); }

        static bool Wait(Func<bool> done)
        {
            // Polls up to 70 times, 100 ms apart (about 7 seconds). The final call reports the
            // last state.
            for (int i = 0; i < 70 && !done(); i++) Thread.Sleep(100);
            return done();
        }

        /// <summary>
        /// HTTP で index.txt チャンネルを見つけてハンドルを作る
        /// </summary>
        static YpSetting Open(IndexServer yp, IndexServer relay)
        {
            YpSetting ys = Setting.YpSettingTests.NewYp(yp.Url);
            // The stream is read from the relay through this host address, so it must be set
            // before the first fetch.
            Settings.GeneralSetting.NetworkSetting.HostAddr = "127.0.0.1:" + relay.Port;
            Setting.YpSettingTests.Fetch(ys);
            Assert.True(ys.HaveIndexTextStream);
            Assert.NotEqual(IntPtr.Zero, ys.PCRawHandle);
            // Waiting for PCRawLastUpdate to leave 0 ensures the stream has delivered data at
            // least once.
            Assert.True(Wait(() => Updated(ys, 0)));
            return ys;
        }

        /// <summary>
        /// CheckIndexTextStream が読んだストリームの更新時刻が last から変わったか
        /// </summary>
        static bool Updated(YpSetting ys, uint last)
        {
            ys.CheckIndexTextStream();
            return ys.PCRawLastUpdate != last;
        }

        static object Call(string method, YpSetting ys)
        {
            // pcmp.PCRaw is not public. Its functions are static and take the handle as their only
            // argument.
            return typeof(YpSetting).Assembly.GetType("pcmp.PCRaw").GetMethod(method).Invoke(null, new object[] { ys.PCRawHandle });
        }

        static void Close(YpSetting ys)
        {
            Call("PCRawClose", ys);
        }

        [Fact]
        public void GetIndexTextReadsTheStreamWithPCRawAndBothAndHttpFromTheYp()
        {
            using (IndexServer yp = new IndexServer(L("index.txt") + L("Http")))
            using (IndexServer relay = new IndexServer(L("index.txt") + L("Stream")))
            {
                YpSetting ys = Open(yp, relay);
                ys.Source = IndexTextSource.PCRaw;
                // With PCRaw as the source, the list is the relay's index.txt and Stream rather
                // than the YP's Http line.
                Setting.YpSettingTests.Fetch(ys);
                Assert.Equal("index.txt,Stream", Names(ys));
                Assert.True(ys.GetFromPCRaw);

                // HTTP の後、ストリームに新しいものが無い間は Both も HTTP
                Thread.Sleep(1100);
                ys.Source = IndexTextSource.Http;
                Setting.YpSettingTests.Fetch(ys);
                ys.Source = IndexTextSource.Both;
                Setting.YpSettingTests.Fetch(ys);
                Assert.Equal("Http,index.txt", Names(ys));
                Assert.False(ys.GetFromPCRaw);
                // Three YP requests: the fetch in Open, the Http fetch and the Both fetch. The
                // PCRaw fetch made none.
                Assert.Equal(3, yp.Requests);
                // ストリームに新しいものが無ければ、PCRawだけの更新は一覧をそのまま残す
                ys.Source = IndexTextSource.PCRaw;
                Setting.YpSettingTests.Fetch(ys);
                Assert.Equal("Http,index.txt", Names(ys));
                Assert.Empty(ys.Disconnected);
                ys.Source = IndexTextSource.Both;

                // The current timestamp is kept so the wait below returns only after the new relay
                // text has been read.
                uint last = ys.PCRawLastUpdate;
                relay.Text = L("index.txt") + L("New");
                Assert.True(Wait(() => Updated(ys, last)));
                Setting.YpSettingTests.Fetch(ys);
                Assert.Equal("index.txt,New", Names(ys));
                Assert.True(ys.GetFromPCRaw);
                // Still three requests, so Both took the new stream data without asking the YP.
                Assert.Equal(3, yp.Requests);
                Close(ys);
            }
        }

        [Fact]
        public void CheckIndexTextStreamIsTrueOnNewDataAndFalseAfterAnError()
        {
            using (IndexServer yp = new IndexServer(L("index.txt") + L("Http")))
            using (IndexServer relay = new IndexServer(L("index.txt") + L("Stream")))
            {
                YpSetting ys = Open(yp, relay);
                ys.Source = IndexTextSource.PCRaw;
                Setting.YpSettingTests.Fetch(ys);
                // PeerCastPath が空でも例外にならない
                Assert.False(ys.CheckIndexTextStream());

                relay.Text = L("index.txt") + L("New");
                Assert.True(Wait(ys.CheckIndexTextStream));

                // エラーのハンドルは閉じて作り直し、閉じたハンドルからは読まない
                relay.Text = null;
                // Once the relay answers 404, pcraw reports a negative last error on the handle.
                Assert.True(Wait(() => (int)Call("PCRawGetLastError", ys) < 0));
                // Fetching after the error replaces the handle. The next loop waits until reading
                // the new handle gives no data and the update time is back to 0.
                Setting.YpSettingTests.Fetch(ys);
                Assert.NotEqual(IntPtr.Zero, ys.PCRawHandle);
                IntPtr handle = ys.PCRawHandle;
                Assert.True(Wait(() => !ys.CheckIndexTextStream() && ys.PCRawLastUpdate == 0));
                Assert.NotEqual(handle, ys.PCRawHandle);
                Close(ys);
            }
        }
    }
}
