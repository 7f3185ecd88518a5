/*
 * A rule for channels to ignore, with the same search string and field switches as the favourite
 * rule but no notice settings. It has no SerializationInfo constructor and no SerializableSetting
 * base, so SoapFormatter stores its fields directly; arrays of rules go to Config\NG.xml.
 */
using System;

namespace pcmp.Setting
{
    /// <summary>
    /// NG設定
    /// </summary>
    [Serializable]
    public class NGSetting : ICloneable
    {
        /// <summary>この設定を使用するかどうか</summary>
        public bool Enable = true;
        /// <summary>設定の名称</summary>
        public string Name = String.Empty;
        /// <summary>検索文字列</summary>
        public string SearchString = String.Empty;
        /// <summary>詳細内に検索を行うかどうか</summary>
        public bool SearchDetail = false;
        /// <summary>放送局名に検索を行うかどうか</summary>
        public bool SearchChannelName = true;
        /// <summary>チャンネルのコンタクトサイトに検索を行うかどうか</summary>
        public bool SearchContactUrl = false;
        /// <summary>チャンネルの番組表に検索を行うかどうか</summary>
        public bool SearchYelloPageUrl = false;
        /// <summary>詳細役名に検索を行うかどうか</summary>
        public bool SearchComment = false;
        /// <summary>SerchDetail,SearchContactUrl~Commentの検索文字列を文字列結合してから名号をかけるかどうか</summary>
        public bool SerachAfterConcat = false;
        /// <summary>検索文字列を正規表現と見なすかどうか</summary>
        public bool UseRegex = false;

        /// <summary>
        /// デリゲートメソッドなどに使用できるようにする。
        /// </summary>
        public NGSetting() : base() { }

        #region Serialize/Deserialize Method

        private const string fileName = "NG.xml";

        /// <summary>
        /// 設定の保存
        /// </summary>
        /// <param name="target"></param>
        public static void Save( NGSetting[] target )
        {
            // The path becomes Config\NG.xml beside the executable; write failures are traced, not
            // thrown.
            Serializer.Serialize( fileName , target , true );
        }


        /// <summary>
        /// 設定の読み込み。ファイルが開けないことを考慮する。
        /// </summary>
        /// <returns></returns>
        public static NGSetting[] Load()
        {
            // Null when the file cannot be opened or read, or does not hold an NGSetting array.
            return Serializer.Deserialize( fileName , typeof( NGSetting[] ) ) as NGSetting[];
        }

        #endregion

        #region ユーティリティ
        /// <summary>
        /// オブジェクトの複製
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // Every field is a bool or a string, so this shallow copy behaves independently of the
            // original.
            return this.MemberwiseClone();
        }
        #endregion
    }
}
