// Stands for the tab strips and captions of a DockPanelSuite theme package: document and tool-window tab strips,
// the tool-window caption with its close box, and the auto-hide strip, drawn as plain rectangles and text.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace DockTheme
{
    /// <summary>
    /// Draws the docking chrome in flat system colours. It covers the pane tab strips (document
    /// tabs on top with a close box, tool-window tabs below), the tool-window caption with a child
    /// close-box control, and the auto-hide tabs along the panel's edges, all painted with the
    /// three PlainDraw helpers. Tab rectangles are never cached: each strip measures every tab text
    /// plus 16 pixels again on each hit test, bounds query and paint, so the tabs follow the
    /// current font, width and tab list. Pane tabs that overflow shrink in proportion; auto-hide
    /// tabs run end to end along each edge, with 8 pixels between panes.
    /// </summary>
    internal static class PlainDraw
    {
        public const TextFormatFlags TextFlags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter |
            TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;

        public static void Cross(Graphics g, Rectangle r, Color color)
        {
            r.Inflate(-r.Width / 4, -r.Height / 4);
            using (Pen pen = new Pen(color, 2))
            {
                g.DrawLine(pen, r.Left, r.Top, r.Right, r.Bottom);
                g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Top);
            }
        }

        public static void Fill(Graphics g, Rectangle r, Color color)
        {
            using (SolidBrush brush = new SolidBrush(color))
                g.FillRectangle(brush, r);
        }

        public static void Frame(Graphics g, Rectangle r, Color color)
        {
            using (Pen pen = new Pen(color))
                g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
        }
    }

    /// <summary>The tabs of a pane: on top for documents (with a close box for the active one), below for tool windows.</summary>
    internal class PlainPaneStrip : DockPaneStripBase
    {
        private const int CloseSize = 16;

        public PlainPaneStrip(DockPane pane) : base(pane)
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);
        }

        private bool IsDocument
        {
            get { return Appearance == DockPane.AppearanceStyle.Document; }
        }

        private IDockContent ActiveContent
        {
            get { return DockPane.ActiveContent; }
        }

        /// <summary>The close box at the right end of a document strip; empty when the active content has none.</summary>
        internal Rectangle CloseRectangle
        {
            get
            {
                if (!IsDocument || ActiveContent == null || !ActiveContent.DockHandler.CloseButtonVisible)
                    return Rectangle.Empty;
                return new Rectangle(Width - CloseSize - 2, (Height - CloseSize) / 2, CloseSize, CloseSize);
            }
        }

        /// <summary>The tab rectangles, each as wide as its text; all shrink alike when they do not fit.</summary>
        internal Rectangle[] TabRectangles()
        {
            int count = Tabs.Count;
            int[] widths = new int[count];
            int total = 0;
            for (int i = 0; i < count; i++)
            {
                widths[i] = TextRenderer.MeasureText(Tabs[i].Content.DockHandler.TabText ?? "", Font).Width + 16;
                total += widths[i];
            }
            int room = Width - (IsDocument ? CloseSize + 4 : 0);
            Rectangle[] rects = new Rectangle[count];
            int x = 0;
            for (int i = 0; i < count; i++)
            {
                int width = total > room && room > 0 ? widths[i] * room / total : widths[i];
                rects[i] = new Rectangle(x, IsDocument ? 2 : 0, width, Height - 2);
                x += width;
            }
            return rects;
        }

        protected override int MeasureHeight()
        {
            return Font.Height + 8;
        }

        /// <summary>
        /// Only repaints, since tabs here shrink to fit and never scroll. DockPanelSuite's own
        /// theme strips scroll the document tabs to bring this content into view.
        /// </summary>
        protected override void EnsureTabVisible(IDockContent content)
        {
            Invalidate();
        }

        protected override int HitTest(Point point)
        {
            Rectangle[] rects = TabRectangles();
            for (int i = 0; i < rects.Length; i++)
                if (rects[i].Contains(point))
                    return i;
            return -1;
        }

        protected override Rectangle GetTabBounds(Tab tab)
        {
            int index = Tabs.IndexOf(tab);
            return index < 0 ? Rectangle.Empty : TabRectangles()[index];
        }

        /// <summary>
        /// The index is ignored, so a dragged tab's outline is the pane's displaying rectangle
        /// alone, in screen coordinates. DockPanelSuite's own theme strips add the shape of the tab
        /// at that index.
        /// </summary>
        public override GraphicsPath GetOutline(int index)
        {
            GraphicsPath path = new GraphicsPath();
            path.AddRectangle(DockPane.RectangleToScreen(DockPane.DisplayingRectangle));
            return path;
        }

        protected override void OnRefreshChanges()
        {
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Under Mono DockPanelSuite tracks no window focus and refreshes its active document only when its
            // focus tracking resumes, so a click on a tab runs inside a suspend and resume of the panel.
            DockPane.DockPanel.SuspendLayout(true);
            base.OnMouseDown(e);
            DockPane.DockPanel.ResumeLayout(true, true);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Left && CloseRectangle.Contains(e.Location) && ActiveContent.DockHandler.CloseButton)
                DockPane.CloseActiveContent();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(IsDocument ? SystemColors.ControlDark : SystemColors.Control);
            Rectangle[] rects = TabRectangles();
            for (int i = 0; i < rects.Length; i++)
            {
                IDockContent content = Tabs[i].Content;
                bool active = content == ActiveContent;
                PlainDraw.Fill(g, rects[i], active ? SystemColors.Window : SystemColors.Control);
                PlainDraw.Frame(g, rects[i], SystemColors.ControlDarkDark);
                if (active && IsDocument && DockPane.IsActiveDocumentPane)
                    PlainDraw.Fill(g, new Rectangle(rects[i].X, rects[i].Y, rects[i].Width, 3), SystemColors.Highlight);
                TextRenderer.DrawText(g, content.DockHandler.TabText, Font, rects[i], SystemColors.ControlText, PlainDraw.TextFlags);
            }
            Rectangle close = CloseRectangle;
            if (!close.IsEmpty)
                PlainDraw.Cross(g, close, ActiveContent.DockHandler.CloseButton ? SystemColors.ControlText : SystemColors.GrayText);
        }
    }

    /// <summary>The caption of a tool-window pane: its text, coloured when the pane is active, and a close box.</summary>
    internal class PlainCaption : DockPaneCaptionBase
    {
        private readonly CloseBox closeBox = new CloseBox();

        public PlainCaption(DockPane pane) : base(pane)
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);
            closeBox.Click += (sender, e) => DockPane.CloseActiveContent();
            Controls.Add(closeBox);
        }

        private bool Active
        {
            get { return DockPane.IsActivated; }
        }

        protected override int MeasureHeight()
        {
            return Font.Height + 6;
        }

        private void RefreshCloseBox()
        {
            IDockContent content = DockPane.ActiveContent;
            closeBox.Visible = content != null && content.DockHandler.CloseButtonVisible;
            closeBox.Enabled = content != null && content.DockHandler.CloseButton;
            closeBox.BackColor = Active ? SystemColors.ActiveCaption : SystemColors.InactiveCaption;
            closeBox.ForeColor = Active ? SystemColors.ActiveCaptionText : SystemColors.InactiveCaptionText;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            int size = Height - 4;
            closeBox.Bounds = new Rectangle(Width - size - 2, 2, size, size);
            RefreshCloseBox();
            base.OnLayout(levent);
        }

        protected override void OnRefreshChanges()
        {
            RefreshCloseBox();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            PlainDraw.Fill(e.Graphics, ClientRectangle, Active ? SystemColors.ActiveCaption : SystemColors.InactiveCaption);
            Rectangle text = new Rectangle(4, 0, Width - 8 - (closeBox.Visible ? closeBox.Width : 0), Height);
            TextRenderer.DrawText(e.Graphics, DockPane.CaptionText, Font, text,
                Active ? SystemColors.ActiveCaptionText : SystemColors.InactiveCaptionText,
                PlainDraw.TextFlags & ~TextFormatFlags.HorizontalCenter | TextFormatFlags.Left);
        }

        /// <summary>A small box with a cross that closes the pane's active content.</summary>
        internal class CloseBox : Control
        {
            public CloseBox()
            {
                SetStyle(ControlStyles.Selectable, false);
                SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                PlainDraw.Fill(e.Graphics, ClientRectangle, BackColor);
                PlainDraw.Cross(e.Graphics, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText);
            }
        }
    }

    /// <summary>The auto-hide strips along the panel's edges, one tab per hidden content.</summary>
    internal class PlainAutoHideStrip : AutoHideStripBase
    {
        private static readonly DockState[] States =
        {
            DockState.DockLeftAutoHide, DockState.DockRightAutoHide, DockState.DockTopAutoHide, DockState.DockBottomAutoHide
        };

        public PlainAutoHideStrip(DockPanel panel) : base(panel)
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = SystemColors.Control;
        }

        private static bool IsVertical(DockState state)
        {
            return state == DockState.DockLeftAutoHide || state == DockState.DockRightAutoHide;
        }

        /// <summary>The tabs of every edge in order, each as long as its text, a gap between panes.</summary>
        private List<KeyValuePair<Tab, Rectangle>> TabRectangles()
        {
            List<KeyValuePair<Tab, Rectangle>> list = new List<KeyValuePair<Tab, Rectangle>>();
            foreach (DockState state in States)
            {
                Rectangle strip = GetTabStripRectangle(state);
                bool vertical = IsVertical(state);
                int position = vertical ? strip.Top : strip.Left;
                PaneCollection panes = GetPanes(state);
                for (int p = 0; p < panes.Count; p++)
                {
                    TabCollection tabs = panes[p].AutoHideTabs;
                    for (int t = 0; t < tabs.Count; t++)
                    {
                        int length = TextRenderer.MeasureText(tabs[t].Content.DockHandler.TabText ?? "", Font).Width + 16;
                        Rectangle rect = vertical
                            ? new Rectangle(strip.Left, position, strip.Width, length)
                            : new Rectangle(position, strip.Top, length, strip.Height);
                        list.Add(new KeyValuePair<Tab, Rectangle>(tabs[t], rect));
                        position += length;
                    }
                    position += 8;
                }
            }
            return list;
        }

        protected override int MeasureHeight()
        {
            return Font.Height + 8;
        }

        protected override IDockContent HitTest(Point point)
        {
            foreach (KeyValuePair<Tab, Rectangle> tab in TabRectangles())
                if (tab.Value.Contains(point))
                    return tab.Key.Content;
            return null;
        }

        protected override Rectangle GetTabBounds(Tab tab)
        {
            foreach (KeyValuePair<Tab, Rectangle> item in TabRectangles())
                if (item.Key == tab)
                    return item.Value;
            return Rectangle.Empty;
        }

        protected override void OnRefreshChanges()
        {
            Invalidate();
        }

        // The strip spans the whole panel and shows only its edges through its Region; Mono ignores the Region of a
        // child window, so at each layout of the panel the strip goes behind the dock windows, which leave its edges free.
        private Control host;

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (host != null)
                host.Layout -= HostLayout;
            host = Parent;
            if (host != null)
                host.Layout += HostLayout;
        }

        private void HostLayout(object sender, LayoutEventArgs e)
        {
            if (host.Controls.GetChildIndex(this) != host.Controls.Count - 1)
                SendToBack();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            using (StringFormat centered = new StringFormat(StringFormatFlags.NoWrap))
            using (SolidBrush text = new SolidBrush(SystemColors.ControlText))
            {
                centered.Alignment = StringAlignment.Center;
                centered.LineAlignment = StringAlignment.Center;
                foreach (KeyValuePair<Tab, Rectangle> tab in TabRectangles())
                {
                    Rectangle r = tab.Value;
                    PlainDraw.Fill(g, r, SystemColors.Window);
                    PlainDraw.Frame(g, r, SystemColors.ControlDarkDark);
                    string caption = tab.Key.Content.DockHandler.TabText;
                    if (r.Height > r.Width)
                    {
                        // Tabs on the left and right edges: the text turned a quarter round.
                        GraphicsState state = g.Save();
                        g.TranslateTransform(r.X + r.Width / 2f, r.Y + r.Height / 2f);
                        g.RotateTransform(90);
                        g.DrawString(caption, Font, text, new RectangleF(-r.Height / 2f, -r.Width / 2f, r.Height, r.Width), centered);
                        g.Restore(state);
                    }
                    else
                        TextRenderer.DrawText(g, caption, Font, r, SystemColors.ControlText, PlainDraw.TextFlags);
                }
            }
        }
    }
}
