/*
 * Holds one balloon notification: its text, its title, a sound path and the channel it refers to.
 */
using System;
using System.Windows.Forms;

namespace pcmp
{
    /// <summary>
    /// 吹き出し情報
    /// </summary>
    public class BalloonMessageItem : ICloneable
    {
        #region Fields
        public string Text = string.Empty;    // テキスト
        public string Title = string.Empty; // タイトル

        public string Sound = string.Empty;    // サウンドパス
        public Channel Channel = null;      // チャンネル
        #endregion

        #region Methods
        /// <summary>
        /// MemberwiseClone makes a shallow copy, so the clone shares the same Channel object as the
        /// original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
        #endregion
    }
}
