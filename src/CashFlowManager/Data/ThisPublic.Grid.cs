/*
 * Exports a grid to an .xls file that the user names in a save dialog; the public overload passes
 * the grid's ExportToXls as the writer.
 */
using System;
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
            Export(grid.ExportToXls, title);
        }

        /// <summary>
        /// 让用户选择 Excel 文件名（默认为标题），再由 export 写入
        /// </summary>
        private static void Export(Action<string> export, string title)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "Excel 文件 (*.xls)|*.xls";
                dlg.DefaultExt = "xls";
                dlg.FileName = title + ".xls";
                // Cancelling the dialog writes nothing.
                if (dlg.ShowDialog() == DialogResult.OK)
                    export(dlg.FileName);
            }
        }
    }
}
