/*
 * Checks that StartPeerCast launches the program at GeneralSetting.PeerCastPath, that
 * CheckPeerCastProcess reports whether a process named peercast exists, and that KillPeerCast ends
 * it. A free port is passed in PEERCAST_PORT, and the program counts as running once that port
 * accepts connections. Process IDs present beforehand are excluded so that other peercast
 * processes do not change the counts.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using pcmp.Setting;
using Xunit;

namespace pcmp.Tests
{
    public class PeerCastTests
    {
        static int[] Ids() { return Process.GetProcessesByName("peercast").Select(p => p.Id).ToArray(); }

        static bool Answers(int port)
        {
            // A refused connection throws SocketException, so a successful connect means something
            // listens on the port.
            try { new TcpClient("127.0.0.1", port).Close(); return true; }
            catch (SocketException) { return false; }
        }

        static bool Wait(Func<bool> done)
        {
            // Up to 50 tries, 100 ms apart (about 5 seconds).
            for (int i = 0; i < 50 && !done(); i++) Thread.Sleep(100);
            return done();
        }

        [Fact]
        public void StartPeerCastRunsTheRelayAndKillPeerCastStopsIt()
        {
            TestConfig.Reset();
            // パスが空なら何もしない
            PeerCast.KillPeerCast(Settings.GeneralSetting.PeerCastPath);
            Settings.GeneralSetting.PeerCastPath = Path.Combine(Application.StartupPath, "peercast");
            int port = IndexServer.FreePort();
            // The started process inherits this environment, and the test expects it to listen on
            // this port.
            Environment.SetEnvironmentVariable("PEERCAST_PORT", port.ToString());
            // 他で動いているスタンドインも同じ名前で見つかる
            int[] others = Ids();
            Assert.Equal(others.Length > 0, PeerCast.CheckPeerCastProcess());

            PeerCast.StartPeerCast();
            Assert.True(Wait(() => Answers(port)));
            // Exactly one peercast process is new compared with before the start.
            Assert.Single(Ids().Except(others));
            Assert.True(PeerCast.CheckPeerCastProcess());

            PeerCast.KillPeerCast(Settings.GeneralSetting.PeerCastPath);
            Assert.True(Wait(() => !Answers(port) && !Ids().Except(others).Any()));
            Assert.Equal(Ids().Length > 0, PeerCast.CheckPeerCastProcess());
        }
    }
}
