/*
 * Drives the basic-data screens (customers, users, accounts, the basic lists, notebook and
 * memoranda) through their named controls, each docked with Ui.Dock inside Ui.Run. Every test
 * starts and ends with the database file deleted after DataMgr.Ins is closed, so records are
 * created only by the test itself. A message box or modal dialog is answered by registering
 * Ui.OnMessageBox or Ui.OnDialog before the click that shows it. OnMessageBox returns a list the
 * test reads after the click to see which texts were shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrideDex;
using BrideDex.Utility;
using CashFlowManager.Basic;
using CashFlowManager.BasicInfo;
using CashFlowManager.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DockTheme;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace CashFlowManager.Tests
{
    /// <summary>
    /// The basic-data screens, each docked in a window as the program shows it, on a new DataMgr.Ins database.
    /// </summary>
    public class BasicScreensTests : IDisposable
    {
        private static readonly string dbFile = Ini.IniAppPath() + "/CashFlow.db";

        public BasicScreensTests()
        {
            // The connection is closed before the file is deleted, so that the next DataMgr.Ins
            // call starts on a new file.
            DataMgr.Ins.CloseDb();
            File.Delete(dbFile);
        }

        public void Dispose()
        {
            DataMgr.Ins.CloseDb();
            File.Delete(dbFile);
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return Ui.Find<T>(parent, name);
        }

        private static void Click(Control parent, string button)
        {
            Find<SimpleButton>(parent, button).PerformClick();
        }

        private static GridView View(Control parent, string grid)
        {
            return (GridView)Find<GridControl>(parent, grid).MainView;
        }

        private static List<string> Column(GridView view, string fieldName)
        {
            // Reads the grid's current rows in display order, so a search filter shrinks the
            // result. Convert.ToString turns a null or DBNull cell into "" and a double such as
            // 500.0 into "500".
            return Enumerable.Range(0, view.RowCount).Select(i => Convert.ToString(view.GetRowCellValue(i, fieldName))).ToList();
        }

        private static DataTable Rows(string sql)
        {
            return DataMgr.Ins.ExecuteForTable(sql);
        }

        // ---- 客户 ----

        private static void AddCustomer(dlgCustomer dlg, string name, string contact, decimal amount)
        {
            // Clearing first empties the edit panel, so the save adds a new customer instead of
            // updating the focused one.
            Click(dlg, "clearButton");
            Find<TextEdit>(dlg, "nameEdit").Text = name;
            Find<TextEdit>(dlg, "contactEdit").Text = contact;
            Find<CalcEdit>(dlg, "amountEdit").Value = amount;
            Click(dlg, "saveButton");
        }

        [Fact]
        public void CustomersAddedInTheEditPanelAreListedWithTheirOpeningAmountAsBalance()
        {
            Ui.Run(() =>
            {
                dlgCustomer dlg = Ui.Dock(new dlgCustomer());
                AddCustomer(dlg, "渤海商行", "王经理", 1200);
                AddCustomer(dlg, "远东贸易", "李会计", 0);

                GridView view = View(dlg, "customerGrid");
                Assert.Equal(new[] { "渤海商行", "远东贸易" }, Column(view, "PersonCompany"));
                Assert.Equal(new[] { "王经理", "李会计" }, Column(view, "PersonCode"));
                DataTable rows = Rows("SELECT * FROM 客户 ORDER BY ID");
                // The opening amount of 1200 is stored both as 初始应收 and as the starting balance
                // 应收应付. A new customer is visible (1).
                Assert.Equal(1200.0, rows.Rows[0]["初始应收"]);
                Assert.Equal(1200.0, rows.Rows[0]["应收应付"]);
                Assert.Equal(1L, rows.Rows[1]["Visible"]);
            });
        }

        [Fact]
        public void SearchTextFiltersTheListByNameAndTheSearchBoxButtonShowsAllAgain()
        {
            Ui.Run(() =>
            {
                dlgCustomer dlg = Ui.Dock(new dlgCustomer());
                AddCustomer(dlg, "渤海商行", "王经理", 0);
                AddCustomer(dlg, "远东贸易", "李会计", 0);
                GridView view = View(dlg, "customerGrid");
                ButtonEdit search = Find<ButtonEdit>(dlg, "searchEdit");

                search.Text = "远东";
                Assert.Equal(new[] { "远东贸易" }, Column(view, "PersonCompany"));
                // Once filtering leaves one row, the edit panel shows that row.
                Assert.Equal("远东贸易", Find<TextEdit>(dlg, "nameEdit").Text);

                Label clear = search.Controls.OfType<Label>().Single(l => l.Text == "X");
                // The clear box inside the search edit is a Label whose text is X. Its protected
                // OnClick is called through reflection, and afterwards the text is empty and both
                // customers show again.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(clear, new object[] { EventArgs.Empty });
                Assert.Equal("", search.Text);
                Assert.Equal(2, view.RowCount);
            });
        }

        [Fact]
        public void EditingACustomerKeepsTheFieldsTheEditPanelDoesNotShow()
        {
            Ui.Run(() =>
            {
                dlgCustomer dlg = Ui.Dock(new dlgCustomer());
                AddCustomer(dlg, "渤海商行", "王经理", 1200);
                AddCustomer(dlg, "远东贸易", "李会计", 0);
                DataMgr.Ins.ExecuteNonQuery("UPDATE 客户 SET 开户银行='工商银行', 应收应付=800 WHERE 客户名称='渤海商行'");
                // 开户银行 and the balance are changed behind the screen's back and then reloaded. The
                // save below must keep them even though the edit panel shows neither.
                dlg.RefreshTheData(null, EventArgs.Empty);

                GridView view = View(dlg, "customerGrid");
                view.FocusedRowHandle = 0;
                // Row 0 is 渤海商行, and its balance of 800 is shown with two decimals.
                Assert.Equal("800.00", Find<TextEdit>(dlg, "balanceEdit").Text);
                Find<TextEdit>(dlg, "contactEdit").Text = "赵出纳";
                Click(dlg, "saveButton");

                DataRow row = Rows("SELECT * FROM 客户 WHERE 客户名称='渤海商行'").Rows[0];
                Assert.Equal("赵出纳", row["联系人"]);
                Assert.Equal("工商银行", row["开户银行"]);
                Assert.Equal(800.0, row["应收应付"]);
                // Still two customers, so saving a focused row updates it rather than inserting a
                // copy.
                Assert.Equal(2L, DataMgr.Ins.ExecuteScale("SELECT COUNT(*) FROM 客户"));
                Assert.Equal(new[] { "赵出纳", "李会计" }, Column(view, "PersonCode"));
            });
        }

        [Fact]
        public void DeletingACustomerAsksFirstAndDeletesOnlyOnYes()
        {
            Ui.Run(() =>
            {
                dlgCustomer dlg = Ui.Dock(new dlgCustomer());
                AddCustomer(dlg, "渤海商行", "王经理", 0);
                AddCustomer(dlg, "远东贸易", "李会计", 0);
                GridView view = View(dlg, "customerGrid");
                view.FocusedRowHandle = 1;

                // Answering No keeps both rows; exactly one prompt is shown. The second, answered
                // Yes, deletes the focused row 1 (远东贸易).
                List<string> asked = Ui.OnMessageBox(DialogResult.No);
                Click(dlg, "deleteButton");
                Assert.Equal(new[] { "删除所选中的数据记录，确定吗？" }, asked);
                Assert.Equal(2, view.RowCount);

                Ui.OnMessageBox(DialogResult.Yes);
                Click(dlg, "deleteButton");
                Assert.Equal(new[] { "渤海商行" }, Column(view, "PersonCompany"));
                Assert.Equal(1L, DataMgr.Ins.ExecuteScale("SELECT COUNT(*) FROM 客户"));
            });
        }

        [Fact]
        public void ACustomerWithAnEmptyNameIsRefused()
        {
            Ui.Run(() =>
            {
                dlgCustomer dlg = Ui.Dock(new dlgCustomer());
                AddCustomer(dlg, "渤海商行", "王经理", 0);

                List<string> said = Ui.OnMessageBox(DialogResult.OK);
                // A name of three spaces counts as empty, so the check ignores whitespace and the
                // count stays at 1.
                AddCustomer(dlg, "   ", "李会计", 0);
                Assert.Equal(new[] { "名称不能为空！" }, said);
                Assert.Equal(1L, DataMgr.Ins.ExecuteScale("SELECT COUNT(*) FROM 客户"));
            });
        }

        [Fact]
        public void DoubleClickOnACustomerOpensItsStatementAsANewTab()
        {
            Ui.Run(() =>
            {
                dlgCustomer dlg = Ui.Dock(new dlgCustomer());
                AddCustomer(dlg, "渤海商行", "王经理", 0);
                // The first customer on a fresh table gets ID 1, so this bill belongs to 渤海商行.
                DataMgr.Ins.ExecuteNonQuery("INSERT INTO 收支 (客户ID, 收入) VALUES (1, 500)");

                GridControl grid = Find<GridControl>(dlg, "customerGrid");
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { EventArgs.Empty });

                // The double-click adds exactly one more document to the same DockPanel, titled
                // with the customer's name, with a grid showing the customer's bill of 500.
                DockContent statement = dlg.DockPanel.Documents.OfType<DockContent>().Single(d => d != dlg);
                Assert.Equal("渤海商行", statement.Text);
                DataTable shown = (DataTable)statement.Controls.OfType<GridControl>().Single().DataSource;
                Assert.Equal(500.0, shown.Rows[0]["收入"]);
            });
        }

        // ---- 员工（登录用户） ----

        private static void AddEmployee(dlgEmployee dlg, string name, string password, bool power = false)
        {
            // The handler is registered before btnAdd is clicked, because the dialog opens modally
            // during that click. The text boxes are reached as public fields, while chkPower is
            // found by name.
            Ui.OnDialog<dlgModifyEmployee>(d =>
            {
                d.txtUserName.Text = name;
                d.txtPassword.Text = password;
                d.cbCategory.Text = "普通员工";
                Find<CheckEdit>(d, "chkPower").Checked = power;
                Click(d, "btnOK");
            });
            Click(dlg, "btnAdd");
        }

        [Fact]
        public void TheUserListStartsWithAdminAndSuperuserAndAddedUsersFollowWithHashedPasswords()
        {
            Ui.Run(() =>
            {
                dlgEmployee dlg = Ui.Dock(new dlgEmployee());
                AddEmployee(dlg, "张三", "123");
                AddEmployee(dlg, "李四", "456");

                GridView view = View(dlg, "gridControl");
                // Two users exist before any are added, and 序号 numbers all rows 1 to 4. Passwords
                // are stored as Security.GetPwdMD5 of the typed text. fStatus is 1 and 256 for the
                // two built-in users and 0 for users added without power.
                Assert.Equal(new[] { "系统管理员", "超级用户", "张三", "李四" }, Column(view, "用户名称"));
                Assert.Equal(new[] { "1", "2", "3", "4" }, Column(view, "序号"));
                Assert.Equal(Security.GetPwdMD5("123"), view.GetRowCellValue(2, "登录密码"));
                Assert.Equal(new[] { 1L, 256L, 0L, 0L }, Rows("SELECT fStatus FROM dtEmployee ORDER BY id").Rows.Cast<DataRow>().Select(r => (long)r[0]));
            });
        }

        [Fact]
        public void EditingAUserKeepsTheStoredPasswordUnlessANewOneIsTyped()
        {
            Ui.Run(() =>
            {
                dlgEmployee dlg = Ui.Dock(new dlgEmployee());
                AddEmployee(dlg, "张三", "123");
                AddEmployee(dlg, "李四", "456");
                GridView view = View(dlg, "gridControl");

                // Row 2 is 张三. Its password box is left as the dialog fills it, so the stored hash
                // of 123 stays; row 3 (李四) gets a new password of 789, which the grid shows as its
                // hash.
                view.FocusedRowHandle = 2;
                Ui.OnDialog<dlgModifyEmployee>(d => { d.txtRemark.Text = "出纳"; Click(d, "btnOK"); });
                Click(dlg, "btnModify");
                view.FocusedRowHandle = 3;
                Ui.OnDialog<dlgModifyEmployee>(d => { d.txtPassword.Text = "789"; Click(d, "btnOK"); });
                Click(dlg, "btnModify");

                DataTable rows = Rows("SELECT sPassword, mRemark FROM dtEmployee WHERE id>2 ORDER BY id");
                Assert.Equal(Security.GetPwdMD5("123"), rows.Rows[0]["sPassword"]);
                Assert.Equal("出纳", rows.Rows[0]["mRemark"]);
                Assert.Equal(Security.GetPwdMD5("789"), rows.Rows[1]["sPassword"]);
                Assert.Equal(Security.GetPwdMD5("789"), view.GetRowCellValue(3, "登录密码"));
            });
        }

        [Fact]
        public void DeletingAUserAsksFirst()
        {
            Ui.Run(() =>
            {
                dlgEmployee dlg = Ui.Dock(new dlgEmployee());
                AddEmployee(dlg, "张三", "123");
                AddEmployee(dlg, "李四", "456");
                GridView view = View(dlg, "gridControl");

                // Answering Yes removes 张三 (row 2) and leaves the two built-in users and 李四.
                view.FocusedRowHandle = 2;
                List<string> asked = Ui.OnMessageBox(DialogResult.Yes);
                Click(dlg, "btnDelete");
                Assert.Equal(new[] { "删除所选中的数据记录，确定吗？" }, asked);
                Assert.Equal(new[] { "系统管理员", "超级用户", "李四" }, Column(view, "用户名称"));
            });
        }

        [Fact]
        public void TheSystemAdministratorCanBeNeitherChangedNorDeleted()
        {
            Ui.Run(() =>
            {
                dlgEmployee dlg = Ui.Dock(new dlgEmployee());
                AddEmployee(dlg, "张三", "123");
                GridView view = View(dlg, "gridControl");
                // Row 0 is the system administrator. Modify and delete are both refused with the
                // same message, and the three rows (two built-ins plus 张三) stay.
                view.FocusedRowHandle = 0;

                List<string> said = Ui.OnMessageBox(DialogResult.OK);
                Click(dlg, "btnModify");
                Assert.Equal(new[] { "系统管理员不允许删除和修改！" }, said);
                said = Ui.OnMessageBox(DialogResult.OK);
                Click(dlg, "btnDelete");
                Assert.Equal(new[] { "系统管理员不允许删除和修改！" }, said);
                Assert.Equal(3L, DataMgr.Ins.ExecuteScale("SELECT COUNT(*) FROM dtEmployee"));
            });
        }

        [Fact]
        public void GivingAUserTheHighestPowerTakesItFromEveryoneElse()
        {
            Ui.Run(() =>
            {
                dlgEmployee dlg = Ui.Dock(new dlgEmployee());
                AddEmployee(dlg, "张三", "123");
                AddEmployee(dlg, "李四", "456", true);
                GridView view = View(dlg, "gridControl");

                view.FocusedRowHandle = 2;
                // 张三 is at row 2 and starts without power.
                Ui.OnDialog<dlgModifyEmployee>(d =>
                {
                    Assert.False(Find<CheckEdit>(d, "chkPower").Checked);
                    Find<CheckEdit>(d, "chkPower").Checked = true;
                    Click(d, "btnOK");
                });
                Click(dlg, "btnModify");

                // Granting power to 张三 sets Power | AllPower on that user and clears it from
                // everyone else except the administrator. The built-in superuser goes from 256 to
                // 0, and 李四, added with power, ends at 0.
                Assert.Equal(new[] { 1L, 0L, (long)(Security.Power | Security.AllPower), 0L },
                    Rows("SELECT fStatus FROM dtEmployee ORDER BY id").Rows.Cast<DataRow>().Select(r => (long)r[0]));
                // Focusing row 2 again sets the window title to the user's name followed by the
                // power level 超级用户.
                view.FocusedRowHandle = 2;
                Assert.StartsWith("张三：", dlg.Text);
                Assert.EndsWith("登录权限：超级用户", dlg.Text);
            });
        }

        // ---- 账户 ----

        [Fact]
        public void AccountsAreAddedEditedAndHiddenAndAnEmptyNameIsRefused()
        {
            Ui.Run(() =>
            {
                dlgAccount dlg = Ui.Dock(new dlgAccount());
                // Each entry is name, account number and opening amount. The list shows the
                // opening amount as the balance, read back as "500" and "3000".
                foreach (string[] account in new[] { new[] { "现金", "0", "500" }, new[] { "工行卡", "6222", "3000" } })
                {
                    Click(dlg, "clearButton");
                    Find<TextEdit>(dlg, "nameEdit").Text = account[0];
                    Find<TextEdit>(dlg, "accountNoEdit").Text = account[1];
                    Find<CalcEdit>(dlg, "initEdit").Value = decimal.Parse(account[2]);
                    Click(dlg, "saveButton");
                }
                GridView view = View(dlg, "accountGrid");
                Assert.Equal(new[] { "现金", "工行卡" }, Column(view, "账户名称"));
                Assert.Equal(new[] { "500", "3000" }, Column(view, "账户余额"));

                // The balance is changed in the database directly. Editing the bank and hiding the
                // account must keep 2500.
                DataMgr.Ins.ExecuteNonQuery("UPDATE 账户 SET 账户余额=2500 WHERE ID=2");
                dlg.RefreshTheData(null, EventArgs.Empty);
                view.FocusedRowHandle = 1;
                Find<TextEdit>(dlg, "bankEdit").Text = "工商银行";
                Find<CheckEdit>(dlg, "visibleCheck").Checked = false;
                Click(dlg, "saveButton");
                DataRow row = Rows("SELECT * FROM 账户 WHERE ID=2").Rows[0];
                Assert.Equal("工商银行", row["开户银行"]);
                Assert.Equal(0L, row["Visible"]);
                Assert.Equal(2500.0, row["账户余额"]);

                Click(dlg, "clearButton");
                List<string> said = Ui.OnMessageBox(DialogResult.OK);
                Click(dlg, "saveButton");
                Assert.Equal(new[] { "账户名称不能为空！" }, said);
                // The hidden account is still listed (two rows), so this screen does not filter on
                // Visible.
                Assert.Equal(2, view.RowCount);
            });
        }

        // ---- 系统基础设置 ----

        [Fact]
        public void EachBasicListKeepsItsOwnItemsWhichAreAddedEditedAndHidden()
        {
            Ui.Run(() =>
            {
                dlgBasic dlg = Ui.Dock(new dlgBasic());
                ComboBoxEdit table = Find<ComboBoxEdit>(dlg, "tableCombo");
                // The list opens on 支付方式, at index 0.
                Assert.Equal("支付方式", table.Text);
                foreach (string name in new[] { "现金", "转账" })
                {
                    Click(dlg, "clearButton");
                    Find<TextEdit>(dlg, "nameEdit").Text = name;
                    Click(dlg, "saveButton");
                }
                // Switching to index 1 shows an empty list with nothing focused, so saving without
                // clearing adds 收据 there. The count at the end shows this list is stored in 凭证.
                table.SelectedIndex = 1;
                Find<TextEdit>(dlg, "nameEdit").Text = "收据";
                Click(dlg, "saveButton");

                GridView view = View(dlg, "basicGrid");
                Assert.Equal(new[] { "收据" }, Column(view, "Name"));
                table.SelectedIndex = 0;
                Assert.Equal(new[] { "现金", "转账" }, Column(view, "Name"));

                // Row 1 of 支付方式 is 转账.
                view.FocusedRowHandle = 1;
                Find<TextEdit>(dlg, "memoEdit").Text = "银行转账";
                Find<CheckEdit>(dlg, "visibleCheck").Checked = false;
                Click(dlg, "saveButton");
                DataRow row = Rows("SELECT * FROM 支付方式 WHERE Name='转账'").Rows[0];
                Assert.Equal("银行转账", row["Memo"]);
                Assert.Equal(0L, row["Visible"]);

                Click(dlg, "clearButton");
                List<string> said = Ui.OnMessageBox(DialogResult.OK);
                Click(dlg, "saveButton");
                Assert.Equal(new[] { "名称不能为空！" }, said);
                Assert.Equal(1L, DataMgr.Ins.ExecuteScale("SELECT COUNT(*) FROM 凭证"));
            });
        }

        // ---- 记事本、备忘录 ----

        [Fact]
        public void NotesWrittenInTheNotebookAreListedNewestFirstAndAnEmptyNoteIsRefused()
        {
            Ui.Run(() =>
            {
                dlgNotebook dlg = Ui.Dock(new dlgNotebook());
                foreach (string note in new[] { "交房租", "买打印纸" })
                {
                    Click(dlg, "clearButton");
                    Find<MemoEdit>(dlg, "contentEdit").Text = note;
                    Click(dlg, "saveButton");
                }
                // The later note comes first, so the notebook lists newest first.
                Assert.Equal(new[] { "买打印纸", "交房租" }, Column(View(dlg, "noteGrid"), "内容"));

                Click(dlg, "clearButton");
                List<string> said = Ui.OnMessageBox(DialogResult.OK);
                Click(dlg, "saveButton");
                Assert.Equal(new[] { "内容不能为空！" }, said);
                Assert.Equal(2L, DataMgr.Ins.ExecuteScale("SELECT COUNT(*) FROM 记事本"));
            });
        }

        [Fact]
        public void MemorandaWrittenInTheListAreShownAndKeepTheReminderOnUntilDone()
        {
            Ui.Run(() =>
            {
                dlgMemorandumList dlg = Ui.Dock(new dlgMemorandumList());
                // The reminder is off while no memorandum exists. The second memo has an empty
                // customer and is still saved, and the list keeps entry order.
                Assert.False(DataMgr.Ins.HasMemorandum());
                foreach (string[] memo in new[] { new[] { "渤海商行", "催收货款" }, new[] { "", "年底盘点" } })
                {
                    Click(dlg, "clearButton");
                    Find<TextEdit>(dlg, "customerEdit").Text = memo[0];
                    Find<MemoEdit>(dlg, "contentEdit").Text = memo[1];
                    Click(dlg, "saveButton");
                }
                GridView view = View(dlg, "memoGrid");
                Assert.Equal(new[] { "催收货款", "年底盘点" }, Column(view, "内容"));
                Assert.True(DataMgr.Ins.HasMemorandum());

                for (int i = 0; i < 2; i++)
                {
                    // Row 0 is focused on both passes, so a memo marked done must leave the first
                    // row. Otherwise the second pass would mark the same memo and the reminder
                    // would stay on.
                    view.FocusedRowHandle = 0;
                    Find<CheckEdit>(dlg, "doneCheck").Checked = true;
                    Click(dlg, "saveButton");
                }
                Assert.False(DataMgr.Ins.HasMemorandum());

                Click(dlg, "clearButton");
                List<string> said = Ui.OnMessageBox(DialogResult.OK);
                Click(dlg, "saveButton");
                // An empty content is refused with a message, as in the notebook.
                Assert.Equal(new[] { "内容不能为空！" }, said);
            });
        }
    }
}
