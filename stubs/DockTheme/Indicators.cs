// Stands for the dock indicators of a DockPanelSuite theme package: the five-way pane indicator, the panel-edge
// indicators and the outline that shows where a dragged window will dock, drawn as plain boxes.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace DockTheme
{
    internal static class IndicatorDraw
    {
        /// <summary>A framed box with the part it docks to filled in: a third of a side, or all of it for Fill.</summary>
        public static void Box(Graphics g, Rectangle r, DockStyle dock, bool hot)
        {
            PlainDraw.Fill(g, r, hot ? SystemColors.Highlight : SystemColors.Window);
            PlainDraw.Frame(g, r, SystemColors.ControlDarkDark);
            Rectangle inner = Rectangle.Inflate(r, -6, -6);
            PlainDraw.Frame(g, inner, SystemColors.ControlDarkDark);
            Rectangle part = inner;
            if (dock == DockStyle.Left)
                part.Width /= 3;
            else if (dock == DockStyle.Right)
                part = new Rectangle(inner.Right - inner.Width / 3, inner.Y, inner.Width / 3, inner.Height);
            else if (dock == DockStyle.Top)
                part.Height /= 3;
            else if (dock == DockStyle.Bottom)
                part = new Rectangle(inner.X, inner.Bottom - inner.Height / 3, inner.Width, inner.Height / 3);
            PlainDraw.Fill(g, part, SystemColors.ControlDark);
        }
    }

    /// <summary>The indicator at one edge of the dock panel.</summary>
    internal class PlainPanelIndicator : Control, DockPanel.IPanelIndicator
    {
        private readonly DockStyle dockStyle;
        private DockStyle status = DockStyle.None;

        public PlainPanelIndicator(DockStyle dockStyle)
        {
            this.dockStyle = dockStyle;
            Size = new Size(32, 32);
        }

        public DockStyle Status
        {
            get { return status; }
            set
            {
                status = value;
                Invalidate();
            }
        }

        public DockStyle HitTest(Point pt)
        {
            return Visible && ClientRectangle.Contains(PointToClient(pt)) ? dockStyle : DockStyle.None;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            IndicatorDraw.Box(e.Graphics, ClientRectangle, dockStyle, status == dockStyle);
        }
    }

    /// <summary>The indicator over a pane: a cross of five boxes (top, left, fill, right, bottom).</summary>
    internal class PlainPaneIndicator : Control, DockPanel.IPaneIndicator
    {
        private const int Cell = 30;

        private static readonly DockStyle[,] Grid =
        {
            { DockStyle.None, DockStyle.Top, DockStyle.None },
            { DockStyle.Left, DockStyle.Fill, DockStyle.Right },
            { DockStyle.None, DockStyle.Bottom, DockStyle.None }
        };

        private readonly GraphicsPath path = new GraphicsPath();
        private DockStyle status = DockStyle.None;

        public PlainPaneIndicator()
        {
            Size = new Size(Cell * 3, Cell * 3);
            for (int row = 0; row < 3; row++)
                for (int col = 0; col < 3; col++)
                    if (Grid[row, col] != DockStyle.None)
                        path.AddRectangle(CellRectangle(row, col));
        }

        private static Rectangle CellRectangle(int row, int col)
        {
            return new Rectangle(col * Cell, row * Cell, Cell, Cell);
        }

        public GraphicsPath DisplayingGraphicsPath
        {
            get { return path; }
        }

        public DockStyle Status
        {
            get { return status; }
            set
            {
                status = value;
                Invalidate();
            }
        }

        public DockStyle HitTest(Point pt)
        {
            if (!Visible)
                return DockStyle.None;
            Point p = PointToClient(pt);
            if (!ClientRectangle.Contains(p))
                return DockStyle.None;
            return Grid[p.Y / Cell, p.X / Cell];
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            for (int row = 0; row < 3; row++)
                for (int col = 0; col < 3; col++)
                    if (Grid[row, col] != DockStyle.None)
                        IndicatorDraw.Box(e.Graphics, CellRectangle(row, col), Grid[row, col], status == Grid[row, col]);
        }
    }

    /// <summary>A half-transparent box over the place a dragged window will go.</summary>
    internal class PlainDockOutline : DockOutlineBase
    {
        private readonly DragForm dragForm = new DragForm();

        public PlainDockOutline()
        {
            dragForm.BackColor = SystemColors.Highlight;
            dragForm.Opacity = 0.5;
            SetBounds(Rectangle.Empty);
            dragForm.Show(false);
        }

        private void SetBounds(Rectangle bounds)
        {
            dragForm.Bounds = bounds;
            dragForm.Region = bounds.IsEmpty ? new Region(Rectangle.Empty) : null;
        }

        protected override void OnShow()
        {
            if (!SameAsOldValue)
                SetBounds(Target());
        }

        protected override void OnClose()
        {
            dragForm.Close();
        }

        private Rectangle Target()
        {
            if (!FloatWindowBounds.IsEmpty)
                return FloatWindowBounds;
            DockPanel panel = DockTo as DockPanel;
            if (panel != null)
            {
                Rectangle area = panel.RectangleToScreen(FlagFullEdge ? panel.DockArea : panel.DocumentWindowBounds);
                double portion = Dock == DockStyle.Left ? panel.DockLeftPortion
                    : Dock == DockStyle.Right ? panel.DockRightPortion
                    : Dock == DockStyle.Top ? panel.DockTopPortion : panel.DockBottomPortion;
                return Part(area, Dock, portion);
            }
            DockPane pane = DockTo as DockPane;
            if (pane != null)
                return Part(pane.RectangleToScreen(pane.DisplayingRectangle), Dock, 0.5);
            return Rectangle.Empty;
        }

        /// <summary>The side of r that dock names; a portion above 1 is a size in pixels.</summary>
        private static Rectangle Part(Rectangle r, DockStyle dock, double portion)
        {
            int width = portion > 1 ? (int)portion : (int)(r.Width * portion);
            int height = portion > 1 ? (int)portion : (int)(r.Height * portion);
            switch (dock)
            {
                case DockStyle.Left:
                    return new Rectangle(r.X, r.Y, width, r.Height);
                case DockStyle.Right:
                    return new Rectangle(r.Right - width, r.Y, width, r.Height);
                case DockStyle.Top:
                    return new Rectangle(r.X, r.Y, r.Width, height);
                case DockStyle.Bottom:
                    return new Rectangle(r.X, r.Bottom - height, r.Width, height);
                default:
                    return r;
            }
        }
    }
}
