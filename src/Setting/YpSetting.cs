/*
 * Holds one yellow-page source's saved settings and its runtime listing state. GetIndexText takes
 * the index text from a PCRaw stream, from HTTP or from both, according to Source. It then runs an
 * optional script, splits the text into "<>"-separated lines and builds Channel objects from them.
 * CheckDifference marks each new channel as moved, new or unchanged against the previous list, and
 * the result replaces Channels. The PCRaw handle is created only after a listed channel named like
 * index.txt supplies a stream URL. CheckIndexTextStream polls that handle to decide whether the
 * stream is newer than the last fetch.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;
using System.Windows.Forms;
using System.Web;
using System.Drawing;
using System.Diagnostics;
using System.Runtime.Serialization;
using pcmp.Forms;

namespace pcmp.Setting
{
    [Serializable]
    public class YpSetting : SerializableSetting, ICloneable
    {
        /// <summary>
        /// Save writes all sources together as one array under this single file name, and Load
        /// reads them back from it.
        /// </summary>
        const string fileName = "YelloPages.xml";

        public bool EnableYP = true;
        public string YpName = string.Empty;
        public string YpAddr = string.Empty;
        public Font Font = null;
        public Color TextColor = Color.FromKnownColor(KnownColor.WindowText);
        public Color BackColor = Color.FromKnownColor(KnownColor.Window);
        public Color ContactColor = Color.Blue;
        public FontStyle ContactFontStyle = FontStyle.Regular;
        public Color DirectColor = Color.Blue;
        public FontStyle DirectFontStyle = FontStyle.Regular;
        public bool ShowNewBalloon = true;
        public bool UseEncoding = false;
        public string YpNamespace = string.Empty;
        public string Encoding = string.Empty;
        public bool UseBandwidthTool = false;
        public string BandwidthToolPath = string.Empty;
        public string BandwidthToolArg = string.Empty;
        public bool UseScript = false;
        public string ScriptPath = string.Empty;
        /// <summary>
        /// The NonSerialized fields from here on are runtime state that the fetch and parse methods
        /// below fill in.
        /// </summary>
        [NonSerialized]
        public uint LastUpdate = 0;
        [NonSerialized]
        public uint PCRawLastUpdate = 0;
        [NonSerialized]
        public int ChannelCount = 0;
        [NonSerialized]
        public bool GetIndexTextNextStreamRef = false;
        [NonSerialized]
        public List<Channel> Channels = new List<Channel>();
        [NonSerialized]
        public List<Channel> Disconnected = new List<Channel>();
        [NonSerialized]
        public bool GetFromPCRaw = false;
        [NonSerialized]
        public bool GetError = false;
        [NonSerialized]
        public IntPtr PCRawHandle = IntPtr.Zero;
        [NonSerialized]
        public bool HaveIndexTextStream = false;
        [NonSerialized]
        public string IndexTextStreamUrl = string.Empty;
        [NonSerialized]
        public IndexTextSource Source;
        [NonSerialized]
        public DateTime LastHttpAccess = new DateTime(0);
        [NonSerialized]
        public string IndexTextChannelName = string.Empty;
        [NonSerialized]
        public HttpStatus LastHttpStatus = new HttpStatus();
        [NonSerialized]
        public string IndexTxt = string.Empty;

        public YpSetting()
            : base()
        { }

        /// <summary>
        /// Deserialization constructor; it hands field population to Serializer.Deserialize with
        /// the supplied info.
        /// </summary>
        public YpSetting(SerializationInfo info, StreamingContext context)
            : base()
        {
            Serializer.Deserialize(this, info);
        }

        public static void Save(YpSetting[] yps)
        {
            Serializer.Serialize(fileName, yps, true);
        }

        public static YpSetting[] Load()
        {
            // The as cast yields null if the stored data is not a YpSetting array.
            return Serializer.Deserialize(fileName, typeof(YpSetting[])) as YpSetting[];
        }

        public object Clone()
        {
            // Shallow copy: the clone shares the Channels and Disconnected lists and holds the
            // same PCRawHandle value.
            return this.MemberwiseClone();
        }

        /// <summary>
        /// YPリストXMLを処理し、内部のリスト配列へ格納します。
        /// </summary>
        public void GetIndexText()
        {
            // Fetches the index text, then parses it into newChannels, which replaces Channels
            // only at the end, so the early returns leave the previous list in place.
            List<Channel> newChannels = new List<Channel>();
            Channel ch;

            // 現在日時
            DateTime now = DateTime.Now.ToUniversalTime();

            // ステータス既定
            HttpStatus status = new HttpStatus();

            // PCRawから取得
            if (Source == IndexTextSource.Both |
                Source == IndexTextSource.PCRaw)
            {
                // In Both mode, non-empty stream text skips the HTTP fetch below, and
                // LastHttpStatus becomes "none"/"none".
                string streamText = GetIndexTextFromStream();
                // PCRawのみでストリームに更新が無ければ、前回のテキストと一覧をそのまま残す
                if (Source == IndexTextSource.PCRaw && string.IsNullOrEmpty(streamText)) return;
                IndexTxt = streamText;
                status.StatusCode = "none";
                status.StatusDesc = "none";
            }
            else
                IndexTxt = string.Empty;

            // Http経由から取得
            if (Source == IndexTextSource.Both |
                Source == IndexTextSource.Http)
            {
                // An HTTP-only refresh starts from empty text, so it always fetches.
                if (string.IsNullOrEmpty(IndexTxt))
                {
                    Trace.WriteLine(string.Format("HTTPよりindex.txtを取得({0})", YpName));
                    // The status out-parameter replaces the default status, so the error channel
                    // below shows the HTTP code and description.
                    IndexTxt = GetIndexTextFromHttp(out status);

                    GetFromPCRaw = false;
                    // Epoch seconds from the UTC clock; for example, 1970-01-02 00:00:00 UTC gives
                    // 86400.
                    LastUpdate = (uint)((now - new DateTime(1970, 1, 1, 0, 0, 0)).TotalSeconds);
                    // Stored as local time; GetIndexTextFromStream converts it back to UTC to
                    // judge whether stream data is recent.
                    LastHttpAccess = now.ToLocalTime();
                } // if IndexTxt
            } // if Source

            LastHttpStatus = status;

            // エラー判定
            if (Source == IndexTextSource.Both |
                Source == IndexTextSource.Http)
            {
                // The error channel is only raised when HTTP is a source; stream-only mode with
                // empty text has already returned above.
                if (string.IsNullOrEmpty(IndexTxt))
                {
                    Trace.WriteLine(string.Format("YP取得エラー({0}:{1}-{2})",
                        YpName, LastHttpStatus.StatusCode, LastHttpStatus.StatusDesc));
                    GetError = true;

                    // The error path returns before parsing, so Channels keeps the last good list
                    // plus one error entry.
                    if (!Settings.GeneralSetting.DoNotShowErrorChannel)
                    {
                        ch = new Channel();
                        ch.ChannelName = "PCMP2 Error";
                        ch.Desc = "[" + status.StatusCode + "]" + status.StatusDesc;
                        ch.Detail = ch.Desc;
                        ch.Diff = ChannelDiff.None;
                        ch.Alt = "pcmp2 error";
                        ch.BitRate = new Bitrate(0);
                        ch.Comment = status.StatusDesc;
                        ch.GetTime = now.ToLongTimeString();
                        // The error entry carries the "ERR" Type that SearchErrorChannel uses to
                        // find it.
                        ch.ID = "00000000000000000000000000000000";
                        ch.No = 0;
                        ch.Status = new Status(0, 0);
                        ch.Time = new CastTime(0, 0);
                        ch.Type = "ERR";
                        ch.State = ChannelState.Broadcasting;
                        ch.YPUrl = this.YpAddr;
                        ch.YPName = this.YpName;



                        if (this.Channels == null) this.Channels = new List<Channel>();
                        // Removing earlier "ERR" entries first keeps repeated failures from
                        // stacking more than one error channel.
                        this.Channels.RemoveAll(SearchErrorChannel);
                        this.Channels.Add(ch);
                    }

                    return;
                }
            }

            // スクリプト処理
            if (UseScript)
            {
                // Globals are set before the script runs: Channel is cleared, and this object is
                // exposed with IndexTxt already fetched but not yet split.
                FormMain.HostScript.AddGlobal("Channel", null);
                FormMain.HostScript.AddGlobal("GeneralSetting", Settings.GeneralSetting);
                FormMain.HostScript.AddGlobal("FavSettings", Settings.FavSettings);
                FormMain.HostScript.AddGlobal("PlayerSettings", Settings.PlayerSettings);
                FormMain.HostScript.AddGlobal("YpSetting", this);

                FormMain.HostScript.ExecuteFile(ScriptPath);
            }



            // Cleared only after the text passed the error check and the script has run.
            GetError = false;

            // 正規表現チェック
            Regex rx = new Regex("^index(_[a-z]+)?\\.txt$");

            // Splits on "\n" only; empty lines are dropped, so a trailing newline adds no entry.
            string[] lines = IndexTxt.Split(
                new string[] { "\n" },
                StringSplitOptions.RemoveEmptyEntries);
            ChannelCount = lines.Length;

            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i];
                ch = new Channel();
                string[] values = line.Split(new string[] { "<>" }, StringSplitOptions.None);

                // Short lines are skipped, but No is still i + 1, so channel numbers follow the
                // line position in the text, skipped lines included.
                if (values.Length < 19) continue;

                // No.
                ch.No = i + 1;

                // ChannelName
                ch.ChannelName = HttpUtility.HtmlDecode(values[0]);

                // Description
                if (!string.IsNullOrEmpty(values[4]) || !string.IsNullOrEmpty(values[5]))
                {
                    // Example: values[4]="Game" and values[5]="Talk" give "[Game - Talk]";
                    // values[5] alone gives "[Talk]"; if both are empty, Desc is not set here.
                    ch.Desc = "[";
                    if (!string.IsNullOrEmpty(values[4]))
                    {
                        ch.Desc += values[4];
                        if (!string.IsNullOrEmpty(values[5])) ch.Desc += " - ";
                    }
                    if (!string.IsNullOrEmpty(values[5])) ch.Desc += values[5];
                    ch.Desc += "]";
                }
                ch.Desc = HttpUtility.HtmlDecode(ch.Desc);
                
                // Playing
                if (!string.IsNullOrEmpty(values[10]) || !string.IsNullOrEmpty(values[11]) || !string.IsNullOrEmpty(values[12]))
                {
                    // values[13] is appended only when one of 10–12 was present; " - " goes only
                    // between parts, not right after the prefix.
                    ch.Playing = "Playing:";
                    // Example: empty values[10], values[11]="B" and values[12]="C" give "Playing:B
                    // - C".
                    if (!string.IsNullOrEmpty(values[10]))
                        ch.Playing += values[10];
                    if (!string.IsNullOrEmpty(values[11]))
                    {
                        if (ch.Playing != "Playing:") ch.Playing += " - ";
                        ch.Playing += values[11];
                    }
                    if (!string.IsNullOrEmpty(values[12]))
                    {
                        if (ch.Playing != "Playing:") ch.Playing += " - ";
                        ch.Playing += values[12];
                    }
                    if (!string.IsNullOrEmpty(values[13]))
                    {
                        if (ch.Playing != "Playing:") ch.Playing += " - ";
                        ch.Playing += values[13];
                    }
                }
                // Decoding runs after assembly, so entities from every part are decoded. Detail
                // then joins Desc and Playing with a space. StreamUrl goes through the local
                // host's /pls/ path with values[2] as the tip, and the direct URL is set only when
                // values[18] is exactly "1".
                ch.Playing = HttpUtility.HtmlDecode(ch.Playing);

                // Detail
                ch.Detail = ch.Desc + " " + ch.Playing;

                // StreamUrl
                ch.StreamUrl = "http://" + Settings.GeneralSetting.NetworkSetting.HostAddr + "/pls/" + values[1] + "?tip=" + values[2];

                // DirectStreamUrl
                if (values[18] == "1")
                    ch.DirectStreamUrl = "http://" + values[2] + "/pls/" + values[1];

                // ContactUrl
                ch.ContactUrl = values[3];

                // Status
                int total = 0;
                int relays = 0;
                // A TryParse failure leaves 0, so non-numeric listener or relay counts become 0
                // rather than throwing.
                int.TryParse(values[6], out total);
                int.TryParse(values[7], out relays);
                ch.Status = new Status(total, relays);

                // BitRate
                int rate = 0;
                // A missing or non-numeric bitrate becomes 0.
                int.TryParse(values[8], out rate);
                ch.BitRate = new Bitrate(rate);

                // Type
                ch.Type = values[9];

                // chat.php?cn=values[14]
                ch.ChatUrl = YpAddr + "chat.php?cn=" + values[14];

                // getgmt.php?cn=values[14]
                ch.StatUrl = YpAddr + "getgmt.php?cn=" + values[14];

                // CastTime
                if (string.IsNullOrEmpty(values[15]))
                    ch.Time = new CastTime(0, 0);
                else
                {
                    // Example: "12:34" gives 12 hours and 34 minutes; "5" gives 5 hours and 0
                    // minutes.
                    string[] cast = values[15].Split(new char[] { ':' });
                    int hours = 0;
                    int minutes = 0;
                    int.TryParse(cast[0], out hours);
                    // A value with no ':' leaves the second part 0; TryParse guards against
                    // non-numeric parts.
                    if (cast.Length > 1) int.TryParse(cast[1], out minutes);
                    ch.Time = new CastTime(hours, minutes);
                }

                // Alt
                ch.Alt = values[16];

                // Comment
                ch.Comment = HttpUtility.HtmlDecode(values[17]);

                // YPUrl
                ch.YPUrl = this.YpAddr;

                // YPName
                ch.YPName = this.YpName;

                // ID
                ch.ID = values[1];

                // 処理時刻
                ch.GetTime = now.ToLongTimeString();

                // ステータス
                ch.State = ChannelState.Broadcasting;

                // Matchしたらストリーム処理
                if (rx.IsMatch(ch.ChannelName))
                {
                    // The pattern accepts "index.txt" or "index_" plus lowercase letters plus
                    // ".txt"; the matching channel's stream URL becomes the PCRaw source and the
                    // channel is still listed.
                    IndexTextChannelName = ch.ChannelName;
                    IndexTextStreamUrl = ch.StreamUrl;
                    HaveIndexTextStream = true;

                    // With no handle, this call creates one from IndexTextStreamUrl; its return
                    // value is discarded because data arrives on a later fetch.
                    if (PCRawHandle == IntPtr.Zero)
                        GetIndexTextFromStream();
                }

                // リストへ
                newChannels.Add(ch);
            } // foreach


            // Must run before Channels is replaced, because the old list is the comparison
            // baseline.
            this.Disconnected = CheckDifference(newChannels, this.Channels);


            // リストへ格納
            this.Channels = newChannels;





        }

        /// <summary>
        /// 古いリストと新しいリストの差分を確認し、差分状態をチャンネルに格納します。
        /// また、新しいリストに存在しない、古いリスト内のチャンネルを返却します。
        /// </summary>
        /// <param name="newChannels">チェックする新しいリスト</param>
        /// <param name="oldChannels">古いリスト</param>
        /// <returns>退場したチャンネル</returns>
        private List<Channel> CheckDifference(List<Channel> newChannels, List<Channel> oldChannels)
        {
            // Matches channels by ID alone. With no old list, every channel is marked None and
            // nothing is reported as new or departed, so the first fetch raises no balloons.
            if (oldChannels == null || oldChannels.Count == 0)
            {
                for (int i = 0; i < newChannels.Count; i++)
                    newChannels[i].Diff = ChannelDiff.None;

                return new List<Channel>();
            }


            // 退場したチャンネル用
            List<Channel> disconChannels = new List<Channel>(oldChannels);

            // ループで古いリストと比較。チャンネルIDが同じなら同じチャンネルと認識
            foreach (Channel newCh in newChannels)
            {
                bool found = false;

                // 古いリストのループ
                foreach (Channel oldCh in oldChannels)
                {
                    // Only the first old entry with a matching ID is used; a second old entry with
                    // the same ID stays in the departed list.
                    if (oldCh.ID == newCh.ID)
                    {
                        // A smaller No means the channel rose in the list; for example, old No 5
                        // and new No 3 gives Up.
                        found = true;

                        // 移動
                        if (newCh.No < oldCh.No) newCh.Diff = ChannelDiff.Up;
                        else if (newCh.No > oldCh.No) newCh.Diff = ChannelDiff.Down;
                        else
                            newCh.Diff = ChannelDiff.None;

                        // 退場チェック
                        disconChannels.Remove(oldCh);

                        break;
                    }
                }

                // 新着
                if (!found)
                {
                    // New is set whether or not a balloon is shown; ShowNewBalloon controls only
                    // the notification.
                    newCh.Diff = ChannelDiff.New;

                    if (this.ShowNewBalloon)
                    {
                        FormMain.MessageManager.AddChannel(newCh, "新着チャンネル");
                    }
                }
            }



            // Holds the old channels that no new channel matched, which the caller stores as
            // Disconnected.
            return disconChannels;
        }

        /// <summary>
        /// HTTPでindex.txtを取得
        /// </summary>
        /// <returns>
        /// 取得したindex.txtの内容
        /// </returns>
        private string GetIndexTextFromHttp(out HttpStatus httpStatus)
        {
            // YpAddr is concatenated directly, so it must already end with its path separator; the
            // local host address is always sent as the host parameter.
            string url = this.YpAddr;

            if (!string.IsNullOrEmpty(YpNamespace))
            {
                // 名前空間付き
                url = url + "index.txt?ns=" + this.YpNamespace;
                url = url + "&host=" + Settings.GeneralSetting.NetworkSetting.HostAddr;
            }
            else
                url = this.YpAddr + "index.txt?host=" + Settings.GeneralSetting.NetworkSetting.HostAddr;

            // エンコード処理
            System.Text.Encoding encoding = System.Text.Encoding.UTF8;
            try
            {
                // GetEncoding throws for an unknown name; the catch keeps the UTF-8 default.
                if (UseEncoding && !String.IsNullOrEmpty(this.Encoding))
                    encoding = System.Text.Encoding.GetEncoding(this.Encoding);
            }
            catch (Exception) { }   // 例外はUTF8で&処理なし

            return Net.GetStringFromHttp(url, encoding, out httpStatus);
        }

        /// <summary>
        /// PCRawストリームでのIndex取得
        /// </summary>
        /// <returns>
        /// ストリーム要求アドレスが見つからない、
        /// PCRawストリームの更新が無い時は空文字を返す。
        /// </returns>
        public string GetIndexTextFromStream()
        {
            // Returns empty when the PCRaw library is absent from the startup folder, when no
            // index stream is known yet, or when the stream has no recent data.
            if (!File.Exists(Path.Combine(Application.StartupPath, "pcraw.dll")))
                return string.Empty;

            if (!HaveIndexTextStream) return string.Empty;  // ストリームが無ければ終了

            if (PCRawHandle != IntPtr.Zero)
            {
                // A negative last error closes the handle and zeroes PCRawLastUpdate, so the code
                // below creates a fresh handle instead of reading the closed one.
                int lastError = PCRaw.PCRawGetLastError(PCRawHandle);
                if (lastError < 0)
                {
                    Trace.WriteLine(string.Format("PCRawエラー({0})", YpName));

                    // ハンドル閉じる
                    Trace.WriteLine(string.Format("PCRawハンドルをクローズします({0})", YpName));
                    PCRaw.PCRawClose(PCRawHandle);
                    PCRawHandle = IntPtr.Zero;
                    // Reset so the closed handle is not read below; a new one is created instead.
                    PCRawLastUpdate = 0;
                }
                else
                {

                    PCRawLastUpdate = PCRaw.PCRawGetUpdateTime(PCRawHandle);
                }
            }

            // PCRawLastUpdateが見れたら、検索射程に収める
            // The update time has whole seconds only, so data from the same second as the HTTP
            // access counts as new.
            if (PCRawLastUpdate > 0 &&
                (new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(PCRawLastUpdate) - LastHttpAccess.ToUniversalTime()).TotalSeconds > -1)
            {
                Trace.WriteLine(string.Format("PCRawストリームよりindex.txtを取得({0})", YpName));

                // バッファロック
                PCRaw.PCRawDataLock(PCRawHandle);
                // The read happens under the data lock; the finally block unlocks even if the
                // length or copy call throws.
                byte[] data;
                // 長さ確認
                int length;
                try
                {
                    length = PCRaw.PCRawGetLength(PCRawHandle);
                    data = new byte[length];

                    // 取得
                    PCRaw.PCRawGetData(PCRawHandle, data, data.Length);

                    // LastUpdate取得日
                    LastUpdate = PCRawLastUpdate;
                }
                finally
                {
                    // バッファアンロック
                    PCRaw.PCRawDataUnlock(PCRawHandle);
                }

                GetFromPCRaw = true;


                // Stream data is always decoded as UTF-8, regardless of the Encoding setting.
                return System.Text.Encoding.UTF8.GetString(data);
            }
            else
            {
                // ハンドルを作成する(一回のみ)
                if (PCRawHandle == IntPtr.Zero && HaveIndexTextStream)
                {
                    // The stream URL is the channel's playlist URL with "/pls/" swapped for
                    // "/stream/".
                    string pcrUrl = this.IndexTextStreamUrl.Replace("/pls/", "/stream/");
                    PCRawHandle = PCRaw.PCRawCreate(pcrUrl);

                    Trace.WriteLine(string.Format("PCRawハンドル作成({0}) {1}", YpName, pcrUrl));
                }

                // A handle created here has no update time yet, so text arrives only on a later
                // call.
                return String.Empty;
            }
        }

        /// <summary>
        /// PCRawストリーム対象チャンネルがヒットしているか
        /// </summary>
        public bool CheckIndexTextStream()
        {
            // Returns true only when the stream's update time is later than the last accepted
            // fetch. As a side effect it restarts PeerCast if its process is gone and reopens a
            // failed handle.
            if (!HaveIndexTextStream) return false;                                     // ストリームが無ければ戻る

            if (!File.Exists(Path.Combine(Application.StartupPath, "pcraw.dll")))
                return false;

            // PeerCastが死んでいたら新規で
            if (!PeerCast.CheckPeerCastProcess()) PeerCast.StartPeerCast();

            if (PCRawHandle != IntPtr.Zero)
            {
                int lastError = PCRaw.PCRawGetLastError(PCRawHandle);
                if (lastError < 0)
                {
                    Trace.WriteLine(string.Format("PCRawエラー({0})", YpName));

                    // ハンドル閉じる
                    Trace.WriteLine(string.Format("PCRawハンドルをクローズします({0})", YpName));
                    PCRaw.PCRawClose(PCRawHandle);
                    PCRawHandle = IntPtr.Zero;
                    // Zeroing the update time makes this call return false until the new handle
                    // reports data.
                    PCRawLastUpdate = 0;
                }
                else
                {
                    // Example: LastUpdate 1000 and an update time of 1005 make the method return
                    // true.
                    PCRawLastUpdate = PCRaw.PCRawGetUpdateTime(PCRawHandle);
                }
            }

            // ハンドルを作成する(一回のみ)
            if (PCRawHandle == IntPtr.Zero && HaveIndexTextStream)
            {
                string pcrUrl = this.IndexTextStreamUrl.Replace("/pls/", "/stream/");
                PCRawHandle = PCRaw.PCRawCreate(pcrUrl);

                Trace.WriteLine(string.Format("PCRawハンドル作成({0}) {1}", YpName, pcrUrl));
            }

            // 最終更新と比較し、直近なら射程圏内でTrue
            return (PCRawLastUpdate > 0 &&
                LastUpdate < PCRawLastUpdate);
        }

        #region Functions
        /// <summary>
        /// Predicate for List.RemoveAll, matching the "ERR" Type given to the error channel.
        /// </summary>
        private bool SearchErrorChannel(Channel channel)
        {
            if (channel.Type == "ERR") return true;
            return false;
        }
        #endregion
    }
}
