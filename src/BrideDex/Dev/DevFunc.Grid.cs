using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace BrideDex.Dev
{
    public static partial class DevFunc
    {
        /// <summary>
        /// 报表表格的设置：页脚合计、分组栏、列宽自适应；sumColumns 为金额列（两位小数，页脚求和）
        /// </summary>
        public static void InitGrid(GridView view, bool bShowFooter, bool bShowGroupPanel, bool bColumnAutoWidth, GridColumn[] sumColumns)
        {
            view.OptionsView.ShowFooter = bShowFooter;
            view.OptionsView.ShowGroupPanel = bShowGroupPanel;
            view.OptionsView.ColumnAutoWidth = bColumnAutoWidth;
            foreach (GridColumn column in sumColumns)
            {
                column.DisplayFormat.FormatType = FormatType.Numeric;
                column.DisplayFormat.FormatString = "n2";
                column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                column.SummaryItem.SummaryType = SummaryItemType.Sum;
                column.SummaryItem.DisplayFormat = "{0:n2}";
            }
        }
    }
}
