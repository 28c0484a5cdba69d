/*
 * Prints and exports tree lists. Printing sets the tree's caption to the title and then opens the
 * tree's own preview. Export passes the tree's Excel exporter and the title to the other Export
 * overload.
 */
using DevExpress.XtraTreeList;

namespace CashFlowManager.Data
{
    /// <summary>
    /// 公用操作：树形列表的打印和导出
    /// </summary>
    public static partial class ThisPublic
    {
        /// <summary>
        /// 打印预览树形列表，标题印在页首
        /// </summary>
        public static void Print(TreeList treeList, string title)
        {
            // The caption is set before the preview and stays changed afterwards.
            treeList.Caption = title;
            treeList.ShowPrintPreview();
        }

        /// <summary>
        /// 把树形列表导出为 Excel 文件，文件名默认为标题
        /// </summary>
        public static void Export(TreeList treeList, string title)
        {
            Export(treeList.ExportToXls, title);
        }
    }
}
