using System.Windows.Forms;
using DevExpress.XtraGrid;

namespace CashFlowManager.Data
{
    /// <summary>
    /// 公用操作：表格的导出
    /// </summary>
    public static partial class ThisPublic
    {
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
