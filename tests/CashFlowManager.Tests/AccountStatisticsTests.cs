/*
 * Tests dlgAccountStatistics docked through Ui.Dock, on a database that each test builds from
 * nothing. The constructor closes the DataMgr.Ins connection, deletes the database file and the
 * saved grid layouts, then seeds three accounts and three bills through DataMgr.Ins. Dispose
 * clears the same paths again. The grid tests bind all bills straight into gridStatistics with
 * ShowBills, then drive its context menu by item name and read the visible column headers back.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrideDex.Utility;
using CashFlowManager.Data;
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
    /// The account statistics screen (账目统计), docked as the program shows it. Its query is a hidden string, so the
    /// grid menu and copy are tried on bills the test puts in the grid, as the query would.
    /// </summary>
    public class AccountStatisticsTests : IDisposable
    {
        /// <summary>
        /// Both paths sit under Ini.IniAppPath(). Removing them in the constructor and in Dispose
        /// means no database or saved layout leaks from one test into the next.
        /// </summary>
        private static readonly string dbFile = Ini.IniAppPath() + "/CashFlow.db";
        private static readonly string layoutDir = Ini.IniAppPath() + "/Layout";

        public AccountStatisticsTests()
        {
            // The connection is closed before File.Delete so that the file is not held open when
            // it is removed.
            DataMgr.Ins.CloseDb();
            File.Delete(dbFile);
            if (Directory.Exists(layoutDir))
                Directory.Delete(layoutDir, true);
            DataMgr db = DataMgr.Ins;
            // On the fresh table the IDs follow insert order: 1 现金 (visible), 2 旧账户 (hidden), 3 工行
            // (visible). The bills give account 1 an income of 100 and an expense of 30, and
            // account 3 an income of 50.
            db.ExecuteNonQuery("INSERT INTO 账户 (账户名称, Visible) VALUES ('现金', 1), ('旧账户', 0), ('工行', 1)");
            db.ExecuteNonQuery("INSERT INTO 收支 (账户ID, 收入, 支出, 日期, 摘要, 类型ID) VALUES (1, 100, 0, '2024-01-02', '货款', 0), (1, 0, 30, '2024-01-03', '房租', 1), (3, 50, 0, '2024-01-04', '利息', 0)");
        }

        public void Dispose()
        {
            DataMgr.Ins.CloseDb();
            File.Delete(dbFile);
            if (Directory.Exists(layoutDir))
                Directory.Delete(layoutDir, true);
        }

        private static dlgAccountStatistics Open()
        {
            return Ui.Dock(new dlgAccountStatistics());
        }

        private static GridControl Grid(Control screen)
        {
            return Ui.Find<GridControl>(screen, "gridStatistics");
        }

        private static void ShowBills(Control screen)
        {
            // Binds all three seeded bills in ID order, bypassing the screen's own query. The wait
            // ends once the grid shows exactly 3 rows.
            Grid(screen).DataSource = DataMgr.Ins.ExecuteForTable("SELECT * FROM 收支 ORDER BY ID");
            Ui.WaitFor(() => Grid(screen).Rows.Count == 3);
        }

        private static void Menu(Control screen, string item)
        {
            // Find with false searches only the strip's top-level items. Single throws when the
            // name is missing or appears twice.
            Grid(screen).ContextMenuStrip.Items.Find(item, false).Single().PerformClick();
        }

        private static string[] Headers(Control screen)
        {
            // Only visible columns are returned, in column order, so a hidden column drops out of
            // the result.
            return Grid(screen).Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText).ToArray();
        }

        [Fact]
        public void Statistics_RunsForTheChosenVisibleAccount()
        {
            Ui.Run(() =>
            {
                dlgAccountStatistics screen = Open();
                GridLookUpEdit item = Ui.Find<GridLookUpEdit>(screen, "lookUpItem");
                DataTable accounts = (DataTable)item.Properties.DataSource;
                // The hidden account 旧账户 (ID 2) is left out of the lookup, and the two visible
                // ones keep their insert order.
                Assert.Equal(new[] { "现金", "工行" }, accounts.Rows.Cast<DataRow>().Select(r => r["账户名称"]));

                // Without an account the button runs no statistics.
                Ui.Find<SimpleButton>(screen, "btnStatistics").PerformClick();
                Assert.Null(Grid(screen).DataSource);

                // Setting the value 3 as a long selects 工行, the third account seeded above.
                item.EditValue = 3L;
                Assert.Equal("工行", item.Text);
                Ui.Find<SimpleButton>(screen, "btnStatistics").PerformClick();
                Assert.IsType<DataTable>(Grid(screen).DataSource);
                Assert.Equal("工行", Ui.Find<Label>(screen, "lblItemValue").Text);
                Assert.Equal(new[] { "日期", "单据编号", "摘要", "收入", "支出" }, Headers(screen));
            });
        }

        [Fact]
        public void Options_ByMonthAndRelatedRerunTheStatistics_TheOtherBoxesFilterTheShownRows()
        {
            Ui.Run(() =>
            {
                dlgAccountStatistics screen = Open();
                Ui.Find<GridLookUpEdit>(screen, "lookUpItem").EditValue = 1L;
                object first = Grid(screen).DataSource;
                Ui.Find<CheckEdit>(screen, "chkOption3").Checked = false;
                Ui.Find<CheckEdit>(screen, "chkShowEmpty").Checked = false;
                // The two filter boxes leave the bound table object the same, while By-month and
                // Related each bind a new one. Assert.Same and Assert.NotSame compare references,
                // not contents.
                Assert.Same(first, Grid(screen).DataSource);
                Ui.Find<CheckEdit>(screen, "chkByMonth").Checked = false;
                object second = Grid(screen).DataSource;
                Assert.NotSame(first, second);
                Ui.Find<CheckEdit>(screen, "chkRelated").Checked = true;
                Assert.NotSame(second, Grid(screen).DataSource);
            });
        }

        [Fact]
        public void GridMenu_HidesAColumn_SavesResetsAndDeletesTheLayout()
        {
            Ui.Run(() =>
            {
                dlgAccountStatistics screen = Open();
                ShowBills(screen);
                GridControl grid = Grid(screen);
                // The current cell is put in the 摘要 column of the first row, so the hide item acts
                // on that column.
                grid.CurrentCell = grid.Rows[0].Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.HeaderText == "摘要");
                Menu(screen, "menuHideColumn");
                Assert.DoesNotContain("摘要", Headers(screen));
                Menu(screen, "menuSaveLayout");

                // A second screen picks up the layout saved by the first one. Reset restores 摘要 on
                // that screen only, and delete removes the saved file, so a third screen opens
                // with 摘要 shown again.
                dlgAccountStatistics again = Open();
                Assert.DoesNotContain("摘要", Headers(again));
                Menu(again, "menuResetLayout");
                Assert.Contains("摘要", Headers(again));
                Menu(again, "menuDeleteLayout");
                Assert.Contains("摘要", Headers(Open()));
            });
        }

        [Fact]
        public void GridMenu_CopiesTheSelectedRows()
        {
            Ui.Run(() =>
            {
                dlgAccountStatistics screen = Open();
                ShowBills(screen);
                GridControl grid = Grid(screen);
                grid.Rows[0].Selected = true;
                grid.Rows[2].Selected = true;
                Menu(screen, "menuCopy");
                // With rows 0 and 2 selected, exactly two lines are expected. This means the copy
                // has no header line and no trailing newline, since either would make the split
                // yield three entries.
                string[] lines = Clipboard.GetText().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                Assert.Equal(2, lines.Length);
                Assert.Contains("货款", lines[0]);
                Assert.Contains("利息", lines[1]);
            });
        }

        [Fact]
        public void Edit_OnDoubleClick_GoesThroughTheRowActions()
        {
            Ui.Run(() =>
            {
                dlgAccountStatistics screen = Open();
                ShowBills(screen);
                GridControl grid = Grid(screen);
                grid.CurrentCell = grid.Rows[1].Cells[0];
                // The row action reads the bill's ID and type from columns whose names are hidden strings.
                Exception error = Record.Exception(() => grid.GetType().GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(grid, new object[] { EventArgs.Empty }));
                Assert.IsType<ArgumentException>(error.InnerException);
            });
        }
    }
}
