/*
 * Exercises each bill-entry dialog end to end. It fills the lookups and amounts through the
 * dialog's private fields and clicks save, then checks the saved 收支 rows and the balances of
 * accounts, customers and employees. The constructor seeds a fresh database for each test, and
 * Dispose restores the static SysCfg settings that some tests change, then deletes the file. Entry
 * code runs while ShowDialog blocks, so a failure there is caught into m_error and raised again by
 * Rethrow once the dialog has returned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Drawing;
using System.Windows.Forms;
using BrideDex.Utility;
using CashFlowManager.BillPrint;
using CashFlowManager.Data;
using CashFlowManager.Data.Model;
using CashFlowManager.SybedorManager;
using CashFlowManager.TelvoNorr;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DockTheme;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace CashFlowManager.Tests
{
    /// <summary>
    /// The bill dialogs, each opened modally as ShowOperDialog opens it and driven through its own controls, on a new
    /// DataMgr.Ins database holding two accounts, two customers and two employees.
    /// </summary>
    public class EntryDialogTests : IDisposable
    {
        /// <summary>
        /// The same file DataMgr.Ins uses, so deleting it gives each test an empty database.
        /// </summary>
        private static readonly string dbFile = Ini.IniAppPath() + "/CashFlow.db";

        public EntryDialogTests()
        {
            // The file is closed and removed first; the inserts below are expected to run on a
            // newly built database, where the rows get IDs 1 and 2 in the order listed.
            DataMgr.Ins.CloseDb();
            File.Delete(dbFile);
            // Account 1 (现金) starts at 1000 and account 2 (工行卡) at 5000; the balance arithmetic in
            // the tests starts from these.
            DataMgr.Ins.ExecuteNonQuery("INSERT INTO 账户 (账户名称, 初始金额, 账户余额) VALUES ('现金', 1000, 1000), ('工行卡', 5000, 5000)");
            DataMgr.Ins.ExecuteNonQuery("INSERT INTO 客户 (客户名称) VALUES ('渤海商行'), ('远东贸易')");
            DataMgr.Ins.ExecuteNonQuery("INSERT INTO 员工 (姓名) VALUES ('张三'), ('李四')");
            DataMgr.Ins.ExecuteNonQuery("INSERT INTO 支付方式 (Name) VALUES ('支票')");
        }

        public void Dispose()
        {
            // SysCfg values are static, so a test that changes them would otherwise leak its
            // settings into later tests.
            SysCfg.Config_BillAddNotClear = false;
            SysCfg.Config_BillPrintPreview = false;
            SysCfg.m_strBillPerson = "";
            DataMgr.Ins.CloseDb();
            File.Delete(dbFile);
        }

        private static void Pick(Form dlg, string lookup, string name)
        {
            GridLookUpEdit edit = Ui.Field<GridLookUpEdit>(dlg, lookup);
            // The lookup's list is searched for the exact display text, so the names must match
            // the seeded rows.
            edit.SelectedIndex = edit.FindStringExact(name);
        }

        private static void Amount(Form dlg, string calc, decimal value)
        {
            Ui.Field<CalcEdit>(dlg, calc).Value = value;
        }

        private static void Save(Form dlg)
        {
            Ui.Field<SimpleButton>(dlg, "buttonSave").PerformClick();
        }

        /// <summary>
        /// Holds the first failure raised inside a dialog callback; later failures are dropped so
        /// the original cause is reported.
        /// </summary>
        private Exception m_error;

        /// <summary>Runs the entry once the next dialog of type T is open, then closes it; a failure is kept for Rethrow.</summary>
        private void OnDialog<T>(Action<T> entry) where T : Form
        {
            Ui.OnDialog<T>(d =>
            {
                // Catching here lets the dialog finish and close instead of leaving the modal loop
                // with an exception.
                try { entry(d); }
                catch (Exception ex) { m_error = m_error ?? ex; }
            });
        }

        private void Rethrow()
        {
            // ExceptionDispatchInfo keeps the original stack trace, so the failing assertion
            // inside the dialog is what the test reports.
            if (m_error != null)
                ExceptionDispatchInfo.Capture(m_error).Throw();
        }

        /// <summary>Shows the dialog modally with the entry run in it; returns its result.</summary>
        private DialogResult Show<T>(T dlg, Action<T> entry) where T : Form
        {
            // The entry must be registered before ShowDialog, because ShowDialog does not return
            // until the dialog closes.
            OnDialog(entry);
            DialogResult result;
            // The dialog is disposed as soon as it closes; Rethrow runs after that, so a failure
            // inside the entry still leaves no open form.
            using (dlg)
                result = dlg.ShowDialog();
            Rethrow();
            return result;
        }

        private static DataTable Rows(string sql)
        {
            return DataMgr.Ins.ExecuteForTable(sql);
        }

        private static double Balance(string table, string column, long id)
        {
            // Table and column are spliced into the text because SQL parameters cannot name
            // identifiers; only the ID is a parameter.
            return Convert.ToDouble(DataMgr.Ins.ExecuteScale("SELECT " + column + " FROM " + table + " WHERE ID=@id", "id", id));
        }

        // ---- 收入、支出、其他收入、其他支出 ----

        [Theory]
        [InlineData(OperType.收入, "收入", 1)]
        [InlineData(OperType.支出, "支出", -1)]
        [InlineData(OperType.其他收入, "收入", 1)]
        [InlineData(OperType.其他支出, "支出", -1)]
        public void InOutBillsAreSavedAndMoveTheAccountAndAZeroAmountIsRefused(OperType type, string column, int sign)
        {
            Ui.Run(() =>
            {
                // The two other-income and other-expense dialogs are cast to dlgInOutIn so all
                // four cases share one type; sign is +1 for income columns and -1 for expense.
                dlgInOutIn dlg = type == OperType.收入 ? new dlgInOutIn() : type == OperType.支出 ? new dlgInOutOut()
                    : type == OperType.其他收入 ? (dlgInOutIn)new dlgIncomeExpenseIncome() : new dlgIncomeExpenseExpense();
                List<string> said = null;
                DialogResult result = Show(dlg, d =>
                {
                    Pick(d, "gridLookUpEdit交易账户", "现金");
                    Pick(d, "gridLookUpEdit客户", "渤海商行");
                    Amount(d, "calcEdit金额", 200);
                    Ui.Field<MemoEdit>(d, "textEdit备注").Text = "货款";
                    Save(d);
                    // After a save the amount is cleared for the next bill.
                    Assert.Equal(0m, Ui.Field<CalcEdit>(d, "calcEdit金额").Value);
                    Pick(d, "gridLookUpEdit交易账户", "工行卡");
                    Amount(d, "calcEdit金额", 50.5m);
                    Save(d);
                    // The dialog shows the chosen account's new balance: 5000 plus or minus 50.5,
                    // that is 5050.5 or 4949.5.
                    Assert.Equal(5000 + sign * 50.5m, Ui.Field<CalcEdit>(d, "calcEdit账户余额").Value);
                    // The amount was cleared by the last save, so this third save has zero and
                    // must be refused.
                    said = Ui.OnMessageBox(DialogResult.OK);
                    Save(d);
                });

                Assert.Equal(DialogResult.OK, result);
                // Only the one refusal was shown, and the two valid saves raised no message.
                Assert.Equal(new[] { "金额必须大于零！" }, said);
                DataTable rows = Rows("SELECT * FROM 收支 ORDER BY ID");
                Assert.Equal(2, rows.Rows.Count);
                Assert.Equal((long)type, rows.Rows[0]["类型ID"]);
                Assert.Equal(200.0, rows.Rows[0][column]);
                Assert.Equal(1L, rows.Rows[0]["客户ID"]);
                Assert.Equal("货款", rows.Rows[0]["摘要"]);
                // Bill numbers are today's date followed by a three-digit counter, starting at
                // 001.
                Assert.Equal(DateTime.Today.ToString("yyyyMMdd") + "001", rows.Rows[0]["单据编号"]);
                Assert.Equal(DateTime.Today.ToString("yyyyMMdd") + "002", rows.Rows[1]["单据编号"]);
                // With sign +1 the cash account ends at 1200, with -1 at 800.
                Assert.Equal(1000 + sign * 200.0, Balance("账户", "账户余额", 1));
                Assert.Equal(5000 + sign * 50.5, Balance("账户", "账户余额", 2));
                // Plain income and expense bills leave the customer's balance at 0.
                Assert.Equal(0.0, Balance("客户", "应收应付", 1));
            });
        }

        [Fact]
        public void ANewBillNumberFollowsTheHighestOfTodaysNumbersOfItsType()
        {
            string today = DateTime.Today.ToString("yyyyMMdd");
            // Today's 001 of the type is deleted; another type and another day have higher numbers.
            DataMgr.Ins.ExecuteNonQuery("INSERT INTO 收支 (类型ID, 单据编号) VALUES (@t, @n), (@other, @o), (@t, '20200101009')",
                "t", (long)OperType.转出, "n", today + "002", "other", (long)OperType.收入, "o", today + "007");
            // The new 转出 bill gets 003, one above today's 002 of that type; the 007 of another
            // type and the 009 of another day are ignored.
            Ui.Run(() => Show(new dlgTrans(), d => Assert.Equal(today + "003", Ui.Field<TextEdit>(d, "textEdit单据编号").Text)));
        }

        // ---- 转账 ----

        [Fact]
        public void ATransferIsTwoLinkedRowsMovingBothAccountsAndOneAccountOnBothSidesIsRefused()
        {
            Ui.Run(() =>
            {
                List<string> said = null;
                Show(new dlgTrans(), d =>
                {
                    // Moves 300 and then 100 from 工行卡 to 现金.
                    Pick(d, "gridLookUpEdit转出账户", "工行卡");
                    Pick(d, "gridLookUpEdit转入账户", "现金");
                    Amount(d, "calcEdit转账金额", 300);
                    Save(d);
                    Amount(d, "calcEdit转账金额", 100);
                    Save(d);
                    // 5000 - 300 - 100 = 4600 and 1000 + 300 + 100 = 1400.
                    Assert.Equal(4600m, Ui.Field<CalcEdit>(d, "calcEdit转出余额").Value);
                    Assert.Equal(1400m, Ui.Field<CalcEdit>(d, "calcEdit转入余额").Value);
                    // The same account on both sides is refused with a message, and no rows are
                    // written.
                    Pick(d, "gridLookUpEdit转入账户", "工行卡");
                    Amount(d, "calcEdit转账金额", 50);
                    said = Ui.OnMessageBox(DialogResult.OK);
                    Save(d);
                });

                Assert.Equal(new[] { "转出账户和转入账户不能相同！" }, said);
                DataTable rows = Rows("SELECT * FROM 收支 ORDER BY ID");
                // Two transfers make four rows; the refused third adds none.
                Assert.Equal(4, rows.Rows.Count);
                DataRow outRow = rows.Rows[0], inRow = rows.Rows[1];
                // Each row of a pair names the other row's ID and the other account, with the
                // amount in 支出 on the 转出 side and in 收入 on the 转入 side.
                Assert.Equal(new object[] { (long)OperType.转出, 2L, 300.0, 1L, inRow["ID"] },
                    new[] { outRow["类型ID"], outRow["账户ID"], outRow["支出"], outRow["相关账户ID"], outRow["相关单据ID"] });
                Assert.Equal(new object[] { (long)OperType.转入, 1L, 300.0, 2L, outRow["ID"] },
                    new[] { inRow["类型ID"], inRow["账户ID"], inRow["收入"], inRow["相关账户ID"], inRow["相关单据ID"] });
                Assert.Equal(1400.0, Balance("账户", "账户余额", 1));
                Assert.Equal(4600.0, Balance("账户", "账户余额", 2));
            });
        }

        // ---- 应收款项、应付款项 ----

        [Theory]
        [InlineData(OperType.应收款项, 1)]
        [InlineData(OperType.应付款项, -1)]
        public void ReceivablesAndPayablesAreOwedInFullAndMoveTheCustomerAndACustomerIsRequired(OperType type, int sign)
        {
            Ui.Run(() =>
            {
                List<string> said = null;
                Show(type == OperType.应收款项 ? new dlgRecPayRec() : new dlgRecPayPay(), d =>
                {
                    // Two bills of 800 and 200 for the same customer.
                    Pick(d, "gridLookUpEdit客户", "渤海商行");
                    Amount(d, "calcEdit金额", 800);
                    Save(d);
                    Amount(d, "calcEdit金额", 200);
                    Save(d);
                    // The dialog shows the customer's running total, 800 + 200, as +1000 for
                    // receivables and -1000 for payables.
                    Assert.Equal(sign * 1000m, Ui.Field<CalcEdit>(d, "calcEdit应收应付").Value);
                    // With the customer cleared, the save is refused even though the amount is
                    // valid.
                    Ui.Field<GridLookUpEdit>(d, "gridLookUpEdit客户").EditValue = null;
                    Amount(d, "calcEdit金额", 100);
                    said = Ui.OnMessageBox(DialogResult.OK);
                    Save(d);
                });

                Assert.Equal(new[] { "请选择客户！" }, said);
                DataTable rows = Rows("SELECT * FROM 收支 ORDER BY ID");
                // Nothing is paid yet, so each row still owes its full amount.
                Assert.Equal(new[] { 800.0, 200.0 }, rows.Rows.Cast<DataRow>().Select(r => (double)r["尚欠金额"]));
                Assert.Equal(new[] { 800.0, 200.0 }, rows.Rows.Cast<DataRow>().Select(r => (double)r["应收应付"]));
                Assert.Equal((long)type, rows.Rows[1]["类型ID"]);
                Assert.Equal(sign * 1000.0, Balance("客户", "应收应付", 1));
            });
        }

        // ---- 应收入账、应付入账 ----

        [Theory]
        [InlineData(OperType.应收入账, 1)]
        [InlineData(OperType.应付入账, -1)]
        public void BookingMoneyAgainstAReceivableOrPayableLowersWhatIsStillOwedAndMoreThanThatIsRefused(OperType type, int sign)
        {
            Ui.Run(() =>
            {
                // Saves a receivable or payable of 800 for customer 2 to book money against.
                Show(sign > 0 ? new dlgRecPayRec() : new dlgRecPayPay(), d =>
                {
                    Pick(d, "gridLookUpEdit客户", "远东贸易");
                    Amount(d, "calcEdit金额", 800);
                    Save(d);
                });
                DataRow owed = Rows("SELECT * FROM 收支").Rows[0];

                // DrRec is the owed row the booking dialog starts from.
                dlgInOutIn dlg = sign > 0 ? new dlgInOutInRec { DrRec = owed } : (dlgInOutIn)new dlgInOutOutPay { DrRec = owed };
                List<string> said = null;
                Show(dlg, d =>
                {
                    // The dialog starts filled with the whole amount still owed and the row's
                    // customer.
                    Assert.Equal(800m, Ui.Field<CalcEdit>(d, "calcEdit金额").Value);
                    Assert.Equal("远东贸易", Ui.Field<GridLookUpEdit>(d, "gridLookUpEdit客户").Text);
                    Pick(d, "gridLookUpEdit交易账户", "现金");
                    Amount(d, "calcEdit金额", 300);
                    Save(d);
                    // Only 500 is still owed after booking 300, so 600 must be refused.
                    Amount(d, "calcEdit金额", 600);
                    said = Ui.OnMessageBox(DialogResult.OK);
                    Save(d);
                });

                Assert.Equal(new[] { "入账金额不能大于尚欠金额！" }, said);
                DataTable rows = Rows("SELECT * FROM 收支 ORDER BY ID");
                Assert.Equal(2, rows.Rows.Count);
                Assert.Equal(300.0, rows.Rows[0]["入账金额"]);
                // The owed row records 300 booked and 500 still owed.
                Assert.Equal(500.0, rows.Rows[0]["尚欠金额"]);
                Assert.Equal(new object[] { (long)type, owed["ID"], 2L, 300.0 },
                    new[] { rows.Rows[1]["类型ID"], rows.Rows[1]["相关单据ID"], rows.Rows[1]["客户ID"], rows.Rows[1][sign > 0 ? "收入" : "支出"] });
                Assert.Equal(1000 + sign * 300.0, Balance("账户", "账户余额", 1));
                // The account moved by 300 (1300 or 700), and the customer is left at +500 or
                // -500.
                Assert.Equal(sign * 500.0, Balance("客户", "应收应付", 2));
            });
        }

        // ---- 借款、报账还款 ----

        [Fact]
        public void LoansRaiseWhatTheBorrowerOwesAndLowerTheAccountAndABorrowerIsRequired()
        {
            Ui.Run(() =>
            {
                List<string> said = null;
                Show(new dlgBorrow(), d =>
                {
                    // Two loans of 300 and 200 to employee 1 from the cash account.
                    Pick(d, "gridLookUpEdit借款人员", "张三");
                    Pick(d, "gridLookUpEdit交易账户", "现金");
                    Amount(d, "calcEdit借款金额", 300);
                    // Before saving, the owed field already counts the amount being entered: 0 +
                    // 300.
                    Assert.Equal(300m, Ui.Field<CalcEdit>(d, "calcEdit尚欠金额").Value);
                    Save(d);
                    Amount(d, "calcEdit借款金额", 200);
                    // 300 already owed plus 200 being entered shows 500.
                    Assert.Equal(500m, Ui.Field<CalcEdit>(d, "calcEdit尚欠金额").Value);
                    Save(d);
                    Assert.Equal(500m, Ui.Field<CalcEdit>(d, "calcEdit尚欠金额").Value);
                    // After the second save the owed field stays at 500, and cash shows 1000 - 500
                    // = 500.
                    Assert.Equal(500m, Ui.Field<CalcEdit>(d, "calcEdit账户余额").Value);
                    // With no borrower, the save is refused.
                    Ui.Field<GridLookUpEdit>(d, "gridLookUpEdit借款人员").EditValue = null;
                    Amount(d, "calcEdit借款金额", 100);
                    said = Ui.OnMessageBox(DialogResult.OK);
                    Save(d);
                });

                Assert.Equal(new[] { "请选择借款人员！" }, said);
                DataTable rows = Rows("SELECT * FROM 收支 ORDER BY ID");
                Assert.Equal(new[] { 300.0, 200.0 }, rows.Rows.Cast<DataRow>().Select(r => (double)r["借款"]));
                Assert.Equal(new object[] { (long)OperType.借款, 1L, 1L }, new[] { rows.Rows[0]["类型ID"], rows.Rows[0]["员工ID"], rows.Rows[0]["账户ID"] });
                // Employee 1 owes 300 + 200 = 500, and cash fell by the same 500.
                Assert.Equal(500.0, Balance("员工", "尚欠金额", 1));
                Assert.Equal(500.0, Balance("账户", "账户余额", 1));
            });
        }

        [Fact]
        public void TheLoanBillsSubjectBoxTakesABlankAndLetsTheFocusGoBeforeItsListIsLoaded()
        {
            Ui.Run(() =>
            {
                // The box as the bill's designer makes it: the bill's Load gives it its list.
                using (dlgBorrow dlg = new dlgBorrow())
                {
                    // The dialog is never shown, so its Load has not run and the box has no list
                    // yet.
                    BrideDex.Dev.Temp.ControlGoodsType box = Ui.Field<BrideDex.Dev.Temp.ControlGoodsType>(dlg, "controlGoodsType");
                    box.Text = " ";
                    // OnLeave is protected, so it is invoked through reflection to act as the
                    // focus leaving the box.
                    typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });
                    // The blank text stays as typed.
                    Assert.Equal(" ", box.Text);
                }
            });
        }

        [Fact]
        public void ClaimsAndRepaymentsLowerWhatIsOwedCashPaidOutRaisesItAndAnEmptyBillIsRefused()
        {
            // Employee 1 starts out owing 1000.
            DataMgr.Ins.ExecuteNonQuery("UPDATE 员工 SET 尚欠金额=1000 WHERE ID=1");
            Ui.Run(() =>
            {
                List<string> said = null;
                Show(new dlgBorrowPay(), d =>
                {
                    Pick(d, "gridLookUpEdit报账人员", "张三");
                    Assert.Equal(1000m, Ui.Field<CalcEdit>(d, "calcEdit尚欠金额").Value);
                    Pick(d, "gridLookUpEdit交易账户", "现金");
                    // A claim of 600 and a repayment of 400 together clear the 1000 owed.
                    Amount(d, "calcEdit报账", 600);
                    Amount(d, "calcEdit还款", 400);
                    Save(d);
                    Assert.Equal(0m, Ui.Field<CalcEdit>(d, "calcEdit尚欠金额").Value);
                    // The amounts are not cleared after a save; a claim of 300 lowers the owed
                    // amount and 300 paid out in cash raises it again, so the net is 0.
                    Amount(d, "calcEdit报账", 300);
                    Amount(d, "calcEdit支现", 300);
                    Save(d);
                    // The fields are now empty, so this save is refused.
                    said = Ui.OnMessageBox(DialogResult.OK);
                    Save(d);
                });

                Assert.Equal(new[] { "请填写报账、还款或支现的金额！" }, said);
                DataTable rows = Rows("SELECT * FROM 收支 ORDER BY ID");
                Assert.Equal(new object[] { 600.0, 400.0, 0.0 }, new[] { rows.Rows[0]["报账"], rows.Rows[0]["还款"], rows.Rows[0]["支现"] });
                Assert.Equal(2, rows.Rows.Count);
                Assert.Equal(0.0, Balance("员工", "尚欠金额", 1));
                // Cash gets the 400 repaid and pays out the 300: 1000 + 400 - 300 = 1100.
                Assert.Equal(1100.0, Balance("账户", "账户余额", 1));
            });
        }

        // ---- 单据设置、修改、打印 ----

        [Fact]
        public void TheBillSettingsGiveTheDefaultHandlerAndKeepTheEntryAfterASaveWhenAsked()
        {
            // 李四 is employee 2, the expected default handler.
            SysCfg.m_strBillPerson = "李四";
            SysCfg.Config_BillAddNotClear = true;
            Ui.Run(() =>
            {
                Show(new dlgRecPayRec(), d =>
                {
                    Assert.Equal("李四", Ui.Field<GridLookUpEdit>(d, "gridLookUpEdit经手人员").Text);
                    Pick(d, "gridLookUpEdit客户", "渤海商行");
                    Amount(d, "calcEdit金额", 100);
                    Save(d);
                    // With BillAddNotClear set, the amount stays after a save, while the bill
                    // number still moves on to 002.
                    Assert.Equal(100m, Ui.Field<CalcEdit>(d, "calcEdit金额").Value);
                    Assert.Equal(DateTime.Today.ToString("yyyyMMdd") + "002", Ui.Field<TextEdit>(d, "textEdit单据编号").Text);
                });
                // The saved bill's handler is employee 2.
                Assert.Equal(2L, DataMgr.Ins.ExecuteScale("SELECT 经手人ID FROM 收支"));
            });
        }

        [Fact]
        public void EditingAStoredBillTakesBackWhatItMovedAndATransferOpensFromEitherRow()
        {
            Ui.Run(() =>
            {
                // Cash becomes 1200.
                Show(new dlgInOutIn(), d => { Pick(d, "gridLookUpEdit交易账户", "现金"); Amount(d, "calcEdit金额", 200); Save(d); });
                OnDialog<dlgInOutIn>(d =>
                {
                    Assert.Equal(200m, Ui.Field<CalcEdit>(d, "calcEdit金额").Value);
                    Pick(d, "gridLookUpEdit交易账户", "工行卡");
                    Amount(d, "calcEdit金额", 150);
                    Save(d);
                });
                // Opening the stored income bill and saving it at 150 in 工行卡 takes the 200 back
                // from cash: cash 1000, 工行卡 5150.
                Assert.True(ThisPublic.EditByRow(OperType.收入, 1));
                Rethrow();
                Assert.Equal(1000.0, Balance("账户", "账户余额", 1));
                Assert.Equal(5150.0, Balance("账户", "账户余额", 2));

                // 工行卡 5150 - 300 = 4850 and cash 1000 + 300 = 1300.
                Show(new dlgTrans(), d =>
                {
                    Pick(d, "gridLookUpEdit转出账户", "工行卡");
                    Pick(d, "gridLookUpEdit转入账户", "现金");
                    Amount(d, "calcEdit转账金额", 300);
                    Save(d);
                });
                // The transfer is opened from its 转入 row, yet the dialog shows the 转出 account.
                long inID = (long)DataMgr.Ins.ExecuteScale("SELECT ID FROM 收支 WHERE 类型ID=@t", "t", (long)OperType.转入);
                OnDialog<dlgTrans>(d =>
                {
                    Assert.Equal("工行卡", Ui.Field<GridLookUpEdit>(d, "gridLookUpEdit转出账户").Text);
                    Amount(d, "calcEdit转账金额", 100);
                    Save(d);
                });
                Assert.True(ThisPublic.EditByRow(OperType.转入, inID));
                Rethrow();
                // Editing rewrote the pair in place: one income row and two transfer rows.
                Assert.Equal(3L, DataMgr.Ins.ExecuteScale("SELECT COUNT(*) FROM 收支"));
                Assert.Equal(1100.0, Balance("账户", "账户余额", 1));
                // At 100 instead of 300 the balances are 1000 + 100 = 1100 and 5150 - 100 = 5050.
                Assert.Equal(5050.0, Balance("账户", "账户余额", 2));

                // Deleting a bill takes back what it moved.
                Assert.True(DataMgr.Ins.DeleteInOut(Rows("SELECT * FROM 收支 WHERE ID=1").Rows[0]));
                // Bill 1, the 150 income now in 工行卡, is deleted: 5050 - 150 = 4900.
                Assert.Equal(4900.0, Balance("账户", "账户余额", 2));
            });
        }

        [Fact]
        public void EachBillLayoutPrintsToThePreviewAndTheLoanBillPrintsFromItsButton()
        {
            // With the preview setting on, each print opens a preview form instead of printing.
            SysCfg.Config_BillPrintPreview = true;
            Ui.Run(() =>
            {
                // Six layouts are printed directly; the loan dialog's print button adds a seventh
                // preview.
                foreach (OperType type in new[] { OperType.收入, OperType.转出, OperType.应收款项, OperType.其他收入, OperType.报账还款, OperType.借款 })
                    BillPrintManage.ShowPrint(new BillCommonInfo { 标题 = type + "单", 操作类型 = type, 单据编号 = "001", 收支金额 = 100, 日期 = DateTime.Today });
                Show(new dlgBorrow(), d =>
                {
                    Pick(d, "gridLookUpEdit借款人员", "张三");
                    Amount(d, "calcEdit借款金额", 300);
                    Ui.Field<SimpleButton>(d, "buttonPrint").PerformClick();
                });

                // The page images are collected from every open form titled 打印预览.
                List<Image> pages = Application.OpenForms.Cast<Form>().Where(f => f.Text == "打印预览")
                    .Select(f => f.Controls.OfType<PictureBox>().Single().Image).ToList();
                // The last page, from the loan dialog, is taller than the first.
                Assert.Equal(7, pages.Count);
                Assert.True(pages[6].Height > pages[0].Height);
            });
        }

        // ---- 收付款列表 ----

        [Fact]
        public void TheReceiptsAndPaymentsListShowsPendingOrSettledItemsAndKeepsOneBoxTicked()
        {
            // Customer 1's receivable still owes 800; customer 2's payable is fully settled at 0
            // owed.
            DataMgr.Ins.ExecuteNonQuery("INSERT INTO 收支 (类型ID, 客户ID, 应收应付, 入账金额, 尚欠金额) VALUES (@rec, 1, 800, 0, 800), (@pay, 2, 300, 300, 0)",
                "rec", (long)OperType.应收款项, "pay", (long)OperType.应付款项);
            Ui.Run(() =>
            {
                dlgRecPay list = Ui.Dock(new dlgRecPay());

                Assert.Equal("收付款", list.Text);
                GridView view = (GridView)Ui.Find<GridControl>(list, "gridControl").MainView;
                Func<string[]> shown = () => Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "类型") + " " + view.GetRowCellValue(i, "客户名称")).ToArray();
                CheckEdit pending = Ui.Find<CheckEdit>(list, "pendingCheck"), settled = Ui.Find<CheckEdit>(list, "settledCheck");
                // By default only pending items are listed.
                Assert.Equal(new[] { "应收款项 渤海商行" }, shown());
                settled.Checked = true;
                Assert.Equal(new[] { "应收款项 渤海商行", "应付款项 远东贸易" }, shown());
                // Unticking pending leaves only the settled payable.
                pending.Checked = false;
                Assert.Equal(new[] { "应付款项 远东贸易" }, shown());
                // Unticking the last ticked box ticks pending again, so the list is never left
                // with both boxes clear.
                settled.Checked = false;
                Assert.True(pending.Checked);
                Assert.Equal(new[] { "应收款项 渤海商行" }, shown());
            });
        }

        [Fact]
        public void ADoubleClickOnAnItemStillOwedInTheListBooksMoneyAgainstIt()
        {
            // A receivable of 800 for customer 1 and a payable of 300 for customer 2.
            DataCRUD.SaveBill(new RecPayInfo { 类型ID = (long)OperType.应收款项, 客户ID = 1, 应收应付 = 800, 尚欠金额 = 800 });
            DataCRUD.SaveBill(new RecPayInfo { 类型ID = (long)OperType.应付款项, 客户ID = 2, 应收应付 = 300, 尚欠金额 = 300 });
            Ui.Run(() =>
            {
                // Main is created only when no instance exists; later tests reuse it.
                if (Main.Instance == null)
                    new Main();
                dlgRecPay list = Ui.Dock(new dlgRecPay());
                GridControl grid = Ui.Find<GridControl>(list, "gridControl");
                GridView view = (GridView)grid.MainView;
                // Handle 1 is the payable and handle 0 the receivable; each double click opens the
                // matching booking dialog, whose handler is registered just before it.
                foreach (int handle in new[] { 1, 0 })
                {
                    OnDialog<dlgInOutIn>(d =>
                    {
                        Assert.IsType(handle == 0 ? typeof(dlgInOutInRec) : typeof(dlgInOutOutPay), d);
                        Pick(d, "gridLookUpEdit交易账户", "现金");
                        Amount(d, "calcEdit金额", 100);
                        Save(d);
                    });
                    view.FocusedRowHandle = handle;
                    // OnDoubleClick is protected, so it is invoked through reflection.
                    typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { EventArgs.Empty });
                    Rethrow();
                }
                // Booking 100 against each leaves 700 and 200 owed, and the grid shows the new
                // amounts.
                Assert.Equal(new object[] { 700.0, 200.0 }, new object[] { view.GetRowCellValue(0, "尚欠金额"), view.GetRowCellValue(1, "尚欠金额") });
                Assert.Equal(700.0, Balance("客户", "应收应付", 1));
                // The customers end at +700 for the receivable and -200 for the payable.
                Assert.Equal(-200.0, Balance("客户", "应收应付", 2));
            });
        }
    }
}
