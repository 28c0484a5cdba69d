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
            // SaveSettings, which is wired as an event handler rather than called here.
            InitializeControls();
        }
        
        //获取参数
        private void SaveSettings(object sender, EventArgs e)
        {
            //基本设置
            bceayL7V6m.EditValue = SysCfg.m_bShowWelcome;
            // Despite its name, this method copies the stored settings into the controls, and
            // ApplySettings copies them back the other way.
            qwNCBeMoPs.EditValue = SysCfg.m_bImeInform;
            ji5Cn75CmN.EditValue = SysCfg.m_bAutoSaveHomepageLayout;
            // This box is loaded as the inverse of the welcome flag, yet ApplySettings never reads
            // it back.
            h2WalFkYsV.EditValue = !SysCfg.m_bShowWelcome;
            zHfCvlC9VB.EditValue = SysCfg.m_bInformCredit;
            DYGCc2rKmM.EditValue = SysCfg.m_bNotClose;
            a0qaOPKtuP.Text = SysCfg.m_strBackupPath;
            // The backup-path browse button stays disabled until FlmaTmOpf3 is checked, and
            // SyncEnabledState keeps the two in step after that.
            yE3asyP0LL.Enabled = false;
            xE3CfnJ7kX.EditValue = SysCfg.m_bUpdateInform;
            tgaaVWNjnB.Checked = SysCfg.UseCustomBillConfig;
            jOFaiBhe5U.Checked = SysCfg.ShowBillTotal;
            FCtCUZLWeK.EditValue = SysCfg.m_bAutorun;
            YqGCe2CwUn.EditValue = SysCfg.m_bAlarmBackup;
            
            //机构设置
            e85aRoonua.Text = SysCfg.m_strAccountName;
            
            //单据设置
            bipaupmkvA.Properties.Items.Add(BrideDex.Print.PublicFunc.DEFAULT_PRINTER_NAME);
            // The default-printer entry goes first, so a stored printer name that matches no
            // installed printer still leaves the list with a usable first entry.
            bipaupmkvA.Properties.Items.AddRange(BrideDex.Print.PublicFunc.GetPrinters());
            bipaupmkvA.EditValue = SysCfg.m_strPrinterName;
            FillDayComboItems();
            TB5CN1hfUm.Value = SysCfg.m_nAccountintDay;
            // Margins are stored as whole hundredths and shown divided by 100. For example, a
            // stored Left of 50 is shown as 0.50.
            r9Ma13pJ1L.Value = Convert.ToDecimal(SysCfg.m_printerMargins.Left) / 100.0m;
            bY0azgnlIR.Value = Convert.ToDecimal(SysCfg.m_printerMargins.Bottom) / 100.0m;
            WZqadTgn56.Value = Convert.ToDecimal(SysCfg.m_printerMargins.Right) / 100.0m;
            bbKCwPK3s6.Value = Convert.ToDecimal(SysCfg.m_printerMargins.Top) / 100.0m;
            uVMa641uNR.Checked = SysCfg.PrintBillAfterSave;

            //表格设置
            toPCZ1SwFG.EditValue = SysCfg.m_bImmediateRefresh;
            zv8C5L3GVI.EditValue = SysCfg.m_bHideDateColumnTime;
            JyYC40kEGR.EditValue = SysCfg.m_bUseGridColumnHeaderFilter;
            ASKaKlQb81.Color = SysCfg.m_clrTag;

            //单据设置
            BtyCmr8JKa.EditValue = SysCfg.m_bUseHourTip;
            AILCH8WdaI.EditValue = SysCfg.m_bUseAccountDay;
            SInCxylBoq.EditValue = SysCfg.m_bGenerateBillNo;
            pNKaWmGiU1.Text = SysCfg.m_strBillPerson;

            // The enabled state of the subject buttons is set from the custom-bill checkbox before
            // their texts are filled in.
            RestoreDefaults();
            riLaGBpaLc.Text = SysCfg.BillSubject6;
            Ff1aFCFBey.Text = SysCfg.BillSubject2;
            d54a3L6DGa.Text = SysCfg.BillSubject3;
            bOLapZZPiX.Text = SysCfg.BillSubject5;
            MbYaPEjRWx.Text = SysCfg.BillSubject7;
            mqWaCRhEi1.Text = SysCfg.BillSubject1;
            fDLaaPZLKE.Text = SysCfg.BillSubject8;
            sIqaYIZgqG.Text = SysCfg.BillSubject4;

            InitHelp();
        }

        //初始化提示
        private void InitHelp()
        {
            HelpManager.Instance.Add(this, HelpType.参数配置);
            HelpManager.Instance.AddClick(labelHelp, HelpType.参数配置);
        }

        #endregion

        #region 按钮操作

        //配置路径
        private void BrowseBackupPath(object e, EventArgs f)
        {
            // The current text is passed in as the starting folder, so the browser opens at the
            // path that was last entered.
            FolderBrowserDialog softwarepathDlg = new FolderBrowserDialog();
            softwarepathDlg.SelectedPath = a0qaOPKtuP.Text;
            softwarepathDlg.Description = StringResource.SelectBackupFolder;
            if (softwarepathDlg.ShowDialog() == DialogResult.OK)
            {
                a0qaOPKtuP.Text = softwarepathDlg.SelectedPath;
            }
        }
        
        //保存参数
        private void ApplySettings(object sender, EventArgs e)
        {            
            // The backup path is checked before any setting is written, so a path that fails the
            // check leaves SysCfg as it was.
            //备份路径
            if (FlmaTmOpf3.Checked)
            {
                string _strPath = a0qaOPKtuP.Text;
                if (!Directory.Exists(_strPath))
                {
                    BrideDex.Dev.DevFunc.TextEditMsgError(a0qaOPKtuP, StringResource.BackupPathNotExist);
                    return;
                }
                // The path always ends in exactly one backslash. For example, both "D:\bak" and
                // "D:\bak\\" become "D:\bak\".
                CashFlowManager.Data.SysCfg.m_strBackupPath = _strPath.TrimEnd(new char[] { '\\' }) + '\\';
            }

            //基本设置
            CashFlowManager.Data.SysCfg.m_bAutorun = FCtCUZLWeK.Checked;
            CashFlowManager.Data.SysCfg.m_bAlarmBackup = YqGCe2CwUn.Checked;
            CashFlowManager.Data.SysCfg.m_bNotClose = DYGCc2rKmM.Checked;
            CashFlowManager.Data.SysCfg.m_bImeInform = qwNCBeMoPs.Checked;
            CashFlowManager.Data.SysCfg.m_bUpdateInform = xE3CfnJ7kX.Checked;
            CashFlowManager.Data.SysCfg.m_bAutoSaveHomepageLayout = ji5Cn75CmN.Checked;
            CashFlowManager.Data.SysCfg.m_bImmediateRefresh = toPCZ1SwFG.Checked;
            CashFlowManager.Data.SysCfg.m_bInformCredit = zHfCvlC9VB.Checked;
            CashFlowManager.Data.SysCfg.m_bGenerateBillNo = SInCxylBoq.Checked;
            CashFlowManager.Data.SysCfg.m_bUseHourTip = BtyCmr8JKa.Checked;
            CashFlowManager.Data.SysCfg.m_bHideDateColumnTime = zv8C5L3GVI.Checked;
            CashFlowManager.Data.SysCfg.m_bUseGridColumnHeaderFilter = JyYC40kEGR.Checked;
            DevDateEdit.AutoRefreshDateComboEvent = CashFlowManager.Data.SysCfg.m_bImmediateRefresh;

            //单据设置
            if (kmraoFWwJE.Checked)
            {
                CashFlowManager.Data.SysCfg.m_strBillPerson = pNKaWmGiU1.Text;
                // This is the reverse of the load scaling: a shown 0.50 becomes 50. Note that
                // Margins takes its arguments in left, right, top, bottom order.
                CashFlowManager.Data.SysCfg.m_printerMargins = new Margins(Convert.ToInt32(r9Ma13pJ1L.Value * 100),
                    Convert.ToInt32(WZqadTgn56.Value * 100), Convert.ToInt32(bbKCwPK3s6.Value * 100), Convert.ToInt32(bY0azgnlIR.Value * 100));
                CashFlowManager.Data.SysCfg.PrintBillAfterSave = uVMa641uNR.Checked;
            }

            CashFlowManager.Data.SysCfg.m_clrTag = ASKaKlQb81.Color;
            CashFlowManager.Data.SysCfg.m_bShowWelcome = bceayL7V6m.Checked;

            //机构设置
            CashFlowManager.Data.SysCfg.m_strAccountName = e85aRoonua.Text;

            CashFlowManager.Data.SysCfg.m_strPrinterName = bipaupmkvA.Text;
            CashFlowManager.Data.SysCfg.ShowBillTotal = jOFaiBhe5U.Checked;
            CashFlowManager.Data.SysCfg.UseCustomBillConfig = tgaaVWNjnB.Checked;
            CashFlowManager.Data.SysCfg.m_bUseAccountDay = AILCH8WdaI.Checked;
            CashFlowManager.Data.SysCfg.m_nAccountintDay = (int)TB5CN1hfUm.Value;

            // Subject texts are saved only while custom bill config is on. Otherwise the stored
            // subjects are kept as they are.
            if (tgaaVWNjnB.Checked)
            {
                CashFlowManager.Data.SysCfg.BillSubject6 = riLaGBpaLc.Text;
                CashFlowManager.Data.SysCfg.BillSubject2 = Ff1aFCFBey.Text;
                CashFlowManager.Data.SysCfg.BillSubject3 = d54a3L6DGa.Text;
                CashFlowManager.Data.SysCfg.BillSubject5 = bOLapZZPiX.Text;
                CashFlowManager.Data.SysCfg.BillSubject7 = MbYaPEjRWx.Text;
                CashFlowManager.Data.SysCfg.BillSubject1 = mqWaCRhEi1.Text;
                CashFlowManager.Data.SysCfg.BillSubject8 = fDLaaPZLKE.Text;
                CashFlowManager.Data.SysCfg.BillSubject4 = sIqaYIZgqG.Text;
            }

            // The values are saved before the autorun registration and the log entry, so both of
            // those act on settings that have already been persisted.
            CashFlowManager.Data.SysCfg.Save();
            CashFlowManager.Data.SysCfg.SetAutorun(CashFlowManager.Data.SysCfg.ExecutablePath);
            CashFlowManager.Data.SysCfg.WriteLog(StringResource.ConfigSaved);

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        //标记单据设置已修改
        private void ActivateOnLoad(object e, EventArgs f) 
        {
            // This flags the bill section as touched, which makes ApplySettings write the bill
            // fields.
            kmraoFWwJE.Checked = true;
        }

        //备份路径有效无效切换
        private void SyncEnabledState(object e, EventArgs f)
        {
            yE3asyP0LL.Enabled = FlmaTmOpf3.Checked;
        }

        private void OnRestoreDefaultsClick(object e, EventArgs f)
        {
            RestoreDefaults();
        }
        #endregion

        #region 按钮状态切换

        //有效无效切换
        private void RestoreDefaults()
        {
            // All eight bill-subject buttons are usable only while the custom-bill checkbox is
            // ticked.
            this.mqWaCRhEi1.Enabled = tgaaVWNjnB.Checked;
            this.Ff1aFCFBey.Enabled = tgaaVWNjnB.Checked;
            this.d54a3L6DGa.Enabled = tgaaVWNjnB.Checked;
            this.sIqaYIZgqG.Enabled = tgaaVWNjnB.Checked;
            this.bOLapZZPiX.Enabled = tgaaVWNjnB.Checked;
            this.riLaGBpaLc.Enabled = tgaaVWNjnB.Checked;
            this.MbYaPEjRWx.Enabled = tgaaVWNjnB.Checked;
            this.fDLaaPZLKE.Enabled = tgaaVWNjnB.Checked;
        }
        #endregion

        #region 单据设置
        //进销单设置
        private void OnBillConfigClosed(object e, BillConfig.dlgConfig_Base f)
        {
            // The button caption changes only on OK. Cancelling keeps the old subject text.
            if (f.ShowDialog() == DialogResult.OK)
                (e as SimpleButton).Text = f.Subject;
        }

        //进货单设置
        private void OpenInputBillConfig(object e, EventArgs f)
        {
            // The button's current caption is passed in as the starting subject.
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
            using (BillConfig.dlgConfig_Base dlg = new BillConfig.dlgConfig_Out((e as SimpleButton).Text))
                OnBillConfigClosed(e, dlg);
        }
        #endregion
    }
}
