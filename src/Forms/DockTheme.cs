/*
 * Docking theme that starts from the library's default extender settings and swaps in three custom
 * factories. Each factory gives the dock panel a hand-drawn control: a flat tab strip, a plain
 * caption bar, and an auto-hide strip that only shows while auto-hidden panes exist.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace pcmp.Forms
{
    /// <summary>
    /// ドッキングパネルのテーマ。DockPanelSuiteの既定のファクトリを元に、タブ、キャプション、
    /// Monoで表示を隠さない自動非表示ストリップを使う。
    /// </summary>
    public class DockTheme : ThemeBase
    {
        public DockTheme()
        {
            // 既定のテーマ(非公開)のファクトリを引き継ぐ
            ThemeBase def = (ThemeBase)Activator.CreateInstance(typeof(ThemeBase).Assembly.GetType("WeifenLuo.WinFormsUI.Docking.DefaultTheme"), true);
            foreach (PropertyInfo p in typeof(DockPanelExtender).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Every public property that can be both read and written is copied from the
                // default extender, which carries over each default factory.
                if (p.CanRead && p.CanWrite) p.SetValue(Extender, p.GetValue(def.Extender, null), null);
            }
            // These assignments must come after the copy loop, or the copied defaults would
            // replace them.
            Extender.DockPaneStripFactory = new StripFactory();
            Extender.DockPaneCaptionFactory = new CaptionFactory();
            Extender.AutoHideStripFactory = new AutoHideFactory();
        }

        #region ファクトリ

        private class StripFactory : DockPanelExtender.IDockPaneStripFactory
        {
            public DockPaneStripBase CreateDockPaneStrip(DockPane pane) { return new Strip(pane); }
        }

        private class CaptionFactory : DockPanelExtender.IDockPaneCaptionFactory
        {
            public DockPaneCaptionBase CreateDockPaneCaption(DockPane pane) { return new Caption(pane); }
        }

        private class AutoHideFactory : DockPanelExtender.IAutoHideStripFactory
        {
            public AutoHideStripBase CreateAutoHideStrip(DockPanel panel) { return new MonoSafeAutoHideStrip(panel); }
        }

        #endregion

        #region タブ

        private class Strip : DockPaneStripBase
        {
            private const int TabHeight = 22;

            public Strip(DockPane pane)
                : base(pane)
            {
                SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            }

            protected override int MeasureHeight()
            {
                // A non-document pane with a single tab gets height 0, which hides the strip;
                // document panes and panes with two or more tabs get the 22-pixel row.
                return (Appearance == DockPane.AppearanceStyle.Document || Tabs.Count > 1) ? TabHeight : 0;
            }

            protected override void EnsureTabVisible(IDockContent content)
            {
            }

            /// <summary>
            /// Walks the tabs from the left, each as wide as its text plus 16 pixels, with a
            /// 1-pixel gap between them: texts 40 and 60 wide give tab 0 at x 2 with width 56, and
            /// tab 1 at x 59 with width 76.
            /// </summary>
            private Rectangle TabRect(int index)
            {
                int x = 2;
                for (int i = 0; i <= index; i++)
                {
                    int width = TextRenderer.MeasureText(Tabs[i].Content.DockHandler.TabText ?? string.Empty, Font).Width + 16;
                    if (i == index) return new Rectangle(x, 2, width, TabHeight - 2);
                    x += width + 1;
                }
                // Reached for a negative index, such as IndexOf's -1 for an unknown tab, and gives
                // an empty rectangle.
                return Rectangle.Empty;
            }

            protected override Rectangle GetTabBounds(Tab tab)
            {
                return TabRect(Tabs.IndexOf(tab));
            }

            protected override int HitTest(Point point)
            {
                for (int i = 0; i < Tabs.Count; i++)
                {
                    if (TabRect(i).Contains(point)) return i;
                }
                // -1 means the point is on no tab.
                return -1;
            }

            public override GraphicsPath GetOutline(int index)
            {
                GraphicsPath path = new GraphicsPath();
                // The outline is wanted in screen coordinates, so the client rectangle is
                // converted.
                path.AddRectangle(RectangleToScreen(TabRect(index)));
                return path;
            }

            protected override void OnRefreshChanges()
            {
                // Any change to the tabs or the active content redraws the whole strip.
                Invalidate();
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.Clear(SystemColors.ControlDark);
                for (int i = 0; i < Tabs.Count; i++)
                {
                    Rectangle rect = TabRect(i);
                    // The active tab is filled with the window color and the others with the
                    // control color.
                    bool active = Tabs[i].Content == DockPane.ActiveContent;
                    using (SolidBrush brush = new SolidBrush(active ? SystemColors.Window : SystemColors.Control))
                        e.Graphics.FillRectangle(brush, rect);
                    e.Graphics.DrawRectangle(SystemPens.ControlDarkDark, rect);
                    TextRenderer.DrawText(e.Graphics, Tabs[i].Content.DockHandler.TabText, Font, rect, SystemColors.ControlText,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
            }
        }

        #endregion

        #region キャプション

        private class Caption : DockPaneCaptionBase
        {
            public Caption(DockPane pane)
                : base(pane)
            {
                SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            }

            protected override int MeasureHeight()
            {
                // Captions use a fixed 20-pixel height whatever the font.
                return 20;
            }

            protected override void OnRefreshChanges()
            {
                Invalidate();
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                // The background follows whether the pane is activated, while the text always uses
                // the active caption text color.
                e.Graphics.Clear(DockPane.IsActivated ? SystemColors.ActiveCaption : SystemColors.InactiveCaption);
                TextRenderer.DrawText(e.Graphics, DockPane.CaptionText, Font, ClientRectangle, SystemColors.ActiveCaptionText,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
        }

        #endregion

        #region 自動非表示

        /// <summary>
        /// DockPanelは自動非表示ストリップを全体の大きさにしてRegionで透過させるが、MonoのX11では
        /// 子ウィンドウのRegionが効かず、ドッキングしたウィンドウを隠してしまう。
        /// 自動非表示のペインがあるときだけ表示する。
        /// </summary>
        private class MonoSafeAutoHideStrip : AutoHideStripBase
        {
            public MonoSafeAutoHideStrip(DockPanel panel)
                : base(panel)
            {
            }

            protected override int MeasureHeight()
            {
                return 0;
            }

            protected override IDockContent HitTest(Point point)
            {
                return null;
            }

            protected override Rectangle GetTabBounds(Tab tab)
            {
                return Rectangle.Empty;
            }

            protected override void OnLayout(LayoutEventArgs e)
            {
                base.OnLayout(e);
                // Visibility is worked out again on each layout: with zero panes on all four sides
                // the strip is hidden, and any auto-hidden pane shows it.
                Visible = PanesTop.Count + PanesBottom.Count + PanesLeft.Count + PanesRight.Count > 0;
            }
        }

        #endregion
    }
}
