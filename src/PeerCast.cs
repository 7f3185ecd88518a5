/*
 * Launches, stops and detects an external PeerCast executable through System.Diagnostics.Process.
 * StartPeerCast and CheckPeerCastProcess read the executable path from Settings.GeneralSetting,
 * while KillPeerCast takes it as a parameter. Both launching methods run the executable from its
 * own directory, swallow every exception so failures stay silent, and dispose the Process object
 * in finally.
 */
using System;
using System.IO;
using System.Diagnostics;
using pcmp.Setting;

namespace pcmp
{
    /// <summary>
    /// PeerCast.exeを操作するクラス
    /// </summary>
    public static class PeerCast
    {
        /// <summary>
        /// PeerCastを起動する
        /// </summary>
        public static void StartPeerCast()
        {
            System.Diagnostics.Process peercast = new System.Diagnostics.Process();
            peercast.StartInfo.FileName = Settings.GeneralSetting.PeerCastPath;
            // When the multi option is off, the executable starts with no arguments.
            if (Settings.GeneralSetting.UseMultiOption)
                peercast.StartInfo.Arguments = "-multi";
            // The working directory is set inside try so that a bad path fails here and is caught,
            // not thrown to the caller.
            try
            {
                // An empty path makes GetDirectoryName throw ArgumentException
                peercast.StartInfo.WorkingDirectory
                    = Path.GetDirectoryName(Settings.GeneralSetting.PeerCastPath);
                // Disposing in finally releases only this Process object; the started program
                // keeps running.
                peercast.Start();
            }
            catch (System.IO.FileNotFoundException)
            {
                //見つからない場合は何もしない
            }
            catch (ArgumentException)
            {
                //パスが指定されていない場合は何もしない
            }
            catch
            {
                //その他のエラー時は何もしない
            }
            finally { peercast.Dispose(); }
        }

        /// <summary>
        /// PeerCastを終了する
        /// </summary>
        public static void KillPeerCast(string path)
        {
            System.Diagnostics.Process peercast = new System.Diagnostics.Process();
            peercast.StartInfo.FileName = path;
            // Stopping works by launching another instance with "-kill", not by terminating a
            // process from here.
            peercast.StartInfo.Arguments = "-kill";
            try
            {
                peercast.StartInfo.WorkingDirectory = Path.GetDirectoryName(path);
                peercast.Start();
            }
            catch (ArgumentException)
            {
                //パスを指定していない場合
            }
            catch (ObjectDisposedException)
            {
                //PeerCastが起動していない場合
            }
            catch
            {
                //その他のエラー時は何もしない
            }
            finally { peercast.Dispose(); }
        }

        /// <summary>
        /// PeerCast.exeがプロセスにあるかどうか確認する
        /// </summary>
        /// <returns></returns>
        public static bool CheckPeerCastProcess()
        {
            // Matching is by file name without extension, so "C:\PeerCast\PeerCast.exe" looks for
            // processes named "PeerCast".
            Process[] ps = Process.GetProcessesByName(
                Path.GetFileNameWithoutExtension(Settings.GeneralSetting.PeerCastPath));
            // One or more matches count as running.
            if (ps.Length > 0) return (true);
            else return (false);
        }

    }
}
