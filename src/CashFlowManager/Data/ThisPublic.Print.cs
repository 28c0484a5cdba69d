using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;

namespace CashFlowManager.Data
{
    /// <summary>
    /// 程序公用的功能：打印与导出
    /// </summary>
    public static partial class ThisPublic
    {
        /// <summary>
        /// 打印预览，title 印在页首
        /// </summary>
        public static void Print(IPrintable printable, string title)
        {
            PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem());
            link.Component = printable;
            link.PageHeaderFooter = new PageHeaderFooter(new PageHeaderArea(new string[] { title }, new Font("宋体", 14F, FontStyle.Bold), BrickAlignment.Center), null);
            link.ShowPreview();
        }

        /// <summary>
        /// 把表格导出为 Excel 文件，title 为默认的文件名
        /// </summary>
        public static void Export(GridControl grid, string title)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel 文件(*.xls)|*.xls";
            dlg.FileName = title + ".xls";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                grid.ExportToXls(dlg.FileName);
            }
            dlg.Dispose();
        }
    }
}
