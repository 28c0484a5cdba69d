/*
 * Shared base for the statistics panels. A derived constructor passes a title, one parameterised
 * SQL query and the column names, then may enable the item box, the income/expense box or a chart.
 * Load fills the item box and sets the loaded flag. After that, each date or box change reruns the
 * query with the same parameters and rebinds the grid and chart. Query aliases must match the
 * column names, since the grid, chart and totals find fields by name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BrideDex.Interface;
using CashFlowManager.Data;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Columns;
using WeifenLuo.WinFormsUI.Docking;

namespace CashFlowManager.Report
{
    /// <summary>
    /// 各统计报表的公用部分：日期范围（及对象、收支的选择）、一条带参数的查询、带合计的表格、打印和导出。
    /// 查询的参数：@from、@to 为日期范围，@id 为所选对象的 ID，@kind 为 0 收入、1 支出，@收入、@支出… 为各 OperType 的值
    /// </summary>
    public partial class dlgReportBase : DockContent, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// 日期范围内的收入、支出类单据（转账、借款等不计）
        /// </summary>
        protected const string InOutRange = "s.类型ID IN (@收入, @支出, @应收入账, @应付入账, @其他收入, @其他支出) AND date(s.日期) BETWEEN date(@from) AND date(@to)";

        private readonly string m_strQuery;
        /// <summary>
        /// IDs kept parallel, by index, to the entries of the item box.
        /// </summary>
        private readonly List<long> m_ids = new List<long>();
        private string m_strItemQuery;
        /// <summary>
        /// Stays false until Load finishes, so changes raised while setting defaults don't run the
        /// query early.
        /// </summary>
        private bool m_bLoaded;

        /// <summary>
        /// columns 为查询的列：第一列为名称（或月份），其余为金额，在表格下方合计
        /// </summary>
        protected dlgReportBase(string title, string query, params string[] columns)
        {
            InitializeComponent();
            Text = title;
            TabText = title;
            m_strQuery = query;
            fromEdit.DateTime = new DateTime(DateTime.Today.Year, 1, 1);
            toEdit.DateTime = DateTime.Today;
            gridView.BeginInit();
            for (int i = 0; i < columns.Length; i++)
            {
                GridColumn col = new GridColumn { Caption = columns[i], FieldName = columns[i], Name = "col" + columns[i], Visible = true, VisibleIndex = i };
                // Columns after the first are amounts, shown with two decimals and right-aligned.
                if (i > 0)
                {
                    col.DisplayFormat.FormatType = FormatType.Numeric;
                    col.DisplayFormat.FormatString = "0.00";
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                }
                gridView.Columns.Add(col);
            }
            gridView.EndInit();
        }

        /// <summary>
        /// 按 key 分组的收入、支出与净额；join 连接名称所在的表，where 为附加的条件
        /// </summary>
        protected static string InOutBy(string key, string join, string where, string group)
        {
            // where is appended right after InOutRange, so it must be empty or start with " AND".
            // group is used for both GROUP BY and ORDER BY.
            return "SELECT " + key + ", SUM(s.收入) AS 收入, SUM(s.支出) AS 支出, SUM(s.收入 - s.支出) AS 净额 FROM 收支 s " + join +
                " WHERE " + InOutRange + where + " GROUP BY " + group + " ORDER BY " + group;
        }

        /// <summary>
        /// 按 key 分组的收入（或支出）金额及其占比(%)
        /// </summary>
        protected static string ShareBy(string key, string join, string group)
        {
            // Sums 收入 when @kind is 0, otherwise 支出. The outer query drops zero sums, adds each
            // row's percent of the remaining total and sorts largest first, e.g. 300 and 100 give
            // 75 and 25.
            return "SELECT *, 金额 * 100.0 / SUM(金额) OVER () AS 占比 FROM (SELECT " + key +
                ", SUM(CASE @kind WHEN 0 THEN s.收入 ELSE s.支出 END) AS 金额 FROM 收支 s " + join +
                " WHERE " + InOutRange + " GROUP BY " + group + ") WHERE 金额 <> 0 ORDER BY 金额 DESC";
        }

        /// <summary>
        /// 显示对象的选择框，query 查出各对象的 ID 与名称
        /// </summary>
        protected void UseItems(string caption, string query)
        {
            // Must be called in a derived constructor, before Load. The query's first column is
            // read as the ID and the second as the shown name.
            itemLabel.Text = caption;
            itemLabel.Visible = true;
            itemEdit.Visible = true;
            m_strItemQuery = query;
        }

        /// <summary>
        /// 显示收入、支出的选择框
        /// </summary>
        protected void UseKind()
        {
            kindEdit.Visible = true;
        }

        /// <summary>
        /// 在表格右侧显示图表：pie 为各项金额的饼图（标签为占比），否则为各月收入、支出的柱形图
        /// </summary>
        protected void UseChart(bool pie)
        {
            // A pie gets one 金额 series; otherwise there are 收入 and 支出 series. The argument is the
            // first grid column, which the base constructor has already built.
            foreach (string value in pie ? new[] { "金额" } : new[] { "收入", "支出" })
            {
                Series series = new Series { Name = value, ArgumentDataMember = gridView.Columns[0].FieldName, ValueDataMembersSerializable = value };
                if (pie)
                {
                    series.View = new PieSeriesView();
                    series.PointOptions.ValueNumericOptions.Format = NumericFormat.Percent;
                }
                chartControl.Series.Add(series);
            }
            chartControl.Titles.Add(new ChartTitle { Text = Text });
            chartControl.Visible = true;
        }

        private void dlgReportBase_Load(object sender, EventArgs e)
        {
            if (m_strItemQuery != null)
            {
                foreach (DataRow dr in DataMgr.Ins.ExecuteForTable(m_strItemQuery).Rows)
                {
                    m_ids.Add(Convert.ToInt64(dr[0]));
                    itemEdit.Properties.Items.Add(dr[1]);
                }
                // Selecting entry 0 raises EditValueChanged, which is ignored because m_bLoaded is
                // still false. The single refresh follows below.
                if (m_ids.Count > 0)
                    itemEdit.SelectedIndex = 0;
            }
            m_bLoaded = true;
            RefreshTheData(sender, e);
        }

        private void OnConditionChanged(object sender, EventArgs e)
        {
            if (m_bLoaded)
                RefreshTheData(sender, e);
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            // Parameters are flat name/value pairs. @id is 0 when nothing is selected. @kind is
            // kindEdit's index: 0 for 收入 and 1 for 支出, by the order of its items.
            List<object> args = new List<object> { "from", fromEdit.DateTime.Date, "to", toEdit.DateTime.Date,
                "id", itemEdit.SelectedIndex < 0 ? 0 : m_ids[itemEdit.SelectedIndex], "kind", kindEdit.SelectedIndex };
            // Each OperType goes in by its name and integer value, which supplies @收入, @支出 and the
            // other names used by InOutRange.
            foreach (OperType type in Enum.GetValues(typeof(OperType)))
            {
                args.Add(type.ToString());
                args.Add((int)type);
            }
            DataTable dt = DataMgr.Ins.ExecuteForTable(m_strQuery, args.ToArray());
            gridControl.DataSource = dt;
            chartControl.DataSource = dt;
            string text = "合计";
            // Sums each amount column over all rows, skipping nulls. For example, 收入 rows of 100
            // and 50 give "收入：150.00". In a share report the 占比 column totals 100.00 whenever any
            // rows exist.
            for (int i = 1; i < gridView.Columns.Count; i++)
            {
                double sum = 0;
                foreach (DataRow dr in dt.Rows)
                    if (dr[gridView.Columns[i].FieldName] != DBNull.Value)
                        sum += Convert.ToDouble(dr[gridView.Columns[i].FieldName]);
                text += "　" + gridView.Columns[i].Caption + "：" + sum.ToString("0.00");
            }
            totalLabel.Text = text;
        }

        public void Print(bool bPreview)
        {
            ThisPublic.Print(gridControl, Text);
        }

        public void Export()
        {
            ThisPublic.Export(gridControl, Text);
        }
    }
}
