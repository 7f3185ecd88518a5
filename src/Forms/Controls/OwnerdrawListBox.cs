/*
 * A ListBox that paints its own rows: each row is filled with the control's BackColor and its text
 * drawn with an end ellipsis, while the selected row is drawn bold under a faint ForeColor tint
 * with a ForeColor outline.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace pcmp.Forms.Controls
{
    public class OwnerdrawListBox : ListBox
    {
        public OwnerdrawListBox()
        {
            // Fixed owner draw gives every row the same height and sends all item painting through
            // OnDrawItem.
            this.DrawMode = DrawMode.OwnerDrawFixed;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (this.Items.Count == 0) return;

            // 背景描画
            using (SolidBrush backBrush = new SolidBrush(this.BackColor))
                e.Graphics.FillRectangle(backBrush, e.Bounds);

            // テキスト描画領域
            Rectangle textBounds = new Rectangle(e.Bounds.X + 5, e.Bounds.Y + 5, e.Bounds.Width - 5, e.Bounds.Height - 5);

            // Text sits in a box inset 5 pixels that keeps the row's right and bottom edges, e.g.
            // row (0,0,100,20) gives (5,5,95,15); selection is tested as one bit because State can
            // carry other flags too.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                // 選択された項目は明示
                Color highlightColor = Color.FromArgb(32, this.ForeColor.R, this.ForeColor.G, this.ForeColor.B);

                using (Font font = new Font(e.Font, FontStyle.Bold))
                using (SolidBrush highlightBrush = new SolidBrush(highlightColor))
                using (Pen pen = new Pen(this.ForeColor))
                {
                    TextRenderer.DrawText(e.Graphics, this.Items[e.Index].ToString(), font, textBounds, this.ForeColor, this.BackColor, TextFormatFlags.EndEllipsis);

                    Rectangle highlightBounds = new Rectangle(e.Bounds.X + 1, e.Bounds.Y + 1, e.Bounds.Width - 3, e.Bounds.Height - 2);

                    e.Graphics.FillRectangle(highlightBrush, highlightBounds);
                    e.Graphics.DrawRectangle(pen, highlightBounds);
                }
            }
            else
            {
                if (e.Index != -1)
                    TextRenderer.DrawText(e.Graphics, this.Items[e.Index].ToString(), this.Font, textBounds,
                        this.ForeColor, this.BackColor, TextFormatFlags.EndEllipsis);
            }
            // The base call raises DrawItem for any handlers after this painting.
            base.OnDrawItem(e);
        }
    }
}
