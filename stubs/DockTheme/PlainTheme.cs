// Stands for a DockPanelSuite 3.1.1 theme package (none is served, and DockPanelSuite shows no content until
// DockPanel.Theme is set): PlainTheme and the factories it hands to DockPanelSuite, with its splitters and
// auto-hide window. The strips and captions are in Strips.cs, the dock indicators in Indicators.cs.
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace DockTheme
{
    /// <summary>
    /// A plain DockPanelSuite theme: simple tab strips, captions, splitters and dock indicators.
    /// Set it on DockPanel.Theme before any content is shown on that panel.
    /// </summary>
    public class PlainTheme : ThemeBase
    {
        public PlainTheme()
        {
            // DockPanelSuite's own themes also set a colour palette, image service and painting
            // service; this one sets only the factories, so those stay as ThemeBase leaves them.
            PlainFactories factories = new PlainFactories();
            Extender.DockPaneFactory = factories;
            Extender.FloatWindowFactory = factories;
            Extender.DockWindowFactory = factories;
            Extender.DockPaneCaptionFactory = factories;
            Extender.DockPaneStripFactory = factories;
            Extender.AutoHideStripFactory = factories;
            Extender.AutoHideWindowFactory = factories;
            Extender.DockPaneSplitterControlFactory = factories;
            Extender.WindowSplitterControlFactory = factories;
            Extender.PaneIndicatorFactory = factories;
            Extender.PanelIndicatorFactory = factories;
            Extender.DockOutlineFactory = factories;
            Extender.DockIndicatorFactory = factories;
        }
    }

    /// <summary>Every factory the DockPanelExtender asks for.</summary>
    internal class PlainFactories :
        DockPanelExtender.IDockPaneFactory,
        DockPanelExtender.IFloatWindowFactory,
        DockPanelExtender.IDockWindowFactory,
        DockPanelExtender.IDockPaneCaptionFactory,
        DockPanelExtender.IDockPaneStripFactory,
        DockPanelExtender.IAutoHideStripFactory,
        DockPanelExtender.IAutoHideWindowFactory,
        DockPanelExtender.IDockPaneSplitterControlFactory,
        DockPanelExtender.IWindowSplitterControlFactory,
        DockPanelExtender.IPaneIndicatorFactory,
        DockPanelExtender.IPanelIndicatorFactory,
        DockPanelExtender.IDockOutlineFactory,
        DockPanelExtender.IDockIndicatorFactory
    {
        public DockPane CreateDockPane(IDockContent content, DockState visibleState, bool show)
        {
            return new PlainDockPane(content, visibleState, show);
        }

        public DockPane CreateDockPane(IDockContent content, FloatWindow floatWindow, bool show)
        {
            return new PlainDockPane(content, floatWindow, show);
        }

        public DockPane CreateDockPane(IDockContent content, DockPane previousPane, DockAlignment alignment, double proportion, bool show)
        {
            return new PlainDockPane(content, previousPane, alignment, proportion, show);
        }

        public DockPane CreateDockPane(IDockContent content, Rectangle floatWindowBounds, bool show)
        {
            return new PlainDockPane(content, floatWindowBounds, show);
        }

        public FloatWindow CreateFloatWindow(DockPanel dockPanel, DockPane pane)
        {
            return new PlainFloatWindow(dockPanel, pane);
        }

        public FloatWindow CreateFloatWindow(DockPanel dockPanel, DockPane pane, Rectangle bounds)
        {
            return new PlainFloatWindow(dockPanel, pane, bounds);
        }

        public DockWindow CreateDockWindow(DockPanel dockPanel, DockState dockState)
        {
            return new PlainDockWindow(dockPanel, dockState);
        }

        public DockPaneCaptionBase CreateDockPaneCaption(DockPane pane)
        {
            return new PlainCaption(pane);
        }

        public DockPaneStripBase CreateDockPaneStrip(DockPane pane)
        {
            return new PlainPaneStrip(pane);
        }

        public AutoHideStripBase CreateAutoHideStrip(DockPanel panel)
        {
            return new PlainAutoHideStrip(panel);
        }

        public DockPanel.AutoHideWindowControl CreateAutoHideWindow(DockPanel panel)
        {
            return new PlainAutoHideWindow(panel);
        }

        public DockPane.SplitterControlBase CreateSplitterControl(DockPane pane)
        {
            return new DockPane.SplitterControlBase(pane);
        }

        public SplitterBase CreateSplitterControl(ISplitterHost host)
        {
            return new PlainSplitter(host);
        }

        public DockPanel.IPaneIndicator CreatePaneIndicator(ThemeBase theme)
        {
            return new PlainPaneIndicator();
        }

        public DockPanel.IPanelIndicator CreatePanelIndicator(DockStyle style, ThemeBase theme)
        {
            return new PlainPanelIndicator(style);
        }

        public DockOutlineBase CreateDockOutline()
        {
            return new PlainDockOutline();
        }

        public DockPanel.DockDragHandler.DockIndicator CreateDockIndicator(DockPanel.DockDragHandler dockDragHandler)
        {
            return new DockPanel.DockDragHandler.DockIndicator(dockDragHandler);
        }
    }

    // DockPane, FloatWindow and DockWindow open their constructors to themes only: plain subclasses that add nothing.
    internal class PlainDockPane : DockPane
    {
        public PlainDockPane(IDockContent content, DockState visibleState, bool show)
            : base(content, visibleState, show)
        {
        }

        public PlainDockPane(IDockContent content, FloatWindow floatWindow, bool show)
            : base(content, floatWindow, show)
        {
        }

        public PlainDockPane(IDockContent content, DockPane previousPane, DockAlignment alignment, double proportion, bool show)
            : base(content, previousPane, alignment, proportion, show)
        {
        }

        public PlainDockPane(IDockContent content, Rectangle floatWindowBounds, bool show)
            : base(content, floatWindowBounds, show)
        {
        }
    }

    internal class PlainFloatWindow : FloatWindow
    {
        public PlainFloatWindow(DockPanel dockPanel, DockPane pane) : base(dockPanel, pane)
        {
        }

        public PlainFloatWindow(DockPanel dockPanel, DockPane pane, Rectangle bounds) : base(dockPanel, pane, bounds)
        {
        }
    }

    internal class PlainDockWindow : DockWindow
    {
        public PlainDockWindow(DockPanel dockPanel, DockState dockState) : base(dockPanel, dockState)
        {
        }
    }

    /// <summary>The splitter of a dock window or auto-hide window: a plain bar that drags to resize.</summary>
    internal class PlainSplitter : SplitterBase
    {
        private readonly ISplitterHost host;

        public PlainSplitter(ISplitterHost host)
        {
            this.host = host;
            BackColor = SystemColors.ControlDark;
        }

        protected override int SplitterSize
        {
            get
            {
                Measures measures = host.DockPanel.Theme.Measures;
                return host.IsDockWindow ? measures.SplitterSize : measures.AutoHideSplitterSize;
            }
        }

        protected override void StartDrag()
        {
            ISplitterDragSource source = host as ISplitterDragSource;
            if (source != null)
                host.DockPanel.BeginDrag(source, source.DragControl.RectangleToScreen(Bounds));
        }
    }

    /// <summary>The window an auto-hide pane slides out in: the active pane fills it beside its splitter.</summary>
    internal class PlainAutoHideWindow : DockPanel.AutoHideWindowControl
    {
        public PlainAutoHideWindow(DockPanel dockPanel) : base(dockPanel)
        {
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            if (DockState == DockState.DockLeftAutoHide)
                m_splitter.Dock = DockStyle.Right;
            else if (DockState == DockState.DockRightAutoHide)
                m_splitter.Dock = DockStyle.Left;
            else if (DockState == DockState.DockTopAutoHide)
                m_splitter.Dock = DockStyle.Bottom;
            else if (DockState == DockState.DockBottomAutoHide)
                m_splitter.Dock = DockStyle.Top;

            Rectangle shown = DisplayingRectangle;
            Rectangle hidden = new Rectangle(-shown.Width, shown.Y, shown.Width, shown.Height);
            foreach (Control control in Controls)
            {
                DockPane pane = control as DockPane;
                if (pane != null)
                    pane.Bounds = pane == ActivePane ? shown : hidden;
            }
            base.OnLayout(levent);
        }
    }
}
