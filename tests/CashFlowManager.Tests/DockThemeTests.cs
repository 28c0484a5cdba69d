/*
 * Checks that PlainTheme from DockTheme can host DockPanelSuite documents and a tool window: it
 * lays them out, brings a document forward from its tab and closes windows from their close boxes.
 * Mouse input is simulated by calling Control's protected handlers through reflection, since they
 * cannot be raised from outside the control.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DockTheme;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace CashFlowManager.Tests
{
    public class DockThemeTests
    {
        private static void Call(Control control, string method, EventArgs e)
        {
            // The method is looked up on Control, and invoking a virtual method this way still
            // runs the override of the actual control type.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>A left click at a point of the control, with the pointer moved there as DockPanelSuite reads it.</summary>
        private static void Click(Control control, Point point)
        {
            Cursor.Position = control.PointToScreen(point);
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0);
            Call(control, "OnMouseDown", e);
            Call(control, "OnMouseUp", e);
        }

        private static Rectangle InPanel(DockPanel panel, Control control)
        {
            // Both rectangles go to screen coordinates and back into the panel's, so controls in
            // different panes can be compared.
            return panel.RectangleToClient(control.RectangleToScreen(control.ClientRectangle));
        }

        [Fact]
        public void DocumentsAndAToolWindowShowActivateAndCloseOnThePlainTheme()
        {
            Ui.Run(() =>
            {
                Form form = new Form { Size = new Size(800, 600) };
                DockPanel panel = new DockPanel { Dock = DockStyle.Fill, DocumentStyle = DocumentStyle.DockingWindow };
                form.Controls.Add(panel);
                panel.Theme = new PlainTheme();
                form.Show();

                DockContent doc1 = new DockContent { Text = "账户" };
                DockContent doc2 = new DockContent { Text = "客户" };
                DockContent tool = new DockContent { Text = "功能" };
                doc1.Show(panel, DockState.Document);
                doc2.Show(panel, DockState.Document);
                tool.Show(panel, DockState.DockLeft);
                DockPaneStripBase strip = doc1.Pane.TabStripControl;
                // The layout checks below need both windows shown and the strip given a width.
                Ui.WaitFor(() => doc2.Visible && tool.Visible && strip.Width > 0);

                // Both documents share one pane under its tab strip; the tool window sits left of them under its caption.
                Assert.Same(doc1.Pane, doc2.Pane);
                Assert.Equal(DockState.DockLeft, tool.DockState);
                Assert.True(strip.Visible && strip.Height > 0);
                Assert.True(doc2.Top >= strip.Bottom);
                Assert.True(tool.Top > 0);
                Assert.True(InPanel(panel, tool).Right <= InPanel(panel, doc2).Left);
                Assert.Same(doc2, panel.ActiveDocument);

                // A click on the first tab brings its document forward; the strip's close box closes it.
                Click(strip, new Point(5, strip.Height / 2));
                Assert.Same(doc1, panel.ActiveDocument);
                Assert.True(doc1.Visible);
                Click(strip, new Point(strip.Width - 10, strip.Height / 2));
                Assert.True(doc1.IsDisposed);
                Assert.Same(doc2, panel.ActiveDocument);
                // Closing doc1 disposes it and leaves doc2 as the panel's only document.
                Assert.Equal(new IDockContent[] { doc2 }, panel.Documents.ToArray());

                // The caption's close box closes the tool window.
                Control caption = tool.Pane.Controls.OfType<DockPaneCaptionBase>().Single();
                // The close box is taken to be the caption's first child control.
                Control closeBox = caption.Controls[0];
                Assert.True(closeBox.Visible);
                Call(closeBox, "OnClick", EventArgs.Empty);
                Assert.True(tool.IsDisposed);
                // Only doc2 is left among the panel's contents.
                Assert.Equal(1, panel.Contents.Count);
            });
        }
    }
}
