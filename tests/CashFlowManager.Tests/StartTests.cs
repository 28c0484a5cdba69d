/*
 * Tests the program's start checks: trial days kept in the current user's registry, the
 * registration and login dialogs, and the single-copy check per folder. TrialTests saves the
 * FirstDay and LastDay values, sets both to today for each test and puts the saved values back in
 * Dispose, so tests can move the trial days freely; it also removes the database file. The dialog
 * tests register a callback with Ui.OnDialog before calling ShowDialog, and capture message box
 * texts with Ui.OnMessageBox, which answers OK. The single-copy test runs the check in a second
 * process, then asks again from this one while that process runs and after it exits.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrideDex.Utility;
using CashFlowManager.Data;
using CashFlowManager.SysManage;
using DevExpress.XtraEditors;
using Microsoft.Win32;
using Xunit;

namespace CashFlowManager.Tests
{
    /// <summary>
    /// Each test runs in a trial of its own (its first day written into the trial record, the record put back
    /// afterwards) on a new database.
    /// </summary>
    public abstract class TrialTests : IDisposable
    {
        private const string TrialKey = @"Software\CashFlowManager";
        protected static readonly string dbFile = Ini.IniAppPath() + "/CashFlow.db";
        /// <summary>
        /// The values found before the test, or null when a value was absent.
        /// </summary>
        private readonly object savedFirst, savedLast;

        protected TrialTests()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(TrialKey))
            {
                savedFirst = key.GetValue("FirstDay");
                savedLast = key.GetValue("LastDay");
            }
            // Both days are set to today, so each test starts on day one of the trial.
            SetTrialDays(0, 0);
            DataMgr.Ins.CloseDb();
            File.Delete(dbFile);
        }

        public virtual void Dispose()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(TrialKey))
            {
                // Passing false lets the delete go through when the value is absent, and a value
                // that did not exist before stays absent.
                key.DeleteValue("FirstDay", false);
                key.DeleteValue("LastDay", false);
                if (savedFirst != null)
                    key.SetValue("FirstDay", savedFirst);
                if (savedLast != null)
                    key.SetValue("LastDay", savedLast);
            }
            DataMgr.Ins.CloseDb();
            File.Delete(dbFile);
        }

        /// <summary>The trial's first day and last day seen, as days before today.</summary>
        protected static void SetTrialDays(int firstDaysAgo, int lastDaysAgo)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(TrialKey))
            {
                // Dates are stored as yyyy-MM-dd text; a negative count puts the day after today.
                key.SetValue("FirstDay", DateTime.Today.AddDays(-firstDaysAgo).ToString("yyyy-MM-dd"));
                key.SetValue("LastDay", DateTime.Today.AddDays(-lastDaysAgo).ToString("yyyy-MM-dd"));
            }
        }
    }

    /// <summary>
    /// The start: trial and registration, login, one copy per folder.
    /// </summary>
    public class StartTests : TrialTests
    {

        [Fact]
        public void TrialDaysLeftAreCountedFromTheKeptFirstDay()
        {
            // First day 10 days back, last day 3 back: the days left are TRIAL_DAYS − 10, counted
            // from the first day, and the last day plays no part.
            SetTrialDays(10, 3);
            RegServer reg = new RegServer();
            Assert.False(RegServer.IsPirated());
            Assert.False(reg.IsRegistered());
            Assert.True(reg.IsInTrial());
            Assert.Equal(RegServer.TRIAL_DAYS - 10, reg.GetCanUseDays());
            // While the trial runs, DoVerify passes without showing a message box.
            Assert.True(SysCfg.DoVerify());
        }

        [Fact]
        public void ExpiredOrTurnedBackTrialIsRefused()
        {
            Ui.Run(() =>
            {
                // With the first day TRIAL_DAYS + 10 back, the trial is over and 0 days are left,
                // not a negative count.
                SetTrialDays(RegServer.TRIAL_DAYS + 10, 1);
                RegServer reg = new RegServer();
                Assert.False(reg.IsInTrial());
                Assert.Equal(0, reg.GetCanUseDays());
                // Registered before DoVerify because its message box is modal; the list collects
                // each text shown.
                List<string> texts = Ui.OnMessageBox(DialogResult.OK);
                Assert.False(SysCfg.DoVerify());
                Assert.Equal(new[] { "试用期已满,请注册后继续使用!" }, texts);

                // A clock set back before the last day seen does not start the days again.
                SetTrialDays(5, -1);
                // Only 5 days have passed since the first day, yet the trial is refused because
                // the last day seen lies after today.
                Assert.True(RegServer.IsPirated());
                Assert.False(new RegServer().IsInTrial());
            });
        }

        [Fact]
        public void RegistrationRefusesAKeyAndStaysOpen()
        {
            Ui.Run(() =>
            {
                bool stayed = false;
                List<string> texts = null;
                // The callback runs once the dialog is shown: it fills in a name and a code, then
                // clicks register with the message box answer queued.
                Ui.OnDialog<dlgReg>(dlg =>
                {
                    Ui.Find<TextEdit>(dlg, "txtName").Text = "渤海商行";
                    Ui.Find<TextEdit>(dlg, "txtCode").Text = "1234-5678-9ABC";
                    texts = Ui.OnMessageBox(DialogResult.OK);
                    Ui.Find<SimpleButton>(dlg, "btnReg").PerformClick();
                    // Checked right after the click: the dialog is still visible and has no result
                    // set.
                    stayed = dlg.Visible && dlg.DialogResult == DialogResult.None;
                });
                // ShowDialog gives Cancel once the dialog ends without a registration.
                Assert.Equal(DialogResult.Cancel, new dlgReg().ShowDialog());
                Assert.True(stayed);
                Assert.Equal(new[] { "注册码无效!" }, texts);
                Assert.False(new RegServer().IsRegistered());
            });
        }

        [Fact]
        public void FirstUserLogsInAndAWrongPasswordIsRefusedWithTheDialogStaying()
        {
            Ui.Run(() =>
            {
                // Cleared first so the null check after the wrong password cannot be passed by a
                // login left over from another test.
                dlgLogin.dctEmployee = null;
                bool stayed = false;
                List<string> texts = null;
                Ui.OnDialog<dlgLogin>(dlg =>
                {
                    // On a new database, the user list offers this default user name.
                    Assert.Equal("系统管理员", Ui.Find<ComboBoxEdit>(dlg, "cbUserName").Text);
                    Ui.Find<TextEdit>(dlg, "txtPassword").Text = "guess";
                    texts = Ui.OnMessageBox(DialogResult.OK);
                    Ui.Find<SimpleButton>(dlg, "btnOK").PerformClick();
                    stayed = dlg.Visible && dlg.DialogResult == DialogResult.None && dlgLogin.dctEmployee == null;
                    // The right password closes the dialog with OK and fills dctEmployee with user
                    // 1.
                    Ui.Find<TextEdit>(dlg, "txtPassword").Text = "admin";
                    Ui.Find<SimpleButton>(dlg, "btnOK").PerformClick();
                });
                Assert.Equal(DialogResult.OK, new dlgLogin().ShowDialog());
                Assert.True(stayed);
                Assert.Equal(new[] { "用户名称或登录密码错误!" }, texts);
                Assert.Equal(1, dlgLogin.dctEmployee.id);
                Assert.Equal("系统管理员", dlgLogin.dctEmployee.sUserName);
            });
        }
        [Fact]
        public void ASecondCopyInTheSameFolderIsDetectedWhileTheFirstRuns()
        {
            // A unique folder for each run, so the check never meets an earlier claim on the same
            // folder.
            string dir = Path.Combine(Path.GetTempPath(), "cfm-single-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string script = Path.Combine(dir, "first.cs");
            // The script runs the check, prints started, then blocks on ReadLine until this test
            // closes its input.
            File.WriteAllText(script, "BrideDex.Utility.AppSingle.IsMutextExist(\"" + dir + "\");\nSystem.Console.WriteLine(\"started\");\nSystem.Console.ReadLine();\n");
            // The first copy is another process (Mono's C# shell running the program's own check), as at a real start.
            ProcessStartInfo info = new ProcessStartInfo("csharp", "-r:\"" + typeof(AppSingle).Assembly.Location + "\" \"" + script + "\"")
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true
            };
            using (Process first = Process.Start(info))
            {
                string line;
                // A null line means the process ended before printing started, which fails the
                // assert instead of looping forever.
                while ((line = first.StandardOutput.ReadLine()) != "started")
                    Assert.NotNull(line);
                // While the first process runs, the same folder is reported as taken.
                Assert.True(AppSingle.IsMutextExist(dir));
                // Closing the input ends the script's ReadLine, so the process exits.
                first.StandardInput.Close();
                first.WaitForExit();
            }
            // Once that process is gone, the folder is free again.
            Assert.False(AppSingle.IsMutextExist(dir));
        }
    }
}
