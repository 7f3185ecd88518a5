/*
 * Helpers for launching players and tools. ReplaceTag fills an argument template with quoted
 * channel or YP values, StartProcess runs the result, and CreatePeercastUrl rewrites a stream URL
 * into the peercast scheme. RequestState carries the path, argument and request for an
 * asynchronous HTTP call.
 */
using System;
using System.Diagnostics;
using System.Net;

using pcmp.Setting;

namespace pcmp
{
    /// <summary>
    /// プレイヤー・外部ツールの起動に使う共通処理
    /// </summary>
    public static class Common
    {
        #region タグ置換

        /// <summary>
        /// 引数のタグをチャンネルの値で置き換える。&lt;stream_audio /&gt;はストリーム取得後に置き換えるため残す。
        /// </summary>
        public static string ReplaceTag(string argument, Channel channel)
        {
            // A null template yields an empty string, and a null channel leaves the template
            // untouched.
            if (argument == null) return string.Empty;
            if (channel == null) return argument;

            argument = argument.Replace("<channelname />", AddQuot(channel.ChannelName));
            argument = argument.Replace("<stream />", AddQuot(channel.StreamUrl));
            argument = argument.Replace("<contacturl />", AddQuot(channel.ContactUrl));
            // The ID is inserted without quotes, unlike the other three values.
            argument = argument.Replace("<id />", channel.ID);
            return argument;
        }

        /// <summary>
        /// 引数のタグをYPの値で置き換える(帯域測定ツール用)
        /// </summary>
        public static string ReplaceTag(string argument, YpSetting yp)
        {
            if (argument == null) return string.Empty;
            if (yp == null) return argument;

            argument = argument.Replace("<ypname />", AddQuot(yp.YpName));
            argument = argument.Replace("<ypaddr />", AddQuot(yp.YpAddr));
            return argument;
        }

        #endregion

        #region プロセス起動

        /// <summary>
        /// 外部プログラムを起動する。パスが無い、起動できない場合は何もしない。
        /// </summary>
        public static void StartProcess(string path, string argument)
        {
            if (string.IsNullOrEmpty(path)) return;

            try
            {
                ProcessStartInfo psi = new ProcessStartInfo(path, argument);
                // Without the shell, the path must name an executable directly rather than a
                // document or URL.
                psi.UseShellExecute = false;
                Process.Start(psi);
                Trace.WriteLine(string.Format("起動 : {0} {1}", path, argument));
            }
            catch (Exception ex)
            {
                // Failures are only traced, so callers never see an exception from a failed
                // launch.
                Trace.WriteLine(string.Format("起動できませんでした : {0} ({1})", path, ex.Message));
            }
        }

        #endregion

        #region 文字列

        /// <summary>
        /// ストリームURL(http://host/pls/ID?tip=…)からpeercast://pls/ID?tip=…を作る
        /// </summary>
        public static string CreatePeercastUrl(string streamUrl)
        {
            // new Uri throws on a null or relative string, so the caller must pass a full stream
            // URL.
            Uri uri = new Uri(streamUrl);
            return "peercast://" + uri.PathAndQuery.TrimStart('/');
        }

        /// <summary>
        /// ダブルクォートで囲む(nullは空文字として扱う)
        /// </summary>
        public static string AddQuot(string value)
        {
            return "\"" + value + "\"";
        }

        #endregion
    }

    /// <summary>
    /// 非同期HTTP要求の状態(&lt;stream_audio /&gt;の取得用)
    /// </summary>
    public class RequestState
    {
        public string argument;
        public HttpWebRequest request;
        public string path;
    }
}
