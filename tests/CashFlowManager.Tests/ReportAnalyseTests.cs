/*
 * Fills a new database with two customers and seven 收支 bills of different OperType values, two of
 * them dated today. It then docks the receivable/payable analysis and today's journal and checks
 * the DataTable each grid is bound to, not what the grid paints. Each change to a date, the type
 * list or a check box is followed at once by an assert, so the forms reload as soon as those
 * editors change. ExportTo answers the modal save dialog for both reports, and
 * PrintShowsThePreview waits for the preview form.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrideDex.Utility;
using CashFlowManager.Data;
using CashFlowManager.Report;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DockTheme;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace CashFlowManager.Tests
{
    /// <summary>
    /// The receivable/payable analysis and today's journal, docked as the main window docks them, on a new database.
    /// Their captions, control names and report statements are hidden strings (empty here), so controls are reached
    /// by their fields.
    /// </summary>
    public class ReportAnalyseTests : IDisposable
    {
        /// <summary>
        /// The database file sits in the program's folder, so the constructor and Dispose delete it
        /// to give each test an empty database.
        /// </summary>
        private static readonly string dbFile = Ini.IniAppPath() + "/CashFlow.db";

        public ReportAnalyseTests()
        {
            // The connection is closed before the delete so the next statement does not run on the
            // old file's connection.
            DataMgr.Ins.CloseDb();
            File.Delete(dbFile);
            DataMgr.Ins.ExecuteNonQuery("INSERT INTO 客户 (客户名称) VALUES ('渤海商行'), ('远东贸易')");
            DataMgr.Ins.ExecuteNonQuery("INSERT INTO 账户 (账户名称) VALUES ('现金'), ('银行')");
            // Customer 1 gets 收入 100, 应收款项 800 and 应收入账 300; customer 2 gets 应付款项 450 and 支出 70;
            // the last two bills are dated today, which the journal tests rely on.
            Bill(1, OperType.收入, new DateTime(2024, 3, 5), 收入: 100);
            Bill(1, OperType.应收款项, new DateTime(2024, 3, 9), 应收应付: 800);
            Bill(1, OperType.应收入账, new DateTime(2024, 4, 2), 入账金额: 300);
            Bill(2, OperType.应付款项, new DateTime(2024, 4, 3), 应收应付: 450);
            Bill(2, OperType.支出, new DateTime(2024, 4, 20), 支出: 70);
            Bill(2, OperType.转出, DateTime.Today, 支出: 20);
            Bill(1, OperType.收入, DateTime.Today, 收入: 60);
        }

        public void Dispose()
        {
            DataMgr.Ins.CloseDb();
            File.Delete(dbFile);
        }

        private static void Bill(int customer, OperType type, DateTime date, double 收入 = 0, double 支出 = 0, double 应收应付 = 0, double 入账金额 = 0)
        {
            // Every bill is booked to account 1, any amount not passed stays 0, and the type is
            // stored as the enum's integer value.
            DataMgr.Ins.ExecuteNonQuery("INSERT INTO 收支 (账户ID, 客户ID, 类型ID, 日期, 收入, 支出, 应收应付, 入账金额) VALUES (1, @c, @t, @d, @i, @o, @r, @b)",
                "c", customer, "t", (int)type, "d", date, "i", 收入, "o", 支出, "r", 应收应付, "b", 入账金额);
        }

        private static DataTable Shown(object form, string grid)
        {
            // The cast throws InvalidCastException if the grid is bound to anything other than a
            // DataTable.
            return (DataTable)Ui.Field<GridControl>(form, grid).DataSource;
        }

        /// <summary>Exports through the save dialog (Mono's own file dialog), answering it with the given file.</summary>
        private static string[] ExportTo(Action export)
        {
            // A fresh GUID name keeps one run from reading another run's export.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
            Timer timer = new Timer { Interval = 50 };
            // export() blocks inside the modal save dialog, so this timer, started before it,
            // ticks inside that dialog's message loop and fills the dialog in; until a visible
            // dialog exists, each tick just returns.
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible);
                if (box == null)
                    return;
                // Disposing on the first hit answers the dialog once, so a later tick cannot click
                // again.
                timer.Dispose();
                // The visible form only wraps the dialog: its private owner field holds the
                // FileDialog, whose private fields hold the file name box and the save button.
                object dialog = box.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                Func<string, object> part = n => typeof(FileDialog).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                ((ComboBox)part("fileNameComboBox")).Text = file;
                ((Button)part("openSaveButton")).PerformClick();
            };
            timer.Start();
            export();
            // Once export() returns, the file is written with one line per row, header included.
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            return lines;
        }

        private static void PrintShowsThePreview(Action print)
        {
            print();
            // Print(true) returns while the preview opens, so the test waits until a visible form
            // with the preview title exists.
            Ui.WaitFor(() => Application.OpenForms.Cast<Form>().Any(f => f.Text == "打印预览" && f.Visible));
        }

        // ---- 应收应付分析 ----

        private static dlgRecPayAnalyse OpenAnalyse(DateTime from, DateTime to)
        {
            // The dates are set after docking, and each setting reloads the grid, so the caller
            // sees rows for the given range.
            dlgRecPayAnalyse dlg = Ui.Dock(new dlgRecPayAnalyse());
            Ui.Field<DateEdit>(dlg, "StartDate").EditValue = from;
            Ui.Field<DateEdit>(dlg, "EndDate").EditValue = to;
            return dlg;
        }

        [Fact]
        public void TheAnalyseSumsEachCheckedTypePerCustomerInTheRange()
        {
            Ui.Run(() =>
            {
                dlgRecPayAnalyse dlg = OpenAnalyse(new DateTime(2024, 3, 1), new DateTime(2024, 4, 30));
                DataTable dt = Shown(dlg, "GridControlMain");
                // The columns are the customer name, then six amounts, and each bill lands in
                // exactly one of them: customer 1 fills the first three with 100, 800 and 300, and
                // customer 2 fills the fourth and sixth with 450 and 70.
                Assert.Equal(new object[] { "渤海商行", 100.0, 800.0, 300.0, 0.0, 0.0, 0.0 }, dt.Rows[0].ItemArray);
                Assert.Equal(new object[] { "远东贸易", 0.0, 0.0, 0.0, 450.0, 0.0, 70.0 }, dt.Rows[1].ItemArray);

                // Ending at the end of March drops the April 应收入账 of 300 and every bill of
                // customer 2, leaving a single row.
                Ui.Field<DateEdit>(dlg, "EndDate").EditValue = new DateTime(2024, 3, 31);
                Assert.Equal(new object[] { "渤海商行", 100.0, 800.0, 0.0, 0.0, 0.0, 0.0 }, Shown(dlg, "GridControlMain").Rows.Cast<DataRow>().Single().ItemArray);

                // A range with no bills gives no rows at all, not a zero row for each customer.
                Ui.Field<DateEdit>(dlg, "StartDate").EditValue = new DateTime(2020, 1, 1);
                Ui.Field<DateEdit>(dlg, "EndDate").EditValue = new DateTime(2020, 1, 31);
                Assert.Empty(Shown(dlg, "GridControlMain").Rows);
            });
        }

        [Fact]
        public void UncheckingATypeLeavesItsRowsOut()
        {
            Ui.Run(() =>
            {
                dlgRecPayAnalyse dlg = OpenAnalyse(new DateTime(2024, 3, 1), new DateTime(2024, 4, 30));
                CheckedComboBoxEdit types = Ui.Field<CheckedComboBoxEdit>(dlg, "TypeCheckedCombo");
                // The default list ticks six type values in this order.
                Assert.Equal("0,4,6,1,5,7", types.EditValue);

                // With 6 unticked, customer 1's fourth column goes from 300 to 0 while the column
                // before it keeps 800, so the column stays but that type is no longer summed.
                types.EditValue = "0,4,1,5,7";
                Assert.Equal(0.0, Shown(dlg, "GridControlMain").Rows[0][3]);
                Assert.Equal(800.0, Shown(dlg, "GridControlMain").Rows[0][2]);
            });
        }

        [Fact]
        public void TheReceivableAndPayableBoxesShowTheirColumnPairsAndOneStaysTicked()
        {
            Ui.Run(() =>
            {
                dlgRecPayAnalyse dlg = OpenAnalyse(new DateTime(2024, 3, 1), new DateTime(2024, 4, 30));
                CheckEdit receivables = Ui.Field<CheckEdit>(dlg, "CheckShowReceivables");
                CheckEdit payables = Ui.Field<CheckEdit>(dlg, "CheckShowPayables");

                // Unticking receivables hides that pair of columns; with 2 of the 7 gone, 5 remain
                // and the expense column moves up to visible index 4.
                receivables.Checked = false;
                Assert.False(Ui.Field<GridColumn>(dlg, "ColumnReceivable").Visible);
                Assert.True(Ui.Field<GridColumn>(dlg, "ColumnPayable").Visible);
                Assert.Equal(4, Ui.Field<GridColumn>(dlg, "ColumnExpense").VisibleIndex);
                Assert.Equal(5, Ui.Field<GridControl>(dlg, "GridControlMain").Columns.Count);

                // Unticking the other box as well ticks receivables again, so at least one pair
                // always shows.
                payables.Checked = false;
                Assert.True(receivables.Checked);
                Assert.True(Ui.Field<GridColumn>(dlg, "ColumnReceivable").Visible);
            });
        }

        [Fact]
        public void TheAnalysePrintsToThePreviewAndExportsItsRows()
        {
            Ui.Run(() =>
            {
                dlgRecPayAnalyse dlg = OpenAnalyse(new DateTime(2024, 3, 1), new DateTime(2024, 4, 30));
                PrintShowsThePreview(() => dlg.Print(true));
                // Three lines: a header and one line per customer.
                Assert.Equal(3, ExportTo(dlg.Export).Length);
            });
        }

        // ---- 当天账目流水 ----

        [Fact]
        public void TodaysJournalListsOnlyTodaysRows()
        {
            Ui.Run(() =>
            {
                dlgDetailToday dlg = Ui.Dock(new dlgDetailToday());
                // Only the two bills dated today are listed, the 转出 row (inserted first) before
                // the 收入 row, with 20 and 60 in their own columns.
                DataTable shown = Shown(dlg, "gridControl流水");
                Assert.Equal(new object[] { 20.0, 0.0 }, shown.Rows.Cast<DataRow>().Select(r => r["支出"]));
                Assert.Equal(new object[] { 0.0, 60.0 }, shown.Rows.Cast<DataRow>().Select(r => r["收入"]));
            });
        }

        [Fact]
        public void TodaysJournalPrintsToThePreviewAndExportsItsRows()
        {
            Ui.Run(() =>
            {
                dlgDetailToday dlg = Ui.Dock(new dlgDetailToday());
                PrintShowsThePreview(() => dlg.Print(true));
                string[] lines = ExportTo(dlg.Export);
                // A header line naming the 支出 column, then today's two rows.
                Assert.Equal(3, lines.Length);
                Assert.Contains("支出", lines[0]);
            });
        }
    }
}
