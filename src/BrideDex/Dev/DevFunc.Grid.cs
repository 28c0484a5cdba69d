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
            column.SummaryItem.FieldName = strField;
            column.SummaryItem.SummaryType = summaryType;
            column.SummaryItem.DisplayFormat = strSummaryFormat;
            return column;
        }

        /// <summary>
        /// 表格的选项：多选、页脚、分组栏；columns 按此顺序显示
        /// </summary>
        public static void InitGrid(GridView view, bool bMultiSelect, bool bShowFooter, bool bShowGroupPanel, GridColumn[] columns)
        {
            view.OptionsSelection.MultiSelect = bMultiSelect;
            view.OptionsView.ShowFooter = bShowFooter;
            view.OptionsView.ShowGroupPanel = bShowGroupPanel;
            for (int i = 0; i < columns.Length; i++)
                columns[i].VisibleIndex = i;
            view.LayoutChanged();
        }

        /// <summary>
        /// fields 中的列，值为负数时以红色显示
        /// </summary>
        public static void SetCellRedColor(RowCellCustomDrawEventArgs e, string[] fields)
        {
            double value;
            if (fields.Contains(e.Column.FieldName) && double.TryParse(Convert.ToString(e.CellValue), out value) && value < 0)
                e.Appearance.ForeColor = Color.Red;
        }
    }
}
