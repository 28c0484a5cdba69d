namespace CashFlowManager.SysManage
{
    partial class dlgConfig
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeControls()
        {
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabBasic = new DevExpress.XtraTab.XtraTabPage();
            this.tabOrg = new DevExpress.XtraTab.XtraTabPage();
            this.tabBill = new DevExpress.XtraTab.XtraTabPage();
            this.tabSubject = new DevExpress.XtraTab.XtraTabPage();
            this.tabGrid = new DevExpress.XtraTab.XtraTabPage();
            this.chkShowWelcome = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowHomepage = new DevExpress.XtraEditors.CheckEdit();
            this.chkAutoSaveHomepageLayout = new DevExpress.XtraEditors.CheckEdit();
            this.chkImeInform = new DevExpress.XtraEditors.CheckEdit();
            this.chkInformCredit = new DevExpress.XtraEditors.CheckEdit();
            this.chkNotClose = new DevExpress.XtraEditors.CheckEdit();
            this.chkUpdateInform = new DevExpress.XtraEditors.CheckEdit();
            this.chkAutorun = new DevExpress.XtraEditors.CheckEdit();
            this.chkAlarmBackup = new DevExpress.XtraEditors.CheckEdit();
            this.chkDesktopShortcut = new DevExpress.XtraEditors.CheckEdit();
            this.chkChangeBackupPath = new DevExpress.XtraEditors.CheckEdit();
            this.lblBackupPath = new DevExpress.XtraEditors.LabelControl();
            this.txtBackupPath = new DevExpress.XtraEditors.TextEdit();
            this.btnBrowseBackupPath = new DevExpress.XtraEditors.SimpleButton();
            this.chkChangeCurrencyFormat = new DevExpress.XtraEditors.CheckEdit();
            this.chkCurrencyTwoDigits = new DevExpress.XtraEditors.CheckEdit();
            this.btnApplyCurrency = new DevExpress.XtraEditors.SimpleButton();
            this.lblAccountName = new DevExpress.XtraEditors.LabelControl();
            this.txtAccountName = new DevExpress.XtraEditors.TextEdit();
            this.chkUseAccountDay = new DevExpress.XtraEditors.CheckEdit();
            this.lblAccountDay = new DevExpress.XtraEditors.LabelControl();
            this.spinAccountDay = new DevExpress.XtraEditors.SpinEdit();
            this.DayOfMonthCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPrinter = new DevExpress.XtraEditors.LabelControl();
            this.cbPrinter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblMarginLeft = new DevExpress.XtraEditors.LabelControl();
            this.calcMarginLeft = new DevExpress.XtraEditors.CalcEdit();
            this.lblMarginRight = new DevExpress.XtraEditors.LabelControl();
            this.calcMarginRight = new DevExpress.XtraEditors.CalcEdit();
            this.lblMarginTop = new DevExpress.XtraEditors.LabelControl();
            this.calcMarginTop = new DevExpress.XtraEditors.CalcEdit();
            this.lblMarginBottom = new DevExpress.XtraEditors.LabelControl();
            this.calcMarginBottom = new DevExpress.XtraEditors.CalcEdit();
            this.lblBillPerson = new DevExpress.XtraEditors.LabelControl();
            this.txtBillPerson = new DevExpress.XtraEditors.TextEdit();
            this.chkPrintBillAfterSave = new DevExpress.XtraEditors.CheckEdit();
            this.chkGenerateBillNo = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowBillTotal = new DevExpress.XtraEditors.CheckEdit();
            this.chkHourTip = new DevExpress.XtraEditors.CheckEdit();
            this.chkSaveBillSettings = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseCustomBillConfig = new DevExpress.XtraEditors.CheckEdit();
            this.lblSubject1 = new DevExpress.XtraEditors.LabelControl();
            this.btnSubject1 = new DevExpress.XtraEditors.SimpleButton();
            this.lblSubject2 = new DevExpress.XtraEditors.LabelControl();
            this.btnSubject2 = new DevExpress.XtraEditors.SimpleButton();
            this.lblSubject3 = new DevExpress.XtraEditors.LabelControl();
            this.btnSubject3 = new DevExpress.XtraEditors.SimpleButton();
            this.lblSubject4 = new DevExpress.XtraEditors.LabelControl();
            this.btnSubject4 = new DevExpress.XtraEditors.SimpleButton();
            this.lblSubject5 = new DevExpress.XtraEditors.LabelControl();
            this.btnSubject5 = new DevExpress.XtraEditors.SimpleButton();
            this.lblSubject6 = new DevExpress.XtraEditors.LabelControl();
            this.btnSubject6 = new DevExpress.XtraEditors.SimpleButton();
            this.lblSubject7 = new DevExpress.XtraEditors.LabelControl();
            this.btnSubject7 = new DevExpress.XtraEditors.SimpleButton();
            this.lblSubject8 = new DevExpress.XtraEditors.LabelControl();
            this.btnSubject8 = new DevExpress.XtraEditors.SimpleButton();
            this.chkImmediateRefresh = new DevExpress.XtraEditors.CheckEdit();
            this.chkHideDateColumnTime = new DevExpress.XtraEditors.CheckEdit();
            this.chkGridColumnHeaderFilter = new DevExpress.XtraEditors.CheckEdit();
            this.lblTagColor = new DevExpress.XtraEditors.LabelControl();
            this.clrTag = new DevExpress.XtraEditors.ColorEdit();
            this.btnTagColor = new DevExpress.XtraEditors.SimpleButton();
            this.btnCustomField = new DevExpress.XtraEditors.SimpleButton();
            this.labelHelp = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.tabControl.SuspendLayout();
            this.tabBasic.SuspendLayout();
            this.tabOrg.SuspendLayout();
            this.tabBill.SuspendLayout();
            this.tabSubject.SuspendLayout();
            this.tabGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.Size = new System.Drawing.Size(456, 350);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabBasic,
            this.tabOrg,
            this.tabBill,
            this.tabSubject,
            this.tabGrid});
            // 
            // tabBasic
            // 
            this.tabBasic.Controls.Add(this.chkShowWelcome);
            this.tabBasic.Controls.Add(this.chkShowHomepage);
            this.tabBasic.Controls.Add(this.chkAutoSaveHomepageLayout);
            this.tabBasic.Controls.Add(this.chkImeInform);
            this.tabBasic.Controls.Add(this.chkInformCredit);
            this.tabBasic.Controls.Add(this.chkNotClose);
            this.tabBasic.Controls.Add(this.chkUpdateInform);
            this.tabBasic.Controls.Add(this.chkAutorun);
            this.tabBasic.Controls.Add(this.chkAlarmBackup);
            this.tabBasic.Controls.Add(this.chkDesktopShortcut);
            this.tabBasic.Controls.Add(this.chkChangeBackupPath);
            this.tabBasic.Controls.Add(this.lblBackupPath);
            this.tabBasic.Controls.Add(this.txtBackupPath);
            this.tabBasic.Controls.Add(this.btnBrowseBackupPath);
            this.tabBasic.Controls.Add(this.chkChangeCurrencyFormat);
            this.tabBasic.Controls.Add(this.chkCurrencyTwoDigits);
            this.tabBasic.Controls.Add(this.btnApplyCurrency);
            this.tabBasic.Name = "tabBasic";
            this.tabBasic.Size = new System.Drawing.Size(448, 323);
            this.tabBasic.Text = "基本设置";
            // 
            // chkShowWelcome
            // 
            this.chkShowWelcome.Properties.Caption = "启动时显示欢迎页";
            this.chkShowWelcome.Properties.RadioGroupIndex = 0;
            this.chkShowWelcome.Location = new System.Drawing.Point(15, 15);
            this.chkShowWelcome.Name = "chkShowWelcome";
            this.chkShowWelcome.Size = new System.Drawing.Size(200, 19);
            this.chkShowWelcome.TabIndex = 0;
            // 
            // chkShowHomepage
            // 
            this.chkShowHomepage.Properties.Caption = "启动时显示首页";
            this.chkShowHomepage.Properties.RadioGroupIndex = 0;
            this.chkShowHomepage.Location = new System.Drawing.Point(230, 15);
            this.chkShowHomepage.Name = "chkShowHomepage";
            this.chkShowHomepage.Size = new System.Drawing.Size(200, 19);
            this.chkShowHomepage.TabIndex = 1;
            // 
            // chkAutoSaveHomepageLayout
            // 
            this.chkAutoSaveHomepageLayout.Properties.Caption = "自动保存首页布局";
            this.chkAutoSaveHomepageLayout.Location = new System.Drawing.Point(15, 42);
            this.chkAutoSaveHomepageLayout.Name = "chkAutoSaveHomepageLayout";
            this.chkAutoSaveHomepageLayout.Size = new System.Drawing.Size(200, 19);
            this.chkAutoSaveHomepageLayout.TabIndex = 2;
            // 
            // chkImeInform
            // 
            this.chkImeInform.Properties.Caption = "提示安装输入法补丁";
            this.chkImeInform.Location = new System.Drawing.Point(230, 42);
            this.chkImeInform.Name = "chkImeInform";
            this.chkImeInform.Size = new System.Drawing.Size(200, 19);
            this.chkImeInform.TabIndex = 3;
            // 
            // chkInformCredit
            // 
            this.chkInformCredit.Properties.Caption = "超出信用额度时提醒";
            this.chkInformCredit.Location = new System.Drawing.Point(15, 69);
            this.chkInformCredit.Name = "chkInformCredit";
            this.chkInformCredit.Size = new System.Drawing.Size(200, 19);
            this.chkInformCredit.TabIndex = 4;
            // 
            // chkNotClose
            // 
            this.chkNotClose.Properties.Caption = "关闭窗口时不退出程序";
            this.chkNotClose.Location = new System.Drawing.Point(230, 69);
            this.chkNotClose.Name = "chkNotClose";
            this.chkNotClose.Size = new System.Drawing.Size(200, 19);
            this.chkNotClose.TabIndex = 5;
            // 
            // chkUpdateInform
            // 
            this.chkUpdateInform.Properties.Caption = "启动时检查更新";
            this.chkUpdateInform.Location = new System.Drawing.Point(15, 96);
            this.chkUpdateInform.Name = "chkUpdateInform";
            this.chkUpdateInform.Size = new System.Drawing.Size(200, 19);
            this.chkUpdateInform.TabIndex = 6;
            // 
            // chkAutorun
            // 
            this.chkAutorun.Properties.Caption = "开机自动运行";
            this.chkAutorun.Location = new System.Drawing.Point(230, 96);
            this.chkAutorun.Name = "chkAutorun";
            this.chkAutorun.Size = new System.Drawing.Size(200, 19);
            this.chkAutorun.TabIndex = 7;
            // 
            // chkAlarmBackup
            // 
            this.chkAlarmBackup.Properties.Caption = "退出时提醒备份";
            this.chkAlarmBackup.Location = new System.Drawing.Point(15, 123);
            this.chkAlarmBackup.Name = "chkAlarmBackup";
            this.chkAlarmBackup.Size = new System.Drawing.Size(200, 19);
            this.chkAlarmBackup.TabIndex = 8;
            // 
            // chkDesktopShortcut
            // 
            this.chkDesktopShortcut.Properties.Caption = "创建桌面快捷方式";
            this.chkDesktopShortcut.Location = new System.Drawing.Point(230, 123);
            this.chkDesktopShortcut.Name = "chkDesktopShortcut";
            this.chkDesktopShortcut.Size = new System.Drawing.Size(200, 19);
            this.chkDesktopShortcut.TabIndex = 9;
            this.chkDesktopShortcut.CheckedChanged += new System.EventHandler(this.UncheckAndCreateShortcut);
            // 
            // chkChangeBackupPath
            // 
            this.chkChangeBackupPath.Properties.Caption = "更改备份路径";
            this.chkChangeBackupPath.Location = new System.Drawing.Point(15, 160);
            this.chkChangeBackupPath.Name = "chkChangeBackupPath";
            this.chkChangeBackupPath.Size = new System.Drawing.Size(200, 19);
            this.chkChangeBackupPath.TabIndex = 10;
            this.chkChangeBackupPath.CheckedChanged += new System.EventHandler(this.SyncEnabledState);
            // 
            // lblBackupPath
            // 
            this.lblBackupPath.Location = new System.Drawing.Point(15, 191);
            this.lblBackupPath.Name = "lblBackupPath";
            this.lblBackupPath.Size = new System.Drawing.Size(60, 14);
            this.lblBackupPath.TabIndex = 11;
            this.lblBackupPath.Text = "备份路径";
            // 
            // txtBackupPath
            // 
            this.txtBackupPath.Location = new System.Drawing.Point(80, 188);
            this.txtBackupPath.Name = "txtBackupPath";
            this.txtBackupPath.Size = new System.Drawing.Size(270, 21);
            this.txtBackupPath.TabIndex = 12;
            // 
            // btnBrowseBackupPath
            // 
            this.btnBrowseBackupPath.Location = new System.Drawing.Point(358, 187);
            this.btnBrowseBackupPath.Name = "btnBrowseBackupPath";
            this.btnBrowseBackupPath.Size = new System.Drawing.Size(70, 23);
            this.btnBrowseBackupPath.TabIndex = 13;
            this.btnBrowseBackupPath.Text = "浏览...";
            this.btnBrowseBackupPath.Click += new System.EventHandler(this.BrowseBackupPath);
            // 
            // chkChangeCurrencyFormat
            // 
            this.chkChangeCurrencyFormat.Properties.Caption = "修改货币格式";
            this.chkChangeCurrencyFormat.Location = new System.Drawing.Point(15, 230);
            this.chkChangeCurrencyFormat.Name = "chkChangeCurrencyFormat";
            this.chkChangeCurrencyFormat.Size = new System.Drawing.Size(200, 19);
            this.chkChangeCurrencyFormat.TabIndex = 14;
            this.chkChangeCurrencyFormat.CheckedChanged += new System.EventHandler(this.SyncApplyCurrencyState);
            // 
            // chkCurrencyTwoDigits
            // 
            this.chkCurrencyTwoDigits.Properties.Caption = "货币保留两位小数（重启程序）";
            this.chkCurrencyTwoDigits.Location = new System.Drawing.Point(15, 257);
            this.chkCurrencyTwoDigits.Name = "chkCurrencyTwoDigits";
            this.chkCurrencyTwoDigits.Size = new System.Drawing.Size(260, 19);
            this.chkCurrencyTwoDigits.TabIndex = 15;
            // 
            // btnApplyCurrency
            // 
            this.btnApplyCurrency.Enabled = false;
            this.btnApplyCurrency.Location = new System.Drawing.Point(358, 255);
            this.btnApplyCurrency.Name = "btnApplyCurrency";
            this.btnApplyCurrency.Size = new System.Drawing.Size(70, 23);
            this.btnApplyCurrency.TabIndex = 16;
            this.btnApplyCurrency.Text = "应用";
            this.btnApplyCurrency.Click += new System.EventHandler(this.ApplyCurrencyFormat);
            // 
            // tabOrg
            // 
            this.tabOrg.Controls.Add(this.lblAccountName);
            this.tabOrg.Controls.Add(this.txtAccountName);
            this.tabOrg.Controls.Add(this.chkUseAccountDay);
            this.tabOrg.Controls.Add(this.lblAccountDay);
            this.tabOrg.Controls.Add(this.spinAccountDay);
            this.tabOrg.Controls.Add(this.DayOfMonthCombo);
            this.tabOrg.Name = "tabOrg";
            this.tabOrg.Size = new System.Drawing.Size(448, 323);
            this.tabOrg.Text = "机构设置";
            // 
            // lblAccountName
            // 
            this.lblAccountName.Location = new System.Drawing.Point(15, 18);
            this.lblAccountName.Name = "lblAccountName";
            this.lblAccountName.Size = new System.Drawing.Size(60, 14);
            this.lblAccountName.TabIndex = 0;
            this.lblAccountName.Text = "单位名称";
            // 
            // txtAccountName
            // 
            this.txtAccountName.Location = new System.Drawing.Point(80, 15);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.Size = new System.Drawing.Size(350, 21);
            this.txtAccountName.TabIndex = 1;
            // 
            // chkUseAccountDay
            // 
            this.chkUseAccountDay.Properties.Caption = "使用结账日";
            this.chkUseAccountDay.Location = new System.Drawing.Point(15, 50);
            this.chkUseAccountDay.Name = "chkUseAccountDay";
            this.chkUseAccountDay.Size = new System.Drawing.Size(200, 19);
            this.chkUseAccountDay.TabIndex = 2;
            this.chkUseAccountDay.CheckedChanged += new System.EventHandler(this.SyncDayComboState);
            // 
            // lblAccountDay
            // 
            this.lblAccountDay.Location = new System.Drawing.Point(15, 83);
            this.lblAccountDay.Name = "lblAccountDay";
            this.lblAccountDay.Size = new System.Drawing.Size(60, 14);
            this.lblAccountDay.TabIndex = 3;
            this.lblAccountDay.Text = "结账日";
            // 
            // spinAccountDay
            // 
            this.spinAccountDay.Properties.IsFloatValue = false;
            this.spinAccountDay.Properties.MaxValue = new decimal(28);
            this.spinAccountDay.Properties.MinValue = new decimal(1);
            this.spinAccountDay.Location = new System.Drawing.Point(80, 80);
            this.spinAccountDay.Name = "spinAccountDay";
            this.spinAccountDay.Size = new System.Drawing.Size(80, 21);
            this.spinAccountDay.TabIndex = 4;
            // 
            // DayOfMonthCombo
            // 
            this.DayOfMonthCombo.Enabled = false;
            this.DayOfMonthCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.DayOfMonthCombo.Location = new System.Drawing.Point(170, 80);
            this.DayOfMonthCombo.Name = "DayOfMonthCombo";
            this.DayOfMonthCombo.Size = new System.Drawing.Size(80, 21);
            this.DayOfMonthCombo.TabIndex = 5;
            // 
            // tabBill
            // 
            this.tabBill.Controls.Add(this.lblPrinter);
            this.tabBill.Controls.Add(this.cbPrinter);
            this.tabBill.Controls.Add(this.lblMarginLeft);
            this.tabBill.Controls.Add(this.calcMarginLeft);
            this.tabBill.Controls.Add(this.lblMarginRight);
            this.tabBill.Controls.Add(this.calcMarginRight);
            this.tabBill.Controls.Add(this.lblMarginTop);
            this.tabBill.Controls.Add(this.calcMarginTop);
            this.tabBill.Controls.Add(this.lblMarginBottom);
            this.tabBill.Controls.Add(this.calcMarginBottom);
            this.tabBill.Controls.Add(this.lblBillPerson);
            this.tabBill.Controls.Add(this.txtBillPerson);
            this.tabBill.Controls.Add(this.chkPrintBillAfterSave);
            this.tabBill.Controls.Add(this.chkGenerateBillNo);
            this.tabBill.Controls.Add(this.chkShowBillTotal);
            this.tabBill.Controls.Add(this.chkHourTip);
            this.tabBill.Controls.Add(this.chkSaveBillSettings);
            this.tabBill.Name = "tabBill";
            this.tabBill.Size = new System.Drawing.Size(448, 323);
            this.tabBill.Text = "单据设置";
            // 
            // lblPrinter
            // 
            this.lblPrinter.Location = new System.Drawing.Point(15, 18);
            this.lblPrinter.Name = "lblPrinter";
            this.lblPrinter.Size = new System.Drawing.Size(60, 14);
            this.lblPrinter.TabIndex = 0;
            this.lblPrinter.Text = "打印机";
            // 
            // cbPrinter
            // 
            this.cbPrinter.Location = new System.Drawing.Point(100, 15);
            this.cbPrinter.Name = "cbPrinter";
            this.cbPrinter.Size = new System.Drawing.Size(330, 21);
            this.cbPrinter.TabIndex = 1;
            // 
            // lblMarginLeft
            // 
            this.lblMarginLeft.Location = new System.Drawing.Point(15, 52);
            this.lblMarginLeft.Name = "lblMarginLeft";
            this.lblMarginLeft.Size = new System.Drawing.Size(80, 14);
            this.lblMarginLeft.TabIndex = 2;
            this.lblMarginLeft.Text = "左边距(英寸)";
            // 
            // calcMarginLeft
            // 
            this.calcMarginLeft.Properties.Precision = 2;
            this.calcMarginLeft.Location = new System.Drawing.Point(100, 49);
            this.calcMarginLeft.Name = "calcMarginLeft";
            this.calcMarginLeft.Size = new System.Drawing.Size(100, 21);
            this.calcMarginLeft.TabIndex = 3;
            this.calcMarginLeft.EditValueChanged += new System.EventHandler(this.MarkBillSettingsChanged);
            // 
            // lblMarginRight
            // 
            this.lblMarginRight.Location = new System.Drawing.Point(230, 52);
            this.lblMarginRight.Name = "lblMarginRight";
            this.lblMarginRight.Size = new System.Drawing.Size(80, 14);
            this.lblMarginRight.TabIndex = 4;
            this.lblMarginRight.Text = "右边距(英寸)";
            // 
            // calcMarginRight
            // 
            this.calcMarginRight.Properties.Precision = 2;
            this.calcMarginRight.Location = new System.Drawing.Point(315, 49);
            this.calcMarginRight.Name = "calcMarginRight";
            this.calcMarginRight.Size = new System.Drawing.Size(100, 21);
            this.calcMarginRight.TabIndex = 5;
            this.calcMarginRight.EditValueChanged += new System.EventHandler(this.MarkBillSettingsChanged);
            // 
            // lblMarginTop
            // 
            this.lblMarginTop.Location = new System.Drawing.Point(15, 79);
            this.lblMarginTop.Name = "lblMarginTop";
            this.lblMarginTop.Size = new System.Drawing.Size(80, 14);
            this.lblMarginTop.TabIndex = 6;
            this.lblMarginTop.Text = "上边距(英寸)";
            // 
            // calcMarginTop
            // 
            this.calcMarginTop.Properties.Precision = 2;
            this.calcMarginTop.Location = new System.Drawing.Point(100, 76);
            this.calcMarginTop.Name = "calcMarginTop";
            this.calcMarginTop.Size = new System.Drawing.Size(100, 21);
            this.calcMarginTop.TabIndex = 7;
            this.calcMarginTop.EditValueChanged += new System.EventHandler(this.MarkBillSettingsChanged);
            // 
            // lblMarginBottom
            // 
            this.lblMarginBottom.Location = new System.Drawing.Point(230, 79);
            this.lblMarginBottom.Name = "lblMarginBottom";
            this.lblMarginBottom.Size = new System.Drawing.Size(80, 14);
            this.lblMarginBottom.TabIndex = 8;
            this.lblMarginBottom.Text = "下边距(英寸)";
            // 
            // calcMarginBottom
            // 
            this.calcMarginBottom.Properties.Precision = 2;
            this.calcMarginBottom.Location = new System.Drawing.Point(315, 76);
            this.calcMarginBottom.Name = "calcMarginBottom";
            this.calcMarginBottom.Size = new System.Drawing.Size(100, 21);
            this.calcMarginBottom.TabIndex = 9;
            this.calcMarginBottom.EditValueChanged += new System.EventHandler(this.MarkBillSettingsChanged);
            // 
            // lblBillPerson
            // 
            this.lblBillPerson.Location = new System.Drawing.Point(15, 113);
            this.lblBillPerson.Name = "lblBillPerson";
            this.lblBillPerson.Size = new System.Drawing.Size(80, 14);
            this.lblBillPerson.TabIndex = 10;
            this.lblBillPerson.Text = "默认经手人";
            // 
            // txtBillPerson
            // 
            this.txtBillPerson.Location = new System.Drawing.Point(100, 110);
            this.txtBillPerson.Name = "txtBillPerson";
            this.txtBillPerson.Size = new System.Drawing.Size(150, 21);
            this.txtBillPerson.TabIndex = 11;
            this.txtBillPerson.EditValueChanged += new System.EventHandler(this.MarkBillSettingsChanged);
            // 
            // chkPrintBillAfterSave
            // 
            this.chkPrintBillAfterSave.Properties.Caption = "保存后打印单据";
            this.chkPrintBillAfterSave.Location = new System.Drawing.Point(15, 145);
            this.chkPrintBillAfterSave.Name = "chkPrintBillAfterSave";
            this.chkPrintBillAfterSave.Size = new System.Drawing.Size(200, 19);
            this.chkPrintBillAfterSave.TabIndex = 12;
            this.chkPrintBillAfterSave.CheckedChanged += new System.EventHandler(this.MarkBillSettingsChanged);
            // 
            // chkGenerateBillNo
            // 
            this.chkGenerateBillNo.Properties.Caption = "自动生成单据编号";
            this.chkGenerateBillNo.Location = new System.Drawing.Point(230, 145);
            this.chkGenerateBillNo.Name = "chkGenerateBillNo";
            this.chkGenerateBillNo.Size = new System.Drawing.Size(200, 19);
            this.chkGenerateBillNo.TabIndex = 13;
            // 
            // chkShowBillTotal
            // 
            this.chkShowBillTotal.Properties.Caption = "单据显示合计";
            this.chkShowBillTotal.Location = new System.Drawing.Point(15, 172);
            this.chkShowBillTotal.Name = "chkShowBillTotal";
            this.chkShowBillTotal.Size = new System.Drawing.Size(200, 19);
            this.chkShowBillTotal.TabIndex = 14;
            // 
            // chkHourTip
            // 
            this.chkHourTip.Properties.Caption = "整点提示";
            this.chkHourTip.Location = new System.Drawing.Point(230, 172);
            this.chkHourTip.Name = "chkHourTip";
            this.chkHourTip.Size = new System.Drawing.Size(200, 19);
            this.chkHourTip.TabIndex = 15;
            // 
            // chkSaveBillSettings
            // 
            this.chkSaveBillSettings.Properties.Caption = "保存打印机以外的单据设置";
            this.chkSaveBillSettings.Location = new System.Drawing.Point(15, 205);
            this.chkSaveBillSettings.Name = "chkSaveBillSettings";
            this.chkSaveBillSettings.Size = new System.Drawing.Size(260, 19);
            this.chkSaveBillSettings.TabIndex = 16;
            // 
            // tabSubject
            // 
            this.tabSubject.Controls.Add(this.chkUseCustomBillConfig);
            this.tabSubject.Controls.Add(this.lblSubject1);
            this.tabSubject.Controls.Add(this.btnSubject1);
            this.tabSubject.Controls.Add(this.lblSubject2);
            this.tabSubject.Controls.Add(this.btnSubject2);
            this.tabSubject.Controls.Add(this.lblSubject3);
            this.tabSubject.Controls.Add(this.btnSubject3);
            this.tabSubject.Controls.Add(this.lblSubject4);
            this.tabSubject.Controls.Add(this.btnSubject4);
            this.tabSubject.Controls.Add(this.lblSubject5);
            this.tabSubject.Controls.Add(this.btnSubject5);
            this.tabSubject.Controls.Add(this.lblSubject6);
            this.tabSubject.Controls.Add(this.btnSubject6);
            this.tabSubject.Controls.Add(this.lblSubject7);
            this.tabSubject.Controls.Add(this.btnSubject7);
            this.tabSubject.Controls.Add(this.lblSubject8);
            this.tabSubject.Controls.Add(this.btnSubject8);
            this.tabSubject.Name = "tabSubject";
            this.tabSubject.Size = new System.Drawing.Size(448, 323);
            this.tabSubject.Text = "单据科目";
            // 
            // chkUseCustomBillConfig
            // 
            this.chkUseCustomBillConfig.Properties.Caption = "使用自定义单据科目";
            this.chkUseCustomBillConfig.Location = new System.Drawing.Point(15, 15);
            this.chkUseCustomBillConfig.Name = "chkUseCustomBillConfig";
            this.chkUseCustomBillConfig.Size = new System.Drawing.Size(200, 19);
            this.chkUseCustomBillConfig.TabIndex = 0;
            this.chkUseCustomBillConfig.CheckedChanged += new System.EventHandler(this.OnUseCustomBillConfigChanged);
            // 
            // lblSubject1
            // 
            this.lblSubject1.Location = new System.Drawing.Point(15, 54);
            this.lblSubject1.Name = "lblSubject1";
            this.lblSubject1.Size = new System.Drawing.Size(70, 14);
            this.lblSubject1.TabIndex = 1;
            this.lblSubject1.Text = "进货单";
            // 
            // btnSubject1
            // 
            this.btnSubject1.Location = new System.Drawing.Point(90, 50);
            this.btnSubject1.Name = "btnSubject1";
            this.btnSubject1.Size = new System.Drawing.Size(120, 23);
            this.btnSubject1.TabIndex = 2;
            this.btnSubject1.Text = "";
            this.btnSubject1.Click += new System.EventHandler(this.OpenInputBillConfig);
            // 
            // lblSubject2
            // 
            this.lblSubject2.Location = new System.Drawing.Point(15, 84);
            this.lblSubject2.Name = "lblSubject2";
            this.lblSubject2.Size = new System.Drawing.Size(70, 14);
            this.lblSubject2.TabIndex = 3;
            this.lblSubject2.Text = "出货单";
            // 
            // btnSubject2
            // 
            this.btnSubject2.Location = new System.Drawing.Point(90, 80);
            this.btnSubject2.Name = "btnSubject2";
            this.btnSubject2.Size = new System.Drawing.Size(120, 23);
            this.btnSubject2.TabIndex = 4;
            this.btnSubject2.Text = "";
            this.btnSubject2.Click += new System.EventHandler(this.OpenOutputBillConfig);
            // 
            // lblSubject3
            // 
            this.lblSubject3.Location = new System.Drawing.Point(15, 114);
            this.lblSubject3.Name = "lblSubject3";
            this.lblSubject3.Size = new System.Drawing.Size(70, 14);
            this.lblSubject3.TabIndex = 5;
            this.lblSubject3.Text = "收款单";
            // 
            // btnSubject3
            // 
            this.btnSubject3.Location = new System.Drawing.Point(90, 110);
            this.btnSubject3.Name = "btnSubject3";
            this.btnSubject3.Size = new System.Drawing.Size(120, 23);
            this.btnSubject3.TabIndex = 6;
            this.btnSubject3.Text = "";
            this.btnSubject3.Click += new System.EventHandler(this.OpenReceiptConfig);
            // 
            // lblSubject4
            // 
            this.lblSubject4.Location = new System.Drawing.Point(15, 144);
            this.lblSubject4.Name = "lblSubject4";
            this.lblSubject4.Size = new System.Drawing.Size(70, 14);
            this.lblSubject4.TabIndex = 7;
            this.lblSubject4.Text = "付款单";
            // 
            // btnSubject4
            // 
            this.btnSubject4.Location = new System.Drawing.Point(90, 140);
            this.btnSubject4.Name = "btnSubject4";
            this.btnSubject4.Size = new System.Drawing.Size(120, 23);
            this.btnSubject4.TabIndex = 8;
            this.btnSubject4.Text = "";
            this.btnSubject4.Click += new System.EventHandler(this.OpenPaymentConfig);
            // 
            // lblSubject5
            // 
            this.lblSubject5.Location = new System.Drawing.Point(230, 54);
            this.lblSubject5.Name = "lblSubject5";
            this.lblSubject5.Size = new System.Drawing.Size(70, 14);
            this.lblSubject5.TabIndex = 9;
            this.lblSubject5.Text = "借款单";
            // 
            // btnSubject5
            // 
            this.btnSubject5.Location = new System.Drawing.Point(305, 50);
            this.btnSubject5.Name = "btnSubject5";
            this.btnSubject5.Size = new System.Drawing.Size(120, 23);
            this.btnSubject5.TabIndex = 10;
            this.btnSubject5.Text = "";
            this.btnSubject5.Click += new System.EventHandler(this.OpenBorrowConfig);
            // 
            // lblSubject6
            // 
            this.lblSubject6.Location = new System.Drawing.Point(230, 84);
            this.lblSubject6.Name = "lblSubject6";
            this.lblSubject6.Size = new System.Drawing.Size(70, 14);
            this.lblSubject6.TabIndex = 11;
            this.lblSubject6.Text = "报账还款单";
            // 
            // btnSubject6
            // 
            this.btnSubject6.Location = new System.Drawing.Point(305, 80);
            this.btnSubject6.Name = "btnSubject6";
            this.btnSubject6.Size = new System.Drawing.Size(120, 23);
            this.btnSubject6.TabIndex = 12;
            this.btnSubject6.Text = "";
            this.btnSubject6.Click += new System.EventHandler(this.OpenBorrowPayConfig);
            // 
            // lblSubject7
            // 
            this.lblSubject7.Location = new System.Drawing.Point(230, 114);
            this.lblSubject7.Name = "lblSubject7";
            this.lblSubject7.Size = new System.Drawing.Size(70, 14);
            this.lblSubject7.TabIndex = 13;
            this.lblSubject7.Text = "其他收入单";
            // 
            // btnSubject7
            // 
            this.btnSubject7.Location = new System.Drawing.Point(305, 110);
            this.btnSubject7.Name = "btnSubject7";
            this.btnSubject7.Size = new System.Drawing.Size(120, 23);
            this.btnSubject7.TabIndex = 14;
            this.btnSubject7.Text = "";
            this.btnSubject7.Click += new System.EventHandler(this.OpenInnerInConfig);
            // 
            // lblSubject8
            // 
            this.lblSubject8.Location = new System.Drawing.Point(230, 144);
            this.lblSubject8.Name = "lblSubject8";
            this.lblSubject8.Size = new System.Drawing.Size(70, 14);
            this.lblSubject8.TabIndex = 15;
            this.lblSubject8.Text = "其他支出单";
            // 
            // btnSubject8
            // 
            this.btnSubject8.Location = new System.Drawing.Point(305, 140);
            this.btnSubject8.Name = "btnSubject8";
            this.btnSubject8.Size = new System.Drawing.Size(120, 23);
            this.btnSubject8.TabIndex = 16;
            this.btnSubject8.Text = "";
            this.btnSubject8.Click += new System.EventHandler(this.OpenInnerOutConfig);
            // 
            // tabGrid
            // 
            this.tabGrid.Controls.Add(this.chkImmediateRefresh);
            this.tabGrid.Controls.Add(this.chkHideDateColumnTime);
            this.tabGrid.Controls.Add(this.chkGridColumnHeaderFilter);
            this.tabGrid.Controls.Add(this.lblTagColor);
            this.tabGrid.Controls.Add(this.clrTag);
            this.tabGrid.Controls.Add(this.btnTagColor);
            this.tabGrid.Controls.Add(this.btnCustomField);
            this.tabGrid.Name = "tabGrid";
            this.tabGrid.Size = new System.Drawing.Size(448, 323);
            this.tabGrid.Text = "表格设置";
            // 
            // chkImmediateRefresh
            // 
            this.chkImmediateRefresh.Properties.Caption = "修改日期后立即刷新";
            this.chkImmediateRefresh.Location = new System.Drawing.Point(15, 15);
            this.chkImmediateRefresh.Name = "chkImmediateRefresh";
            this.chkImmediateRefresh.Size = new System.Drawing.Size(200, 19);
            this.chkImmediateRefresh.TabIndex = 0;
            // 
            // chkHideDateColumnTime
            // 
            this.chkHideDateColumnTime.Properties.Caption = "日期列不显示时间";
            this.chkHideDateColumnTime.Location = new System.Drawing.Point(230, 15);
            this.chkHideDateColumnTime.Name = "chkHideDateColumnTime";
            this.chkHideDateColumnTime.Size = new System.Drawing.Size(200, 19);
            this.chkHideDateColumnTime.TabIndex = 1;
            // 
            // chkGridColumnHeaderFilter
            // 
            this.chkGridColumnHeaderFilter.Properties.Caption = "表格列头筛选";
            this.chkGridColumnHeaderFilter.Location = new System.Drawing.Point(15, 42);
            this.chkGridColumnHeaderFilter.Name = "chkGridColumnHeaderFilter";
            this.chkGridColumnHeaderFilter.Size = new System.Drawing.Size(200, 19);
            this.chkGridColumnHeaderFilter.TabIndex = 2;
            // 
            // lblTagColor
            // 
            this.lblTagColor.Location = new System.Drawing.Point(15, 78);
            this.lblTagColor.Name = "lblTagColor";
            this.lblTagColor.Size = new System.Drawing.Size(60, 14);
            this.lblTagColor.TabIndex = 3;
            this.lblTagColor.Text = "标记颜色";
            // 
            // clrTag
            // 
            this.clrTag.Location = new System.Drawing.Point(80, 75);
            this.clrTag.Name = "clrTag";
            this.clrTag.Size = new System.Drawing.Size(150, 21);
            this.clrTag.TabIndex = 4;
            // 
            // btnTagColor
            // 
            this.btnTagColor.Location = new System.Drawing.Point(240, 74);
            this.btnTagColor.Name = "btnTagColor";
            this.btnTagColor.Size = new System.Drawing.Size(110, 23);
            this.btnTagColor.TabIndex = 5;
            this.btnTagColor.Text = "各标记颜色...";
            this.btnTagColor.Click += new System.EventHandler(this.OpenTagColorConfig);
            // 
            // btnCustomField
            // 
            this.btnCustomField.Location = new System.Drawing.Point(15, 110);
            this.btnCustomField.Name = "btnCustomField";
            this.btnCustomField.Size = new System.Drawing.Size(110, 23);
            this.btnCustomField.TabIndex = 6;
            this.btnCustomField.Text = "自定义字段...";
            this.btnCustomField.Click += new System.EventHandler(this.OpenCustomFieldConfig);
            // 
            // labelHelp
            // 
            this.labelHelp.Appearance.Image = global::CashFlowManager.Properties.Resources.help;
            this.labelHelp.Appearance.Options.UseImage = true;
            this.labelHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelHelp.Location = new System.Drawing.Point(14, 380);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new System.Drawing.Size(49, 22);
            this.labelHelp.TabIndex = 1;
            this.labelHelp.Text = "帮助";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(312, 376);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 24);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.ApplySettings);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(393, 376);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            // 
            // dlgConfig
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(480, 412);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.labelHelp);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "参数设置";
            this.Load += new System.EventHandler(this.LoadSettings);
            this.tabControl.ResumeLayout(false);
            this.tabBasic.ResumeLayout(false);
            this.tabBasic.PerformLayout();
            this.tabOrg.ResumeLayout(false);
            this.tabOrg.PerformLayout();
            this.tabBill.ResumeLayout(false);
            this.tabBill.PerformLayout();
            this.tabSubject.ResumeLayout(false);
            this.tabSubject.PerformLayout();
            this.tabGrid.ResumeLayout(false);
            this.tabGrid.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabBasic;
        private DevExpress.XtraTab.XtraTabPage tabOrg;
        private DevExpress.XtraTab.XtraTabPage tabBill;
        private DevExpress.XtraTab.XtraTabPage tabSubject;
        private DevExpress.XtraTab.XtraTabPage tabGrid;
        private DevExpress.XtraEditors.CheckEdit chkShowWelcome;
        private DevExpress.XtraEditors.CheckEdit chkShowHomepage;
        private DevExpress.XtraEditors.CheckEdit chkAutoSaveHomepageLayout;
        private DevExpress.XtraEditors.CheckEdit chkImeInform;
        private DevExpress.XtraEditors.CheckEdit chkInformCredit;
        private DevExpress.XtraEditors.CheckEdit chkNotClose;
        private DevExpress.XtraEditors.CheckEdit chkUpdateInform;
        private DevExpress.XtraEditors.CheckEdit chkAutorun;
        private DevExpress.XtraEditors.CheckEdit chkAlarmBackup;
        private DevExpress.XtraEditors.CheckEdit chkDesktopShortcut;
        private DevExpress.XtraEditors.CheckEdit chkChangeBackupPath;
        private DevExpress.XtraEditors.LabelControl lblBackupPath;
        private DevExpress.XtraEditors.TextEdit txtBackupPath;
        private DevExpress.XtraEditors.SimpleButton btnBrowseBackupPath;
        private DevExpress.XtraEditors.CheckEdit chkChangeCurrencyFormat;
        private DevExpress.XtraEditors.CheckEdit chkCurrencyTwoDigits;
        private DevExpress.XtraEditors.SimpleButton btnApplyCurrency;
        private DevExpress.XtraEditors.LabelControl lblAccountName;
        private DevExpress.XtraEditors.TextEdit txtAccountName;
        private DevExpress.XtraEditors.CheckEdit chkUseAccountDay;
        private DevExpress.XtraEditors.LabelControl lblAccountDay;
        private DevExpress.XtraEditors.SpinEdit spinAccountDay;
        private DevExpress.XtraEditors.ComboBoxEdit DayOfMonthCombo;
        private DevExpress.XtraEditors.LabelControl lblPrinter;
        private DevExpress.XtraEditors.ComboBoxEdit cbPrinter;
        private DevExpress.XtraEditors.LabelControl lblMarginLeft;
        private DevExpress.XtraEditors.CalcEdit calcMarginLeft;
        private DevExpress.XtraEditors.LabelControl lblMarginRight;
        private DevExpress.XtraEditors.CalcEdit calcMarginRight;
        private DevExpress.XtraEditors.LabelControl lblMarginTop;
        private DevExpress.XtraEditors.CalcEdit calcMarginTop;
        private DevExpress.XtraEditors.LabelControl lblMarginBottom;
        private DevExpress.XtraEditors.CalcEdit calcMarginBottom;
        private DevExpress.XtraEditors.LabelControl lblBillPerson;
        private DevExpress.XtraEditors.TextEdit txtBillPerson;
        private DevExpress.XtraEditors.CheckEdit chkPrintBillAfterSave;
        private DevExpress.XtraEditors.CheckEdit chkGenerateBillNo;
        private DevExpress.XtraEditors.CheckEdit chkShowBillTotal;
        private DevExpress.XtraEditors.CheckEdit chkHourTip;
        private DevExpress.XtraEditors.CheckEdit chkSaveBillSettings;
        private DevExpress.XtraEditors.CheckEdit chkUseCustomBillConfig;
        private DevExpress.XtraEditors.LabelControl lblSubject1;
        private DevExpress.XtraEditors.SimpleButton btnSubject1;
        private DevExpress.XtraEditors.LabelControl lblSubject2;
        private DevExpress.XtraEditors.SimpleButton btnSubject2;
        private DevExpress.XtraEditors.LabelControl lblSubject3;
        private DevExpress.XtraEditors.SimpleButton btnSubject3;
        private DevExpress.XtraEditors.LabelControl lblSubject4;
        private DevExpress.XtraEditors.SimpleButton btnSubject4;
        private DevExpress.XtraEditors.LabelControl lblSubject5;
        private DevExpress.XtraEditors.SimpleButton btnSubject5;
        private DevExpress.XtraEditors.LabelControl lblSubject6;
        private DevExpress.XtraEditors.SimpleButton btnSubject6;
        private DevExpress.XtraEditors.LabelControl lblSubject7;
        private DevExpress.XtraEditors.SimpleButton btnSubject7;
        private DevExpress.XtraEditors.LabelControl lblSubject8;
        private DevExpress.XtraEditors.SimpleButton btnSubject8;
        private DevExpress.XtraEditors.CheckEdit chkImmediateRefresh;
        private DevExpress.XtraEditors.CheckEdit chkHideDateColumnTime;
        private DevExpress.XtraEditors.CheckEdit chkGridColumnHeaderFilter;
        private DevExpress.XtraEditors.LabelControl lblTagColor;
        private DevExpress.XtraEditors.ColorEdit clrTag;
        private DevExpress.XtraEditors.SimpleButton btnTagColor;
        private DevExpress.XtraEditors.SimpleButton btnCustomField;
        private DevExpress.XtraEditors.LabelControl labelHelp;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
