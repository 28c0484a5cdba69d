/*
 * Tests the settings dialog, the tag colour dialog, the custom field dialog and the bill subject
 * page against the static settings they read and write. The constructor snapshots every public
 * static field of SysCfg, and Dispose writes them back, restores the custom field config and
 * deletes the saved config file and log, so each test starts from the same settings. Each test
 * sets up a dialog handler with Ui.OnDialog before the dialog is opened; the handler works the
 * controls and clicks its buttons. Values seen inside Ui.Run are kept in locals and asserted once
 * Run returns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrideDex.Dev.DevForm;
using BrideDex.Utility;
using CashFlowManager.Common;
using CashFlowManager.Data;
using CashFlowManager.SysManage;
using CashFlowManager.SysManage.BillConfig;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Xunit;

namespace CashFlowManager.Tests
{
    /// <summary>
    /// The settings dialog, the tag colours and the custom fields. Each test puts the settings back as it found them.
    /// </summary>
    public class SysManageTests : IDisposable
    {
        /// <summary>
        /// Arrays are cloned because tests change elements in place, as with m_clrTags[0]. Without
        /// the clone, the snapshot would share the array and would restore the edited colours.
        /// </summary>
        private readonly Dictionary<FieldInfo, object> saved = new Dictionary<FieldInfo, object>();
        /// <summary>
        /// Keeps the reference held before any test replaces m_sysConfig, as the custom field test
        /// does.
        /// </summary>
        private readonly CustomFieldConfig savedFields = CustomFieldConfig.m_sysConfig;

        public SysManageTests()
        {
            // xUnit creates a new instance for each test, so each test gets its own snapshot.
            foreach (FieldInfo field in typeof(SysCfg).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                object value = field.GetValue(null);
                saved[field] = value is Array ? ((Array)value).Clone() : value;
            }
        }

        public void Dispose()
        {
            // Clones again so the restored array is not the snapshot object itself.
            foreach (KeyValuePair<FieldInfo, object> pair in saved)
                pair.Key.SetValue(null, pair.Value is Array ? ((Array)pair.Value).Clone() : pair.Value);
            CustomFieldConfig.m_sysConfig = savedFields;
            // OK in the settings dialog saves to this file and writes Log.txt; a leftover file
            // would be read by a later SysCfg.Load.
            File.Delete(SysCfg.ConfigFile);
            File.Delete(Ini.IniAppPath() + "/Log.txt");
        }

        /// <summary>
        /// Switches to the named tab page, as a user would, before that page's buttons are clicked.
        /// </summary>
        private static void ShowPage(Form form, string page)
        {
            Ui.Find<XtraTabControl>(form, "tabControl").SelectedTabPage = Ui.Find<XtraTabPage>(form, page);
        }

        [Fact]
        public void SettingsDialogChecksBackupPathThenSaves()
        {
            // Uses a fresh directory so the path check can pass for it, while "none" below it does
            // not exist.
            string dir = Path.Combine(Path.GetTempPath(), "cfm-backup-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // Each value starts different from the one the test expects. If the handler never
                // ran, the asserts below fail: result starts as None against an expected OK, and
                // refused starts as OK against an expected None.
                DialogResult result = DialogResult.None, refused = DialogResult.OK;
                string error = null;
                bool alarmAfterRefusal = false;
                string nameAfterRefusal = null;
                Ui.Run(() =>
                {
                    // Set up before ShowDialog. Its timer fires inside the modal loop once the
                    // dialog is visible.
                    Ui.OnDialog<dlgConfig>(dlg =>
                    {
                        Ui.Find<CheckEdit>(dlg, "chkAlarmBackup").Checked = false;      // 退出时提醒备份
                        Ui.Find<TextEdit>(dlg, "txtAccountName").Text = "东方贸易";       // 单位名称
                        Ui.Find<CheckEdit>(dlg, "chkChangeBackupPath").Checked = true;       // 更改备份路径
                        TextEdit path = Ui.Find<TextEdit>(dlg, "txtBackupPath");
                        path.Text = Path.Combine(dir, "none");
                        SimpleButton ok = Ui.Find<SimpleButton>(dlg, "btnOK");
                        // The first OK is made with a backup path that does not exist.
                        ok.PerformClick();

                        // Kept right after the refused click, before the path is corrected.
                        error = path.ErrorText;
                        refused = dlg.DialogResult;
                        alarmAfterRefusal = SysCfg.m_bAlarmBackup;
                        nameAfterRefusal = SysCfg.m_strAccountName;

                        path.Text = dir;
                        // The second OK uses the existing directory and closes the dialog with OK.
                        ok.PerformClick();
                    });
                    result = new dlgConfig().ShowDialog();
                });

                // The path is refused before any setting is written.
                Assert.Equal(StringResource.BackupPathNotExist, error);
                Assert.Equal(DialogResult.None, refused);
                // The refusal leaves the earlier values in place: the alarm is still on and the
                // account name is still empty.
                Assert.True(alarmAfterRefusal);
                Assert.Equal("", nameAfterRefusal);

                Assert.Equal(DialogResult.OK, result);
                Assert.False(SysCfg.m_bAlarmBackup);
                Assert.Equal("东方贸易", SysCfg.m_strAccountName);
                // The stored path gets a trailing separator. For example, dir
                // "C:\Temp\cfm-backup-x" is stored as "C:\Temp\cfm-backup-x\".
                Assert.Equal(dir + "\\", SysCfg.m_strBackupPath);
                Assert.Contains(StringResource.ConfigSaved, File.ReadAllText(Ini.IniAppPath() + "/Log.txt"));

                // Clears the values in memory, then loads, so the asserts show that they came from
                // the saved file.
                SysCfg.m_bAlarmBackup = true;
                SysCfg.m_strAccountName = "";
                SysCfg.m_strBackupPath = "";
                SysCfg.Load();
                Assert.False(SysCfg.m_bAlarmBackup);
                Assert.Equal("东方贸易", SysCfg.m_strAccountName);
                Assert.Equal(dir + "\\", SysCfg.m_strBackupPath);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void TagColourIsKeptForItsTag()
        {
            // Slots 0 and 1 get different colours, so reading Green from clrTag1 shows that the
            // first editor maps to slot 0.
            SysCfg.m_clrTags[0] = Color.Green;
            SysCfg.m_clrTags[1] = Color.Gray;
            Color first = Color.Empty;
            Ui.Run(() =>
            {
                dlgConfig config = new dlgConfig();
                config.Show();
                Ui.OnDialog<dlgConfig_Color>(dlg =>
                {
                    // Ui.Field reads the editor through the dialog's private field, not by control
                    // name.
                    first = Ui.Field<ColorEdit>(dlg, "clrTag1").Color;
                    Ui.Field<ColorEdit>(dlg, "clrTag1").Color = Color.Red;
                    Ui.Field<SimpleButton>(dlg, "btOK").PerformClick();
                });
                ShowPage(config, "tabGrid");
                Ui.Find<SimpleButton>(config, "btnTagColor").PerformClick();
            });

            // Tag 1 rows are drawn with slot 0 (dlgDetailHistory: m_clrTags[iTagID - 1]).
            Assert.Equal(Color.Green, first);
            // Compared by ARGB because Color.Equals also compares whether a colour is named, so a
            // saved or loaded red may not equal Color.Red.
            Assert.Equal(Color.Red.ToArgb(), SysCfg.m_clrTags[0].ToArgb());
            // Overwritten in memory first, so the red after Load can only come from the saved
            // file.
            SysCfg.m_clrTags[0] = Color.White;
            SysCfg.Load();
            Assert.Equal(Color.Red.ToArgb(), SysCfg.m_clrTags[0].ToArgb());

            // Default fills the editors with the default colour; Cancel keeps the stored colours.
            SysCfg.m_clrTag = Color.Blue;
            Color shown = Color.Empty;
            bool kept = true;
            Ui.Run(() =>
            {
                Ui.OnDialog<dlgConfig_Color>(dlg =>
                {
                    Ui.Field<SimpleButton>(dlg, "btDefault").PerformClick();
                    shown = Ui.Field<ColorEdit>(dlg, "clrTag1").Color;
                });
                // OnDialog closes the dialog without OK, so Show returns false and the stored
                // colours stay.
                kept = dlgConfig_Color.Show();
            });
            Assert.Equal(Color.Blue, shown);
            Assert.False(kept);
            Assert.Equal(Color.Red.ToArgb(), SysCfg.m_clrTags[0].ToArgb());
        }

        [Fact]
        public void CustomFieldsEditedReachTheConfig()
        {
            // One field whose entry has three comma-separated parts.
            CustomFieldConfig.m_sysConfig = new CustomFieldConfig("金额,숫자,2");
            decimal shownRows = 0;
            Ui.Run(() =>
            {
                dlgConfig config = new dlgConfig();
                config.Show();
                Ui.OnDialog<dlgCustomField>(dlg =>
                {
                    SpinEdit count = Ui.Find<SpinEdit>(dlg, "seCount");
                    // The count starts at the one field in the config.
                    shownRows = count.Value;
                    count.Value = 2;
                    List<Control> rows = Ui.Field<List<Control>>(dlg, "m_pControlList");
                    // Index 5 of the control list is the second row's name editor; the next test
                    // casts it to TextEdit.
                    rows[5].Text = "备注";
                    Ui.Find<SimpleButton>(dlg, "btnOK").PerformClick();
                });
                ShowPage(config, "tabGrid");
                Ui.Find<SimpleButton>(config, "btnCustomField").PerformClick();
            });

            Assert.Equal(1m, shownRows);
            // Fields are joined with "#". The new text field is stored with two parts, with no
            // third.
            Assert.Equal("金额,숫자,2#备注,문자열", CustomFieldConfig.m_sysConfig.ToString());

            // The fields made from it: a calculator for the number, a text box for the text.
            List<Control> fields = null;
            // CreateCtrls builds one editor per configured field from m_sysConfig, in config
            // order.
            Ui.Run(() => fields = new CustomFieldCreator().CreateCtrls(new Panel(), new Point(10, 10), new Point(300, 10)).m_listFeld);
            Assert.IsType<CalcEdit>(fields[0]);
            Assert.IsType<TextEdit>(fields[1]);
        }

        [Fact]
        public void CustomFieldNamesMustBeFilledAndDistinct()
        {
            // result starts as config, so the Assert.Null below shows that Show returned null.
            CustomFieldConfig config = new CustomFieldConfig("金额,숫자,2");
            CustomFieldConfig result = config;
            string emptyError = null, sameError = null;
            DialogResult afterErrors = DialogResult.OK;
            Ui.Run(() =>
            {
                Ui.OnDialog<dlgCustomField>(dlg =>
                {
                    Ui.Find<SpinEdit>(dlg, "seCount").Value = 2;
                    TextEdit name = (TextEdit)Ui.Field<List<Control>>(dlg, "m_pControlList")[5];
                    SimpleButton ok = Ui.Find<SimpleButton>(dlg, "btnOK");
                    // The first OK is made while the second name is empty; the dialog shows an
                    // error and stays open.
                    ok.PerformClick();
                    emptyError = name.ErrorText;
                    // Repeats the first field's name, so the check for distinct names fails next.
                    name.Text = "金额";
                    ok.PerformClick();
                    sameError = name.ErrorText;
                    afterErrors = dlg.DialogResult;
                });
                // The dialog is closed without a successful OK, so Show returns null and the
                // passed config is left unchanged.
                result = dlgCustomField.Show(config);
            });

            Assert.Equal("항목명이 비어있을 경우, 해당 항목은 제외됩니다.", emptyError);
            Assert.Equal("이미 같은 이름의 항목이 있습니다.", sameError);
            Assert.Equal(DialogResult.None, afterErrors);
            Assert.Null(result);
            Assert.Equal("金额,숫자,2", config.ToString());
        }

        [Fact]
        public void BillPageStartsFromTheSubjectAndSavesIt()
        {
            // With custom subjects on, the receipt dialog should start from the stored subject.
            SysCfg.UseCustomBillConfig = true;
            SysCfg.BillSubject3 = "货款";
            string start = null;
            Ui.Run(() =>
            {
                dlgConfig config = new dlgConfig();
                config.Show();
                ShowPage(config, "tabSubject");
                SimpleButton receipt = Ui.Find<SimpleButton>(config, "btnSubject3");   // 收款单
                Ui.OnDialog<dlgConfig_Rec>(dlg =>
                {
                    TextEdit subject = Ui.Find<TextEdit>(dlg, "txtSubject");
                    start = subject.Text;
                    subject.Text = "预收货款";
                    Ui.Find<SimpleButton>(dlg, "btOK").PerformClick();
                });
                // Opens dlgConfig_Rec. Its OK writes the chosen subject onto the button, and the
                // page's OK then saves it to BillSubject3 and Config_BillUseDefault_Rec.
                receipt.PerformClick();
                Assert.Equal("预收货款", receipt.Text);
                Ui.Find<SimpleButton>(config, "btnOK").PerformClick();
            });
            Assert.Equal("货款", start);
            Assert.Equal("预收货款", SysCfg.BillSubject3);
            Assert.Equal("预收货款", SysCfg.Config_BillUseDefault_Rec);

            // With custom subjects off the buttons are disabled and the stored subjects stay.
            bool enabled = true;
            Ui.Run(() =>
            {
                dlgConfig config = new dlgConfig();
                config.Show();
                ShowPage(config, "tabSubject");
                // Unchecking disables the subject buttons. The text set on the disabled button
                // after this is not saved.
                Ui.Find<CheckEdit>(config, "chkUseCustomBillConfig").Checked = false;
                SimpleButton receipt = Ui.Find<SimpleButton>(config, "btnSubject3");
                enabled = receipt.Enabled;
                receipt.Text = "其他";
                Ui.Find<SimpleButton>(config, "btnOK").PerformClick();
            });
            Assert.False(enabled);
            Assert.False(SysCfg.UseCustomBillConfig);
            Assert.Equal("预收货款", SysCfg.BillSubject3);
        }
    }
}
