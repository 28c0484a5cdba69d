/*
 * Builds DevExpress grid columns and report-grid settings. The four- and five-argument AddColumn
 * overloads fill in defaults (visible, left-aligned) and pass on to the six-argument one, which
 * creates the column. The ten-argument one then adds display and footer-summary formats.
 * SetCellRedColor takes the arguments of a cell custom-draw event and changes only the text color.
 */
using System;
using System.Drawing;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace BrideDex.Dev
{
    public static partial class DevFunc
    {
        /// <summary>
        /// 在表格末尾加一列并返回它
        /// </summary>
        public static GridColumn AddColumn(GridView view, string strField, string strCaption, int nWidth)
        {
            return AddColumn(view, strField, strCaption, nWidth, true);
        }

        public static GridColumn AddColumn(GridView view, string strField, string strCaption, int nWidth, bool bVisible)
        {
            return AddColumn(view, strField, strCaption, nWidth, bVisible, false);
        }

        /// <summary>
        /// bAlignRight：内容靠右（金额）
        /// </summary>
        public static GridColumn AddColumn(GridView view, string strField, string strCaption, int nWidth, bool bVisible, bool bAlignRight)
        {
            // VisibleIndex is the current column count, so each new column goes after those
            // already added. The control name is "col" plus the field name.
            GridColumn column = new GridColumn { FieldName = strField, Caption = strCaption, Name = "col" + strField, Width = nWidth, Visible = bVisible, VisibleIndex = view.Columns.Count };
            if (bAlignRight)
                column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            view.Columns.Add(column);
            return column;
        }

        /// <summary>
        /// 带显示格式的列，summaryType 为 None 以外时在页脚按 strSummaryFormat 显示汇总
        /// </summary>
        public static GridColumn AddColumn(GridView view, string strField, string strCaption, int nWidth, bool bVisible, bool bAlignRight,
            FormatType formatType, string strFormat, SummaryItemType summaryType, string strSummaryFormat)
        {
            GridColumn column = AddColumn(view, strField, strCaption, nWidth, bVisible, bAlignRight);
            column.DisplayFormat.FormatType = formatType;
            column.DisplayFormat.FormatString = strFormat;
            // The summary is computed over the column's own field. With SummaryItemType.None, the
            // footer shows nothing for it.
            column.SummaryItem.FieldName = strField;
            column.SummaryItem.SummaryType = summaryType;
            column.SummaryItem.DisplayFormat = strSummaryFormat;
            return column;
        }

        /// <summary>
        /// 报表表格的设置：页脚合计、分组栏、列宽自适应；sumColumns 为金额列（两位小数，页脚求和）
        /// </summary>
        public static void InitGrid(GridView view, bool bShowFooter, bool bShowGroupPanel, bool bColumnAutoWidth, GridColumn[] sumColumns)
        {
            view.OptionsView.ShowFooter = bShowFooter;
            view.OptionsView.ShowGroupPanel = bShowGroupPanel;
            view.OptionsView.ColumnAutoWidth = bColumnAutoWidth;
            // Overrides any format AddColumn already set: two decimals, right-aligned and summed
            // in the footer, which appears only when bShowFooter is true.
            foreach (GridColumn column in sumColumns)
            {
                column.DisplayFormat.FormatType = FormatType.Numeric;
                column.DisplayFormat.FormatString = "n2";
                column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                column.SummaryItem.SummaryType = SummaryItemType.Sum;
                column.SummaryItem.DisplayFormat = "{0:n2}";
            }
        }

        /// <summary>
        /// fields 中的列，值为负数时以红色显示
        /// </summary>
        public static void SetCellRedColor(RowCellCustomDrawEventArgs e, string[] fields)
        {
            double value;
            // The value is turned into text and parsed, so null, empty or non-numeric cells are
            // left alone. For example, -12.5 in a listed field turns red, but 0 does not.
            if (fields.Contains(e.Column.FieldName) && double.TryParse(Convert.ToString(e.CellValue), out value) && value < 0)
                e.Appearance.ForeColor = Color.Red;
        }
    }
}
