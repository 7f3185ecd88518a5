/*
 * A favourite-channel rule: a search string, switches for which channel fields it is matched
 * against and how, and the notice to give on a match (balloon, sound file, colours, font). Arrays
 * of rules are stored in Config\Favorites.xml through Serializer, and a single rule is rebuilt
 * field by field in the SerializationInfo constructor, where the Font may arrive as an invariant
 * string or as a Font object.
 */
using System;
using System.Runtime.Serialization;

namespace pcmp.Setting
{
    /// <summary>
    /// お気に入り設定
    /// </summary>
    [Serializable]
    public class FavSetting : SerializableSetting, ICloneable
    {
        /// <summary>この設定を使用するかどうか</summary>
        public bool Enable = true;
        /// <summary>通知表示するかどうか</summary>
        public bool ShowBalloon = true;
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
        /// <summary>音声データのファイルへのパス</summary>
        public string SoundPath = String.Empty;
        /// <summary>文字色設定に従うかどうか。</summary>
        public bool UseColorSetting = false;
        /// <summary>文字色</summary>
        public System.Drawing.Color TextColor = System.Drawing.Color.Empty;
        /// <summary>背景色</summary>
        public System.Drawing.Color BackColor = System.Drawing.Color.Empty;
        /// <summary>フォント</summary>
        public System.Drawing.Font Font;

        #region Constructor

        /// <summary>
        /// 指定したように復元する。
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public FavSetting(SerializationInfo info, StreamingContext context)
        {
            // Field initializers have already run, so any field missing from info or failing to
            // convert keeps its default, since Serializer.Deserialize ignores per-field errors.
            Serializer.Deserialize(this, info);
        }

        /// <summary>
        /// デリゲートメソッドなどに使用できるようにする。
        /// </summary>
        public FavSetting() : base() { }

        #endregion

        #region Serialize/Deserialize Method

        private const string fileName = "Favorites.xml";

        /// <summary>
        /// 設定の保存
        /// </summary>
        /// <param name="target"></param>
        public static void Save( FavSetting[] target )
        {
            // The name is placed under the Config folder beside the executable, created if absent;
            // a null array throws, but I/O errors are only traced.
            Serializer.Serialize( fileName , target , true );
        }


        /// <summary>
        /// 設定の読み込み。ファイルが開けないことを考慮する。
        /// </summary>
        /// <returns></returns>
        public static FavSetting[] Load()
        {
            // Returns null when the file is missing or unreadable, or when it holds something
            // other than a FavSetting array.
            return Serializer.Deserialize( fileName , typeof( FavSetting[] ) ) as FavSetting[];
        }

        #endregion

        #region ユーティリティ
        /// <summary>
        /// オブジェクトの複製
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // Shallow copy: strings and Colors act independently, but the Font instance is shared
            // with the original.
            return this.MemberwiseClone();
        }
        #endregion
    }
}
