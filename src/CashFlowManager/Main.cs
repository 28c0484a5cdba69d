/*
 * Main window of a cash-flow application. The constructor builds the dock host and registers
 * shortcuts. The load handler then runs checks in order: piracy, then registration or trial days,
 * then database version with an optional upgrade. Each failed check closes the form and returns,
 * most of them after a message. Once all pass, it loads settings, docks the left control panel,
 * opens the start page and any memorandum list, applies menu rights and calls InitOthers. Closing
 * asks for confirmation or a backup, then backs up and exits.
 */
using System;
using System.Windows.Forms;
using CashFlowManager.Data;
using CashFlowManager.SysManage;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using BrideDex.Dev;
using BrideDex.Update;
using BrideDex.Utility;
using BrideDex.Utility.Check;
using ExportAdvClass;
using WeifenLuo.WinFormsUI.Docking;

namespace CashFlowManager
{
    public partial class Main : Form
    {
        public Main()
        {
            // Instance is assigned before InitializeComponent, so the static reference points at
            // this form for the whole of construction.
            Instance = this;
            InitializeComponent();
            // DockPanel Suite shows no content until its dock panel has a theme.
            MainDockPanel.Theme = new DockTheme.PlainTheme();
            new SlcCnPrint();
            ShortCutHandler.AddShortCut(this);
        }

        #region 状态条及其更新
        private void HandleFormLoad(object sender, EventArgs e)
        {
            // Function-key shortcuts are bound at load time, not in the designer, and the board
            // item is hidden.
            ShortcutF12Item.ShortcutKeys = Keys.F12;
            ShortcutF11Item.ShortcutKeys = Keys.F11;
            ShortcutBoardItem.Visible = false;
            RegServer reg = new RegServer();
            // The static piracy check runs before any registration query, and a positive result
            // closes the form without a message.
            if (RegServer.IsPirated())
            {
                Close();
                return;
            }
            // A registered copy disables these two controls and hides the register label,
            // which are only used while unregistered.
            if (reg.IsRegistered())
            {
                c0gm8SJEER.Enabled = false;
                StatusRegisterLabel.Visible = false;
                doax56eWSX.Enabled = false;
                // SetTrial records which branch was taken, and SysCfg keeps that state for the
                // rest of the application.
                SysCfg.SetTrial(false);
            }
            else
            {
                SysCfg.SetTrial(true);
                // An expired trial sets remaining days to 0 and shows the registration dialog
                // modally. The form then closes whatever that dialog returns.
                if (!reg.IsInTrial())
                {
                    MessageBox.Show("试用期已满,请注册后继续使用!");
                    SysCfg.m_nCanUseDays = 0;
                    dlgReg regDialog = new dlgReg();
                    regDialog.ShowDialog();
                    Close();
                    return;
                }
                SysCfg.m_nCanUseDays = reg.GetCanUseDays();
                // With 15 days left, for example, the status bar reads "剩余试用天数:15".
                StatusDaysLabel.Text = string.Format("剩余试用天数:{0}", SysCfg.m_nCanUseDays);
            }

            // The database is checked only after the licence checks have passed.
            SysManage.Upgrade.VersionType versionType = DataMgr.Ins.CheckVersion();
            if (versionType == SysManage.Upgrade.VersionType.VersionNotExist)
            {
                MessageBox.Show("数据库版本信息不存在,系统无法启动!");
                Close();
                return;
            }
            if (versionType == SysManage.Upgrade.VersionType.NeedUpgrade)
            {
                if (Dl.Access.IsClient() && string.Compare(DataMgr.Ins.m_strDbCheckedVersion, "1.0.0.0") > 0)
                {
                    MessageBox.Show("当前版本无法使用该数据库,请注册后升级!");
                    dlgReg regDialog = new dlgReg();
                    regDialog.ShowDialog();
                    Close();
                    return;
                }
                MessageBox.Show("数据库需要升级,点击确定开始升级。", "数据库升级", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // A failed upgrade closes the form, so startup never continues against a database
                // that is not current.
                if (!DataMgr.Ins.UpgradeDb())
                {
                    MessageBox.Show("数据库升级失败!");
                    Close();
                    return;
                }
            }

            // Settings are loaded only after the database is known to be current. The flags read
            // below and in InitOthers come from this load.
            SysCfg.Load();
            Text = RegServer.GetTitle();
            StatusUserLabel.Text = string.Format("当前系统:{0}", Text);
            TrayIcon.Text = Text;
            dlgCtrlSet ctrlSet = new dlgCtrlSet(this);
            ctrlSet.Show(MainDockPanel, DockState.DockLeft);
            // In DockPanel Suite a portion above 1 is an absolute width, so the left panel is 200
            // pixels wide rather than a fraction of the window.
            MainDockPanel.DockLeftPortion = 200d;
            if (SysCfg.m_bShowWelcome)
            {
                OpenWelcomeScreen();
            }
            else
            {
                OpenHomepage();
            }
            // The memorandum list opens after the start page and is activated, so it ends up as
            // the front document.
            if (DataMgr.Ins.HasMemorandum())
            {
                BasicInfo.dlgMemorandumList memoList = new BasicInfo.dlgMemorandumList();
                ShowDockContent(memoList, DockState.Document);
                memoList.Activate();
            }
            UserRight.Ins.SetMenuRight(MainMenu);
            // This is set only after every check has passed, and HandleFormClosing prompts only
            // when it is true.
            m_bCloseNeedConfirm = true;
            InitOthers();
            IsStartupComplete = true;
        }

        /// <summary>
        /// Starts background work once startup has succeeded: the check timer, an optional web
        /// timer, the tray notice, optional update and input-method checks, and the two callbacks
        /// given to CrackHandler.
        /// </summary>
        public void InitOthers()
        {
            CheckTimer.Enabled = true;
            if (SysCfg.EnableTimerWeb)
            {
                // The last query value is 0 for a client install and 1 otherwise.
                WebTimer.Start(4000, string.Format("http://www.cashflow.example/ad.aspx?ver={0}&name={1}&id={2}&ad={3}&type={4}", Application.ProductVersion, RegServer.m_strName, RegServer.m_strID, FileHandler.m_adInvest, Dl.Access.IsClient() ? 0 : 1));
            }
            // The balloon timeout is 100 milliseconds, and the text embeds the current time in the
            // bracketed format shown.
            TrayIcon.ShowBalloonTip(100, "", string.Format("已阅读 渤海市场信用信息 {0:【yyyy年MM月dd日  HH时mm分ss秒】}", DateTime.Now), ToolTipIcon.Info);
            if (SysCfg.m_bUpdateInform)
            {
                new NewVersionChecker(this, null).Check();
            }
            if (SysCfg.m_bImeInform)
            {
                new ImePatchChecker().Check();
            }
            DevDateEdit.AutoRefreshDateComboEvent = SysCfg.m_bImmediateRefresh;
            // CrackHandler receives this form and two lambdas that call DoCheckTrial and DoCheck
            // when invoked.
            CrackHandler.Ins.Init(this, () => DoCheckTrial(), () => DoCheck());
        }
        #endregion

        public void Panel_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The tag is cast directly, so a non-string tag throws. A null tag returns at once,
            // and a tag matching no case does nothing.
            string navLinkTag = (string)(e.Link.Item.Tag);
            if (navLinkTag == null) return;
            switch (navLinkTag)
            {
                case "渤海渎职犯罪":
                    往来明细统计();
                    break;
                case "渤海文化主流":
                    OpenRecPayAnalyseReport();
                    break;
                case "渤海文化主任":
                    OpenBorrowEntry();
                    break;
                case "渤海经济主宰":
                    OpenBorrowPayEntry();
                    break;
                case "渤海军事主体":
                    内资明细统计();
                    break;
                case "渤海法治主流":
                    借款报账明细统计();
                    break;
                case "渤海宜商主导":
                    OpenAccountBalanceReport();
                    break;
                case "渤海公民主权":
                    OpenCollectMonthReport();
                    break;
                case "渤海国企主任":
                    OpenSubjectStructureReport();
                    break;
                case "渤海外资主体":
                    OpenSubjectTrendReport();
                    break;
                case "渤海部队主长":
                    OpenSubjectStatisticsReport();
                    break;
                case "渤海行政机关":
                    OpenEmployeeStatisticsReport();
                    break;
                case "渤海人民主体":
                    OpenCustomerInOutReport();
                    break;
                case "渤海政府主权":
                    OpenCustomerGeneralAccountReport();
                    break;
                case "渤海行政主权":
                    OpenCustomerStructAnalyseReport();
                    break;
                case "渤海司法文化":
                    OpenCustomerTrendAnalyseReport();
                    break;
                case "渤海人人法治":
                    OpenTransHistoryReport();
                    break;
                case "渤海国民品格":
                    OpenAccountStatisticsReport();
                    break;
                case "渤海国民操守":
                    OpenBasicDataEntry();
                    break;
                case "渤海国民责任":
                    OpenSubjectTypeEntry();
                    break;
                case "渤海积极作为":
                    OpenAccountEntry();
                    break;
                case "渤海权力腐败":
                    OpenCustomerEntry();
                    break;
                case "渤海经济寻租":
                    OpenEmployeeEntry();
                    break;
                case "渤海国民商业":
                    RefreshMainWindow();
                    break;
            }
        }

        private void AttachChildForm(Form form)
        {
        }

        #region 禁止窗体关闭
        /// <summary>
        /// 窗体关闭,兼顾关闭前的数据备份
        /// </summary>
        private void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_bCloseNeedConfirm)
            {
                if (SysCfg.m_bAlarmBackup)
                {
                    // Cancel in the backup reminder keeps the form open. Any other result goes on
                    // to the backup and exit steps.
                    if (OtherOperations.AlarmBackup() == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                else if (!MsgBox.Confirm(string.Format("您确信需要关闭本系统?", DateTime.Now)))
                {
                    // Declining the confirmation cancels the close before any backup runs.
                    e.Cancel = true;
                    return;
                }
            }
            // This is reached when no confirmation is needed or the user agreed. The database
            // backup always runs before ExitSystem.
            OtherOperations.BackUpDb(this);
            CloseClick.CloseEnglish(CloseClick.M7wWypj32Y04());
            OtherOperations.ExitSystem();
        }
        #endregion
    }
}
