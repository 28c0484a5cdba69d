/*
 * Shapes the detail grid. The date column's width and format follow SysCfg.m_bHideDateColumnTime,
 * and InitDetailGridComplete adds five columns with income and expense totalled in the footer.
 * Copy puts the chosen rows of the visible columns on the clipboard as tab-separated text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BrideDex.Dev;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace CashFlowManager.Data
{
    /// <summary>
    /// 公用操作：收支明细表格
    /// </summary>
    public static partial class ThisPublic
    {
        /// <summary>
        /// 日期列的宽度，按是否显示时间
        /// </summary>
        public static int GetColumnDateLenth()
        {
            // 80 fits a yyyy-MM-dd date; 130 leaves room for the added HH:mm:ss.
            return SysCfg.m_bHideDateColumnTime ? 80 : 130;
        }

        public static string GetColumnDateFormat()
        {
            return SysCfg.m_bHideDateColumnTime ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss";
        }

        /// <summary>
        /// 收支明细的列：日期、单据编号、摘要、收入、支出（后两列在页脚合计）；可多选
        /// </summary>
        public static void InitDetailGridComplete(GridView view)
        {
            GridColumn[] columns =
            {
                DevFunc.AddColumn(view, "日期", "日期", GetColumnDateLenth(), true, false, FormatType.DateTime, GetColumnDateFormat(), SummaryItemType.None, ""),
                DevFunc.AddColumn(view, "单据编号", "单据编号", 90),
                DevFunc.AddColumn(view, "摘要", "摘要", 160),
                DevFunc.AddColumn(view, "收入", "收入", 80, true, true, FormatType.Numeric, "0.00", SummaryItemType.Sum, "{0:0.00}"),
                DevFunc.AddColumn(view, "支出", "支出", 80, true, true, FormatType.Numeric, "0.00", SummaryItemType.Sum, "{0:0.00}"),
            };
            view.OptionsSelection.MultiSelect = true;
            // columns[3] and columns[4] are 收入 and 支出, the two summed columns, so reordering the
            // array above changes which columns get footer totals.
            DevFunc.InitGrid(view, true, false, false, new[] { columns[3], columns[4] });
            view.LayoutChanged();
        }

        /// <summary>
        /// 把选中的行（没有选中时为当前行）的可见列复制到剪贴板，列间以 Tab、行间以换行分隔
        /// </summary>
        public static void Copy(GridView view)
        {
            int[] rows = view.GetSelectedRows();
            // Without a selection, the focused row is used only when its handle is ≥ 0; a negative
            // handle leaves rows empty and the text empty.
            if (rows.Length == 0 && view.FocusedRowHandle >= 0)
                rows = new[] { view.FocusedRowHandle };
            GridColumn[] columns = view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToArray();
            // Convert.ToString turns null into "" and formats numbers in the current culture. For
            // example, two rows of three visible columns give two lines with two tabs each.
            string text = string.Join(Environment.NewLine, rows.Select(r => string.Join("\t", columns.Select(c => Convert.ToString(view.GetRowCellValue(r, c.FieldName))))));
            // Clipboard.SetText throws on an empty string, so nothing is copied when no rows
            // remain.
            if (text.Length > 0)
                Clipboard.SetText(text);
        }
    }
}
