using System;
using System.Collections.Generic;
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
    }
}
