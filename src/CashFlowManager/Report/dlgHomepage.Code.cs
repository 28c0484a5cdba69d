/*
 * Home page dock panel. It shows a chart of each visible account's current balance and a chart of
 * this month's income and expense per subject. On load it restores the expense check box from the
 * saved setting and then runs both queries. SaveSubjectConfig shows or hides the two series and
 * writes the choice back as a pair of 0/1 flags.
 */
using System;
using System.Data;
using CashFlowManager.Data;
using CashFlowManager.Properties;
using BrideDex.Interface;
using WeifenLuo.WinFormsUI.Docking;

namespace CashFlowManager.Report
{
    /// <summary>
    /// 工作首页：各账户余额，本月收入或支出的科目结构
    /// </summary>
    public partial class dlgHomepage : DockContent, IRefresh, IPrint, IExport
    {
        public dlgHomepage()
        {
            InitializeComponent();
        }

        private void dlgHomepage_Load(object sender, EventArgs e)
        {
            // The setting holds two comma-separated flags, income then expense, e.g. "1,0". Any
            // value that doesn't split into exactly two parts leaves the expense box unchecked.
            string[] config = Settings.Default.dlgHomepageBalanceConfig.Split(',');
            checkExpense.Checked = config.Length == 2 && config[1] == "1";
            RefreshTheData(sender, e);
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            // The balance is the initial amount plus the signed sum of the account's records.
            // TOTAL gives 0.0 over no rows, so an account with no records shows its initial
            // amount.
            chartBalance.DataSource = DataMgr.Instance.ExecuteForTable("SELECT 账户名称, 初始金额+(SELECT TOTAL(收入-支出+还款-借款-支现) FROM 收支 WHERE 账户ID=a.ID) AS 余额 FROM 账户 a WHERE Visible=1 ORDER BY ID");
            // This is the first day of the month: on the 17th, AddDays(-16) gives the 1st. The
            // range ends one day before the next month's 1st.
            DateTime from = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            chartSubject.DataSource = DataMgr.Instance.ExecuteForTable("SELECT t.SName AS 科目, TOTAL(s.收入) AS 收入, TOTAL(s.支出) AS 支出 FROM 收支 s " +
                "JOIN CF_SubjectType t ON t.ID=s.科目ID WHERE date(s.日期) BETWEEN date(@from) AND date(@to) GROUP BY t.ID, t.SName ORDER BY t.ID",
                "from", from, "to", from.AddMonths(1).AddDays(-1));
        }

        // 收支结构图显示所选的一项，并记下选择
        private void SaveSubjectConfig()
        {
            chartSubject.Series["收入"].Visible = checkIncome.Checked;
            chartSubject.Series["支出"].Visible = checkExpense.Checked;
            Settings.Default.dlgHomepageBalanceConfig = string.Format("{0},{1}", checkIncome.Checked ? 1 : 0, checkExpense.Checked ? 1 : 0);
            Settings.Default.Save();
        }
    }
}
