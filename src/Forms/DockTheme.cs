using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace pcmp.Forms {
  /// <summary>
  /// ドッキングパネルのテーマ。DockPanelSuiteの既定のファクトリを元に、タブ、キャプション、
  /// Monoで表示を隠さない自動非表示ストリップを使う。
  /// </summary>
  public class DockTheme : ThemeBase {
    public DockTheme() {
      var def = (ThemeBase)Activator.CreateInstance(typeof(ThemeBase).Assembly.GetType("WeifenLuo.WinFormsUI.Docking.DefaultTheme"), true);
      foreach (var p in typeof(DockPanelExtender).GetProperties(BindingFlags.Public | BindingFlags.Instance))
        if (p.CanRead && p.CanWrite) p.SetValue(Extender, p.GetValue(def.Extender, null), null);
      Extender.DockPaneStripFactory = new StripFactory();
      Extender.DockPaneCaptionFactory = new CaptionFactory();
      Extender.AutoHideStripFactory = new AutoHideFactory();
    }

    class StripFactory : DockPanelExtender.IDockPaneStripFactory {
      public DockPaneStripBase CreateDockPaneStrip(DockPane pane) { return new Strip(pane); }
    }
    class CaptionFactory : DockPanelExtender.IDockPaneCaptionFactory {
      public DockPaneCaptionBase CreateDockPaneCaption(DockPane pane) { return new Caption(pane); }
    }
    class AutoHideFactory : DockPanelExtender.IAutoHideStripFactory {
      public AutoHideStripBase CreateAutoHideStrip(DockPanel panel) { return new MonoSafeAutoHideStrip(panel); }
    }

    class Strip : DockPaneStripBase {
      const int H = 22;
      public Strip(DockPane pane) : base(pane) { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true); }
      protected override int MeasureHeight() { return Appearance == DockPane.AppearanceStyle.Document || Tabs.Count > 1 ? H : 0; }
      protected override void EnsureTabVisible(IDockContent content) { }
      Rectangle TabRect(int i) {
        int x = 2;
        for (int k = 0; k <= i; k++) {
          int w = TextRenderer.MeasureText(Tabs[k].Content.DockHandler.TabText ?? "", Font).Width + 16;
          if (k == i) return new Rectangle(x, 2, w, H - 2);
          x += w + 1;
        }
        return Rectangle.Empty;
      }
      protected override Rectangle GetTabBounds(Tab tab) { return TabRect(Tabs.IndexOf(tab)); }
      protected override int HitTest(Point pt) { for (int i = 0; i < Tabs.Count; i++) if (TabRect(i).Contains(pt)) return i; return -1; }
      public override GraphicsPath GetOutline(int index) { var g = new GraphicsPath(); g.AddRectangle(RectangleToScreen(TabRect(index))); return g; }
      protected override void OnRefreshChanges() { Invalidate(); }
      protected override void OnPaint(PaintEventArgs e) {
        e.Graphics.Clear(SystemColors.ControlDark);
        for (int i = 0; i < Tabs.Count; i++) {
          var r = TabRect(i); bool active = Tabs[i].Content == DockPane.ActiveContent;
          using (var b = new SolidBrush(active ? SystemColors.Window : SystemColors.Control)) e.Graphics.FillRectangle(b, r);
          e.Graphics.DrawRectangle(SystemPens.ControlDarkDark, r);
          TextRenderer.DrawText(e.Graphics, Tabs[i].Content.DockHandler.TabText, Font, r, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
      }
    }

    class Caption : DockPaneCaptionBase {
      public Caption(DockPane pane) : base(pane) { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); }
      protected override int MeasureHeight() { return 20; }
      protected override void OnRefreshChanges() { Invalidate(); }
      protected override void OnPaint(PaintEventArgs e) {
        e.Graphics.Clear(DockPane.IsActivated ? SystemColors.ActiveCaption : SystemColors.InactiveCaption);
        TextRenderer.DrawText(e.Graphics, DockPane.CaptionText, Font, ClientRectangle, SystemColors.ActiveCaptionText, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
      }
    }

    // DockPanel sizes the auto-hide strip to its whole client area and relies on Control.Region to make it see-through.
    // Mono's X11 driver ignores that region for child windows, so the strip hides DockLeft/Right/Top/Bottom windows.
    // Keep it invisible unless something is actually auto-hidden.
    class MonoSafeAutoHideStrip : AutoHideStripBase {
      public MonoSafeAutoHideStrip(DockPanel panel) : base(panel) { }
      protected override int MeasureHeight() { return 0; }
      protected override IDockContent HitTest(Point point) { return null; }
      protected override Rectangle GetTabBounds(Tab tab) { return Rectangle.Empty; }
      protected override void OnLayout(LayoutEventArgs e) {
        base.OnLayout(e);
        Visible = PanesTop.Count + PanesBottom.Count + PanesLeft.Count + PanesRight.Count > 0;
      }
    }
  }
}
