/*
 * Drives the bill history window through its grid, its type check boxes, its context menu and its
 * query button, and checks both the rows it shows and what the 收支 table holds afterwards. The
 * constructor gives each test a freshly recreated database file, and Dispose closes and deletes
 * it. Grid rows are picked by handle and menu items by position, so the assertions rely on the
 * grid listing the bills in stored order. Shown reads the grid and Stored reads the table, so a
 * test can tell a refresh of the display from a change in the data.
 */
using System;
using System.Collections.Generic;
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
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DockTheme;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace CashFlowManager.Tests
{
    /// <summary>
    /// 所有发生的记录 (dlgDetailHistory), docked as the main window docks it, on a new database with one bill of
    /// each of eight types in 收支. Its captions are hidden strings, so its controls are reached by their fields.
    /// </summary>
    public class DetailHistoryTests : IDisposable
    {
        /// <summary>
        /// The same file DataMgr.Ins uses, so deleting it between tests leaves the next test an
        /// empty database.
        /// </summary>
        private static readonly string dbFile = Ini.IniAppPath() + "/CashFlow.db";
        /// <summary>
        /// Bill i gets type types[i], amount 100*(i+1) and memo 单i; 收入 appears twice, so 单0 and 单7
        /// share a type.
        /// </summary>
        private static readonly OperType[] types = { OperType.收入, OperType.支出, OperType.转入, OperType.转出,
            OperType.应收款项, OperType.借款, OperType.其他收入, OperType.收入 };

        public DetailHistoryTests()
        {
            // The database is closed before the file is deleted; the next call on DataMgr.Ins is
            // expected to build a new database, which the inserts below then fill.
            DataMgr.Ins.CloseDb();
            File.Delete(dbFile);
            // The one account gets ID 1, which every bill below refers to.
            DataMgr.Ins.ExecuteNonQuery("INSERT INTO 账户 (账户名称) VALUES ('现金')");
            // Each bill is dated one day after the previous one, so bill i falls on day i+1 of the
            // month.
            for (int i = 0; i < types.Length; i++)
                DataMgr.Ins.ExecuteNonQuery("INSERT INTO 收支 (账户ID, 收入, 日期, 摘要, 类型ID) VALUES (1, @m, @d, @s, @t)",
                    "m", 100 * (i + 1), "d", new DateTime(2024, 1, i + 1), "s", "单" + i, "t", (int)types[i]);
        }

        /// <summary>
        /// Closing first lets the file be deleted before the next test recreates it.
        /// </summary>
        public void Dispose()
        {
            DataMgr.Ins.CloseDb();
            File.Delete(dbFile);
        }

        private static dlgDetailHistory Open(dlgDetailHistory content)
        {
            // A Main window is constructed only when Main.Instance is null, so later tests reuse
            // the first one.
            if (Main.Instance == null)
                new Main();
            return Ui.Dock(content);
        }

        private static GridView View(dlgDetailHistory dlg)
        {
            return Ui.Field<GridView>(dlg, "detailView");
        }

        /// <summary>The 摘要 of the rows the grid shows.</summary>
        private static List<string> Shown(dlgDetailHistory dlg)
        {
            GridView view = View(dlg);
            return Enumerable.Range(0, view.RowCount).Select(i => Convert.ToString(view.GetRowCellValue(i, "摘要"))).ToList();
        }

        private static List<string> Stored()
        {
            // Ordered by ID, so the list follows the insertion order 单0 to 单7.
            return DataMgr.Ins.ExecuteForTable("SELECT 摘要 FROM 收支 ORDER BY ID").Rows.Cast<DataRow>().Select(r => (string)r[0]).ToList();
        }

        private static void Select(dlgDetailHistory dlg, params int[] handles)
        {
            GridControl grid = Ui.Field<GridControl>(dlg, "detailGrid");
            grid.ClearSelection();
            // The first handle becomes the focused row before the rows are marked as selected.
            View(dlg).FocusedRowHandle = handles[0];
            foreach (int handle in handles)
                grid.Rows[handle].Selected = true;
        }

        /// <summary>Clicks the context menu item at the given place of the grid's menu.</summary>
        private static void Menu(dlgDetailHistory dlg, int index)
        {
            Ui.Field<GridControl>(dlg, "detailGrid").ContextMenuStrip.Items[index].PerformClick();
        }

        [Fact]
        public void TypeBoxesFilterTheBills()
        {
            Ui.Run(() =>
            {
                dlgDetailHistory dlg = Open(new dlgDetailHistory());
                // With no preset types, all eight bills are listed.
                Assert.Equal(8, Shown(dlg).Count);
                // Clearing the select-all box clears every type box: no filter, every bill stays.
                Ui.Field<CheckEdit>(dlg, "chkSelectAll").Checked = false;
                Assert.Equal(8, Shown(dlg).Count);
                // Only the 收入 box is ticked, which keeps bills 0 and 7.
                Ui.Field<CheckEdit>(dlg, "chkIncome").Checked = true;
                Assert.Equal(new[] { "单0", "单7" }, Shown(dlg));
                // Boxes add up: 转出 adds bill 3 to the two 收入 bills.
                Ui.Field<CheckEdit>(dlg, "chkTransferOut").Checked = true;
                Assert.Equal(new[] { "单0", "单3", "单7" }, Shown(dlg));
                Ui.Field<CheckEdit>(dlg, "chkSelectAll").Checked = true;
                Assert.Equal(8, Shown(dlg).Count);
            });
        }

        [Fact]
        public void PresetTypesShowOnlyThoseBills()
        {
            Ui.Run(() =>
            {
                // The preset types tick only their own boxes, so 单2 (转入) and 单3 (转出) are the only
                // rows.
                dlgDetailHistory dlg = Open(new dlgDetailHistory(OperType.转入, OperType.转出));
                Assert.Equal(new[] { "单2", "单3" }, Shown(dlg));
                Assert.False(Ui.Field<CheckEdit>(dlg, "chkIncome").Checked);
            });
        }

        [Fact]
        public void TagMenuSetsTheSelectedRowsTagAndDefaultClearsIt()
        {
            Ui.Run(() =>
            {
                dlgDetailHistory dlg = Open(new dlgDetailHistory());
                // Handles 1 and 4 are 单1 and 单4, which the tag column then shows as the only rows
                // set to 1.
                Select(dlg, 1, 4);
                Menu(dlg, 6);
                Assert.Equal(new long[] { 0, 1, 0, 0, 1, 0, 0, 0 }, DataMgr.Ins.ExecuteForTable("SELECT 标签 FROM 收支 ORDER BY ID").Rows.Cast<DataRow>().Select(r => (long)r[0]));
                // Clicking the same item again on 单1 alone leaves its tag at 2.
                Select(dlg, 1);
                Menu(dlg, 6);
                Assert.Equal(2L, DataMgr.Ins.ExecuteScale("SELECT 标签 FROM 收支 WHERE 摘要='单1'"));
                Select(dlg, 1, 4);
                // Item 23 puts every tag back to 0, so the column sums to zero.
                Menu(dlg, 23);
                Assert.Equal(0L, DataMgr.Ins.ExecuteScale("SELECT SUM(标签) FROM 收支"));
            });
        }

        [Fact]
        public void ContextMenuOpensNewIncomeAndTransfer()
        {
            Ui.Run(() =>
            {
                dlgDetailHistory dlg = Open(new dlgDetailHistory());
                bool income = false, transfer = false;
                // Each handler is registered before its menu item is clicked; the flags show which
                // dialogs appeared.
                Ui.OnDialog<TelvoNorr.dlgInOutIn>(d => income = true);
                Menu(dlg, 0);
                Ui.OnDialog<TelvoNorr.dlgTrans>(d => transfer = true);
                Menu(dlg, 15);
                Assert.True(income);
                Assert.True(transfer);
                // Only opening the dialogs must not add bills.
                Assert.Equal(8, Stored().Count);
            });
        }

        [Fact]
        public void StatisticsQueryListsTheBillsOfTheRange()
        {
            Ui.Run(() =>
            {
                dlgDetailHistory dlg = Open(new dlgDetailHistory());
                Ui.OnDialog<dlgAccountStatisticsQuery>(q =>
                {
                    // The range covers days 2 to 4, which hold bills 1 to 3.
                    Ui.Find<DateEdit>(q, "dateFrom").DateTime = new DateTime(2024, 1, 2);
                    Ui.Find<DateEdit>(q, "dateTo").DateTime = new DateTime(2024, 1, 4);
                    Ui.Find<SimpleButton>(q, "btnOK").PerformClick();
                });
                Ui.Field<SimpleButton>(dlg, "btnStatisticsQuery").PerformClick();
                Assert.Equal(new[] { "单1", "单2", "单3" }, Shown(dlg));
            });
        }

        [Fact]
        public void DeleteRemovesTheSelectedBills()
        {
            Ui.Run(() =>
            {
                dlgDetailHistory dlg = Open(new dlgDetailHistory());
                // Handle 2 is 单2.
                Select(dlg, 2);
                Ui.OnMessageBox(DialogResult.Yes);
                Menu(dlg, 7);
                // A confirmed delete removes only the selected bill.
                Assert.Equal(new[] { "单0", "单1", "单3", "单4", "单5", "单6", "单7" }, Stored());
                // Reloading makes the handles match the seven remaining bills: handles 0, 3 and 5
                // are now 单0, 单4 and 单6.
                dlg.RefreshTheData(null, EventArgs.Empty);
                Select(dlg, 0, 3, 5);
                Ui.OnMessageBox(DialogResult.Yes);
                Menu(dlg, 7);
                // Deleting those three leaves 单1, 单3, 单5 and 单7.
                Assert.Equal(new[] { "单1", "单3", "单5", "单7" }, Stored());
            });
        }

        [Fact]
        public void DeletingEitherRowOfATransferDeletesBothRowsAndTakesBackBothAccounts()
        {
            // The new account gets ID 2 with balance 500; account 1 has no balance set.
            DataMgr.Ins.ExecuteNonQuery("INSERT INTO 账户 (账户名称, 账户余额) VALUES ('工行', 500)");
            // Each transfer adds a 转出 row and a 转入 row, so the table holds 12 bills before the
            // deletes.
            DataCRUD.SaveTransfer(new TransferInfo { 账户ID = 2, 相关账户ID = 1, 转账金额 = 100, 摘要 = "转甲" });
            DataCRUD.SaveTransfer(new TransferInfo { 账户ID = 2, 相关账户ID = 1, 转账金额 = 40, 摘要 = "转乙" });
            Ui.Run(() =>
            {
                dlgDetailHistory dlg = Open(new dlgDetailHistory());
                // Lists the grid handles whose memo matches, so both rows of a transfer can be
                // found.
                Func<string, int[]> rows = memo => Shown(dlg).Select((m, i) => m == memo ? i : -1).Where(i => i >= 0).ToArray();
                // The 转出 row alone, then both rows of the other transfer.
                Select(dlg, rows("转甲")[0]);
                Ui.OnMessageBox(DialogResult.Yes);
                Menu(dlg, 7);
                // A reload between the deletes keeps the handles of the second transfer current.
                dlg.RefreshTheData(null, EventArgs.Empty);
                Select(dlg, rows("转乙"));
                Ui.OnMessageBox(DialogResult.Yes);
                Menu(dlg, 7);
                // Back to the eight seeded bills: both rows of each transfer are gone.
                Assert.Equal(8, Stored().Count);
                // The balances are back at 0 and 500: both accounts took back the 100 and the 40.
                Assert.Equal(new object[] { 0.0, 500.0 }, DataMgr.Ins.ExecuteForTable("SELECT 账户余额 FROM 账户 ORDER BY ID").Rows.Cast<DataRow>().Select(r => r[0]));
            });
        }

        [Fact]
        public void DeleteOfSelectedBillsIsAllOrNothing()
        {
            Ui.Run(() =>
            {
                dlgDetailHistory dlg = Open(new dlgDetailHistory());
                // Handles 0, 3 and 5 are 单0, 单3 and 单5.
                Select(dlg, 0, 3, 5);
                // The middle bill is gone before the delete reaches it: the first one is put back too.
                DataMgr.Ins.ExecuteNonQuery("DELETE FROM 收支 WHERE 摘要='单3'");
                Ui.OnMessageBox(DialogResult.Yes);
                Menu(dlg, 7);
                // Only the bill removed outside the dialog is missing: 单0 was put back, and 单5 is
                // still there.
                Assert.Equal(new[] { "单0", "单1", "单2", "单4", "单5", "单6", "单7" }, Stored());
            });
        }
    }
}
