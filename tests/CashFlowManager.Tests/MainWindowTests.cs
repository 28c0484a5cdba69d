/*
 * Drives the main window through its startup, navigation links, window and lock commands, refresh,
 * close-time backup and trial expiry. Each test instance writes a configuration file that turns
 * off the startup notices and sends backups to its own temporary folder. Most tests run the window
 * inside Ui.Run and wait for IsStartupComplete. The tests that end the program use RunMain
 * instead: the window runs on its own STA thread and message loop, and failures are carried back
 * to the test thread. Click raises a link's click by reflection and then pumps messages so the
 * screen it opens is in the dock panel before the test inspects it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CashFlowManager.Data;
using CashFlowManager.Report;
using CashFlowManager.SysManage;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace CashFlowManager.Tests
{
    /// <summary>
    /// The main window as the launcher starts it, inside a running trial. Closing the main window ends its thread's
    /// message loop, so the tests that close it run the window on a thread of its own.
    /// </summary>
    public class MainWindowTests : TrialTests
    {
        /// <summary>
        /// The folder name ends in a fresh GUID, so two test instances never look at each other's
        /// backups, and a test can assert the folder does not exist yet.
        /// </summary>
        private readonly string backupDir = Path.Combine(Path.GetTempPath(), "cfm-main-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// The configuration file must be written before any Main is built, because the window
        /// reads these settings during startup.
        /// </summary>
        public MainWindowTests()
        {
            // No update check or IME notice from a test; the backup goes to a folder of the test's own.
            File.WriteAllText(SysCfg.ConfigFile, "m_bUpdateInform=False\r\nm_bImeInform=False\r\nm_strBackupPath=" + backupDir + "\r\n");
        }

        public override void Dispose()
        {
            // The file is deleted before the base cleanup so no later test starts with this backup
            // path or with the notices turned off.
            File.Delete(SysCfg.ConfigFile);
            base.Dispose();
        }

        /// <summary>
        /// Runs a main window on a thread of its own in its own message loop, as the launcher does: closing the window
        /// ends that loop. setUp runs first on that thread, whenShown once the window is shown.
        /// </summary>
        private static Main RunMain(Action setUp, Action<Main> whenShown)
        {
            // Both variables are written on the window thread and read only after Join returns.
            Exception error = null;
            Main main = null;
            Thread thread = new Thread(() =>
            {
                setUp();
                main = new Main();
                // Shown fires once the message loop is running, so whenShown can open dialogs and
                // close the window. An exception there ends the loop through ExitThread instead of
                // leaving the thread waiting.
                main.Shown += (s, e) =>
                {
                    try { whenShown(main); }
                    catch (Exception ex) { error = ex; Application.ExitThread(); }
                };
                // Mono's Application.Run goes on with a window that Load has closed and raises ObjectDisposedException.
                Record.Exception(() => Application.Run(main));
                // InvokeRequired is false only for forms created on this thread, so only the forms
                // this run made are disposed. Main.Instance is then cleared so the next test does
                // not find this disposed window.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList())
                    f.Dispose();
                Main.Instance = null;
            });
            // Windows Forms needs a single-threaded apartment on any thread that shows forms.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // The join is capped at 60 seconds so a dialog nobody answers fails the test instead
            // of hanging it.
            Assert.True(thread.Join(60000), "timed out");
            if (error != null)
                throw new Exception(error.Message, error);
            return main;
        }

        private static Main Start()
        {
            // Show only starts loading, so the test waits for IsStartupComplete before it touches
            // screens that startup opens.
            Main main = new Main();
            main.Show();
            Ui.WaitFor(() => main.IsStartupComplete);
            return main;
        }

        private static DockPanel Panel(Main main)
        {
            return Ui.Field<DockPanel>(main, "MainDockPanel");
        }

        /// <summary>The document shown in front: the active content of the document pane.</summary>
        private static IDockContent Front(Main main)
        {
            // Single throws unless exactly one pane is in the document state, so this also checks
            // that the documents share one pane.
            return Panel(main).Panes.Single(p => p.DockState == DockState.Document).ActiveContent;
        }

        private static LinkLabel Link(Main main, string text)
        {
            // Single throws if no link or more than one link has this text, so a renamed or
            // duplicated link fails the test here.
            return Ui.Find<NavBarControl>(main, "navBar").Controls.OfType<LinkLabel>().Single(l => l.Text == text);
        }

        private static void Click(LinkLabel link)
        {
            // The protected OnLinkClicked raises the same LinkClicked event a mouse click would,
            // using the link's first link range.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            // A click that closed the window has ended its loop; pumping now would take that loop's quit.
            if (!link.IsDisposed)
                Application.DoEvents();
        }

        [Fact]
        public void StartShowsTheMainWindowWithTheDaysLeftTheNavigationAndTheWelcome()
        {
            Ui.Run(() =>
            {
                // With the trial days set to 10 and 0, the status bar is expected to show 20 days
                // remaining.
                SetTrialDays(10, 0);
                Main main = Start();
                Assert.Equal("剩余试用天数:20", Ui.Field<ToolStripStatusLabel>(main, "StatusDaysLabel").Text);
                Assert.Same(main, Main.Instance);
                // The navigation set is docked to the left side, so it never counts among the
                // documents that Front reads.
                Assert.Equal(DockState.DockLeft, Panel(main).Contents.OfType<dlgCtrlSet>().Single().DockState);
                Assert.IsType<dlgWelcome>(Front(main));
            });
        }

        [Fact]
        public void AnExpiredTrialShowsItsMessageOpensTheRegistrationAndCloses()
        {
            // The trial is set before the window thread starts because startup is where the expiry
            // is checked.
            SetTrialDays(RegServer.TRIAL_DAYS + 5, 0);
            List<string> texts = null;
            bool registration = false;
            Main main = RunMain(() =>
            {
                // The handlers are registered in setUp, before Main is built, because the expiry
                // message and the registration dialog both appear during startup, before Shown.
                texts = Ui.OnMessageBox(DialogResult.OK);
                Ui.OnDialog<dlgReg>(dlg => registration = true);
            }, m => { });
            Assert.Equal(new[] { "试用期已满,请注册后继续使用!" }, texts);
            Assert.True(registration);
            Assert.True(main.IsDisposed);
            // The window is disposed without ever finishing its startup.
            Assert.False(main.IsStartupComplete);
        }

        [Fact]
        public void EachNavigationLinkOpensItsScreenOnceAndASecondClickActivatesIt()
        {
            Ui.Run(() =>
            {
                Main main = Start();
                DockPanel panel = Panel(main);
                // The links that the main window dispatches by tag; the loan entries are modal; refresh opens nothing.
                string[] apart = { "借款", "还款", "刷新主窗口" };
                // Only links whose NavBarItem carries a Tag are kept, since those are the ones the
                // main window dispatches, and the three set apart are tested separately below.
                List<LinkLabel> links = Ui.Find<NavBarControl>(panel.Contents.OfType<dlgCtrlSet>().Single(), "navBar")
                    .Controls.OfType<LinkLabel>().Where(l => ((NavBarItemLink)l.Tag).Item.Tag != null && !apart.Contains(l.Text)).ToList();
                Assert.Equal(21, links.Count);
                LinkLabel other = links.Single(l => l.Text == "月度汇总");
                foreach (LinkLabel link in links)
                {
                    // Each link starts from an empty document area, so the first click must open a
                    // new screen.
                    main.CloseAllChild();
                    Assert.Equal(new IDockContent[0], panel.Documents);
                    Click(link);
                    IDockContent opened = Front(main);
                    // A different screen is brought to the front first, so the second click must
                    // bring back the one already open. For the month summary link itself, the
                    // first link in the list plays that part.
                    Click(link == other ? links[0] : other);
                    int count = panel.Contents.Count;
                    Click(link);
                    // An unchanged content count shows the second click reused the open screen
                    // instead of adding another.
                    Assert.True(count == panel.Contents.Count, link.Text);
                    // The detail statistics show the bill history anew with their types; the others come to the front.
                    if (!link.Text.EndsWith("明细统计"))
                        Assert.Same(opened, Front(main));
                }

                bool loan = false, repayment = false;
                // Both loan screens are checked to open as modal dialogs and never as docked tabs.
                Ui.OnDialog<SybedorManager.dlgBorrow>(dlg => loan = dlg.Modal);
                Click(Link(main, "借款"));
                Ui.OnDialog<SybedorManager.dlgBorrowPay>(dlg => repayment = dlg.Modal);
                Click(Link(main, "还款"));
                Assert.True(loan && repayment);
            });
        }

        [Fact]
        public void TheCommandLinksOpenTheirScreensOnceAndTheStandardDialogModally()
        {
            Ui.Run(() =>
            {
                // A pending memo inserted before startup makes the main window open the memorandum
                // list at once.
                DataMgr.Ins.ExecuteNonQuery("INSERT INTO 备忘录 (内容) VALUES ('交房租')");
                Main main = Start();
                DockPanel panel = Panel(main);
                // The memoranda pending at the start are already open: their link brings that tab forward.
                IDockContent memoranda = Front(main);
                foreach (string text in new[] { "备忘录查询", "工作首页", "收付款", "记事本" })
                {
                    Click(Link(main, text));
                    IDockContent opened = Front(main);
                    // The balance screen is brought to the front between the two clicks so that
                    // the second click has to switch back.
                    Click(Link(main, "账户余额"));
                    int count = panel.Contents.Count;
                    Click(Link(main, text));
                    Assert.True(count == panel.Contents.Count, text);
                    Assert.Same(opened, Front(main));
                }
                // Exactly one memorandum list exists and it is the one from startup, so the memo
                // query link reused it.
                Assert.Same(memoranda, panel.Contents.OfType<BasicInfo.dlgMemorandumList>().Single());
                Ui.Field<ToolStripMenuItem>(main, "OpenManualItem").PerformClick();
                // Picking the manual twice still leaves a single book screen.
                Ui.Field<ToolStripMenuItem>(main, "OpenManualItem").PerformClick();
                Assert.Single(panel.Contents.OfType<Help.dlgBook>());
                Click(Link(main, "产品列表"));
                Assert.IsType<Help.dlgProductList>(Front(main));
                bool standard = false;
                // The handler records whether the standard dialog ran modally.
                Ui.OnDialog<dlgStandard>(dlg => standard = dlg.Modal);
                Click(Link(main, "标准处理"));
                Assert.True(standard);
            });
        }

        [Fact]
        public void TheWindowCommandsActOnTheTabInFront()
        {
            Ui.Run(() =>
            {
                Main main = Start();
                DockPanel panel = Panel(main);
                Click(Link(main, "账户余额"));
                Click(Link(main, "月度汇总"));
                // A link shows an open tab again: the close item closes that one, not the one shown before it.
                Click(Link(main, "账户余额"));
                Ui.Field<ToolStripMenuItem>(main, "CloseWindowItem").PerformClick();
                // The welcome screen from startup stays open, and the month summary remains after
                // the balance tab is closed.
                Assert.Equal(new[] { typeof(dlgWelcome), typeof(dlgCollectMonth) }, panel.Documents.Select(d => d.GetType()));
                Click(Link(main, "客户总账"));
                Click(Link(main, "月度汇总"));
                Click(Link(main, "关闭除本窗口外的全部其他窗口"));
                Assert.IsType<dlgCollectMonth>(panel.Documents.Single());
                Click(Link(main, "账户"));
                Click(Link(main, "关闭所有当前打开的子窗口"));
                Assert.Empty(panel.Documents);
                // Closing all children leaves the docked navigation set in place.
                Assert.Single(panel.Contents.OfType<dlgCtrlSet>());
            });
        }

        [Fact]
        public void LockAsksForTheLoginAndARightPasswordUnlocksTheWindow()
        {
            Ui.Run(() =>
            {
                Main main = Start();
                bool locked = false;
                // The handler runs while the login dialog is up, so it can see the main window
                // disabled and then unlock with the right password.
                Ui.OnDialog<dlgLogin>(dlg =>
                {
                    locked = !main.Enabled;
                    Ui.Find<TextEdit>(dlg, "txtPassword").Text = "admin";
                    Ui.Find<SimpleButton>(dlg, "btnOK").PerformClick();
                });
                Click(Link(main, "设置屏幕操作锁定"));
                Assert.True(locked);
                Assert.True(main.Enabled);
            });
        }

        [Fact]
        public void LeavingTheLockLoginClosesTheProgramAndACancelledCloseLocksAgain()
        {
            int logins = 0;
            bool stillLocked = false;
            List<string> texts = null;
            // This runs through RunMain because giving up the lock login ends the program, which
            // ends the window's message loop.
            Main main = RunMain(() => { }, m =>
            {
                // The first login is left without a password. The close that follows asks about a
                // backup, and Cancel there locks the window again, which brings up the second
                // login. The handler for that second login is registered only inside the first so
                // that the two cannot swap places.
                Ui.OnDialog<dlgLogin>(first =>
                {
                    logins++;
                    texts = Ui.OnMessageBox(DialogResult.Cancel);
                    Ui.OnDialog<dlgLogin>(second =>
                    {
                        logins++;
                        stillLocked = !m.Enabled;
                        // No to the second backup question lets the close go through, and only the
                        // first question's text is collected.
                        Ui.OnMessageBox(DialogResult.No);
                    });
                });
                Click(Link(m, "设置屏幕操作锁定"));
            });
            Assert.Equal(2, logins);
            Assert.True(stillLocked);
            Assert.Equal(new[] { "退出前是否备份数据库?" }, texts);
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void AnUnlockByAUserWithFewerRightsGreysTheMenusThatUserLacks()
        {
            // The logged-in employee is static, so it is saved here and restored after the test
            // for the tests that follow.
            Basic.DctEmployee before = dlgLogin.dctEmployee;
            Ui.Run(() =>
            {
                Main main = Start();
                // 王五 may use the second menu alone.
                DataMgr.Ins.ExecuteNonQuery("INSERT INTO dtEmployee (sCode, sUserName, sPassword, sCategory, fStatus, mRemark) VALUES ('010-123-001', '王五', @p, '普通员工', 4, '')",
                    "p", BrideDex.Security.GetPwdMD5("wang"));
                Ui.OnDialog<dlgLogin>(dlg =>
                {
                    Ui.Find<ComboBoxEdit>(dlg, "cbUserName").Text = "王五";
                    Ui.Find<TextEdit>(dlg, "txtPassword").Text = "wang";
                    Ui.Find<SimpleButton>(dlg, "btnOK").PerformClick();
                });
                Click(Link(main, "设置屏幕操作锁定"));
                // The nine values follow the main menu's items in order, and only the second item
                // stays enabled after this user unlocks.
                Assert.Equal(new[] { false, true, false, false, false, false, false, false, false },
                    Ui.Field<MenuStrip>(main, "MainMenu").Items.Cast<ToolStripItem>().Select(i => i.Enabled));
            });
            dlgLogin.dctEmployee = before;
        }

        [Fact]
        public void SettingsRegisterAndHelpItemsOpenTheirScreens()
        {
            Ui.Run(() =>
            {
                Main main = Start();
                bool settings = false, register = false;
                // Each handler is registered before its click, because the dialog opens while the
                // click is still running.
                Ui.OnDialog<dlgConfig>(dlg => settings = true);
                Ui.Field<ToolStripMenuItem>(main, "OptionItem").PerformClick();
                Ui.OnDialog<dlgReg>(dlg => register = true);
                Ui.Field<ToolStripStatusLabel>(main, "StatusRegisterLabel").PerformClick();
                Ui.Field<ToolStripMenuItem>(main, "OpenManualItem").PerformClick();
                Assert.True(settings && register);
                Assert.IsType<Help.dlgBook>(Front(main));
            });
        }

        [Fact]
        public void RefreshReloadsTheOtherOpenScreens()
        {
            Ui.Run(() =>
            {
                Main main = Start();
                DockPanel panel = Panel(main);
                Click(Link(main, "账户余额"));
                dlgAccountBalance balance = (dlgAccountBalance)Front(main);
                Click(Link(main, "月度汇总"));
                dlgCollectMonth month = (dlgCollectMonth)Front(main);
                GridView balanceView = Ui.Field<GridView>(balance, "gridView1");
                int accounts = balanceView.RowCount;
                DataMgr.Ins.ExecuteNonQuery("INSERT INTO 账户 (账户名称, 初始金额) VALUES ('工行', 500)");

                // Refreshing from the balance screen reloads the other screens but not that one,
                // so its row count stays the same. Refreshing from the month summary then reloads
                // the balance screen, which picks up the new account: for example, 3 rows become
                // 4.
                main.刷新(balance);
                Assert.Equal(accounts, balanceView.RowCount);
                main.刷新(month);
                Assert.Equal(accounts + 1, balanceView.RowCount);
            });
        }

        [Fact]
        public void CloseAsksForABackupAndCopiesTheDatabase()
        {
            List<string> texts = null;
            bool keptOpen = false;
            Main main = RunMain(() => { }, m =>
            {
                // The note is written after startup, so finding it in the copy shows the backup
                // was taken when the window closed.
                DataMgr.Ins.ExecuteNonQuery("INSERT INTO 记事本 (内容) VALUES (@c)", "c", "月底盘点");
                // Cancel on the backup question stops the close. The window stays visible and the
                // backup folder is not created yet.
                Ui.OnMessageBox(DialogResult.Cancel);
                m.Close();
                keptOpen = m.Visible && !Directory.Exists(backupDir);
                // Yes on the second close copies the database into the configured backup folder
                // and lets the window close.
                texts = Ui.OnMessageBox(DialogResult.Yes);
                m.Close();
            });
            Assert.True(keptOpen);
            Assert.Equal(new[] { "退出前是否备份数据库?" }, texts);
            Assert.True(main.IsDisposed);
            // Exactly one CashFlow*.db file must be in the folder, and it is opened as a database
            // of its own to read the note back.
            string copy = Directory.GetFiles(backupDir, "CashFlow*.db").Single();
            Assert.Equal("月底盘点", new DataMgr(copy).ExecuteScale("SELECT 内容 FROM 记事本"));
        }

        [Fact]
        public void OnceTheTrialHasRunOutBillsAreNeitherEditedNorDeleted()
        {
            Ui.Run(() =>
            {
                DataMgr.Ins.ExecuteNonQuery("INSERT INTO 收支 (账户ID, 收入, 日期, 类型ID) VALUES (1, 100, '2024-01-02', 0)");
                Main main = Start();
                Click(Link(main, "所有发生的记录"));
                dlgDetailHistory history = (dlgDetailHistory)Front(main);
                // A row is both focused in the view and selected in the grid before the menu
                // command runs.
                Ui.Field<GridView>(history, "detailView").FocusedRowHandle = 0;
                Ui.Field<DevExpress.XtraGrid.GridControl>(history, "detailGrid").Rows[0].Selected = true;

                // The trial runs out while the history is already open, so the check has to happen
                // when the command runs, not when the screen opens.
                SetTrialDays(RegServer.TRIAL_DAYS + 1, 0);
                List<string> texts = Ui.OnMessageBox(DialogResult.OK);
                // The eighth item of the grid's context menu is clicked with the trial expired.
                Ui.Field<DevExpress.XtraGrid.GridControl>(history, "detailGrid").ContextMenuStrip.Items[7].PerformClick();
                Assert.Equal(new[] { "试用期已满,请注册后继续使用!" }, texts);
                // The count comes back as a boxed long, so it is compared with 1L. The single bill
                // is still there.
                Assert.Equal(1L, DataMgr.Ins.ExecuteScale("SELECT COUNT(*) FROM 收支"));
            });
        }
    }
}
