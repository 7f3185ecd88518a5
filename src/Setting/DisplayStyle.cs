/*
 * Groups the text, back and link colours, the font and the font styles used to draw a channel
 * list.
 */
using System.Drawing;

namespace pcmp.Setting
{
    /// <summary>
    /// 色等のデザイン設定
    /// </summary>
    public class DisplayStyle
    {
        public Color TextColor;
        public Color BackColor;
        public Font Font;

        public FontStyle ContactStyle;
        public Color ContactColor; // 連絡先

        public FontStyle DirectStyle;
        public Color DirectColor; // チャンネルに直リンク
    }
}
