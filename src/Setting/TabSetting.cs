using System;
using System.Runtime.Serialization;

namespace pcmp.Setting
{
    /// <summary>
    /// 一覧のタブに表示するチャンネルの種類(FormTabSettingのコンボボックスの順)
    /// </summary>
    public enum TabChannelType
    {
        All = 0,            // 放送中
        Favorite = 1,       // お気に入り
        Disconnected = 2,   // 放送終了
        PlayHistory = 3,    // 履歴
        New = 4,            // 新着
        NG = 5,             // NG
    }

    /// <summary>
    /// タブ設定
    /// </summary>
    [Serializable]
    public class TabSetting : SerializableSetting, ICloneable
    {
        private const string fileName = "Tabs.xml";

        /// <summary>タブ名</summary>
        public string Name = "新しいタブ";
        /// <summary>このタブを有効にするかどうか</summary>
        public bool Enable = true;
        /// <summary>条件</summary>
        public string Condition = string.Empty;
        public bool CheckChannel = true;
        public bool CheckComment = false;
        public bool CheckContact = false;
        public bool CheckGenre = false;
        public bool CheckPlaying = false;
        public bool CheckType = false;
        public bool UseRegex = true;
        public bool IgnoreCase = true;
        public bool ConcatAllStrings = false;
        /// <summary>TabChannelTypeの値</summary>
        public int ChannelType = (int)TabChannelType.All;
        /// <summary>ビットレート(最小-最大)</summary>
        public string Bitrate = "0-";
        /// <summary>対象のYP</summary>
        public TargetYPSetting[] TargetYpList = new TargetYPSetting[0];

        public TabSetting()
        {
        }

        public TabSetting(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public object Clone()
        {
            return this.MemberwiseClone();
        }

        public static void Save(TabSetting[] target)
        {
            Serializer.Serialize(fileName, target, true);
        }

        public static TabSetting[] Load()
        {
            return Serializer.Deserialize(fileName, typeof(TabSetting[])) as TabSetting[];
        }

        /// <summary>
        /// 設定ファイルが無いときのタブ
        /// </summary>
        public static TabSetting[] CreateDefault()
        {
            string[] names = { "放送中", "お気に入り", "放送終了", "履歴", "新着", "NG" };
            TabSetting[] tabs = new TabSetting[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                tabs[i] = new TabSetting();
                tabs[i].Name = names[i];
                tabs[i].ChannelType = i;
            }
            return tabs;
        }
    }

    /// <summary>
    /// タブごとの対象YP
    /// </summary>
    [Serializable]
    public class TargetYPSetting
    {
        public string YPName = string.Empty;
        public bool IsTargetYP = true;

        public TargetYPSetting(string ypName, bool isTargetYP)
        {
            YPName = ypName;
            IsTargetYP = isTargetYP;
        }

        /// <summary>
        /// 一覧に無いYP(後から追加したYP)は対象とする
        /// </summary>
        public static bool CheckYP(string ypName, TargetYPSetting[] targetYpList)
        {
            if (targetYpList == null) return true;
            foreach (TargetYPSetting tys in targetYpList)
            {
                if (tys.YPName == ypName) return tys.IsTargetYP;
            }
            return true;
        }
    }
}
