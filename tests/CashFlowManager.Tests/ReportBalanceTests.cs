/*
 * Builds a new database with two accounts (opening amounts 1000 and 5000), two subjects and six 收支
 * entries in January and February. It then docks the account balance report, the homepage and the
 * account statistics and checks the figures bound to their grids and charts. The balance tests set
 * a date range on the open form and read cell values and footer summaries from its grid view;
 * double-click, print and export work on that same form. Chart options and the homepage's
 * income/expense choice are checked by closing a form and docking a new one. SaveAs answers the
 * modal save dialog from a timer armed before Export.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrideDex.Utility;
using CashFlowManager.Data;
using CashFlowManager.Data.Model;
using CashFlowManager.Report;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DockTheme;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace CashFlowManager.Tests
{
    /// <summary>
    /// The account balance report and the homepage, docked as the program shows them, on a new database with two
    /// accounts and 收支 rows over January and February 2024.
    /// </summary>
    public class ReportBalanceTests : IDisposable
    {
        private static readonly string dbFile = Ini.IniAppPath() + "/CashFlow.db";
        /// <summary>
        /// This file is deleted along with the database, so a file left by one test does not reach
        /// the next.
        /// </summary>
        private static readonly string formCfg = Ini.IniAppPath() + "/FormCfg.ini";

        public ReportBalanceTests()
        {
            DataMgr.Ins.CloseDb();
            File.Delete(dbFile);
            File.Delete(formCfg);
            DataMgr.Ins.ExecuteNonQuery("INSERT INTO 账户 (账户名称, 初始金额) VALUES ('现金', 1000), ('银行', 5000)");
            DataMgr.Ins.ExecuteNonQuery("INSERT INTO 客户 (客户名称) VALUES ('渤海商行'), ('远东贸易')");
            DataMgr.Ins.ExecuteNonQuery("INSERT INTO CF_SubjectType (ID, SName, State) VALUES (1, '销售收入', 0), (2, '房租', 0)");
            // Account 1 (initial 1000) has +200 and −50 in January and +300 and −30 in February;
            // account 2 (initial 5000) has +1000 in January and −400 in February.
            AddEntry(1, 1, 1, 200, 0, new DateTime(2024, 1, 10));
            AddEntry(2, 1, 2, 1000, 0, new DateTime(2024, 1, 15));
            // The 15:30 and 18:00 entries check that a range ending on a day takes in that whole
            // day, not just its midnight.
            AddEntry(1, 2, 0, 0, 50, new DateTime(2024, 1, 20, 15, 30, 0));
            AddEntry(1, 1, 2, 300, 0, new DateTime(2024, 2, 5));
            AddEntry(2, 2, 0, 0, 400, new DateTime(2024, 2, 10));
            AddEntry(1, 2, 0, 0, 30, new DateTime(2024, 2, 29, 18, 0, 0));
        }

        public void Dispose()
        {
            DataMgr.Ins.CloseDb();
            File.Delete(dbFile);
            File.Delete(formCfg);
        }

        private static void AddEntry(int account, int subject, int customer, double income, double expense, DateTime date)
        {
            // The 摘要 text is built from the day of the month, which lets the detail test tell the
            // rows apart.
            DataMgr.Ins.ExecuteNonQuery("INSERT INTO 收支 (账户ID, 科目ID, 客户ID, 收入, 支出, 日期, 摘要) VALUES (@a, @s, @c, @i, @o, @d, @m)",
                "a", account, "s", subject, "c", customer, "i", income, "o", expense, "d", date, "m", "第" + date.Day + "日");
        }

        private static dlgAccountBalance OpenBalance(DateTime from, DateTime to)
        {
            dlgAccountBalance dlg = Ui.Dock(new dlgAccountBalance());
            Ui.Find<DateEdit>(dlg, "dateFrom").DateTime = from;
            Ui.Find<DateEdit>(dlg, "dateTo").DateTime = to;
            return dlg;
        }

        private static GridView View(Control dlg)
        {
            return (GridView)Ui.Find<GridControl>(dlg, "gridControl1").MainView;
        }

        private static object Cell(GridView view, string account, string field)
        {
            // Single throws unless exactly one row shows that account name.
            int row = Enumerable.Range(0, view.RowCount).Single(i => (string)view.GetRowCellValue(i, "账户名称") == account);
            return view.GetRowCellValue(row, field);
        }

        private static object Total(GridView view, string field)
        {
            // Pending messages run before the footer summary is read, so the summary reflects the
            // data just loaded; it comes back as decimal, while cells hold double.
            Application.DoEvents();
            return view.Columns[field].SummaryItem.SummaryValue;
        }

        [Fact]
        public void TheBalanceReportShowsEachAccountsOpeningIncomeExpenseAndClosingBalanceWithTotals()
        {
            Ui.Run(() =>
            {
                GridView view = View(OpenBalance(new DateTime(2024, 2, 1), new DateTime(2024, 2, 29)));
                // February opening for account 1 is 1000 + 200 − 50 = 1150, and closing is 1150 +
                // 300 − 30 = 1420, with the 18:00 entry on the last day counted.
                Assert.Equal(1150.0, Cell(view, "现金", "期初余额"));
                Assert.Equal(1420.0, Cell(view, "现金", "期末余额"));
                Assert.Equal(400.0, Cell(view, "银行", "支出"));
                // The total closing balance is 1420 for account 1 plus 6000 − 400 = 5600 for
                // account 2, giving 7020.
                Assert.Equal(7020m, Total(view, "期末余额"));
            });
        }

        [Fact]
        public void AChangeOfRangeReloadsTheReportAndARangeWithoutEntriesGivesZeroTotals()
        {
            Ui.Run(() =>
            {
                dlgAccountBalance dlg = OpenBalance(new DateTime(2024, 1, 1), new DateTime(2024, 1, 31));
                GridView view = View(dlg);
                Assert.Equal(200.0, Cell(view, "现金", "收入"));
                // January income is 200 on account 1 plus 1000 on account 2, giving 1200.
                Assert.Equal(1200m, Total(view, "收入"));

                // Setting both dates reloads the same view; no entries fall before or inside this
                // range, so account 1 closes at its initial 1000 and both totals are 0.
                Ui.Find<DateEdit>(dlg, "dateFrom").DateTime = new DateTime(2023, 6, 1);
                Ui.Find<DateEdit>(dlg, "dateTo").DateTime = new DateTime(2023, 6, 30);
                Assert.Equal(1000.0, Cell(view, "现金", "期末余额"));
                Assert.Equal(0m, Total(view, "收入"));
                Assert.Equal(0m, Total(view, "支出"));
            });
        }

        [Fact]
        public void DoubleClickOnAnAccountDocksItsEntriesInTheRange()
        {
            Ui.Run(() =>
            {
                dlgAccountBalance dlg = OpenBalance(new DateTime(2024, 2, 1), new DateTime(2024, 2, 29));
                GridView view = View(dlg);
                // Row 0 is account 1 here; OnDoubleClick is protected, so it is raised through
                // reflection.
                view.FocusedRowHandle = 0;
                GridControl grid = Ui.Find<GridControl>(dlg, "gridControl1");
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { EventArgs.Empty });

                // The entries open as a second document in the same DockPanel, titled with the
                // account name and the range.
                DockContent detail = dlg.DockPanel.Documents.OfType<DockContent>().Single(d => d != dlg);
                Assert.Equal("现金 2024-02-01至2024-02-29", detail.TabText);
                DataTable shown = (DataTable)detail.Controls.OfType<GridControl>().Single().DataSource;
                // Only account 1's February entries appear, in date order: day 5 (income 300) and
                // day 29 (expense 30).
                Assert.Equal(new[] { "第5日", "第29日" }, shown.Rows.Cast<DataRow>().Select(r => (string)r["摘要"]));
                Assert.Equal(300.0, shown.Rows[0]["收入"]);
            });
        }

        [Fact]
        public void TheChartOptionsAreKeptWhenTheReportIsOpenedAgain()
        {
            Ui.Run(() =>
            {
                dlgAccountBalance dlg = Ui.Dock(new dlgAccountBalance());
                // Options are set on one docked form, which is then closed; a new form must read
                // them back.
                Ui.Find<SpinEdit>(dlg, "spinTopN").Value = 3;
                Ui.Find<RadioGroup>(dlg, "radioValueType").SelectedIndex = 1;
                Ui.Find<CheckEdit>(dlg, "checkLegend").Checked = false;
                dlg.Close();

                dlg = Ui.Dock(new dlgAccountBalance());
                Assert.Equal(3m, Ui.Find<SpinEdit>(dlg, "spinTopN").Value);
                Assert.Equal(1, Ui.Find<RadioGroup>(dlg, "radioValueType").SelectedIndex);
                Assert.False(Ui.Find<CheckEdit>(dlg, "checkLegend").Checked);
                Series series = Ui.Find<ChartControl>(dlg, "chartControl1").Series[0];
                // The restored values reach the chart: 3 becomes the series TopN count, the
                // unticked legend box turns ShowInLegend off, and radio index 1 selects percent
                // format.
                Assert.Equal(3, series.TopNOptions.Count);
                Assert.False(series.ShowInLegend);
                Assert.Equal(NumericFormat.Percent, series.PointOptions.ValueNumericOptions.Format);
            });
        }

        [Fact]
        public void PrintShowsThePreviewAndExportWritesTheShownRows()
        {
            Ui.Run(() =>
            {
                dlgAccountBalance dlg = OpenBalance(new DateTime(2024, 2, 1), new DateTime(2024, 2, 29));
                // Print(true) returns with the preview already shown, so its form is checked at
                // once.
                dlg.Print(true);
                Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.Text == "打印预览" && f.Visible);

                string file = Path.Combine(Path.GetTempPath(), "balance-export.xls");
                File.Delete(file);
                // SaveAs must be armed before Export, which blocks in the dialog until the timer
                // answers it.
                SaveAs(file);
                dlg.Export();
                string[] lines = File.ReadAllLines(file);
                // Three lines: a header and one tab-separated line per account, with amounts shown
                // to two decimals with thousands separators.
                Assert.Equal(3, lines.Length);
                Assert.StartsWith("现金\t1,150.00\t300.00\t30.00\t1,420.00", lines[1]);
            });
        }

        [Fact]
        public void LoansRepaymentsAndCashPaidOutCountInEachViewOfTheAccounts()
        {
            // These bills are saved before Ui.Run through DataCRUD.SaveBill: a 借款 of 500, and a
            // 报账还款 of 120 with 支现 20, both on account 1.
            DataCRUD.SaveBill(new BorrowInfo { 类型ID = (long)OperType.借款, 账户ID = 1, 借款 = 500, 日期 = new DateTime(2024, 2, 12) });
            DataCRUD.SaveBill(new BorrowInfo { 类型ID = (long)OperType.报账还款, 账户ID = 1, 还款 = 120, 支现 = 20, 日期 = new DateTime(2024, 2, 13) });
            Ui.Run(() =>
            {
                GridView view = View(OpenBalance(new DateTime(2024, 2, 1), new DateTime(2024, 2, 29)));
                // February for account 1: income is 300 + 120 = 420, expense is 30 + 500 + 20 =
                // 550, and closing is 1150 + 420 − 550 = 1020, so the 借款 and 支现 count as money out
                // and the 还款 as money in.
                Assert.Equal(new object[] { 420.0, 550.0, 1020.0 }, new[] { "收入", "支出", "期末余额" }.Select(f => Cell(view, "现金", f)));
                DataTable balances = (DataTable)Ui.Find<ChartControl>(Ui.Dock(new dlgHomepage()), "chartBalance").DataSource;
                // The homepage balance chart is set no range, and over all entries it gives the
                // same 1020 for account 1.
                Assert.Equal(1020.0, balances.Rows[0]["余额"]);

                dlgAccountStatistics statistics = Ui.Dock(new dlgAccountStatistics());
                // Statistics from the day of the 借款, for item 1, list the 借款, then the 还款 with its
                // 支现, then the expense of 30, read as 收入/支出 pairs.
                Ui.Find<DateEdit>(statistics, "dateStart").DateTime = new DateTime(2024, 2, 12);
                Ui.Find<GridLookUpEdit>(statistics, "lookUpItem").EditValue = 1L;
                DataTable bills = (DataTable)Ui.Find<GridControl>(statistics, "gridStatistics").DataSource;
                Assert.Equal(new[] { "0/500", "120/20", "0/30" }, bills.Rows.Cast<DataRow>().Select(r => r["收入"] + "/" + r["支出"]));
            });
        }

        /// <summary>The program's user settings (Properties.Settings.Default).</summary>
        private static ApplicationSettingsBase Settings
        {
            // The generated Settings class is internal, so its Default instance is reached through
            // reflection.
            get { return (ApplicationSettingsBase)typeof(dlgHomepage).Assembly.GetType("CashFlowManager.Properties.Settings").GetProperty("Default").GetValue(null); }
        }

        [Fact]
        public void TheHomepageChartsTheBalancesAndKeepsTheChoiceOfIncomeOrExpense()
        {
            // The value is saved before the homepage opens, so the page can read it when it loads.
            Settings["dlgHomepageBalanceConfig"] = "1,0";
            Settings.Save();
            // An income of 80 on account 1, subject 1, dated today.
            AddEntry(1, 1, 1, 80, 0, DateTime.Today);
            Ui.Run(() =>
            {
                dlgHomepage page = Ui.Dock(new dlgHomepage());
                DataTable balances = (DataTable)Ui.Find<ChartControl>(page, "chartBalance").DataSource;
                // Balances over all entries: account 1 is 1000 + 200 − 50 + 300 − 30 + 80 = 1500,
                // and account 2 is 5000 + 1000 − 400 = 5600.
                Assert.Equal(new object[] { "现金", 1500.0 }, balances.Rows[0].ItemArray);
                Assert.Equal(new object[] { "银行", 5600.0 }, balances.Rows[1].ItemArray);
                ChartControl subjects = Ui.Find<ChartControl>(page, "chartSubject");
                // The subject chart shows 80, which is today's amount alone, without the earlier
                // 200 and 300 of the same subject.
                Assert.Equal(80.0, ((DataTable)subjects.DataSource).Rows[0]["收入"]);
                // Ticking expense unticks income, so the two boxes exclude each other.
                Ui.Find<CheckEdit>(page, "checkExpense").Checked = true;
                Assert.False(Ui.Find<CheckEdit>(page, "checkIncome").Checked);
                page.Close();

                // Reload drops the in-memory values and reads the saved ones, so the reopened page
                // shows the choice only if it was saved when the page closed.
                Settings.Reload();
                page = Ui.Dock(new dlgHomepage());
                Assert.True(Ui.Find<CheckEdit>(page, "checkExpense").Checked);
                Assert.False(Ui.Find<CheckEdit>(page, "checkIncome").Checked);
                subjects = Ui.Find<ChartControl>(page, "chartSubject");
                // The restored choice also decides which series of the subject chart is visible.
                Assert.False(subjects.Series["收入"].Visible);
                Assert.True(subjects.Series["支出"].Visible);
            });
        }

        /// <summary>Answers the next file dialog with the given file name.</summary>
        private static void SaveAs(string file)
        {
            // The timer polls every 50 ms; ticks do nothing until a visible form of type
            // DialogForm appears, and the timer is disposed on that tick so the dialog is answered
            // once.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "DialogForm");
                if (box == null)
                    return;
                timer.Dispose();
                // Single throws unless the dialog holds exactly one drop-down combo box and
                // exactly one button captioned Save.
                box.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                box.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
            };
            timer.Start();
        }
    }
}
