/*
 * Grid helpers. One paints negative numbers red in chosen columns as a view draws cells. The other
 * runs a query and shows the resulting table in a new document tab of the first dock panel found
 * among the open forms.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CashFlowManager.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using WeifenLuo.WinFormsUI.Docking;

namespace CashFlowManager.Basic
{
    /// <summary>
    /// 界面公用的功能
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// 表格中 fieldNames 各列的负数以红色显示
        /// </summary>
        public static void CustomDrawCells(RowCellCustomDrawEventArgs e, string[] fieldNames)
        {
            // Cells in columns not listed, and null or DBNull cells, keep their default look.
            if (Array.IndexOf(fieldNames, e.Column.FieldName) < 0 || e.CellValue == null || e.CellValue == DBNull.Value)
                return;
            // Only negatives change colour: -5.00 turns red, while 0 and 12.50 stay as they are.
            if (Convert.ToDouble(e.CellValue) < 0)
                e.Appearance.ForeColor = Color.Red;
        }

        /// <summary>
        /// 在主窗口中以新的文档页显示查询结果；查询中的 @from、@to 为日期范围，args 为其他参数（名称,值…）
        /// </summary>
        public static void OpenNewContentAsTab(string title, string query, DateTime from, DateTime to, params object[] args)
        {
            DockContent content = new DockContent();
            content.Text = title;
            content.TabText = title;
            content.DockAreas = DockAreas.Document;
            GridControl grid = new GridControl();
            GridView view = new GridView();
            grid.MainView = view;
            grid.Dock = DockStyle.Fill;
            // The date bounds go first as name/value pairs and args follow, e.g. args {"id", 3}
            // gives {"from", from, "to", to, "id", 3}.
            grid.DataSource = DataMgr.Ins.ExecuteForTable(query, new object[] { "from", from, "to", to }.Concat(args).ToArray());
            content.Controls.Add(grid);
            content.Show(FindDockPanel());
        }

        /// <summary>
        /// 主窗口的停靠面板
        /// </summary>
        private static DockPanel FindDockPanel()
        {
            foreach (Form form in Application.OpenForms)
            {
                // Only direct children of each form are checked, and the first DockPanel found
                // wins; returns null when there is none.
                foreach (Control control in form.Controls)
                {
                    if (control is DockPanel)
                        return (DockPanel)control;
                }
            }
            return null;
        }
    }
}
