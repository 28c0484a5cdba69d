// Stand-in for DevExpress.XtraPrinting: a printable control (IPrintable, in TreeList.cs; here a WinForms control) is laid out as
// one page, the page header's text above a picture of the control. Mono has no printer here, so ShowPreview shows
// that page in a plain preview window.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    public enum BrickAlignment { None, Near, Center, Far }

    public class PageHeaderArea
    {
        public PageHeaderArea(string[] content, Font font, BrickAlignment lineAlignment)
        {
            Content = content;
            Font = font;
            LineAlignment = lineAlignment;
        }

        public string[] Content { get; private set; }
        public Font Font { get; private set; }
        public BrickAlignment LineAlignment { get; private set; }
    }

    public class PageHeaderFooter
    {
        public PageHeaderFooter(PageHeaderArea header, PageHeaderArea footer)
        {
            Header = header;
            Footer = footer;
        }

        public PageHeaderArea Header { get; private set; }
        public PageHeaderArea Footer { get; private set; }
    }

    public class PrintingSystem : Component
    {
    }

    public class PrintableComponentLink : Component
    {
        public PrintableComponentLink(PrintingSystem printingSystem)
        {
            PrintingSystem = printingSystem;
        }

        public PrintingSystem PrintingSystem { get; private set; }
        public IPrintable Component { get; set; }
        public PageHeaderFooter PageHeaderFooter { get; set; }

        /// <summary>
        /// The page: the header lines, then the control as it is drawn on the screen.
        /// </summary>
        public Bitmap CreatePage()
        {
            Control control = (Control)Component;
            // The header's Content strings are stacked on separate lines and all centred, and
            // neither LineAlignment nor the Footer is ever read. In DevExpress the three Content
            // strings go to the left, centre and right of the header, and the footer is printed
            // too.
            string header = PageHeaderFooter == null || PageHeaderFooter.Header == null
                ? "" : string.Join("\n", PageHeaderFooter.Header.Content);
            Font font = PageHeaderFooter == null || PageHeaderFooter.Header == null || PageHeaderFooter.Header.Font == null
                ? control.Font : PageHeaderFooter.Header.Font;
            Size controlSize = control.Size;
            int top;
            using (Graphics g = control.CreateGraphics())
                top = (int)g.MeasureString(header, font).Height + 10;
            // The page is one bitmap as tall as the header plus the control, whereas DevExpress
            // splits a long document over several pages.
            Bitmap page = new Bitmap(System.Math.Max(controlSize.Width, 1), controlSize.Height + top);
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                g.DrawString(header, font, Brushes.Black, new RectangleF(0, 0, page.Width, top),
                    new StringFormat { Alignment = StringAlignment.Center });
            }
            using (Bitmap picture = new Bitmap(System.Math.Max(controlSize.Width, 1), System.Math.Max(controlSize.Height, 1)))
            {
                control.DrawToBitmap(picture, new Rectangle(Point.Empty, picture.Size));
                using (Graphics g = Graphics.FromImage(page))
                    g.DrawImage(picture, 0, top);
            }
            return page;
        }

        public void ShowPreview()
        {
            Form preview = new Form();
            preview.Text = "打印预览";
            preview.Size = new Size(800, 600);
            PictureBox page = new PictureBox();
            page.Dock = DockStyle.Fill;
            page.SizeMode = PictureBoxSizeMode.Zoom;
            page.BackColor = Color.Gray;
            page.Image = CreatePage();
            preview.Controls.Add(page);
            preview.Show();
        }

        /// <summary>
        /// Prints the page on the named printer (null: the default one); with no printer installed it is previewed.
        /// </summary>
        public void Print(string printerName)
        {
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count == 0)
            {
                ShowPreview();
                return;
            }
            using (Bitmap page = CreatePage())
            using (System.Drawing.Printing.PrintDocument document = new System.Drawing.Printing.PrintDocument())
            {
                if (printerName != null)
                    document.PrinterSettings.PrinterName = printerName;
                document.PrintPage += (s, e) => e.Graphics.DrawImage(page, e.MarginBounds.Location);
                document.Print();
            }
        }
    }
}
