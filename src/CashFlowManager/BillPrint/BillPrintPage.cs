/*
 * Renders a bill as a white control: SetArgs collects the text lines, OnPaint draws them, and
 * Print hands the control to a DevExpress PrintableComponentLink for preview or printing, with the
 * title as a centred page header. SetArgs must run before Print, because it sets the title,
 * rebuilds the lines and sizes the control to fit them. The six print classes at the end each add
 * only a static Create factory and share all other behaviour.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BrideDex.Contract;
using DevExpress.XtraPrinting;

namespace CashFlowManager.BillPrint
{
    /// <summary>
    /// 单据的一页：标题下逐行列出单据中填了的各项，经打印组件预览或打印
    /// </summary>
    public class BillPrintPage : Control, IPrintable, IBillPrint
    {
        /// <summary>
        /// Holds "label：value" lines in print order; each SetArgs rebuilds the list.
        /// </summary>
        private readonly List<string> m_lines = new List<string>();

        public BillPrintPage()
        {
            Font = new Font("宋体", 11F);
            BackColor = Color.White;
        }

        public void SetArgs(BillCommonInfo info)
        {
            Text = info.标题;
            // Clearing first lets the same page be reused for another bill without keeping old
            // lines.
            m_lines.Clear();
            Add("单据编号", info.单据编号);
            // The date and amount are formatted, so they always produce a line: an unset date
            // prints as 0001-01-01 and a zero amount as 0.00.
            Add("日期", info.日期.ToString("yyyy-MM-dd"));
            Add("客户", info.客户);
            Add("员工", info.员工);
            Add("事由", info.事由);
            Add("收支账户", info.收支账户);
            Add("相关账户", info.相关账户);
            Add("金额", info.收支金额.ToString("0.00"));
            Add("收支方式", info.收支方式);
            Add("凭证", info.凭证);
            Add("经手人", info.经手人);
            Add("摘要", info.摘要);
            // Height allows 24 pixels per line plus 30 of margin. For example, 5 lines give
            // 560×150, leaving room below the last line, which is drawn at y = 10 + 24×4 = 106.
            Size = new Size(560, 30 + 24 * m_lines.Count);
        }

        private void Add(string name, string value)
        {
            // Null or empty values are dropped, so the page lists only the fields that were filled
            // in.
            if (!string.IsNullOrEmpty(value))
                m_lines.Add(name + "：" + value);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Lines start at y = 10 and step 24 pixels, matching the height that SetArgs sets.
            for (int i = 0; i < m_lines.Count; i++)
                e.Graphics.DrawString(m_lines[i], Font, Brushes.Black, 20, 10 + 24 * i);
        }

        public void Print(bool bPreview)
        {
            // Each call builds a new PrintingSystem, so every preview or print reflects the page's
            // current lines and title.
            PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem());
            link.Component = this;
            link.PageHeaderFooter = new PageHeaderFooter(new PageHeaderArea(new string[] { Text }, new Font("宋体", 16F, FontStyle.Bold), BrickAlignment.Center), null);
            // When printing directly, the configured printer name is passed only when it differs
            // from DEFAULT_PRINTER_NAME; otherwise null is passed.
            if (bPreview)
                link.ShowPreview();
            else
                link.Print(BrideDex.Print.PublicFunc.CurrPrinterName == BrideDex.Print.PublicFunc.DEFAULT_PRINTER_NAME ? null : BrideDex.Print.PublicFunc.CurrPrinterName);
        }
    }

    // 各类单据的打印格式，只是标题不同
    public class printInOut : BillPrintPage { public static printInOut Create() { return new printInOut(); } }
    public class printTransfer : BillPrintPage { public static printTransfer Create() { return new printTransfer(); } }
    public class printRecPay : BillPrintPage { public static printRecPay Create() { return new printRecPay(); } }
    public class printInnerInOut : BillPrintPage { public static printInnerInOut Create() { return new printInnerInOut(); } }
    public class printBorrowPay : BillPrintPage { public static printBorrowPay Create() { return new printBorrowPay(); } }
    public class printBorrow : BillPrintPage { public static printBorrow Create() { return new printBorrow(); } }
}
