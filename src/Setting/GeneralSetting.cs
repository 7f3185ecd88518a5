using System;
using System.Drawing;
using System.Runtime.Serialization;

namespace pcmp.Setting
{
    /// <summary>
    /// 一般設定
    /// </summary>
    [Serializable]
    public class GeneralSetting : SerializableSetting
    {
        private const string fileName = "General.xml";

        #region PeerCast
        /// <summary>PeerCastのパス</summary>
        public string PeerCastPath = string.Empty;
        /// <summary>-multiオプションで起動するかどうか</summary>
        public bool UseMultiOption = false;
        /// <summary>起動時にPeerCastを起動するかどうか</summary>
        public bool RunPeerCastOnStartup = false;
        /// <summary>終了時にPeerCastを終了するかどうか</summary>
        public bool ClosePeerCastOnExit = false;
        #endregion

        #region ネットワーク
        public NetworkSetting NetworkSetting = new NetworkSetting();
        /// <summary>取得エラーのチャンネルを表示しないかどうか</summary>
        public bool DoNotShowErrorChannel = false;
        #endregion

        #region 動作
        /// <summary>プロセスの優先度を変更するかどうか</summary>
        public bool ChangeProcessPriority = false;
        /// <summary>0:高 1:通常以上 2:通常 3:通常以下 4:低</summary>
        public int ProcessPriority = 2;
        /// <summary>最小化時にタスクトレイに格納するかどうか</summary>
        public bool HideOnMinimize = false;
        /// <summary>最小化して起動するかどうか</summary>
        public bool RunAsMinimize = false;
        /// <summary>終了時に確認するかどうか</summary>
        public bool ShowExitDialog = true;
        /// <summary>タスクトレイアイコンのシングルクリックで復帰するかどうか</summary>
        public bool SingleClickToReturn = false;
        #endregion

        #region 通知
        /// <summary>YP更新完了を通知するかどうか</summary>
        public bool ShowYpBalloon = true;
        /// <summary>新着チャンネルを通知するかどうか</summary>
        public bool ShowNewBalloon = true;
        #endregion

        #region ブラウザ
        /// <summary>外部ブラウザを使うかどうか</summary>
        public bool UseOtherBrowser = false;
        /// <summary>外部ブラウザのパス</summary>
        public string BrowserPath = string.Empty;
        /// <summary>掲示板用ブラウザを使うかどうか</summary>
        public bool UseBrowser2ch = false;
        /// <summary>掲示板用ブラウザで開くURL(正規表現)</summary>
        public string Regex2chUrl = @"^http://[^/]+\.(2ch\.net|bbspink\.com)/|^http://jbbs\.livedoor\.jp/";
        /// <summary>掲示板用ブラウザのパス</summary>
        public string Browser2chPath = string.Empty;
        #endregion

        #region 表示
        /// <summary>グリッド線を表示するかどうか</summary>
        public bool ShowGridLine = true;
        /// <summary>一覧の背景色</summary>
        public Color ListViewBack = SystemColors.Window;
        #endregion

        public GeneralSetting()
        {
        }

        public GeneralSetting(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public void Save()
        {
            Serializer.Serialize(fileName, this, true);
        }

        public static GeneralSetting Load()
        {
            return Serializer.Deserialize(fileName, typeof(GeneralSetting)) as GeneralSetting;
        }
    }

    /// <summary>
    /// ネットワーク設定
    /// </summary>
    [Serializable]
    public class NetworkSetting
    {
        /// <summary>0:HTTP/1.1 1:HTTP/1.0</summary>
        public int HttpProtocol = 0;
        /// <summary>プロキシを使うかどうか</summary>
        public bool UseProxy = false;
        /// <summary>システム(IE)のプロキシ設定を使うかどうか</summary>
        public bool UseIEProxy = false;
        /// <summary>プロキシのアドレス</summary>
        public string ProxyAddr = string.Empty;
        /// <summary>タイムアウト(ミリ秒)</summary>
        public int TimeOut = 10000;
        /// <summary>PeerCastのアドレス(ホスト:ポート)</summary>
        public string HostAddr = "localhost:7144";
    }
}
