/*
 * Builds a per-customer report of income, expense, receivables and payables over a date range,
 * filtered by operation type and an optional search value, and shows it in a grid that can be
 * printed and exported. Loading sets up the type checklist, the period presets and the
 * search-field picker, then arms date-change handling and runs the first query. Picking a preset
 * writes both dates while date-change handling is disarmed and then queries once. Edits to dates,
 * amounts or the search value go to OnSettingsChanged, and type changes refresh only when
 * immediate refresh is on. RefreshTheData composes its SQL from GetCheckedFilter and
 * BuildSubjectFilter and binds the grid to the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using CashFlowManager.Data;
using WeifenLuo.WinFormsUI.Docking;

namespace CashFlowManager.Report
{
    public partial class dlgRecPayAnalyse : DockContent, BrideDex.Interface.IRefresh, BrideDex.Interface.IPrint, BrideDex.Interface.IExport
    {
        /// <summary>
        /// Item values for the two extra entries added at the end of the type checklist, which
        /// start unchecked.
        /// </summary>
        private const int ID_HIDDEN_INOUT = -1;
        private const int ID_HIDDEN_BALANCE = -2;
        // False while the presets write the dates and until the screen has loaded, so date changes then do not refresh
        private bool syncingDates;

        /// <summary>
        /// Only the layout is built here; the combos are filled and the first query runs in the
        /// Load handler.
        /// </summary>
        public dlgRecPayAnalyse()
        {
            InitializeLayout();
        }

        private void dlgRecPayAnalyse_Load(object sender, EventArgs e)
        {
            // The combos are filled before syncingDates is set, so date edits made during setup
            // reach no handler. The refresh runs last, once every filter control has its initial
            // value.
            InitCheckedList();
            InitPeriodCombo();
            InitItemCombo();
            syncingDates = true;
            RefreshTheData(sender, e);
        }

        private void Date_EditValueChanged(object sender, EventArgs e)
        {
            // Only user edits pass through. Preset changes clear the flag and refresh once
            // themselves.
            if (syncingDates)
                OnSettingsChanged(sender, e);
        }

        private void Amount_EditValueChanged(object sender, EventArgs e)
        {
            OnSettingsChanged(sender, e);
        }

        /// <summary>
        /// 按客户统计所选期间、所选类型的收支与应收应付，各列的名称即表格各列的字段名
        /// </summary>
        public void RefreshTheData(object sender, EventArgs e)
        {
            // Each of the six SUM columns is tied to parameter @t0 to @t5 by its position in the
            // array. The bindings below must keep the same order: income, receivable, received,
            // payable, paid, expense. Field names become quoted aliases with inner double quotes
            // doubled, so the result columns match the grid's field names.
            string sql = string.Format("SELECT 客户.客户名称 AS \"{0}\", {1} FROM 收支 JOIN 客户 ON 客户.ID = 收支.客户ID WHERE 收支.日期 >= @from AND 收支.日期 < @to",
                ColumnCustomer.FieldName.Replace("\"", "\"\""), string.Join(", ", new GridColumn[] { ColumnIncome, ColumnReceivable, ColumnReceived, ColumnPayable, ColumnPaid, ColumnExpense }
                    .Select((c, i) => string.Format("SUM(CASE 收支.类型ID WHEN @t{0} THEN 收支.收入 + 收支.支出 + 收支.应收应付 + 收支.入账金额 ELSE 0.0 END) AS \"{1}\"", i, c.FieldName.Replace("\"", "\"\"")))));
            // An empty string means no type restriction, and no clause is added.
            string types = GetCheckedFilter();
            if (types != "")
                sql += " AND 收支.类型ID IN (" + types + ")";
            // The subject filter is wrapped in parentheses so its OR terms cannot escape the
            // preceding AND conditions.
            string filter = BuildSubjectFilter();
            if (filter != "")
                sql += " AND (" + filter + ")";
            sql += " GROUP BY 客户.ID ORDER BY 客户.ID";
            // The upper bound is the day after the end date and the comparison is strict. An end
            // date of 31 March at 15:00 gives a bound of 1 April 00:00, so the whole of 31 March
            // is included.
            GridControlMain.DataSource = DataMgr.Instance.ExecuteForTable(sql, "from", StartDate.DateTime.Date, "to", EndDate.DateTime.Date.AddDays(1),
                "t0", (int)OperType.收入, "t1", (int)OperType.应收款项, "t2", (int)OperType.应收入账, "t3", (int)OperType.应付款项, "t4", (int)OperType.应付入账, "t5", (int)OperType.支出);
        }

        public void Print(bool bPreview)
        {
            ThisPublic.Print(GridControlMain, TabText);
        }

        public void Export()
        {
            ThisPublic.Export(GridControlMain, TabText);
        }

        protected void InitCheckedList()
        {
            // The six operation types are added checked, each with its integer enum value, so a
            // first load covers all of them.
            TypeCheckedCombo.Properties.NullText = GetResourceString(7174);
            TypeCheckedCombo.Properties.ShowButtons = false;
            TypeCheckedCombo.Properties.ShowPopupCloseButton = false;
            TypeCheckedCombo.Properties.SelectAllItemCaption = GetResourceString(7202);
            TypeCheckedCombo.Properties.DropDownRows = 20;
            (TypeCheckedCombo.Properties.Items).Add((Int32)(OperType.收入), OperType.收入.ToString(), CheckState.Checked, true);
            (TypeCheckedCombo.Properties.Items).Add((Int32)(OperType.应收款项), OperType.应收款项.ToString(), CheckState.Checked, true);
            (TypeCheckedCombo.Properties.Items).Add((Int32)(OperType.应收入账), OperType.应收入账.ToString(), CheckState.Checked, true);
            (TypeCheckedCombo.Properties.Items).Add((Int32)(OperType.支出), OperType.支出.ToString(), CheckState.Checked, true);
            (TypeCheckedCombo.Properties.Items).Add((Int32)(OperType.应付款项), OperType.应付款项.ToString(), CheckState.Checked, true);
            (TypeCheckedCombo.Properties.Items).Add((Int32)(OperType.应付入账), OperType.应付入账.ToString(), CheckState.Checked, true);
            // The handler is attached before the two extra entries are added.
            TypeCheckedCombo.EditValueChanged += new EventHandler(OnOperTypeChanged);
            (TypeCheckedCombo.Properties.Items).Add(ID_HIDDEN_INOUT, GetResourceString(245718), CheckState.Unchecked, true);
            (TypeCheckedCombo.Properties.Items).Add(ID_HIDDEN_BALANCE, GetResourceString(245736), CheckState.Unchecked, true);
        }

        private void OnOperTypeChanged(object sender, EventArgs e)
        {
            // Type changes re-query at once only when the global immediate-refresh setting is on.
            if ( SysCfg.m_bImmediateRefresh )
                RefreshTheData(null, EventArgs.Empty);
        }

        protected string GetCheckedFilter()
        {
            // An empty value returns no filter. Otherwise the checked values get the prefix from
            // resource 4602.
            string result = TypeCheckedCombo.EditValue as string;
            if ( result == "" )
                return "";
            string checkedValues = result;
            result = GetResourceString(245102) + result;
            // The prefix is prepended so the value 3 is matched as a whole item even when it is
            // the first one. When it is found, 4 is appended after the separator and the first
            // character is dropped; otherwise the checked values are used unchanged.
            if (result.Contains(GetResourceString(245102) + 3))
            {
                // Adding 4 whenever 3 is checked makes the two values always filter together.
                result += GetResourceString(245102) + 4;
                result = result.Substring(1);
            }
            else
                result = checkedValues;
            return GetResourceString(4602) + result;
        }

        /// <summary>
        /// The order of these items must match the indexes 0 to 5 in OnPeriodChanged. The last
        /// item is the one that leaves the dates free to edit.
        /// </summary>
        private void InitPeriodCombo()
        {
            PeriodCombo.Properties.Items.Add(GetResourceString(5658));
            PeriodCombo.Properties.Items.Add(GetResourceString(53796));
            PeriodCombo.Properties.Items.Add(GetResourceString(53804));
            PeriodCombo.Properties.Items.Add(GetResourceString(53812));
            PeriodCombo.Properties.Items.Add(GetResourceString(53820));
            PeriodCombo.Properties.Items.Add(GetResourceString(4248));
            // The index is set before the handler is attached, so this initial selection does not
            // rewrite the dates or query.
            PeriodCombo.SelectedIndex = 0;
            PeriodCombo.SelectedIndexChanged += new EventHandler(OnPeriodChanged);
        }

        private void OnPeriodChanged(object sender, EventArgs e)
        {
            // Clearing the flag stops the date writes below from each triggering
            // Date_EditValueChanged.
            syncingDates = false;
            string period = PeriodCombo.Text;
            if (period != null)
            {
                // The text-to-index map is built on the first change and then reused. Its keys
                // must match the combo items exactly, and two equal resource texts would make Add
                // throw.
                if (SubjectIndex.PeriodIndex == null)
                {
                    Dictionary<String, int> dict = new Dictionary<String, int>(6);

                    dict.Add(GetResourceString(5658), 0);
                    dict.Add(GetResourceString(53796), 1);
                    dict.Add(GetResourceString(53804), 2);
                    dict.Add(GetResourceString(53812), 3);
                    dict.Add(GetResourceString(53820), 4);
                    dict.Add(GetResourceString(4248), 5);

                    SubjectIndex.PeriodIndex = dict;
                }
                int periodIndex;
                if (SubjectIndex.PeriodIndex.TryGetValue(period, out periodIndex))
                {
                    switch (periodIndex)
                    {
                        case 0:
                            // Today: both dates are set to the current time, and the query's day
                            // bounds widen it to the whole day.
                            this.StartDate.EditValue = this.EndDate.EditValue = DateTime.Now;
                            break;
                        case 1:
                            this.StartDate.EditValue = DateTime.Parse(DateTime.Now.ToString(GetResourceString(53828)));
                            // The end is one month on, less a day. A start of 1 February 2024
                            // gives 1 March, then 29 February.
                            this.EndDate.EditValue = ((DateTime)StartDate.EditValue).AddMonths(1).AddDays(-1);
                            break;
                        case 2:
                            this.StartDate.EditValue = DateTime.Parse(DateTime.Now.AddMonths(-1).ToString(GetResourceString(53828)));
                            this.EndDate.EditValue = ((DateTime)StartDate.EditValue).AddMonths(1).AddDays(-1);
                            break;
                        case 3:
                            DateTime now = DateTime.Now;
                            // This gives the first month of the current quarter. For May: (5 - 1)
                            // / 3 = 1, times 3 = 3, plus 1 = 4.
                            int QuarterStart = (now.Month - 1) / 3 * 3 + 1;
                            // The quarter's first month is put into the formatted text by
                            // replacing the placeholder from resource 53876, then the text is
                            // parsed back. The end is three months on, less a day.
                            string quarterStartText = DateTime.Now.ToString(GetResourceString(53852)).Replace(GetResourceString(53876), QuarterStart.ToString());
                            this.StartDate.EditValue = DateTime.Parse(quarterStartText);
                            this.EndDate.EditValue = ((DateTime)StartDate.EditValue).AddMonths(3).AddDays(-1);
                            break;
                        case 4:
                            this.StartDate.EditValue = DateTime.Parse(DateTime.Now.ToString(GetResourceString(53884)));
                            this.EndDate.EditValue = ((DateTime)StartDate.EditValue).AddYears(1).AddDays(-1);
                            break;
                        // The last item leaves both dates as they are for manual editing.
                        default:
                            break;
                    }
                }
            }
            // The date editors can be edited only while the free-range item is selected.
            StartDate.Enabled = PeriodCombo.Text == GetResourceString(4248);
            EndDate.Enabled = PeriodCombo.Text == GetResourceString(4248);
            // Re-arming before the refresh lets later manual date edits reach OnSettingsChanged.
            // This refresh runs whatever the immediate-refresh setting is.
            syncingDates = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        private void InitItemCombo()
        {
            // Both handlers are attached before the items are added.
            InitComboEdit(ItemCombo, GetResourceString(4248));
            QueryNothing(gridLookUpEdit查询值);
            ItemCombo.EditValueChanged += new EventHandler(OnItemChanged);
            gridLookUpEdit查询值.EditValueChanged += new EventHandler(OnSettingsChanged);
            // Each item's Key is the column name BuildSubjectFilter places in the query; the Value
            // is what the combo shows. The third and fourth items share one Key.
            ItemCombo.Properties.Items.Add(new BrideDex.Dev.KeyValuePairEx<string, string>(GetResourceString(4670), GetResourceString(37738)));
            ItemCombo.Properties.Items.Add(new BrideDex.Dev.KeyValuePairEx<string, string>(GetResourceString(4440), GetResourceString(4542)));
            ItemCombo.Properties.Items.Add(new BrideDex.Dev.KeyValuePairEx<string, string>(GetResourceString(4474), GetResourceString(37750)));
            ItemCombo.Properties.Items.Add(new BrideDex.Dev.KeyValuePairEx<string, string>(GetResourceString(4474), GetResourceString(37762)));
            ItemCombo.Properties.Items.Add(new BrideDex.Dev.KeyValuePairEx<string, string>(GetResourceString(4452), GetResourceString(4452)));
            ItemCombo.Properties.Items.Add(new BrideDex.Dev.KeyValuePairEx<string, string>(GetResourceString(4464), GetResourceString(4566)));
            ItemCombo.Properties.Items.Add(new BrideDex.Dev.KeyValuePairEx<string, string>(GetResourceString(4482), GetResourceString(4578)));
        }


        private string BuildSubjectFilter()
        {
            // Text equal to the lookup's null text counts as no search, which returns an empty
            // filter.
            string s项目代码 = gridLookUpEdit查询值.Text.Trim();
            if (s项目代码 == gridLookUpEdit查询值.Properties.NullText)
                s项目代码 = "";
            if (String.IsNullOrEmpty(s项目代码))
                return s项目代码;
            // Single quotes are doubled because the value is written straight into the SQL text.
            string value = s项目代码.Replace("'", "''");
            string filter = "";
            // With a field picked, a single condition on that item's Key column is returned.
            if (ItemCombo.SelectedIndex >= 0)
            {
                BrideDex.Dev.KeyValuePairEx<string, string> item = ItemCombo.SelectedItem as BrideDex.Dev.KeyValuePairEx<string, string>;
                return String.Format(GetResourceString(4632), item.Key, value);
            }
            // With no field picked, the value is matched against all eight columns, built from
            // resource template 4490.
            string[] columns = new string[8];
            columns[0] = GetResourceString(4412);
            columns[1] = GetResourceString(4424);
            columns[2] = GetResourceString(4670);
            columns[3] = GetResourceString(4440);
            columns[4] = GetResourceString(4452);
            columns[5] = GetResourceString(4464);
            columns[6] = GetResourceString(4474);
            columns[7] = GetResourceString(4482);
            foreach (var s in columns)
            {
                filter += String.Format(GetResourceString(4490), s, value);
            }
            // The first three characters of the joined text are dropped, so each term's leading
            // three characters act only as the connector between terms.
            return filter.Substring(3);
        }
    }
}
