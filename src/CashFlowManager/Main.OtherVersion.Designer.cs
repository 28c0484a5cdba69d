namespace CashFlowManager {
	partial class Main {
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.toolStrip = new System.Windows.Forms.ToolStrip();
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.mi_System = new System.Windows.Forms.ToolStripMenuItem();
			this.mi_SysCfg = new System.Windows.Forms.ToolStripMenuItem();
			this.miUserMgr = new System.Windows.Forms.ToolStripMenuItem();
			this.mi_Backups = new System.Windows.Forms.ToolStripMenuItem();
			this.miRestores = new System.Windows.Forms.ToolStripMenuItem();
			this.mi_AutoBackup = new System.Windows.Forms.ToolStripMenuItem();
			this.mi_Exit = new System.Windows.Forms.ToolStripMenuItem();
			this.mi_NewFun = new System.Windows.Forms.ToolStripMenuItem();
			this.miForecast = new System.Windows.Forms.ToolStripMenuItem();
			this.miSubjects = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
			this.miSubAccount = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
			this.miDepartments = new System.Windows.Forms.ToolStripMenuItem();
			this.miProduct = new System.Windows.Forms.ToolStripMenuItem();
			this.miProject = new System.Windows.Forms.ToolStripMenuItem();
			this.miSupplier = new System.Windows.Forms.ToolStripMenuItem();
			this.miCustomer = new System.Windows.Forms.ToolStripMenuItem();
			this.miStaff = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
			this.miPersonal = new System.Windows.Forms.ToolStripMenuItem();
			this.miCorporate = new System.Windows.Forms.ToolStripMenuItem();
			this.mi_Assets = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
			this.miLocks = new System.Windows.Forms.ToolStripMenuItem();
			this.miStockKeeper = new System.Windows.Forms.ToolStripMenuItem();
			this.miBudget = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
			this.mi_Currency = new System.Windows.Forms.ToolStripMenuItem();
			this.miAlert = new System.Windows.Forms.ToolStripMenuItem();
			this.miToDo = new System.Windows.Forms.ToolStripMenuItem();
			this.mi_Business = new System.Windows.Forms.ToolStripMenuItem();
			this.miWage = new System.Windows.Forms.ToolStripMenuItem();
			this.miBanking = new System.Windows.Forms.ToolStripMenuItem();
			this.miLoans = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
			this.miOpeningBalance = new System.Windows.Forms.ToolStripMenuItem();
			this.miPurchases = new System.Windows.Forms.ToolStripMenuItem();
			this.miPaymentMgr = new System.Windows.Forms.ToolStripMenuItem();
			this.miSales = new System.Windows.Forms.ToolStripMenuItem();
			this.miReceiveMgr = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
			this.miIncome = new System.Windows.Forms.ToolStripMenuItem();
			this.miOutcome = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripSeparator();
			this.miTransfer = new System.Windows.Forms.ToolStripMenuItem();
			this.miPublicIncome = new System.Windows.Forms.ToolStripMenuItem();
			this.miBorrowings = new System.Windows.Forms.ToolStripMenuItem();
			this.miDebts = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem26 = new System.Windows.Forms.ToolStripSeparator();
			this.miPlanIn = new System.Windows.Forms.ToolStripMenuItem();
			this.miPlanOut = new System.Windows.Forms.ToolStripMenuItem();
			this.miQuickEntry = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem28 = new System.Windows.Forms.ToolStripSeparator();
			this.miAudit = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripSeparator();
			this.miLogDataList = new System.Windows.Forms.ToolStripMenuItem();
			this.miLogWageList = new System.Windows.Forms.ToolStripMenuItem();
			this.miLogCheckUp = new System.Windows.Forms.ToolStripMenuItem();
			this.miLogLogin = new System.Windows.Forms.ToolStripMenuItem();
			this.mi_Query = new System.Windows.Forms.ToolStripMenuItem();
			this.mi_Balance = new System.Windows.Forms.ToolStripMenuItem();
			this.miTrialBalance = new System.Windows.Forms.ToolStripMenuItem();
			this.mi_Detailed = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem29 = new System.Windows.Forms.ToolStripSeparator();
			this.miIncomeStatement = new System.Windows.Forms.ToolStripMenuItem();
			this.miCashFlow = new System.Windows.Forms.ToolStripMenuItem();
			this.miReceiveTrend = new System.Windows.Forms.ToolStripMenuItem();
			this.miPaymentTrend = new System.Windows.Forms.ToolStripMenuItem();
			this.miCashMonitor = new System.Windows.Forms.ToolStripMenuItem();
			this.miBillReceipt = new System.Windows.Forms.ToolStripMenuItem();
			this.miPrintQuery = new System.Windows.Forms.ToolStripMenuItem();
			this.mi_About = new System.Windows.Forms.ToolStripMenuItem();
			this.miOnline = new System.Windows.Forms.ToolStripMenuItem();
			this.miRegPage = new System.Windows.Forms.ToolStripMenuItem();
			this.miFeedback = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
			this.mi_Update = new System.Windows.Forms.ToolStripMenuItem();
			this.mi_License = new System.Windows.Forms.ToolStripMenuItem();
			this.mi_BugReport = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.miHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.miDownManual = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.miOfficialForum = new System.Windows.Forms.ToolStripMenuItem();
			this.miFileWizard = new System.Windows.Forms.ToolStripMenuItem();
			this.miDemoAccount = new System.Windows.Forms.ToolStripMenuItem();
			this.lblThumb = new System.Windows.Forms.ToolStripLabel();
			this.lblComputer = new System.Windows.Forms.ToolStripLabel();
			this.dockPanel = new WeifenLuo.WinFormsUI.Docking.DockPanel();
			this.taskTimer = new System.Windows.Forms.Timer(this.components);
			this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.contextMenuStripTaskbar = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.TaskbarOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.TaskbarExit = new System.Windows.Forms.ToolStripMenuItem();
			this.imgLstNav = new System.Windows.Forms.ImageList(this.components);
			this.bsiAccess = new System.Windows.Forms.ToolStripStatusLabel();
			this.bsiTip_Curr = new System.Windows.Forms.ToolStripStatusLabel();
			this.bsiTip_Buget = new System.Windows.Forms.ToolStripStatusLabel();
			this.bsiComputer = new System.Windows.Forms.ToolStripStatusLabel();
			this.bsiEmptyStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.bsiVersion = new System.Windows.Forms.ToolStripStatusLabel();
			this.bsiAccount = new System.Windows.Forms.ToolStripStatusLabel();
			this.menuStrip.SuspendLayout();
			this.contextMenuStripTaskbar.SuspendLayout();
			this.SuspendLayout();
			// 
			// statusStrip
			// 
			this.statusStrip.Location = new System.Drawing.Point(0, 747);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Size = new System.Drawing.Size(1130, 27);
			this.statusStrip.TabIndex = 0;
			this.statusStrip.Text = "statusStrip1";
			// 
			// toolStrip
			// 
			this.toolStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.toolStrip.Location = new System.Drawing.Point(0, 31);
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.toolStrip.Size = new System.Drawing.Size(1130, 74);
			this.toolStrip.TabIndex = 2;
			// 
			// menuStrip
			// 
			this.menuStrip.Font = new System.Drawing.Font("宋体", 10.8F);
			this.menuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_System,
            this.mi_NewFun,
            this.mi_Query,
            this.mi_About});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Size = new System.Drawing.Size(1130, 31);
			this.menuStrip.TabIndex = 1;
			this.menuStrip.Text = "menuStrip1";
			// 
			// mi_System
			// 
			this.mi_System.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_SysCfg,
            this.miUserMgr,
            this.mi_Backups,
            this.miRestores,
            this.mi_AutoBackup,
            this.mi_Exit});
			this.mi_System.Name = "mi_System";
			this.mi_System.Size = new System.Drawing.Size(89, 27);
			this.mi_System.Text = "系统(&S)";
			// 
			// mi_SysCfg
			// 
			this.mi_SysCfg.Image = global::CashFlowManager.Properties.Resources.Cfg;
			this.mi_SysCfg.Name = "mi_SysCfg";
			this.mi_SysCfg.Size = new System.Drawing.Size(198, 28);
			this.mi_SysCfg.Text = "参数设置";
			// 
			// miUserMgr
			// 
			this.miUserMgr.Image = global::CashFlowManager.Properties.Resources.user;
			this.miUserMgr.Name = "miUserMgr";
			this.miUserMgr.Size = new System.Drawing.Size(198, 28);
			this.miUserMgr.Text = "用户管理";
			// 
			// mi_Backups
			// 
			this.mi_Backups.Image = global::CashFlowManager.Properties.Resources.BackupPackage;
			this.mi_Backups.Name = "mi_Backups";
			this.mi_Backups.Size = new System.Drawing.Size(198, 28);
			this.mi_Backups.Text = "备份数据";
			// 
			// miRestores
			// 
			this.miRestores.Image = ((System.Drawing.Image)(resources.GetObject("miRestores.Image")));
			this.miRestores.Name = "miRestores";
			this.miRestores.Size = new System.Drawing.Size(198, 28);
			this.miRestores.Text = "恢复数据";
			// 
			// mi_AutoBackup
			// 
			this.mi_AutoBackup.Image = global::CashFlowManager.Properties.Resources.Backup;
			this.mi_AutoBackup.Name = "mi_AutoBackup";
			this.mi_AutoBackup.Size = new System.Drawing.Size(198, 28);
			this.mi_AutoBackup.Text = "智能备份";
			// 
			// mi_Exit
			// 
			this.mi_Exit.Image = global::CashFlowManager.Properties.Resources.shutdown;
			this.mi_Exit.Name = "mi_Exit";
			this.mi_Exit.Size = new System.Drawing.Size(198, 28);
			this.mi_Exit.Text = "退出";
			// 
			// mi_NewFun
			// 
			this.mi_NewFun.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miForecast,
            this.mi_Business,
            this.toolStripMenuItem21,
            this.miTransfer,
            this.miPublicIncome,
            this.miBorrowings,
            this.miDebts,
            this.toolStripMenuItem26,
            this.miPlanIn,
            this.miPlanOut,
            this.miQuickEntry,
            this.toolStripMenuItem28,
            this.miAudit,
            this.toolStripMenuItem20,
            this.miLogDataList,
            this.miLogWageList,
            this.miLogCheckUp,
            this.miLogLogin});
			this.mi_NewFun.Name = "mi_NewFun";
			this.mi_NewFun.Size = new System.Drawing.Size(90, 27);
			this.mi_NewFun.Text = "操作(&O)";
			// 
			// miForecast
			// 
			this.miForecast.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miSubjects,
            this.toolStripMenuItem4,
            this.miSubAccount,
            this.toolStripMenuItem5,
            this.miDepartments,
            this.miProduct,
            this.miProject,
            this.miSupplier,
            this.miCustomer,
            this.miStaff,
            this.toolStripMenuItem6,
            this.miPersonal,
            this.miCorporate,
            this.mi_Assets,
            this.toolStripMenuItem10,
            this.miLocks,
            this.miStockKeeper,
            this.miBudget,
            this.toolStripMenuItem9,
            this.mi_Currency,
            this.miAlert,
            this.miToDo});
			this.miForecast.Image = global::CashFlowManager.Properties.Resources.item;
			this.miForecast.Name = "miForecast";
			this.miForecast.Size = new System.Drawing.Size(144, 28);
			this.miForecast.Text = "資料(&D)";
			// 
			// miSubjects
			// 
			this.miSubjects.Image = global::CashFlowManager.Properties.Resources.ItemTypeCC;
			this.miSubjects.Name = "miSubjects";
			this.miSubjects.Size = new System.Drawing.Size(146, 28);
			this.miSubjects.Text = "会計科目";
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(143, 6);
			// 
			// miSubAccount
			// 
			this.miSubAccount.Image = global::CashFlowManager.Properties.Resources.ItemCurrency;
			this.miSubAccount.Name = "miSubAccount";
			this.miSubAccount.Size = new System.Drawing.Size(146, 28);
			this.miSubAccount.Text = "子科目";
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(143, 6);
			// 
			// miDepartments
			// 
			this.miDepartments.Image = global::CashFlowManager.Properties.Resources.Department;
			this.miDepartments.Name = "miDepartments";
			this.miDepartments.Size = new System.Drawing.Size(146, 28);
			this.miDepartments.Text = "部门";
			// 
			// miProduct
			// 
			this.miProduct.Image = global::CashFlowManager.Properties.Resources.product;
			this.miProduct.Name = "miProduct";
			this.miProduct.Size = new System.Drawing.Size(146, 28);
			this.miProduct.Text = "产品";
			// 
			// miProject
			// 
			this.miProject.Image = global::CashFlowManager.Properties.Resources.item_main_job_project;
			this.miProject.Name = "miProject";
			this.miProject.Size = new System.Drawing.Size(146, 28);
			this.miProject.Text = "项目";
			// 
			// miSupplier
			// 
			this.miSupplier.Image = global::CashFlowManager.Properties.Resources.ItemVendor;
			this.miSupplier.Name = "miSupplier";
			this.miSupplier.Size = new System.Drawing.Size(146, 28);
			this.miSupplier.Text = "供应商";
			// 
			// miCustomer
			// 
			this.miCustomer.Image = global::CashFlowManager.Properties.Resources.cust;
			this.miCustomer.Name = "miCustomer";
			this.miCustomer.Size = new System.Drawing.Size(146, 28);
			this.miCustomer.Text = "客户";
			// 
			// miStaff
			// 
			this.miStaff.Image = global::CashFlowManager.Properties.Resources.ItemEmployee;
			this.miStaff.Name = "miStaff";
			this.miStaff.Size = new System.Drawing.Size(146, 28);
			this.miStaff.Text = "员工";
			// 
			// toolStripMenuItem6
			// 
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Size = new System.Drawing.Size(143, 6);
			// 
			// miPersonal
			// 
			this.miPersonal.Image = global::CashFlowManager.Properties.Resources.Personal;
			this.miPersonal.Name = "miPersonal";
			this.miPersonal.Size = new System.Drawing.Size(146, 28);
			this.miPersonal.Text = "个人";
			// 
			// miCorporate
			// 
			this.miCorporate.Image = global::CashFlowManager.Properties.Resources.Business;
			this.miCorporate.Name = "miCorporate";
			this.miCorporate.Size = new System.Drawing.Size(146, 28);
			this.miCorporate.Text = "公司";
			// 
			// mi_Assets
			// 
			this.mi_Assets.Image = global::CashFlowManager.Properties.Resources.payee;
			this.mi_Assets.Name = "mi_Assets";
			this.mi_Assets.Size = new System.Drawing.Size(146, 28);
			this.mi_Assets.Text = "储蓄";
			// 
			// toolStripMenuItem10
			// 
			this.toolStripMenuItem10.Name = "toolStripMenuItem10";
			this.toolStripMenuItem10.Size = new System.Drawing.Size(143, 6);
			// 
			// miLocks
			// 
			this.miLocks.Image = global::CashFlowManager.Properties.Resources.Lock;
			this.miLocks.Name = "miLocks";
			this.miLocks.Size = new System.Drawing.Size(146, 28);
			this.miLocks.Text = "会计期";
			// 
			// miStockKeeper
			// 
			this.miStockKeeper.Image = global::CashFlowManager.Properties.Resources.Home;
			this.miStockKeeper.Name = "miStockKeeper";
			this.miStockKeeper.Size = new System.Drawing.Size(146, 28);
			this.miStockKeeper.Text = "仓位";
			// 
			// miBudget
			// 
			this.miBudget.Image = global::CashFlowManager.Properties.Resources.colorwallpapericon;
			this.miBudget.Name = "miBudget";
			this.miBudget.Size = new System.Drawing.Size(146, 28);
			this.miBudget.Text = "预算";
			// 
			// toolStripMenuItem9
			// 
			this.toolStripMenuItem9.Name = "toolStripMenuItem9";
			this.toolStripMenuItem9.Size = new System.Drawing.Size(143, 6);
			// 
			// mi_Currency
			// 
			this.mi_Currency.Image = global::CashFlowManager.Properties.Resources.Exchange;
			this.mi_Currency.Name = "mi_Currency";
			this.mi_Currency.Size = new System.Drawing.Size(146, 28);
			this.mi_Currency.Text = "货币汇率";
			// 
			// miAlert
			// 
			this.miAlert.Image = global::CashFlowManager.Properties.Resources.DocumentReminder;
			this.miAlert.Name = "miAlert";
			this.miAlert.Size = new System.Drawing.Size(146, 28);
			this.miAlert.Text = "提醒";
			// 
			// miToDo
			// 
			this.miToDo.Image = global::CashFlowManager.Properties.Resources.LLExtent;
			this.miToDo.Name = "miToDo";
			this.miToDo.Size = new System.Drawing.Size(146, 28);
			this.miToDo.Text = "今日提醒";
			// 
			// mi_Business
			// 
			this.mi_Business.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miWage,
            this.miBanking,
            this.miLoans,
            this.toolStripMenuItem14,
            this.miOpeningBalance,
            this.miPurchases,
            this.miPaymentMgr,
            this.miSales,
            this.miReceiveMgr});
			this.mi_Business.Image = global::CashFlowManager.Properties.Resources.CompEntry;
			this.mi_Business.Name = "mi_Business";
			this.mi_Business.Size = new System.Drawing.Size(144, 28);
			this.mi_Business.Text = "交易(&T)";
			// 
			// miWage
			// 
			this.miWage.Image = global::CashFlowManager.Properties.Resources.ItemSalesRep;
			this.miWage.Name = "miWage";
			this.miWage.Size = new System.Drawing.Size(158, 28);
			this.miWage.Text = "工资";
			// 
			// miBanking
			// 
			this.miBanking.Image = global::CashFlowManager.Properties.Resources.LaunchBiller;
			this.miBanking.Name = "miBanking";
			this.miBanking.Size = new System.Drawing.Size(158, 28);
			this.miBanking.Text = "理财现金管理";
			// 
			// miLoans
			// 
			this.miLoans.Image = global::CashFlowManager.Properties.Resources.ItemLoanStatus;
			this.miLoans.Name = "miLoans";
			this.miLoans.Size = new System.Drawing.Size(158, 28);
			this.miLoans.Text = "贷款与债券";
			// 
			// toolStripMenuItem14
			// 
			this.toolStripMenuItem14.Name = "toolStripMenuItem14";
			this.toolStripMenuItem14.Size = new System.Drawing.Size(155, 6);
			// 
			// miOpeningBalance
			// 
			this.miOpeningBalance.Image = global::CashFlowManager.Properties.Resources.Company;
			this.miOpeningBalance.Name = "miOpeningBalance";
			this.miOpeningBalance.Size = new System.Drawing.Size(158, 28);
			this.miOpeningBalance.Text = "期初余额";
			// 
			// miPurchases
			// 
			this.miPurchases.Image = global::CashFlowManager.Properties.Resources.Bill;
			this.miPurchases.Name = "miPurchases";
			this.miPurchases.Size = new System.Drawing.Size(158, 28);
			this.miPurchases.Text = "採购与开支";
			// 
			// miPaymentMgr
			// 
			this.miPaymentMgr.Image = global::CashFlowManager.Properties.Resources.CustSale;
			this.miPaymentMgr.Name = "miPaymentMgr";
			this.miPaymentMgr.Size = new System.Drawing.Size(158, 28);
			this.miPaymentMgr.Text = "支出";
			// 
			// miSales
			// 
			this.miSales.Image = global::CashFlowManager.Properties.Resources.ItemInvoice;
			this.miSales.Name = "miSales";
			this.miSales.Size = new System.Drawing.Size(158, 28);
			this.miSales.Text = "销售与收入";
			// 
			// miReceiveMgr
			// 
			this.miReceiveMgr.Image = global::CashFlowManager.Properties.Resources.CustomerOverview;
			this.miReceiveMgr.Name = "miReceiveMgr";
			this.miReceiveMgr.Size = new System.Drawing.Size(158, 28);
			this.miReceiveMgr.Text = "收入";
			// 
			// toolStripMenuItem12
			// 
			this.toolStripMenuItem12.Name = "toolStripMenuItem12";
			this.toolStripMenuItem12.Size = new System.Drawing.Size(141, 6);
			// 
			// miIncome
			// 
			this.miIncome.Image = global::CashFlowManager.Properties.Resources.AddIncome;
			this.miIncome.Name = "miIncome";
			this.miIncome.Size = new System.Drawing.Size(144, 28);
			this.miIncome.Text = "记收入";
			// 
			// miOutcome
			// 
			this.miOutcome.Image = global::CashFlowManager.Properties.Resources.AddExpense;
			this.miOutcome.Name = "miOutcome";
			this.miOutcome.Size = new System.Drawing.Size(144, 28);
			this.miOutcome.Text = "支出";
			// 
			// toolStripMenuItem21
			// 
			this.toolStripMenuItem21.Name = "toolStripMenuItem21";
			this.toolStripMenuItem21.Size = new System.Drawing.Size(141, 6);
			// 
			// miTransfer
			// 
			this.miTransfer.Image = global::CashFlowManager.Properties.Resources.TransferToSavings;
			this.miTransfer.Name = "miTransfer";
			this.miTransfer.Size = new System.Drawing.Size(144, 28);
			this.miTransfer.Text = "转账";
			// 
			// miPublicIncome
			// 
			this.miPublicIncome.Image = global::CashFlowManager.Properties.Resources.ItemSalesTax;
			this.miPublicIncome.Name = "miPublicIncome";
			this.miPublicIncome.Size = new System.Drawing.Size(144, 28);
			this.miPublicIncome.Text = "统收统支";
			// 
			// miBorrowings
			// 
			this.miBorrowings.Image = ((System.Drawing.Image)(resources.GetObject("miBorrowings.Image")));
			this.miBorrowings.Name = "miBorrowings";
			this.miBorrowings.Size = new System.Drawing.Size(144, 28);
			this.miBorrowings.Text = "借出与借入";
			// 
			// miDebts
			// 
			this.miDebts.Image = global::CashFlowManager.Properties.Resources.EditBelongingCategory;
			this.miDebts.Name = "miDebts";
			this.miDebts.Size = new System.Drawing.Size(144, 28);
			this.miDebts.Text = "还款与收款";
			// 
			// toolStripMenuItem26
			// 
			this.toolStripMenuItem26.Name = "toolStripMenuItem26";
			this.toolStripMenuItem26.Size = new System.Drawing.Size(141, 6);
			// 
			// miPlanIn
			// 
			this.miPlanIn.Image = global::CashFlowManager.Properties.Resources.ItemType8;
			this.miPlanIn.Name = "miPlanIn";
			this.miPlanIn.Size = new System.Drawing.Size(144, 28);
			this.miPlanIn.Text = "预定收入";
			// 
			// miPlanOut
			// 
			this.miPlanOut.Image = global::CashFlowManager.Properties.Resources.CreditCardSetting;
			this.miPlanOut.Name = "miPlanOut";
			this.miPlanOut.Size = new System.Drawing.Size(144, 28);
			this.miPlanOut.Text = "预定支出";
			// 
			// miQuickEntry
			// 
			this.miQuickEntry.Image = global::CashFlowManager.Properties.Resources.Options;
			this.miQuickEntry.Name = "miQuickEntry";
			this.miQuickEntry.Size = new System.Drawing.Size(144, 28);
			this.miQuickEntry.Text = "快速录入";
			// 
			// toolStripMenuItem28
			// 
			this.toolStripMenuItem28.Name = "toolStripMenuItem28";
			this.toolStripMenuItem28.Size = new System.Drawing.Size(141, 6);
			// 
			// miAudit
			// 
			this.miAudit.Image = global::CashFlowManager.Properties.Resources.DI1Check;
			this.miAudit.Name = "miAudit";
			this.miAudit.Size = new System.Drawing.Size(144, 28);
			this.miAudit.Text = "会计凭证";
			// 
			// toolStripMenuItem20
			// 
			this.toolStripMenuItem20.Name = "toolStripMenuItem20";
			this.toolStripMenuItem20.Size = new System.Drawing.Size(141, 6);
			// 
			// miLogDataList
			// 
			this.miLogDataList.Image = global::CashFlowManager.Properties.Resources.Finance;
			this.miLogDataList.Name = "miLogDataList";
			this.miLogDataList.Size = new System.Drawing.Size(144, 28);
			this.miLogDataList.Text = "交易記导";
			// 
			// miLogWageList
			// 
			this.miLogWageList.Image = ((System.Drawing.Image)(resources.GetObject("miLogWageList.Image")));
			this.miLogWageList.Name = "miLogWageList";
			this.miLogWageList.Size = new System.Drawing.Size(144, 28);
			this.miLogWageList.Text = "工资記导";
			// 
			// miLogCheckUp
			// 
			this.miLogCheckUp.Image = global::CashFlowManager.Properties.Resources.Sigh;
			this.miLogCheckUp.Name = "miLogCheckUp";
			this.miLogCheckUp.Size = new System.Drawing.Size(144, 28);
			this.miLogCheckUp.Text = "謄寫記导";
			// 
			// miLogLogin
			// 
			this.miLogLogin.Image = global::CashFlowManager.Properties.Resources.Login;
			this.miLogLogin.Name = "miLogLogin";
			this.miLogLogin.Size = new System.Drawing.Size(144, 28);
			this.miLogLogin.Text = "系統登錄記导";
			// 
			// mi_Query
			// 
			this.mi_Query.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_Balance,
            this.miTrialBalance,
            this.mi_Detailed,
            this.toolStripMenuItem29,
            this.miIncomeStatement,
            this.miCashFlow,
            this.miReceiveTrend,
            this.miPaymentTrend,
            this.miCashMonitor,
            this.miBillReceipt,
            this.miPrintQuery});
			this.mi_Query.Name = "mi_Query";
			this.mi_Query.Size = new System.Drawing.Size(91, 27);
			this.mi_Query.Text = "查询(&Q)";
			// 
			// mi_Balance
			// 
			this.mi_Balance.Image = global::CashFlowManager.Properties.Resources.Scale;
			this.mi_Balance.Name = "mi_Balance";
			this.mi_Balance.Size = new System.Drawing.Size(178, 28);
			this.mi_Balance.Text = "资产负债表";
			// 
			// miTrialBalance
			// 
			this.miTrialBalance.Image = global::CashFlowManager.Properties.Resources.TrialBalance;
			this.miTrialBalance.Name = "miTrialBalance";
			this.miTrialBalance.Size = new System.Drawing.Size(178, 28);
			this.miTrialBalance.Text = "试算平衡表";
			// 
			// mi_Detailed
			// 
			this.mi_Detailed.Image = global::CashFlowManager.Properties.Resources.Detail;
			this.mi_Detailed.Name = "mi_Detailed";
			this.mi_Detailed.Size = new System.Drawing.Size(178, 28);
			this.mi_Detailed.Text = "明细账";
			// 
			// toolStripMenuItem29
			// 
			this.toolStripMenuItem29.Name = "toolStripMenuItem29";
			this.toolStripMenuItem29.Size = new System.Drawing.Size(175, 6);
			// 
			// miIncomeStatement
			// 
			this.miIncomeStatement.Image = global::CashFlowManager.Properties.Resources.ItemQuote;
			this.miIncomeStatement.Name = "miIncomeStatement";
			this.miIncomeStatement.Size = new System.Drawing.Size(178, 28);
			this.miIncomeStatement.Text = "损益表";
			// 
			// miCashFlow
			// 
			this.miCashFlow.Image = global::CashFlowManager.Properties.Resources.PayStub;
			this.miCashFlow.Name = "miCashFlow";
			this.miCashFlow.Size = new System.Drawing.Size(178, 28);
			this.miCashFlow.Text = "现金流量表";
			// 
			// miReceiveTrend
			// 
			this.miReceiveTrend.Image = global::CashFlowManager.Properties.Resources.PieChart;
			this.miReceiveTrend.Name = "miReceiveTrend";
			this.miReceiveTrend.Size = new System.Drawing.Size(178, 28);
			this.miReceiveTrend.Text = "收入统计";
			// 
			// miPaymentTrend
			// 
			this.miPaymentTrend.Image = global::CashFlowManager.Properties.Resources.Chart;
			this.miPaymentTrend.Name = "miPaymentTrend";
			this.miPaymentTrend.Size = new System.Drawing.Size(178, 28);
			this.miPaymentTrend.Text = "支出统计";
			// 
			// miCashMonitor
			// 
			this.miCashMonitor.Image = global::CashFlowManager.Properties.Resources.BarChart;
			this.miCashMonitor.Name = "miCashMonitor";
			this.miCashMonitor.Size = new System.Drawing.Size(178, 28);
			this.miCashMonitor.Text = "现金流量监控";
			// 
			// miBillReceipt
			// 
			this.miBillReceipt.Image = global::CashFlowManager.Properties.Resources.LauncherReceiptView;
			this.miBillReceipt.Name = "miBillReceipt";
			this.miBillReceipt.Size = new System.Drawing.Size(178, 28);
			this.miBillReceipt.Text = "账单";
			// 
			// miPrintQuery
			// 
			this.miPrintQuery.Image = global::CashFlowManager.Properties.Resources.CashAdvance;
			this.miPrintQuery.Name = "miPrintQuery";
			this.miPrintQuery.Size = new System.Drawing.Size(178, 28);
			this.miPrintQuery.Text = "打印费用説明";
			// 
			// mi_About
			// 
			this.mi_About.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miOnline,
            this.miRegPage,
            this.miFeedback,
            this.toolStripMenuItem11,
            this.mi_Update,
            this.mi_License,
            this.mi_BugReport,
            this.toolStripMenuItem3,
            this.miHelp,
            this.miDownManual,
            this.toolStripMenuItem1,
            this.miOfficialForum,
            this.miFileWizard,
            this.miDemoAccount});
			this.mi_About.Name = "mi_About";
			this.mi_About.Size = new System.Drawing.Size(91, 27);
			this.mi_About.Text = "帮助(&H)";
			// 
			// miOnline
			// 
			this.miOnline.Image = global::CashFlowManager.Properties.Resources.webbrowser;
			this.miOnline.Name = "miOnline";
			this.miOnline.Size = new System.Drawing.Size(174, 28);
			this.miOnline.Text = "官方主页";
			// 
			// miRegPage
			// 
			this.miRegPage.Image = global::CashFlowManager.Properties.Resources.register;
			this.miRegPage.Name = "miRegPage";
			this.miRegPage.Size = new System.Drawing.Size(174, 28);
			this.miRegPage.Text = "注册服务 ";
			// 
			// miFeedback
			// 
			this.miFeedback.Image = global::CashFlowManager.Properties.Resources.Smile;
			this.miFeedback.Name = "miFeedback";
			this.miFeedback.Size = new System.Drawing.Size(174, 28);
			this.miFeedback.Text = "意见反馈";
			// 
			// toolStripMenuItem11
			// 
			this.toolStripMenuItem11.Name = "toolStripMenuItem11";
			this.toolStripMenuItem11.Size = new System.Drawing.Size(171, 6);
			// 
			// mi_Update
			// 
			this.mi_Update.Image = global::CashFlowManager.Properties.Resources.RefreshConnection;
			this.mi_Update.Name = "mi_Update";
			this.mi_Update.Size = new System.Drawing.Size(174, 28);
			this.mi_Update.Text = "软件更新";
			// 
			// mi_License
			// 
			this.mi_License.Image = global::CashFlowManager.Properties.Resources.Agreement;
			this.mi_License.Name = "mi_License";
			this.mi_License.Size = new System.Drawing.Size(174, 28);
			this.mi_License.Text = "免责申明";
			// 
			// mi_BugReport
			// 
			this.mi_BugReport.Image = global::CashFlowManager.Properties.Resources.blend_protect_2_red;
			this.mi_BugReport.Name = "mi_BugReport";
			this.mi_BugReport.Size = new System.Drawing.Size(174, 28);
			this.mi_BugReport.Text = "问题报告";
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(171, 6);
			// 
			// miHelp
			// 
			this.miHelp.Image = global::CashFlowManager.Properties.Resources.help;
			this.miHelp.Name = "miHelp";
			this.miHelp.Size = new System.Drawing.Size(174, 28);
			this.miHelp.Text = "使用帮助";
			// 
			// miDownManual
			// 
			this.miDownManual.Image = global::CashFlowManager.Properties.Resources.DownLoad;
			this.miDownManual.Name = "miDownManual";
			this.miDownManual.Size = new System.Drawing.Size(174, 28);
			this.miDownManual.Text = "下载手册";
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(171, 6);
			// 
			// miOfficialForum
			// 
			this.miOfficialForum.Image = global::CashFlowManager.Properties.Resources.user_family;
			this.miOfficialForum.Name = "miOfficialForum";
			this.miOfficialForum.Size = new System.Drawing.Size(174, 28);
			this.miOfficialForum.Text = "社区论坛";
			// 
			// miFileWizard
			// 
			this.miFileWizard.Image = global::CashFlowManager.Properties.Resources.Party;
			this.miFileWizard.Name = "miFileWizard";
			this.miFileWizard.Size = new System.Drawing.Size(174, 28);
			this.miFileWizard.Text = "新建引导";
			// 
			// miDemoAccount
			// 
			this.miDemoAccount.Image = global::CashFlowManager.Properties.Resources.PersonalFinance;
			this.miDemoAccount.Name = "miDemoAccount";
			this.miDemoAccount.Size = new System.Drawing.Size(174, 28);
			this.miDemoAccount.Text = "演示账套";
			// 
			// lblThumb
			// 
			this.lblThumb.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.lblThumb.Name = "lblThumb";
			this.lblThumb.Size = new System.Drawing.Size(21, 20);
			// 
			// lblComputer
			// 
			this.lblComputer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.lblComputer.Name = "lblComputer";
			this.lblComputer.Size = new System.Drawing.Size(21, 20);
			// 
			// dockPanel
			// 
			this.dockPanel.ActiveAutoHideContent = null;
			this.dockPanel.AutoHideStripVisible = false;
			this.dockPanel.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.dockPanel.BackColor = System.Drawing.Color.White;
			this.dockPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dockPanel.DockBottomPortion = 150D;
			this.dockPanel.DockLeftPortion = 200D;
			this.dockPanel.DockRightPortion = 200D;
			this.dockPanel.DockTopPortion = 150D;
			this.dockPanel.Location = new System.Drawing.Point(0, 57);
			this.dockPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.dockPanel.ShowDocumentIcon = true;
			this.dockPanel.Size = new System.Drawing.Size(1130, 690);
			this.dockPanel.TabIndex = 3;
			// 
			// taskTimer
			// 
			this.taskTimer.Interval = 42000;
			this.taskTimer.Tick += new System.EventHandler(this.taskTimer_Tick);
			// 
			// notifyIcon
			// 
			this.notifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.notifyIcon.ContextMenuStrip = this.contextMenuStripTaskbar;
			this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
			this.notifyIcon.Text = "garvoVo";
			this.notifyIcon.Visible = true;
			this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
			// 
			// contextMenuStripTaskbar
			// 
			this.contextMenuStripTaskbar.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.contextMenuStripTaskbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TaskbarOpen,
            this.TaskbarExit});
			this.contextMenuStripTaskbar.Name = "contextMenuStripTaskbar";
			this.contextMenuStripTaskbar.Size = new System.Drawing.Size(131, 52);
			// 
			// TaskbarOpen
			// 
			this.TaskbarOpen.Image = global::CashFlowManager.Properties.Resources.Window;
			this.TaskbarOpen.Name = "TaskbarOpen";
			this.TaskbarOpen.Size = new System.Drawing.Size(130, 24);
			this.TaskbarOpen.Text = "开启";
			this.TaskbarOpen.Click += new System.EventHandler(this.TaskbarOpen_Click);
			// 
			// TaskbarExit
			// 
			this.TaskbarExit.Image = global::CashFlowManager.Properties.Resources.shutdown;
			this.TaskbarExit.Name = "TaskbarExit";
			this.TaskbarExit.Size = new System.Drawing.Size(130, 24);
			this.TaskbarExit.Text = "退出";
			this.TaskbarExit.Click += new System.EventHandler(this.TaskbarExit_Click);
			// 
			// imgLstNav
			// 
			this.imgLstNav.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLstNav.ImageStream")));
			this.imgLstNav.TransparentColor = System.Drawing.Color.Transparent;
			this.imgLstNav.Images.SetKeyName(0, "Metro_funds_16x16.png");
			this.imgLstNav.Images.SetKeyName(1, "Metro_calculator_16x16.png");
			this.imgLstNav.Images.SetKeyName(2, "Metro_clipboard_16x16.png");
			this.imgLstNav.Images.SetKeyName(3, "Bigmouth.ico");
			this.imgLstNav.Images.SetKeyName(4, "CashFlowManager.ico");
			this.imgLstNav.Images.SetKeyName(5, "Chart.ico");
			this.imgLstNav.Images.SetKeyName(6, "ColorWallPaperIcon.ico");
			this.imgLstNav.Images.SetKeyName(7, "Copying.png");
			this.imgLstNav.Images.SetKeyName(8, "Exchange.png");
			this.imgLstNav.Images.SetKeyName(9, "Exit.png");
			this.imgLstNav.Images.SetKeyName(10, "Exportfile.png");
			this.imgLstNav.Images.SetKeyName(11, "Folder.png");
			this.imgLstNav.Images.SetKeyName(12, "Help.ico");
			this.imgLstNav.Images.SetKeyName(13, "Home.png");
			this.imgLstNav.Images.SetKeyName(14, "Lock.png");
			this.imgLstNav.Images.SetKeyName(15, "Login.png");
			this.imgLstNav.Images.SetKeyName(16, "Notes.ico");
			this.imgLstNav.Images.SetKeyName(17, "OpenFolder.png");
			this.imgLstNav.Images.SetKeyName(18, "Propertity.ico");
			this.imgLstNav.Images.SetKeyName(19, "refreshbtn.gif");
			this.imgLstNav.Images.SetKeyName(20, "Stock3.ico");
			this.imgLstNav.Images.SetKeyName(21, "StockSync.png");
			this.imgLstNav.Images.SetKeyName(22, "Log_Outbox_16x16.png");
			// 
			// bsiAccess
			// 
			this.bsiAccess.BackColor = System.Drawing.Color.Transparent;
			this.bsiAccess.Image = global::CashFlowManager.Properties.Resources.privilege;
			this.bsiAccess.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bsiAccess.Name = "bsiAccess";
			this.bsiAccess.Size = new System.Drawing.Size(144, 22);
			this.bsiAccess.Text = "受管控版-开户不限";
			this.bsiAccess.ToolTipText = "功能限制情况";
			// 
			// bsiTip_Curr
			// 
			this.bsiTip_Curr.BackColor = System.Drawing.Color.Transparent;
			this.bsiTip_Curr.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
			this.bsiTip_Curr.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
			this.bsiTip_Curr.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bsiTip_Curr.Image = global::CashFlowManager.Properties.Resources.Exchange;
			this.bsiTip_Curr.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bsiTip_Curr.IsLink = true;
			this.bsiTip_Curr.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.bsiTip_Curr.Name = "bsiTip_Curr";
			this.bsiTip_Curr.Size = new System.Drawing.Size(166, 22);
			this.bsiTip_Curr.Text = "今日兑换 64.000 WJJ 消耗";
			this.bsiTip_Curr.ToolTipText = "汇税总司只收民币 - $local and VCoin only";
			// 
			// bsiTip_Buget
			// 
			this.bsiTip_Buget.BackColor = System.Drawing.Color.Transparent;
			this.bsiTip_Buget.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
			this.bsiTip_Buget.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
			this.bsiTip_Buget.IsLink = true;
			this.bsiTip_Buget.Name = "bsiTip_Buget";
			this.bsiTip_Buget.Size = new System.Drawing.Size(73, 22);
			this.bsiTip_Buget.Text = "超支预算";
			this.bsiTip_Buget.ToolTipText = "预算使用程度 - 140.5% budget consumption";
			// 
			// bsiComputer
			// 
			this.bsiComputer.BackColor = System.Drawing.Color.Transparent;
			this.bsiComputer.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
			this.bsiComputer.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
			this.bsiComputer.Image = global::CashFlowManager.Properties.Resources.Man;
			this.bsiComputer.Name = "bsiComputer";
			this.bsiComputer.Size = new System.Drawing.Size(226, 22);
			this.bsiComputer.Text = "用户角色：超级管理员-Super";
			this.bsiComputer.ToolTipText = "用户权限等级";
			// 
			// bsiEmptyStatus
			// 
			this.bsiEmptyStatus.BackColor = System.Drawing.Color.Transparent;
			this.bsiEmptyStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.bsiEmptyStatus.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
			this.bsiEmptyStatus.Name = "bsiEmptyStatus";
			this.bsiEmptyStatus.Size = new System.Drawing.Size(236, 22);
			this.bsiEmptyStatus.Spring = true;
			// 
			// bsiVersion
			// 
			this.bsiVersion.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bsiVersion.Name = "bsiVersion";
			this.bsiVersion.Size = new System.Drawing.Size(84, 22);
			this.bsiVersion.Text = "版本：v 4.28";
			this.bsiVersion.ToolTipText = "当前使用软件版本号";
			// 
			// bsiAccount
			// 
			this.bsiAccount.AutoToolTip = true;
			this.bsiAccount.BackColor = System.Drawing.Color.Transparent;
			this.bsiAccount.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
			this.bsiAccount.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
			this.bsiAccount.Image = global::CashFlowManager.Properties.Resources.Accounts;
			this.bsiAccount.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bsiAccount.Name = "bsiAccount";
			this.bsiAccount.Size = new System.Drawing.Size(94, 22);
			this.bsiAccount.Text = "账户：简约-0";
			this.bsiAccount.ToolTipText = "当前账户-账户总数";
			// 
			// Main
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1130, 774);
			this.Controls.Add(this.dockPanel);
			this.Controls.Add(this.toolStrip);
			this.Controls.Add(this.statusStrip);
			this.Controls.Add(this.menuStrip);
			this.Font = new System.Drawing.Font("宋体", 10.8F);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.menuStrip;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "Main";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.Main_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.contextMenuStripTaskbar.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.ToolStrip toolStrip;
		private System.Windows.Forms.MenuStrip menuStrip;
		private WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel;
		private System.Windows.Forms.ToolStripMenuItem mi_System;
		private System.Windows.Forms.ToolStripMenuItem mi_SysCfg;
		private System.Windows.Forms.ToolStripMenuItem miUserMgr;
		private System.Windows.Forms.ToolStripMenuItem mi_Backups;
		private System.Windows.Forms.ToolStripMenuItem miRestores;
		private System.Windows.Forms.ToolStripMenuItem mi_AutoBackup;
		private System.Windows.Forms.ToolStripMenuItem mi_Exit;
		private System.Windows.Forms.ToolStripMenuItem mi_NewFun;
		private System.Windows.Forms.ToolStripMenuItem miForecast;
		private System.Windows.Forms.ToolStripMenuItem miSubjects;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
		private System.Windows.Forms.ToolStripMenuItem miSubAccount;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
		private System.Windows.Forms.ToolStripMenuItem miDepartments;
		private System.Windows.Forms.ToolStripMenuItem miProduct;
		private System.Windows.Forms.ToolStripMenuItem miProject;
		private System.Windows.Forms.ToolStripMenuItem miSupplier;
		private System.Windows.Forms.ToolStripMenuItem miCustomer;
		private System.Windows.Forms.ToolStripMenuItem miStaff;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
		private System.Windows.Forms.ToolStripMenuItem miPersonal;
		private System.Windows.Forms.ToolStripMenuItem miCorporate;
		private System.Windows.Forms.ToolStripMenuItem mi_Assets;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
		private System.Windows.Forms.ToolStripMenuItem miLocks;
		private System.Windows.Forms.ToolStripMenuItem miStockKeeper;
		private System.Windows.Forms.ToolStripMenuItem miBudget;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
		private System.Windows.Forms.ToolStripMenuItem mi_Currency;
		private System.Windows.Forms.ToolStripMenuItem miAlert;
		private System.Windows.Forms.ToolStripMenuItem miToDo;
		private System.Windows.Forms.ToolStripMenuItem mi_Business;
		private System.Windows.Forms.ToolStripMenuItem miWage;
		private System.Windows.Forms.ToolStripMenuItem miBanking;
		private System.Windows.Forms.ToolStripMenuItem miLoans;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem14;
		private System.Windows.Forms.ToolStripMenuItem miOpeningBalance;
		private System.Windows.Forms.ToolStripMenuItem miPurchases;
		private System.Windows.Forms.ToolStripMenuItem miPaymentMgr;
		private System.Windows.Forms.ToolStripMenuItem miSales;
		private System.Windows.Forms.ToolStripMenuItem miReceiveMgr;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
		private System.Windows.Forms.ToolStripMenuItem miIncome;
		private System.Windows.Forms.ToolStripMenuItem miOutcome;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem21;
		private System.Windows.Forms.ToolStripMenuItem miTransfer;
		private System.Windows.Forms.ToolStripMenuItem miPublicIncome;
		private System.Windows.Forms.ToolStripMenuItem miBorrowings;
		private System.Windows.Forms.ToolStripMenuItem miDebts;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem26;
		private System.Windows.Forms.ToolStripMenuItem miPlanIn;
		private System.Windows.Forms.ToolStripMenuItem miPlanOut;
		private System.Windows.Forms.ToolStripMenuItem miQuickEntry;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem28;
		private System.Windows.Forms.ToolStripMenuItem miAudit;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem20;
		private System.Windows.Forms.ToolStripMenuItem miLogDataList;
		private System.Windows.Forms.ToolStripMenuItem miLogWageList;
		private System.Windows.Forms.ToolStripMenuItem miLogCheckUp;
		private System.Windows.Forms.ToolStripMenuItem miLogLogin;
		private System.Windows.Forms.ToolStripMenuItem mi_Query;
		private System.Windows.Forms.ToolStripMenuItem mi_Balance;
		private System.Windows.Forms.ToolStripMenuItem miTrialBalance;
		private System.Windows.Forms.ToolStripMenuItem mi_Detailed;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem29;
		private System.Windows.Forms.ToolStripMenuItem miIncomeStatement;
		private System.Windows.Forms.ToolStripMenuItem miCashFlow;
		private System.Windows.Forms.ToolStripMenuItem miReceiveTrend;
		private System.Windows.Forms.ToolStripMenuItem miPaymentTrend;
		private System.Windows.Forms.ToolStripMenuItem miCashMonitor;
		private System.Windows.Forms.ToolStripMenuItem miBillReceipt;
		private System.Windows.Forms.ToolStripMenuItem miPrintQuery;
		private System.Windows.Forms.ToolStripMenuItem mi_About;
		private System.Windows.Forms.ToolStripMenuItem miOnline;
		private System.Windows.Forms.ToolStripMenuItem miRegPage;
		private System.Windows.Forms.ToolStripMenuItem miFeedback;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
		private System.Windows.Forms.ToolStripMenuItem mi_Update;
		private System.Windows.Forms.ToolStripMenuItem mi_License;
		private System.Windows.Forms.ToolStripMenuItem mi_BugReport;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem miHelp;
		private System.Windows.Forms.ToolStripMenuItem miDownManual;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem miOfficialForum;
		private System.Windows.Forms.ToolStripMenuItem miFileWizard;
		private System.Windows.Forms.ToolStripMenuItem miDemoAccount;
		public System.Windows.Forms.ToolStripLabel lblThumb;
		public System.Windows.Forms.ToolStripLabel lblComputer;
		private System.Windows.Forms.Timer taskTimer;
		private System.Windows.Forms.NotifyIcon notifyIcon;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripTaskbar;
		private System.Windows.Forms.ToolStripMenuItem TaskbarOpen;
		private System.Windows.Forms.ToolStripMenuItem TaskbarExit;
		private System.Windows.Forms.ImageList imgLstNav;
		private System.Windows.Forms.ToolStripStatusLabel bsiAccess;
		private System.Windows.Forms.ToolStripStatusLabel bsiTip_Curr;
		private System.Windows.Forms.ToolStripStatusLabel bsiTip_Buget;
		private System.Windows.Forms.ToolStripStatusLabel bsiComputer;
		private System.Windows.Forms.ToolStripStatusLabel bsiEmptyStatus;
		private System.Windows.Forms.ToolStripStatusLabel bsiVersion;
		private System.Windows.Forms.ToolStripStatusLabel bsiAccount;
	}
}
