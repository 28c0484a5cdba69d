/*
 * The dialog copies the static SysCfg settings into its editors, lets the user change them, and on
 * apply writes them back, saves them, updates autorun and logs the change. LoadSettings and
 * ApplySettings run as event handlers; the constructor calls neither. Two checkboxes gate parts of
 * the write: chkSaveBillSettings gates the bill person, margins and print-after-save fields, and
 * chkUseCustomBillConfig gates the eight subject button texts. The subject buttons open per-kind
 * bill config dialogs, and each button keeps the Subject text returned from its dialog until it is
 * applied.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BrideDex.Dev;
using BrideDex.Print;
using BrideDex.Utility;
using CashFlowManager.Properties;
using CashFlowManager.Common;
using CashFlowManager.Data;

namespace CashFlowManager.SysManage
{
    /// <summary>
    /// 类:系统配置对话框
    /// </summary>
    public partial class dlgConfig : XtraForm
    {
        #region 构造和初始化

        /// <summary>
        /// 构造
        /// </summary>
        public dlgConfig()
        {
            // Only builds the controls; the stored values are loaded into them later by
            // LoadSettings, which is wired as an event handler rather than called here.
            InitializeControls();
        }
        
        //获取参数
        private void LoadSettings(object sender, EventArgs e)
        {
            //基本设置
            chkShowWelcome.EditValue = SysCfg.m_bShowWelcome;
            // This method copies the stored settings into the controls, and ApplySettings copies
            // them back the other way.
            chkImeInform.EditValue = SysCfg.m_bImeInform;
            chkAutoSaveHomepageLayout.EditValue = SysCfg.m_bAutoSaveHomepageLayout;
            // Shown as the negation of m_bShowWelcome; ApplySettings reads chkShowWelcome and not
            // this box.
            chkShowHomepage.EditValue = !SysCfg.m_bShowWelcome;
            chkInformCredit.EditValue = SysCfg.m_bInformCredit;
            chkNotClose.EditValue = SysCfg.m_bNotClose;
            // ApplySettings stores this path with exactly one trailing backslash, so the loaded
            // text normally ends in one.
            txtBackupPath.Text = SysCfg.m_strBackupPath;
            // The backup-path browse button stays disabled until chkChangeBackupPath is checked, and
            // SyncEnabledState keeps the two in step after that.
            btnBrowseBackupPath.Enabled = false;
            chkUpdateInform.EditValue = SysCfg.m_bUpdateInform;
            chkUseCustomBillConfig.Checked = SysCfg.UseCustomBillConfig;
            chkShowBillTotal.Checked = SysCfg.ShowBillTotal;
            chkAutorun.EditValue = SysCfg.m_bAutorun;
            chkAlarmBackup.EditValue = SysCfg.m_bAlarmBackup;
            
            //机构设置
            txtAccountName.Text = SysCfg.m_strAccountName;
            
            //单据设置
            cbPrinter.Properties.Items.Add(BrideDex.Print.PublicFunc.DEFAULT_PRINTER_NAME);
            // The default-printer entry is listed ahead of the installed printers. The stored name
            // is set as the value even if it matches no entry in the list.
            cbPrinter.Properties.Items.AddRange(BrideDex.Print.PublicFunc.GetPrinters());
            cbPrinter.EditValue = SysCfg.m_strPrinterName;
            FillDayComboItems();
            spinAccountDay.Value = SysCfg.m_nAccountintDay;
            // Margins are stored in hundredths of an inch and edited in inches, for example a
            // stored Left of 50 shows as 0.50. ApplySettings multiplies by 100 to convert back.
            calcMarginLeft.Value = Convert.ToDecimal(SysCfg.m_printerMargins.Left) / 100.0m;
            calcMarginBottom.Value = Convert.ToDecimal(SysCfg.m_printerMargins.Bottom) / 100.0m;
            calcMarginRight.Value = Convert.ToDecimal(SysCfg.m_printerMargins.Right) / 100.0m;
            calcMarginTop.Value = Convert.ToDecimal(SysCfg.m_printerMargins.Top) / 100.0m;
            chkPrintBillAfterSave.Checked = SysCfg.PrintBillAfterSave;

            //表格设置
            chkImmediateRefresh.EditValue = SysCfg.m_bImmediateRefresh;
            chkHideDateColumnTime.EditValue = SysCfg.m_bHideDateColumnTime;
            chkGridColumnHeaderFilter.EditValue = SysCfg.m_bUseGridColumnHeaderFilter;
            clrTag.Color = SysCfg.m_clrTag;

            //单据设置
            chkHourTip.EditValue = SysCfg.m_bUseHourTip;
            chkUseAccountDay.EditValue = SysCfg.m_bUseAccountDay;
            chkGenerateBillNo.EditValue = SysCfg.m_bGenerateBillNo;
            txtBillPerson.Text = SysCfg.m_strBillPerson;

            // Enables or disables the subject buttons to match the checkbox value set above,
            // before their texts are filled in.
            SyncSubjectButtonsState();
            btnSubject6.Text = SysCfg.BillSubject6;
            btnSubject2.Text = SysCfg.BillSubject2;
            btnSubject3.Text = SysCfg.BillSubject3;
            btnSubject5.Text = SysCfg.BillSubject5;
            btnSubject7.Text = SysCfg.BillSubject7;
            btnSubject1.Text = SysCfg.BillSubject1;
            btnSubject8.Text = SysCfg.BillSubject8;
            btnSubject4.Text = SysCfg.BillSubject4;

            InitHelp();
        }

        //初始化提示
        private void InitHelp()
        {
            // Registers the help for both the form and the help label, so either can show the same
            // help topic.
            HelpManager.Instance.Add(this, HelpType.参数配置);
            HelpManager.Instance.AddClick(labelHelp, HelpType.参数配置);
        }

        #endregion

        #region 按钮操作

        //配置路径
        private void BrowseBackupPath(object e, EventArgs f)
        {
            FolderBrowserDialog softwarepathDlg = new FolderBrowserDialog();
            // The browser opens at the current text. The box keeps its value if the user cancels.
            softwarepathDlg.SelectedPath = txtBackupPath.Text;
            softwarepathDlg.Description = StringResource.SelectBackupFolder;
            if (softwarepathDlg.ShowDialog() == DialogResult.OK)
            {
                txtBackupPath.Text = softwarepathDlg.SelectedPath;
            }
        }
        
        //保存参数
        private void ApplySettings(object sender, EventArgs e)
        {            
            // The backup path is checked before any setting is written, so a path that fails the
            // check leaves SysCfg as it was.
            //备份路径
            if (chkChangeBackupPath.Checked)
            {
                string _strPath = txtBackupPath.Text;
                // On failure the error is shown on the text box and the method returns before
                // DialogResult is set, so the dialog stays open for correction.
                if (!Directory.Exists(_strPath))
                {
                    BrideDex.Dev.DevFunc.TextEditMsgError(txtBackupPath, StringResource.BackupPathNotExist);
                    return;
                }
                // Trailing backslashes are trimmed and then one is appended, so both "D:\Backup"
                // and "D:\Backup\\" become "D:\Backup\".
                CashFlowManager.Data.SysCfg.m_strBackupPath = _strPath.TrimEnd(new char[] { '\\' }) + '\\';
            }

            //基本设置
            CashFlowManager.Data.SysCfg.m_bAutorun = chkAutorun.Checked;
            CashFlowManager.Data.SysCfg.m_bAlarmBackup = chkAlarmBackup.Checked;
            CashFlowManager.Data.SysCfg.m_bNotClose = chkNotClose.Checked;
            CashFlowManager.Data.SysCfg.m_bImeInform = chkImeInform.Checked;
            CashFlowManager.Data.SysCfg.m_bUpdateInform = chkUpdateInform.Checked;
            CashFlowManager.Data.SysCfg.m_bAutoSaveHomepageLayout = chkAutoSaveHomepageLayout.Checked;
            CashFlowManager.Data.SysCfg.m_bImmediateRefresh = chkImmediateRefresh.Checked;
            CashFlowManager.Data.SysCfg.m_bInformCredit = chkInformCredit.Checked;
            CashFlowManager.Data.SysCfg.m_bGenerateBillNo = chkGenerateBillNo.Checked;
            CashFlowManager.Data.SysCfg.m_bUseHourTip = chkHourTip.Checked;
            CashFlowManager.Data.SysCfg.m_bHideDateColumnTime = chkHideDateColumnTime.Checked;
            CashFlowManager.Data.SysCfg.m_bUseGridColumnHeaderFilter = chkGridColumnHeaderFilter.Checked;
            // The static date-edit flag takes the new value at once instead of waiting for a
            // restart.
            DevDateEdit.AutoRefreshDateComboEvent = CashFlowManager.Data.SysCfg.m_bImmediateRefresh;

            //单据设置
            if (chkSaveBillSettings.Checked)
            {
                CashFlowManager.Data.SysCfg.m_strBillPerson = txtBillPerson.Text;
                // Convert.ToInt32 rounds a decimal to the nearest integer, with halves going to
                // even. For example, 0.505 inches becomes 50.5 and then 50.
                CashFlowManager.Data.SysCfg.m_printerMargins = new Margins(Convert.ToInt32(calcMarginLeft.Value * 100),
                    Convert.ToInt32(calcMarginRight.Value * 100), Convert.ToInt32(calcMarginTop.Value * 100), Convert.ToInt32(calcMarginBottom.Value * 100));
                CashFlowManager.Data.SysCfg.PrintBillAfterSave = chkPrintBillAfterSave.Checked;
            }

            CashFlowManager.Data.SysCfg.m_clrTag = clrTag.Color;
            CashFlowManager.Data.SysCfg.m_bShowWelcome = chkShowWelcome.Checked;

            //机构设置
            CashFlowManager.Data.SysCfg.m_strAccountName = txtAccountName.Text;

            // This takes the combo's text rather than its selected item, so typed text or the
            // default-printer entry is stored as it appears.
            CashFlowManager.Data.SysCfg.m_strPrinterName = cbPrinter.Text;
            CashFlowManager.Data.SysCfg.ShowBillTotal = chkShowBillTotal.Checked;
            CashFlowManager.Data.SysCfg.UseCustomBillConfig = chkUseCustomBillConfig.Checked;
            CashFlowManager.Data.SysCfg.m_bUseAccountDay = chkUseAccountDay.Checked;
            // The cast drops any fractional part of the spin value.
            CashFlowManager.Data.SysCfg.m_nAccountintDay = (int)spinAccountDay.Value;

            // When custom bill config is off, the previously stored subjects stay as they were,
            // even if a button text was changed earlier in this session.
            if (chkUseCustomBillConfig.Checked)
            {
                CashFlowManager.Data.SysCfg.BillSubject6 = btnSubject6.Text;
                CashFlowManager.Data.SysCfg.BillSubject2 = btnSubject2.Text;
                CashFlowManager.Data.SysCfg.BillSubject3 = btnSubject3.Text;
                CashFlowManager.Data.SysCfg.BillSubject5 = btnSubject5.Text;
                CashFlowManager.Data.SysCfg.BillSubject7 = btnSubject7.Text;
                CashFlowManager.Data.SysCfg.BillSubject1 = btnSubject1.Text;
                CashFlowManager.Data.SysCfg.BillSubject8 = btnSubject8.Text;
                CashFlowManager.Data.SysCfg.BillSubject4 = btnSubject4.Text;
            }

            // Settings are saved first, then autorun is applied from the just-saved m_bAutorun
            // using the executable path, and then the change is logged.
            CashFlowManager.Data.SysCfg.Save();
            CashFlowManager.Data.SysCfg.SetAutorun(CashFlowManager.Data.SysCfg.ExecutablePath);
            CashFlowManager.Data.SysCfg.WriteLog(StringResource.ConfigSaved);

            // Setting DialogResult closes the modal dialog and reports OK to its caller.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        //标记单据设置已修改
        private void MarkBillSettingsChanged(object e, EventArgs f) 
        {
            // Wired to the bill-setting editors so that ApplySettings writes their values.
            chkSaveBillSettings.Checked = true;
        }

        //备份路径有效无效切换
        private void SyncEnabledState(object e, EventArgs f)
        {
            // The browse button follows the checkbox, matching ApplySettings, which reads the path
            // only when the box is checked.
            btnBrowseBackupPath.Enabled = chkChangeBackupPath.Checked;
        }

        private void OnUseCustomBillConfigChanged(object e, EventArgs f)
        {
            SyncSubjectButtonsState();
        }
        #endregion

        #region 按钮状态切换

        //有效无效切换
        private void SyncSubjectButtonsState()
        {
            // All eight subject buttons share the single checkbox state.
            this.btnSubject1.Enabled = chkUseCustomBillConfig.Checked;
            this.btnSubject2.Enabled = chkUseCustomBillConfig.Checked;
            this.btnSubject3.Enabled = chkUseCustomBillConfig.Checked;
            this.btnSubject4.Enabled = chkUseCustomBillConfig.Checked;
            this.btnSubject5.Enabled = chkUseCustomBillConfig.Checked;
            this.btnSubject6.Enabled = chkUseCustomBillConfig.Checked;
            this.btnSubject7.Enabled = chkUseCustomBillConfig.Checked;
            this.btnSubject8.Enabled = chkUseCustomBillConfig.Checked;
        }
        #endregion

        #region 单据设置
        //进销单设置
        private void ShowBillConfig(object e, BillConfig.dlgConfig_Base f)
        {
            // The sender's text becomes the dialog's Subject only on OK. The caller creates and
            // disposes the dialog.
            if (f.ShowDialog() == DialogResult.OK)
                (e as SimpleButton).Text = f.Subject;
        }

        //进货单设置
        private void OpenInputBillConfig(object e, EventArgs f)
        {
            // The in-bill dialog opens with the button's current text and follows the same OK-only
            // update as ShowBillConfig, but written inline.
            using (BillConfig.dlgConfig_In dlg = new BillConfig.dlgConfig_In((e as SimpleButton).Text))
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
                (e as SimpleButton).Text = dlg.Subject;
            }
        }

        //出货单设置
        private void OpenOutputBillConfig(object e, EventArgs f)
        {
            // The out-bill dialog is passed as the base type to the shared helper, and the using
            // block disposes it after the helper returns.
            using (BillConfig.dlgConfig_Base dlg = new BillConfig.dlgConfig_Out((e as SimpleButton).Text))
                ShowBillConfig(e, dlg);
        }
        #endregion
    }
}
