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
    /// The start: trial and registration, login, one copy per folder, the backup on close. Each test runs in a trial
    /// of its own (its first day written into the trial record, the record put back afterwards) on a new database.
    /// </summary>
    public class StartTests : IDisposable
    {
        private const string TrialKey = @"Software\CashFlowManager";
        private static readonly string dbFile = Ini.IniAppPath() + "/CashFlow.db";
        private readonly object savedFirst, savedLast;

        public StartTests()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(TrialKey))
            {
                savedFirst = key.GetValue("FirstDay");
                savedLast = key.GetValue("LastDay");
            }
            SetTrialDays(0, 0);
            DataMgr.Ins.CloseDb();
            File.Delete(dbFile);
        }

        public void Dispose()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(TrialKey))
            {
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
        private static void SetTrialDays(int firstDaysAgo, int lastDaysAgo)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(TrialKey))
            {
                key.SetValue("FirstDay", DateTime.Today.AddDays(-firstDaysAgo).ToString("yyyy-MM-dd"));
                key.SetValue("LastDay", DateTime.Today.AddDays(-lastDaysAgo).ToString("yyyy-MM-dd"));
            }
        }

        /// <summary>Answers the next message box with the given result and keeps its text.</summary>
        private static List<string> OnMessageBox(DialogResult answer)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                if (box == null)
                    return;
                timer.Dispose();
                texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.DialogResult = answer;
            };
            timer.Start();
            return texts;
        }

        [Fact]
        public void TrialDaysLeftAreCountedFromTheKeptFirstDay()
        {
            SetTrialDays(10, 3);
            RegServer reg = new RegServer();
            Assert.False(RegServer.IsPirated());
            Assert.False(reg.IsRegistered());
            Assert.True(reg.IsInTrial());
            Assert.Equal(RegServer.TRIAL_DAYS - 10, reg.GetCanUseDays());
            Assert.True(SysCfg.DoVerify());
        }

        [Fact]
        public void ExpiredOrTurnedBackTrialIsRefused()
        {
            Ui.Run(() =>
            {
                SetTrialDays(RegServer.TRIAL_DAYS + 10, 1);
                RegServer reg = new RegServer();
                Assert.False(reg.IsInTrial());
                Assert.Equal(0, reg.GetCanUseDays());
                List<string> texts = OnMessageBox(DialogResult.OK);
                Assert.False(SysCfg.DoVerify());
                Assert.Equal(new[] { "试用期已满,请注册后继续使用!" }, texts);

                // A clock set back before the last day seen does not start the days again.
                SetTrialDays(5, -1);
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
                Ui.OnDialog<dlgReg>(dlg =>
                {
                    Ui.Find<TextEdit>(dlg, "txtName").Text = "渤海商行";
                    Ui.Find<TextEdit>(dlg, "txtCode").Text = "1234-5678-9ABC";
                    texts = OnMessageBox(DialogResult.OK);
                    Ui.Find<SimpleButton>(dlg, "btnReg").PerformClick();
                    stayed = dlg.Visible && dlg.DialogResult == DialogResult.None;
                });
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
                dlgLogin.dctEmployee = null;
                bool stayed = false;
                List<string> texts = null;
                Ui.OnDialog<dlgLogin>(dlg =>
                {
                    Assert.Equal("系统管理员", Ui.Find<ComboBoxEdit>(dlg, "cbUserName").Text);
                    Ui.Find<TextEdit>(dlg, "txtPassword").Text = "guess";
                    texts = OnMessageBox(DialogResult.OK);
                    Ui.Find<SimpleButton>(dlg, "btnOK").PerformClick();
                    stayed = dlg.Visible && dlg.DialogResult == DialogResult.None && dlgLogin.dctEmployee == null;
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
            string dir = Path.Combine(Path.GetTempPath(), "cfm-single-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string script = Path.Combine(dir, "first.cs");
            File.WriteAllText(script, "BrideDex.Utility.AppSingle.IsMutextExist(\"" + dir + "\");\nSystem.Console.WriteLine(\"started\");\nSystem.Console.ReadLine();\n");
            // The first copy is another process (Mono's C# shell running the program's own check), as at a real start.
            ProcessStartInfo info = new ProcessStartInfo("csharp", "-r:\"" + typeof(AppSingle).Assembly.Location + "\" \"" + script + "\"")
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true
            };
            using (Process first = Process.Start(info))
            {
                string line;
                while ((line = first.StandardOutput.ReadLine()) != "started")
                    Assert.NotNull(line);
                Assert.True(AppSingle.IsMutextExist(dir));
                first.StandardInput.Close();
                first.WaitForExit();
            }
            Assert.False(AppSingle.IsMutextExist(dir));
        }
        [Fact]
        public void CloseOffersABackupAndTheDatabaseIsCopiedToTheBackupPath()
        {
            string dir = Path.Combine(Path.GetTempPath(), "cfm-bak-" + Guid.NewGuid().ToString("N"));
            string savedPath = SysCfg.m_strBackupPath;
            SysCfg.m_strBackupPath = dir + "\\";
            try
            {
                Ui.Run(() =>
                {
                    DataMgr.Ins.ExecuteNonQuery("INSERT INTO 记事本 (内容) VALUES (@c)", "c", "月底盘点");
                    OnMessageBox(DialogResult.Cancel);
                    Assert.Equal(DialogResult.Cancel, OtherOperations.AlarmBackup());
                    OtherOperations.BackUpDb(Ui.Host);
                    Assert.False(Directory.Exists(dir));

                    List<string> texts = OnMessageBox(DialogResult.Yes);
                    Assert.Equal(DialogResult.Yes, OtherOperations.AlarmBackup());
                    Assert.Equal(new[] { "退出前是否备份数据库?" }, texts);
                    OtherOperations.BackUpDb(Ui.Host);
                });
                string copy = Directory.GetFiles(dir, "CashFlow*.db").Single();
                Assert.Equal("月底盘点", new DataMgr(copy).ExecuteScale("SELECT 内容 FROM 记事本"));
            }
            finally
            {
                SysCfg.m_strBackupPath = savedPath;
            }
        }
    }
}
