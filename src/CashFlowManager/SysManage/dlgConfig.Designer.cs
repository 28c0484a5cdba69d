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
            this.bceayL7V6m = new DevExpress.XtraEditors.CheckEdit();
            this.h2WalFkYsV = new DevExpress.XtraEditors.CheckEdit();
            this.ji5Cn75CmN = new DevExpress.XtraEditors.CheckEdit();
            this.qwNCBeMoPs = new DevExpress.XtraEditors.CheckEdit();
            this.zHfCvlC9VB = new DevExpress.XtraEditors.CheckEdit();
            this.DYGCc2rKmM = new DevExpress.XtraEditors.CheckEdit();
            this.xE3CfnJ7kX = new DevExpress.XtraEditors.CheckEdit();
            this.FCtCUZLWeK = new DevExpress.XtraEditors.CheckEdit();
            this.YqGCe2CwUn = new DevExpress.XtraEditors.CheckEdit();
            this.ConfirmCheck = new DevExpress.XtraEditors.CheckEdit();
            this.FlmaTmOpf3 = new DevExpress.XtraEditors.CheckEdit();
            this.lblBackupPath = new DevExpress.XtraEditors.LabelControl();
            this.a0qaOPKtuP = new DevExpress.XtraEditors.TextEdit();
            this.yE3asyP0LL = new DevExpress.XtraEditors.SimpleButton();
            this.EnableSaveCheck = new DevExpress.XtraEditors.CheckEdit();
            this.ClearOnSaveCheck = new DevExpress.XtraEditors.CheckEdit();
            this.SaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.lblAccountName = new DevExpress.XtraEditors.LabelControl();
            this.e85aRoonua = new DevExpress.XtraEditors.TextEdit();
            this.AILCH8WdaI = new DevExpress.XtraEditors.CheckEdit();
            this.lblAccountDay = new DevExpress.XtraEditors.LabelControl();
            this.TB5CN1hfUm = new DevExpress.XtraEditors.SpinEdit();
            this.DayOfMonthCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPrinter = new DevExpress.XtraEditors.LabelControl();
            this.bipaupmkvA = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblMarginLeft = new DevExpress.XtraEditors.LabelControl();
            this.r9Ma13pJ1L = new DevExpress.XtraEditors.CalcEdit();
            this.lblMarginRight = new DevExpress.XtraEditors.LabelControl();
            this.WZqadTgn56 = new DevExpress.XtraEditors.CalcEdit();
            this.lblMarginTop = new DevExpress.XtraEditors.LabelControl();
            this.bbKCwPK3s6 = new DevExpress.XtraEditors.CalcEdit();
            this.lblMarginBottom = new DevExpress.XtraEditors.LabelControl();
            this.bY0azgnlIR = new DevExpress.XtraEditors.CalcEdit();
            this.lblBillPerson = new DevExpress.XtraEditors.LabelControl();
            this.pNKaWmGiU1 = new DevExpress.XtraEditors.TextEdit();
            this.uVMa641uNR = new DevExpress.XtraEditors.CheckEdit();
            this.SInCxylBoq = new DevExpress.XtraEditors.CheckEdit();
            this.jOFaiBhe5U = new DevExpress.XtraEditors.CheckEdit();
            this.BtyCmr8JKa = new DevExpress.XtraEditors.CheckEdit();
            this.kmraoFWwJE = new DevExpress.XtraEditors.CheckEdit();
            this.tgaaVWNjnB = new DevExpress.XtraEditors.CheckEdit();
            this.lblSubject1 = new DevExpress.XtraEditors.LabelControl();
            this.mqWaCRhEi1 = new DevExpress.XtraEditors.SimpleButton();
            this.lblSubject2 = new DevExpress.XtraEditors.LabelControl();
            this.Ff1aFCFBey = new DevExpress.XtraEditors.SimpleButton();
            this.lblSubject3 = new DevExpress.XtraEditors.LabelControl();
            this.d54a3L6DGa = new DevExpress.XtraEditors.SimpleButton();
            this.lblSubject4 = new DevExpress.XtraEditors.LabelControl();
            this.sIqaYIZgqG = new DevExpress.XtraEditors.SimpleButton();
            this.lblSubject5 = new DevExpress.XtraEditors.LabelControl();
            this.bOLapZZPiX = new DevExpress.XtraEditors.SimpleButton();
            this.lblSubject6 = new DevExpress.XtraEditors.LabelControl();
            this.riLaGBpaLc = new DevExpress.XtraEditors.SimpleButton();
            this.lblSubject7 = new DevExpress.XtraEditors.LabelControl();
            this.MbYaPEjRWx = new DevExpress.XtraEditors.SimpleButton();
            this.lblSubject8 = new DevExpress.XtraEditors.LabelControl();
            this.fDLaaPZLKE = new DevExpress.XtraEditors.SimpleButton();
            this.toPCZ1SwFG = new DevExpress.XtraEditors.CheckEdit();
            this.zv8C5L3GVI = new DevExpress.XtraEditors.CheckEdit();
            this.JyYC40kEGR = new DevExpress.XtraEditors.CheckEdit();
            this.lblTagColor = new DevExpress.XtraEditors.LabelControl();
            this.ASKaKlQb81 = new DevExpress.XtraEditors.ColorEdit();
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
            this.tabBasic.Controls.Add(this.bceayL7V6m);
            this.tabBasic.Controls.Add(this.h2WalFkYsV);
            this.tabBasic.Controls.Add(this.ji5Cn75CmN);
            this.tabBasic.Controls.Add(this.qwNCBeMoPs);
            this.tabBasic.Controls.Add(this.zHfCvlC9VB);
            this.tabBasic.Controls.Add(this.DYGCc2rKmM);
            this.tabBasic.Controls.Add(this.xE3CfnJ7kX);
            this.tabBasic.Controls.Add(this.FCtCUZLWeK);
            this.tabBasic.Controls.Add(this.YqGCe2CwUn);
            this.tabBasic.Controls.Add(this.ConfirmCheck);
            this.tabBasic.Controls.Add(this.FlmaTmOpf3);
            this.tabBasic.Controls.Add(this.lblBackupPath);
            this.tabBasic.Controls.Add(this.a0qaOPKtuP);
            this.tabBasic.Controls.Add(this.yE3asyP0LL);
            this.tabBasic.Controls.Add(this.EnableSaveCheck);
            this.tabBasic.Controls.Add(this.ClearOnSaveCheck);
            this.tabBasic.Controls.Add(this.SaveButton);
            this.tabBasic.Name = "tabBasic";
            this.tabBasic.Size = new System.Drawing.Size(448, 323);
            this.tabBasic.Text = "基本设置";
            // 
            // bceayL7V6m
            // 
            this.bceayL7V6m.Properties.Caption = "启动时显示欢迎页";
            this.bceayL7V6m.Properties.RadioGroupIndex = 0;
            this.bceayL7V6m.Location = new System.Drawing.Point(15, 15);
            this.bceayL7V6m.Name = "bceayL7V6m";
            this.bceayL7V6m.Size = new System.Drawing.Size(200, 19);
            this.bceayL7V6m.TabIndex = 0;
            // 
            // h2WalFkYsV
            // 
            this.h2WalFkYsV.Properties.Caption = "启动时显示首页";
            this.h2WalFkYsV.Properties.RadioGroupIndex = 0;
            this.h2WalFkYsV.Location = new System.Drawing.Point(230, 15);
            this.h2WalFkYsV.Name = "h2WalFkYsV";
            this.h2WalFkYsV.Size = new System.Drawing.Size(200, 19);
            this.h2WalFkYsV.TabIndex = 1;
            // 
            // ji5Cn75CmN
            // 
            this.ji5Cn75CmN.Properties.Caption = "自动保存首页布局";
            this.ji5Cn75CmN.Location = new System.Drawing.Point(15, 42);
            this.ji5Cn75CmN.Name = "ji5Cn75CmN";
            this.ji5Cn75CmN.Size = new System.Drawing.Size(200, 19);
            this.ji5Cn75CmN.TabIndex = 2;
            // 
            // qwNCBeMoPs
            // 
            this.qwNCBeMoPs.Properties.Caption = "提示安装输入法补丁";
            this.qwNCBeMoPs.Location = new System.Drawing.Point(230, 42);
            this.qwNCBeMoPs.Name = "qwNCBeMoPs";
            this.qwNCBeMoPs.Size = new System.Drawing.Size(200, 19);
            this.qwNCBeMoPs.TabIndex = 3;
            // 
            // zHfCvlC9VB
            // 
            this.zHfCvlC9VB.Properties.Caption = "超出信用额度时提醒";
            this.zHfCvlC9VB.Location = new System.Drawing.Point(15, 69);
            this.zHfCvlC9VB.Name = "zHfCvlC9VB";
            this.zHfCvlC9VB.Size = new System.Drawing.Size(200, 19);
            this.zHfCvlC9VB.TabIndex = 4;
            // 
            // DYGCc2rKmM
            // 
            this.DYGCc2rKmM.Properties.Caption = "关闭窗口时不退出程序";
            this.DYGCc2rKmM.Location = new System.Drawing.Point(230, 69);
            this.DYGCc2rKmM.Name = "DYGCc2rKmM";
            this.DYGCc2rKmM.Size = new System.Drawing.Size(200, 19);
            this.DYGCc2rKmM.TabIndex = 5;
            // 
            // xE3CfnJ7kX
            // 
            this.xE3CfnJ7kX.Properties.Caption = "启动时检查更新";
            this.xE3CfnJ7kX.Location = new System.Drawing.Point(15, 96);
            this.xE3CfnJ7kX.Name = "xE3CfnJ7kX";
            this.xE3CfnJ7kX.Size = new System.Drawing.Size(200, 19);
            this.xE3CfnJ7kX.TabIndex = 6;
            // 
            // FCtCUZLWeK
            // 
            this.FCtCUZLWeK.Properties.Caption = "开机自动运行";
            this.FCtCUZLWeK.Location = new System.Drawing.Point(230, 96);
            this.FCtCUZLWeK.Name = "FCtCUZLWeK";
            this.FCtCUZLWeK.Size = new System.Drawing.Size(200, 19);
            this.FCtCUZLWeK.TabIndex = 7;
            // 
            // YqGCe2CwUn
            // 
            this.YqGCe2CwUn.Properties.Caption = "退出时提醒备份";
            this.YqGCe2CwUn.Location = new System.Drawing.Point(15, 123);
            this.YqGCe2CwUn.Name = "YqGCe2CwUn";
            this.YqGCe2CwUn.Size = new System.Drawing.Size(200, 19);
            this.YqGCe2CwUn.TabIndex = 8;
            // 
            // ConfirmCheck
            // 
            this.ConfirmCheck.Properties.Caption = "创建桌面快捷方式";
            this.ConfirmCheck.Location = new System.Drawing.Point(230, 123);
            this.ConfirmCheck.Name = "ConfirmCheck";
            this.ConfirmCheck.Size = new System.Drawing.Size(200, 19);
            this.ConfirmCheck.TabIndex = 9;
            this.ConfirmCheck.CheckedChanged += new System.EventHandler(this.ConfirmAndUncheck);
            // 
            // FlmaTmOpf3
            // 
            this.FlmaTmOpf3.Properties.Caption = "更改备份路径";
            this.FlmaTmOpf3.Location = new System.Drawing.Point(15, 160);
            this.FlmaTmOpf3.Name = "FlmaTmOpf3";
            this.FlmaTmOpf3.Size = new System.Drawing.Size(200, 19);
            this.FlmaTmOpf3.TabIndex = 10;
            this.FlmaTmOpf3.CheckedChanged += new System.EventHandler(this.SyncEnabledState);
            // 
            // lblBackupPath
            // 
            this.lblBackupPath.Location = new System.Drawing.Point(15, 191);
            this.lblBackupPath.Name = "lblBackupPath";
            this.lblBackupPath.Size = new System.Drawing.Size(60, 14);
            this.lblBackupPath.TabIndex = 11;
            this.lblBackupPath.Text = "备份路径";
            // 
            // a0qaOPKtuP
            // 
            this.a0qaOPKtuP.Location = new System.Drawing.Point(80, 188);
            this.a0qaOPKtuP.Name = "a0qaOPKtuP";
            this.a0qaOPKtuP.Size = new System.Drawing.Size(270, 21);
            this.a0qaOPKtuP.TabIndex = 12;
            // 
            // yE3asyP0LL
            // 
            this.yE3asyP0LL.Location = new System.Drawing.Point(358, 187);
            this.yE3asyP0LL.Name = "yE3asyP0LL";
            this.yE3asyP0LL.Size = new System.Drawing.Size(70, 23);
            this.yE3asyP0LL.TabIndex = 13;
            this.yE3asyP0LL.Text = "浏览...";
            this.yE3asyP0LL.Click += new System.EventHandler(this.BrowseBackupPath);
            // 
            // EnableSaveCheck
            // 
            this.EnableSaveCheck.Properties.Caption = "修改货币格式";
            this.EnableSaveCheck.Location = new System.Drawing.Point(15, 230);
            this.EnableSaveCheck.Name = "EnableSaveCheck";
            this.EnableSaveCheck.Size = new System.Drawing.Size(200, 19);
            this.EnableSaveCheck.TabIndex = 14;
            this.EnableSaveCheck.CheckedChanged += new System.EventHandler(this.SyncSaveButtonState);
            // 
            // ClearOnSaveCheck
            // 
            this.ClearOnSaveCheck.Properties.Caption = "货币保留两位小数（重启程序）";
            this.ClearOnSaveCheck.Location = new System.Drawing.Point(15, 257);
            this.ClearOnSaveCheck.Name = "ClearOnSaveCheck";
            this.ClearOnSaveCheck.Size = new System.Drawing.Size(260, 19);
            this.ClearOnSaveCheck.TabIndex = 15;
            // 
            // SaveButton
            // 
            this.SaveButton.Enabled = false;
            this.SaveButton.Location = new System.Drawing.Point(358, 255);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(70, 23);
            this.SaveButton.TabIndex = 16;
            this.SaveButton.Text = "应用";
            this.SaveButton.Click += new System.EventHandler(this.OnSaveClick);
            // 
            // tabOrg
            // 
            this.tabOrg.Controls.Add(this.lblAccountName);
            this.tabOrg.Controls.Add(this.e85aRoonua);
            this.tabOrg.Controls.Add(this.AILCH8WdaI);
            this.tabOrg.Controls.Add(this.lblAccountDay);
            this.tabOrg.Controls.Add(this.TB5CN1hfUm);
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
            // e85aRoonua
            // 
            this.e85aRoonua.Location = new System.Drawing.Point(80, 15);
            this.e85aRoonua.Name = "e85aRoonua";
            this.e85aRoonua.Size = new System.Drawing.Size(350, 21);
            this.e85aRoonua.TabIndex = 1;
            // 
            // AILCH8WdaI
            // 
            this.AILCH8WdaI.Properties.Caption = "使用结账日";
            this.AILCH8WdaI.Location = new System.Drawing.Point(15, 50);
            this.AILCH8WdaI.Name = "AILCH8WdaI";
            this.AILCH8WdaI.Size = new System.Drawing.Size(200, 19);
            this.AILCH8WdaI.TabIndex = 2;
            this.AILCH8WdaI.CheckedChanged += new System.EventHandler(this.SyncDayComboState);
            // 
            // lblAccountDay
            // 
            this.lblAccountDay.Location = new System.Drawing.Point(15, 83);
            this.lblAccountDay.Name = "lblAccountDay";
            this.lblAccountDay.Size = new System.Drawing.Size(60, 14);
            this.lblAccountDay.TabIndex = 3;
            this.lblAccountDay.Text = "结账日";
            // 
            // TB5CN1hfUm
            // 
            this.TB5CN1hfUm.Properties.IsFloatValue = false;
            this.TB5CN1hfUm.Properties.MaxValue = new decimal(28);
            this.TB5CN1hfUm.Properties.MinValue = new decimal(1);
            this.TB5CN1hfUm.Location = new System.Drawing.Point(80, 80);
            this.TB5CN1hfUm.Name = "TB5CN1hfUm";
            this.TB5CN1hfUm.Size = new System.Drawing.Size(80, 21);
            this.TB5CN1hfUm.TabIndex = 4;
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
            this.tabBill.Controls.Add(this.bipaupmkvA);
            this.tabBill.Controls.Add(this.lblMarginLeft);
            this.tabBill.Controls.Add(this.r9Ma13pJ1L);
            this.tabBill.Controls.Add(this.lblMarginRight);
            this.tabBill.Controls.Add(this.WZqadTgn56);
            this.tabBill.Controls.Add(this.lblMarginTop);
            this.tabBill.Controls.Add(this.bbKCwPK3s6);
            this.tabBill.Controls.Add(this.lblMarginBottom);
            this.tabBill.Controls.Add(this.bY0azgnlIR);
            this.tabBill.Controls.Add(this.lblBillPerson);
            this.tabBill.Controls.Add(this.pNKaWmGiU1);
            this.tabBill.Controls.Add(this.uVMa641uNR);
            this.tabBill.Controls.Add(this.SInCxylBoq);
            this.tabBill.Controls.Add(this.jOFaiBhe5U);
            this.tabBill.Controls.Add(this.BtyCmr8JKa);
            this.tabBill.Controls.Add(this.kmraoFWwJE);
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
            // bipaupmkvA
            // 
            this.bipaupmkvA.Location = new System.Drawing.Point(100, 15);
            this.bipaupmkvA.Name = "bipaupmkvA";
            this.bipaupmkvA.Size = new System.Drawing.Size(330, 21);
            this.bipaupmkvA.TabIndex = 1;
            // 
            // lblMarginLeft
            // 
            this.lblMarginLeft.Location = new System.Drawing.Point(15, 52);
            this.lblMarginLeft.Name = "lblMarginLeft";
            this.lblMarginLeft.Size = new System.Drawing.Size(80, 14);
            this.lblMarginLeft.TabIndex = 2;
            this.lblMarginLeft.Text = "左边距(英寸)";
            // 
            // r9Ma13pJ1L
            // 
            this.r9Ma13pJ1L.Properties.Precision = 2;
            this.r9Ma13pJ1L.Location = new System.Drawing.Point(100, 49);
            this.r9Ma13pJ1L.Name = "r9Ma13pJ1L";
            this.r9Ma13pJ1L.Size = new System.Drawing.Size(100, 21);
            this.r9Ma13pJ1L.TabIndex = 3;
            this.r9Ma13pJ1L.EditValueChanged += new System.EventHandler(this.ActivateOnLoad);
            // 
            // lblMarginRight
            // 
            this.lblMarginRight.Location = new System.Drawing.Point(230, 52);
            this.lblMarginRight.Name = "lblMarginRight";
            this.lblMarginRight.Size = new System.Drawing.Size(80, 14);
            this.lblMarginRight.TabIndex = 4;
            this.lblMarginRight.Text = "右边距(英寸)";
            // 
            // WZqadTgn56
            // 
            this.WZqadTgn56.Properties.Precision = 2;
            this.WZqadTgn56.Location = new System.Drawing.Point(315, 49);
            this.WZqadTgn56.Name = "WZqadTgn56";
            this.WZqadTgn56.Size = new System.Drawing.Size(100, 21);
            this.WZqadTgn56.TabIndex = 5;
            this.WZqadTgn56.EditValueChanged += new System.EventHandler(this.ActivateOnLoad);
            // 
            // lblMarginTop
            // 
            this.lblMarginTop.Location = new System.Drawing.Point(15, 79);
            this.lblMarginTop.Name = "lblMarginTop";
            this.lblMarginTop.Size = new System.Drawing.Size(80, 14);
            this.lblMarginTop.TabIndex = 6;
            this.lblMarginTop.Text = "上边距(英寸)";
            // 
            // bbKCwPK3s6
            // 
            this.bbKCwPK3s6.Properties.Precision = 2;
            this.bbKCwPK3s6.Location = new System.Drawing.Point(100, 76);
            this.bbKCwPK3s6.Name = "bbKCwPK3s6";
            this.bbKCwPK3s6.Size = new System.Drawing.Size(100, 21);
            this.bbKCwPK3s6.TabIndex = 7;
            this.bbKCwPK3s6.EditValueChanged += new System.EventHandler(this.ActivateOnLoad);
            // 
            // lblMarginBottom
            // 
            this.lblMarginBottom.Location = new System.Drawing.Point(230, 79);
            this.lblMarginBottom.Name = "lblMarginBottom";
            this.lblMarginBottom.Size = new System.Drawing.Size(80, 14);
            this.lblMarginBottom.TabIndex = 8;
            this.lblMarginBottom.Text = "下边距(英寸)";
            // 
            // bY0azgnlIR
            // 
            this.bY0azgnlIR.Properties.Precision = 2;
            this.bY0azgnlIR.Location = new System.Drawing.Point(315, 76);
            this.bY0azgnlIR.Name = "bY0azgnlIR";
            this.bY0azgnlIR.Size = new System.Drawing.Size(100, 21);
            this.bY0azgnlIR.TabIndex = 9;
            this.bY0azgnlIR.EditValueChanged += new System.EventHandler(this.ActivateOnLoad);
            // 
            // lblBillPerson
            // 
            this.lblBillPerson.Location = new System.Drawing.Point(15, 113);
            this.lblBillPerson.Name = "lblBillPerson";
            this.lblBillPerson.Size = new System.Drawing.Size(80, 14);
            this.lblBillPerson.TabIndex = 10;
            this.lblBillPerson.Text = "默认经手人";
            // 
            // pNKaWmGiU1
            // 
            this.pNKaWmGiU1.Location = new System.Drawing.Point(100, 110);
            this.pNKaWmGiU1.Name = "pNKaWmGiU1";
            this.pNKaWmGiU1.Size = new System.Drawing.Size(150, 21);
            this.pNKaWmGiU1.TabIndex = 11;
            this.pNKaWmGiU1.EditValueChanged += new System.EventHandler(this.ActivateOnLoad);
            // 
            // uVMa641uNR
            // 
            this.uVMa641uNR.Properties.Caption = "保存后打印单据";
            this.uVMa641uNR.Location = new System.Drawing.Point(15, 145);
            this.uVMa641uNR.Name = "uVMa641uNR";
            this.uVMa641uNR.Size = new System.Drawing.Size(200, 19);
            this.uVMa641uNR.TabIndex = 12;
            this.uVMa641uNR.CheckedChanged += new System.EventHandler(this.ActivateOnLoad);
            // 
            // SInCxylBoq
            // 
            this.SInCxylBoq.Properties.Caption = "自动生成单据编号";
            this.SInCxylBoq.Location = new System.Drawing.Point(230, 145);
            this.SInCxylBoq.Name = "SInCxylBoq";
            this.SInCxylBoq.Size = new System.Drawing.Size(200, 19);
            this.SInCxylBoq.TabIndex = 13;
            // 
            // jOFaiBhe5U
            // 
            this.jOFaiBhe5U.Properties.Caption = "单据显示合计";
            this.jOFaiBhe5U.Location = new System.Drawing.Point(15, 172);
            this.jOFaiBhe5U.Name = "jOFaiBhe5U";
            this.jOFaiBhe5U.Size = new System.Drawing.Size(200, 19);
            this.jOFaiBhe5U.TabIndex = 14;
            // 
            // BtyCmr8JKa
            // 
            this.BtyCmr8JKa.Properties.Caption = "整点提示";
            this.BtyCmr8JKa.Location = new System.Drawing.Point(230, 172);
            this.BtyCmr8JKa.Name = "BtyCmr8JKa";
            this.BtyCmr8JKa.Size = new System.Drawing.Size(200, 19);
            this.BtyCmr8JKa.TabIndex = 15;
            // 
            // kmraoFWwJE
            // 
            this.kmraoFWwJE.Properties.Caption = "保存打印机以外的单据设置";
            this.kmraoFWwJE.Location = new System.Drawing.Point(15, 205);
            this.kmraoFWwJE.Name = "kmraoFWwJE";
            this.kmraoFWwJE.Size = new System.Drawing.Size(260, 19);
            this.kmraoFWwJE.TabIndex = 16;
            // 
            // tabSubject
            // 
            this.tabSubject.Controls.Add(this.tgaaVWNjnB);
            this.tabSubject.Controls.Add(this.lblSubject1);
            this.tabSubject.Controls.Add(this.mqWaCRhEi1);
            this.tabSubject.Controls.Add(this.lblSubject2);
            this.tabSubject.Controls.Add(this.Ff1aFCFBey);
            this.tabSubject.Controls.Add(this.lblSubject3);
            this.tabSubject.Controls.Add(this.d54a3L6DGa);
            this.tabSubject.Controls.Add(this.lblSubject4);
            this.tabSubject.Controls.Add(this.sIqaYIZgqG);
            this.tabSubject.Controls.Add(this.lblSubject5);
            this.tabSubject.Controls.Add(this.bOLapZZPiX);
            this.tabSubject.Controls.Add(this.lblSubject6);
            this.tabSubject.Controls.Add(this.riLaGBpaLc);
            this.tabSubject.Controls.Add(this.lblSubject7);
            this.tabSubject.Controls.Add(this.MbYaPEjRWx);
            this.tabSubject.Controls.Add(this.lblSubject8);
            this.tabSubject.Controls.Add(this.fDLaaPZLKE);
            this.tabSubject.Name = "tabSubject";
            this.tabSubject.Size = new System.Drawing.Size(448, 323);
            this.tabSubject.Text = "单据科目";
            // 
            // tgaaVWNjnB
            // 
            this.tgaaVWNjnB.Properties.Caption = "使用自定义单据科目";
            this.tgaaVWNjnB.Location = new System.Drawing.Point(15, 15);
            this.tgaaVWNjnB.Name = "tgaaVWNjnB";
            this.tgaaVWNjnB.Size = new System.Drawing.Size(200, 19);
            this.tgaaVWNjnB.TabIndex = 0;
            this.tgaaVWNjnB.CheckedChanged += new System.EventHandler(this.OnRestoreDefaultsClick);
            // 
            // lblSubject1
            // 
            this.lblSubject1.Location = new System.Drawing.Point(15, 54);
            this.lblSubject1.Name = "lblSubject1";
            this.lblSubject1.Size = new System.Drawing.Size(70, 14);
            this.lblSubject1.TabIndex = 1;
            this.lblSubject1.Text = "进货单";
            // 
            // mqWaCRhEi1
            // 
            this.mqWaCRhEi1.Location = new System.Drawing.Point(90, 50);
            this.mqWaCRhEi1.Name = "mqWaCRhEi1";
            this.mqWaCRhEi1.Size = new System.Drawing.Size(120, 23);
            this.mqWaCRhEi1.TabIndex = 2;
            this.mqWaCRhEi1.Text = "";
            this.mqWaCRhEi1.Click += new System.EventHandler(this.OpenInputBillConfig);
            // 
            // lblSubject2
            // 
            this.lblSubject2.Location = new System.Drawing.Point(15, 84);
            this.lblSubject2.Name = "lblSubject2";
            this.lblSubject2.Size = new System.Drawing.Size(70, 14);
            this.lblSubject2.TabIndex = 3;
            this.lblSubject2.Text = "出货单";
            // 
            // Ff1aFCFBey
            // 
            this.Ff1aFCFBey.Location = new System.Drawing.Point(90, 80);
            this.Ff1aFCFBey.Name = "Ff1aFCFBey";
            this.Ff1aFCFBey.Size = new System.Drawing.Size(120, 23);
            this.Ff1aFCFBey.TabIndex = 4;
            this.Ff1aFCFBey.Text = "";
            this.Ff1aFCFBey.Click += new System.EventHandler(this.OpenOutputBillConfig);
            // 
            // lblSubject3
            // 
            this.lblSubject3.Location = new System.Drawing.Point(15, 114);
            this.lblSubject3.Name = "lblSubject3";
            this.lblSubject3.Size = new System.Drawing.Size(70, 14);
            this.lblSubject3.TabIndex = 5;
            this.lblSubject3.Text = "收款单";
            // 
            // d54a3L6DGa
            // 
            this.d54a3L6DGa.Location = new System.Drawing.Point(90, 110);
            this.d54a3L6DGa.Name = "d54a3L6DGa";
            this.d54a3L6DGa.Size = new System.Drawing.Size(120, 23);
            this.d54a3L6DGa.TabIndex = 6;
            this.d54a3L6DGa.Text = "";
            this.d54a3L6DGa.Click += new System.EventHandler(this.OpenReceiptConfig);
            // 
            // lblSubject4
            // 
            this.lblSubject4.Location = new System.Drawing.Point(15, 144);
            this.lblSubject4.Name = "lblSubject4";
            this.lblSubject4.Size = new System.Drawing.Size(70, 14);
            this.lblSubject4.TabIndex = 7;
            this.lblSubject4.Text = "付款单";
            // 
            // sIqaYIZgqG
            // 
            this.sIqaYIZgqG.Location = new System.Drawing.Point(90, 140);
            this.sIqaYIZgqG.Name = "sIqaYIZgqG";
            this.sIqaYIZgqG.Size = new System.Drawing.Size(120, 23);
            this.sIqaYIZgqG.TabIndex = 8;
            this.sIqaYIZgqG.Text = "";
            this.sIqaYIZgqG.Click += new System.EventHandler(this.OpenPaymentConfig);
            // 
            // lblSubject5
            // 
            this.lblSubject5.Location = new System.Drawing.Point(230, 54);
            this.lblSubject5.Name = "lblSubject5";
            this.lblSubject5.Size = new System.Drawing.Size(70, 14);
            this.lblSubject5.TabIndex = 9;
            this.lblSubject5.Text = "借款单";
            // 
            // bOLapZZPiX
            // 
            this.bOLapZZPiX.Location = new System.Drawing.Point(305, 50);
            this.bOLapZZPiX.Name = "bOLapZZPiX";
            this.bOLapZZPiX.Size = new System.Drawing.Size(120, 23);
            this.bOLapZZPiX.TabIndex = 10;
            this.bOLapZZPiX.Text = "";
            this.bOLapZZPiX.Click += new System.EventHandler(this.OpenBorrowConfig);
            // 
            // lblSubject6
            // 
            this.lblSubject6.Location = new System.Drawing.Point(230, 84);
            this.lblSubject6.Name = "lblSubject6";
            this.lblSubject6.Size = new System.Drawing.Size(70, 14);
            this.lblSubject6.TabIndex = 11;
            this.lblSubject6.Text = "报账还款单";
            // 
            // riLaGBpaLc
            // 
            this.riLaGBpaLc.Location = new System.Drawing.Point(305, 80);
            this.riLaGBpaLc.Name = "riLaGBpaLc";
            this.riLaGBpaLc.Size = new System.Drawing.Size(120, 23);
            this.riLaGBpaLc.TabIndex = 12;
            this.riLaGBpaLc.Text = "";
            this.riLaGBpaLc.Click += new System.EventHandler(this.OpenBorrowPayConfig);
            // 
            // lblSubject7
            // 
            this.lblSubject7.Location = new System.Drawing.Point(230, 114);
            this.lblSubject7.Name = "lblSubject7";
            this.lblSubject7.Size = new System.Drawing.Size(70, 14);
            this.lblSubject7.TabIndex = 13;
            this.lblSubject7.Text = "其他收入单";
            // 
            // MbYaPEjRWx
            // 
            this.MbYaPEjRWx.Location = new System.Drawing.Point(305, 110);
            this.MbYaPEjRWx.Name = "MbYaPEjRWx";
            this.MbYaPEjRWx.Size = new System.Drawing.Size(120, 23);
            this.MbYaPEjRWx.TabIndex = 14;
            this.MbYaPEjRWx.Text = "";
            this.MbYaPEjRWx.Click += new System.EventHandler(this.OpenInnerInConfig);
            // 
            // lblSubject8
            // 
            this.lblSubject8.Location = new System.Drawing.Point(230, 144);
            this.lblSubject8.Name = "lblSubject8";
            this.lblSubject8.Size = new System.Drawing.Size(70, 14);
            this.lblSubject8.TabIndex = 15;
            this.lblSubject8.Text = "其他支出单";
            // 
            // fDLaaPZLKE
            // 
            this.fDLaaPZLKE.Location = new System.Drawing.Point(305, 140);
            this.fDLaaPZLKE.Name = "fDLaaPZLKE";
            this.fDLaaPZLKE.Size = new System.Drawing.Size(120, 23);
            this.fDLaaPZLKE.TabIndex = 16;
            this.fDLaaPZLKE.Text = "";
            this.fDLaaPZLKE.Click += new System.EventHandler(this.OpenInnerOutConfig);
            // 
            // tabGrid
            // 
            this.tabGrid.Controls.Add(this.toPCZ1SwFG);
            this.tabGrid.Controls.Add(this.zv8C5L3GVI);
            this.tabGrid.Controls.Add(this.JyYC40kEGR);
            this.tabGrid.Controls.Add(this.lblTagColor);
            this.tabGrid.Controls.Add(this.ASKaKlQb81);
            this.tabGrid.Controls.Add(this.btnTagColor);
            this.tabGrid.Controls.Add(this.btnCustomField);
            this.tabGrid.Name = "tabGrid";
            this.tabGrid.Size = new System.Drawing.Size(448, 323);
            this.tabGrid.Text = "表格设置";
            // 
            // toPCZ1SwFG
            // 
            this.toPCZ1SwFG.Properties.Caption = "修改日期后立即刷新";
            this.toPCZ1SwFG.Location = new System.Drawing.Point(15, 15);
            this.toPCZ1SwFG.Name = "toPCZ1SwFG";
            this.toPCZ1SwFG.Size = new System.Drawing.Size(200, 19);
            this.toPCZ1SwFG.TabIndex = 0;
            // 
            // zv8C5L3GVI
            // 
            this.zv8C5L3GVI.Properties.Caption = "日期列不显示时间";
            this.zv8C5L3GVI.Location = new System.Drawing.Point(230, 15);
            this.zv8C5L3GVI.Name = "zv8C5L3GVI";
            this.zv8C5L3GVI.Size = new System.Drawing.Size(200, 19);
            this.zv8C5L3GVI.TabIndex = 1;
            // 
            // JyYC40kEGR
            // 
            this.JyYC40kEGR.Properties.Caption = "表格列头筛选";
            this.JyYC40kEGR.Location = new System.Drawing.Point(15, 42);
            this.JyYC40kEGR.Name = "JyYC40kEGR";
            this.JyYC40kEGR.Size = new System.Drawing.Size(200, 19);
            this.JyYC40kEGR.TabIndex = 2;
            // 
            // lblTagColor
            // 
            this.lblTagColor.Location = new System.Drawing.Point(15, 78);
            this.lblTagColor.Name = "lblTagColor";
            this.lblTagColor.Size = new System.Drawing.Size(60, 14);
            this.lblTagColor.TabIndex = 3;
            this.lblTagColor.Text = "标记颜色";
            // 
            // ASKaKlQb81
            // 
            this.ASKaKlQb81.Location = new System.Drawing.Point(80, 75);
            this.ASKaKlQb81.Name = "ASKaKlQb81";
            this.ASKaKlQb81.Size = new System.Drawing.Size(150, 21);
            this.ASKaKlQb81.TabIndex = 4;
            // 
            // btnTagColor
            // 
            this.btnTagColor.Location = new System.Drawing.Point(240, 74);
            this.btnTagColor.Name = "btnTagColor";
            this.btnTagColor.Size = new System.Drawing.Size(110, 23);
            this.btnTagColor.TabIndex = 5;
            this.btnTagColor.Text = "各标记颜色...";
            this.btnTagColor.Click += new System.EventHandler(this.OnResetClick);
            // 
            // btnCustomField
            // 
            this.btnCustomField.Location = new System.Drawing.Point(15, 110);
            this.btnCustomField.Name = "btnCustomField";
            this.btnCustomField.Size = new System.Drawing.Size(110, 23);
            this.btnCustomField.TabIndex = 6;
            this.btnCustomField.Text = "自定义字段...";
            this.btnCustomField.Click += new System.EventHandler(this.OnSysConfigChanged);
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
            this.Load += new System.EventHandler(this.SaveSettings);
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
        private DevExpress.XtraEditors.CheckEdit bceayL7V6m;
        private DevExpress.XtraEditors.CheckEdit h2WalFkYsV;
        private DevExpress.XtraEditors.CheckEdit ji5Cn75CmN;
        private DevExpress.XtraEditors.CheckEdit qwNCBeMoPs;
        private DevExpress.XtraEditors.CheckEdit zHfCvlC9VB;
        private DevExpress.XtraEditors.CheckEdit DYGCc2rKmM;
        private DevExpress.XtraEditors.CheckEdit xE3CfnJ7kX;
        private DevExpress.XtraEditors.CheckEdit FCtCUZLWeK;
        private DevExpress.XtraEditors.CheckEdit YqGCe2CwUn;
        private DevExpress.XtraEditors.CheckEdit ConfirmCheck;
        private DevExpress.XtraEditors.CheckEdit FlmaTmOpf3;
        private DevExpress.XtraEditors.LabelControl lblBackupPath;
        private DevExpress.XtraEditors.TextEdit a0qaOPKtuP;
        private DevExpress.XtraEditors.SimpleButton yE3asyP0LL;
        private DevExpress.XtraEditors.CheckEdit EnableSaveCheck;
        private DevExpress.XtraEditors.CheckEdit ClearOnSaveCheck;
        private DevExpress.XtraEditors.SimpleButton SaveButton;
        private DevExpress.XtraEditors.LabelControl lblAccountName;
        private DevExpress.XtraEditors.TextEdit e85aRoonua;
        private DevExpress.XtraEditors.CheckEdit AILCH8WdaI;
        private DevExpress.XtraEditors.LabelControl lblAccountDay;
        private DevExpress.XtraEditors.SpinEdit TB5CN1hfUm;
        private DevExpress.XtraEditors.ComboBoxEdit DayOfMonthCombo;
        private DevExpress.XtraEditors.LabelControl lblPrinter;
        private DevExpress.XtraEditors.ComboBoxEdit bipaupmkvA;
        private DevExpress.XtraEditors.LabelControl lblMarginLeft;
        private DevExpress.XtraEditors.CalcEdit r9Ma13pJ1L;
        private DevExpress.XtraEditors.LabelControl lblMarginRight;
        private DevExpress.XtraEditors.CalcEdit WZqadTgn56;
        private DevExpress.XtraEditors.LabelControl lblMarginTop;
        private DevExpress.XtraEditors.CalcEdit bbKCwPK3s6;
        private DevExpress.XtraEditors.LabelControl lblMarginBottom;
        private DevExpress.XtraEditors.CalcEdit bY0azgnlIR;
        private DevExpress.XtraEditors.LabelControl lblBillPerson;
        private DevExpress.XtraEditors.TextEdit pNKaWmGiU1;
        private DevExpress.XtraEditors.CheckEdit uVMa641uNR;
        private DevExpress.XtraEditors.CheckEdit SInCxylBoq;
        private DevExpress.XtraEditors.CheckEdit jOFaiBhe5U;
        private DevExpress.XtraEditors.CheckEdit BtyCmr8JKa;
        private DevExpress.XtraEditors.CheckEdit kmraoFWwJE;
        private DevExpress.XtraEditors.CheckEdit tgaaVWNjnB;
        private DevExpress.XtraEditors.LabelControl lblSubject1;
        private DevExpress.XtraEditors.SimpleButton mqWaCRhEi1;
        private DevExpress.XtraEditors.LabelControl lblSubject2;
        private DevExpress.XtraEditors.SimpleButton Ff1aFCFBey;
        private DevExpress.XtraEditors.LabelControl lblSubject3;
        private DevExpress.XtraEditors.SimpleButton d54a3L6DGa;
        private DevExpress.XtraEditors.LabelControl lblSubject4;
        private DevExpress.XtraEditors.SimpleButton sIqaYIZgqG;
        private DevExpress.XtraEditors.LabelControl lblSubject5;
        private DevExpress.XtraEditors.SimpleButton bOLapZZPiX;
        private DevExpress.XtraEditors.LabelControl lblSubject6;
        private DevExpress.XtraEditors.SimpleButton riLaGBpaLc;
        private DevExpress.XtraEditors.LabelControl lblSubject7;
        private DevExpress.XtraEditors.SimpleButton MbYaPEjRWx;
        private DevExpress.XtraEditors.LabelControl lblSubject8;
        private DevExpress.XtraEditors.SimpleButton fDLaaPZLKE;
        private DevExpress.XtraEditors.CheckEdit toPCZ1SwFG;
        private DevExpress.XtraEditors.CheckEdit zv8C5L3GVI;
        private DevExpress.XtraEditors.CheckEdit JyYC40kEGR;
        private DevExpress.XtraEditors.LabelControl lblTagColor;
        private DevExpress.XtraEditors.ColorEdit ASKaKlQb81;
        private DevExpress.XtraEditors.SimpleButton btnTagColor;
        private DevExpress.XtraEditors.SimpleButton btnCustomField;
        private DevExpress.XtraEditors.LabelControl labelHelp;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
