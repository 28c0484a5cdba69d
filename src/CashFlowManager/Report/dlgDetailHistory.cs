/*
 * Builds the layout of a docked document window that lists history entries in a grid. Thirteen
 * entry-type check boxes sit in a top options panel and a date, subject and value query bar sits
 * below it, with the grid filling the remaining space. All controls are set up between
 * BeginInit/SuspendLayout and EndInit/ResumeLayout calls, so layout runs once. Control names,
 * captions and tooltips are read through GetResourceString by integer key. User actions are wired
 * to handlers: type boxes, select-all, the query button, the grid context menu, grid double-click
 * and form Load.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace CashFlowManager.Report
{
    public partial class dlgDetailHistory : WeifenLuo.WinFormsUI.Docking.DockContent, BrideDex.Interface.IRefresh, BrideDex.Interface.IPrint, BrideDex.Interface.IExport
    {
        /// <summary>
        /// Panels are added after the grid and dock Top, so WinForms lays them out first: the
        /// options panel sits at y 0, the query panel at y 30 and the grid fills from y 57.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            this.detailGrid = new DevExpress.XtraGrid.GridControl();
            this.gridContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.IncomeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExpendToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ReceivableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PayableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ModifyTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.BorrowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BorrowPayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.OtherIncomeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OtherExpendToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.TransferOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.resetTableColumnWidthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.CopyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.z0hAZwHxsB = new System.Windows.Forms.ToolStripMenuItem();
            this.ColumnChooserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DefaultColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.detailView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.optionsPanel = new DevExpress.XtraEditors.PanelControl();
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.chkBorrowPay = new DevExpress.XtraEditors.CheckEdit();
            this.chkPayableBooking = new DevExpress.XtraEditors.CheckEdit();
            this.chkBorrow = new DevExpress.XtraEditors.CheckEdit();
            this.chkReceivableBooking = new DevExpress.XtraEditors.CheckEdit();
            this.chkTransferOut = new DevExpress.XtraEditors.CheckEdit();
            this.chkSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.chkOtherExpend = new DevExpress.XtraEditors.CheckEdit();
            this.chkPayable = new DevExpress.XtraEditors.CheckEdit();
            this.chkTransferIn = new DevExpress.XtraEditors.CheckEdit();
            this.chkIncome = new DevExpress.XtraEditors.CheckEdit();
            this.chkOtherIncome = new DevExpress.XtraEditors.CheckEdit();
            this.chkExpend = new DevExpress.XtraEditors.CheckEdit();
            this.chkReceivable = new DevExpress.XtraEditors.CheckEdit();
            this.queryPanel = new DevExpress.XtraEditors.PanelControl();
            this.lblHelp = new DevExpress.XtraEditors.LabelControl();
            this.btnStatisticsQuery = new DevExpress.XtraEditors.SimpleButton();
            this.dateRangeComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.gridLookUpEdit查询值 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit查询值View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblValue = new DevExpress.XtraEditors.LabelControl();
            this.dateTo = new DevExpress.XtraEditors.DateEdit();
            this.dateFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.lblSubject = new DevExpress.XtraEditors.LabelControl();
            this.subjectComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).BeginInit();
            this.gridContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionsPanel)).BeginInit();
            this.optionsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBorrowPay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPayableBooking.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBorrow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReceivableBooking.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTransferOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOtherExpend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPayable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTransferIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOtherIncome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExpend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReceivable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.queryPanel)).BeginInit();
            this.queryPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateRangeComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit查询值.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit查询值View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subjectComboBox.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailGrid
            // 
            this.detailGrid.ContextMenuStrip = this.gridContextMenu;
            this.detailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailGrid.Location = new System.Drawing.Point(0, 57);
            this.detailGrid.LookAndFeel.SkinName = GetResourceString(3402);
            this.detailGrid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.detailGrid.MainView = this.detailView;
            this.detailGrid.Margin = new System.Windows.Forms.Padding(0);
            this.detailGrid.Name = GetResourceString(4682);
            this.detailGrid.Size = new System.Drawing.Size(957, 433);
            this.detailGrid.TabIndex = 0;
            this.detailGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.detailView});
            // 
            // 右键菜单
            // 
            this.gridContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.IncomeToolStripMenuItem,
            this.ExpendToolStripMenuItem,
            this.toolStripSeparator1,
            this.ReceivableToolStripMenuItem,
            this.PayableToolStripMenuItem,
            this.toolStripSeparator2,
            this.ModifyTagToolStripMenuItem,
            this.DeleteToolStripMenuItem,
            this.toolStripSeparator3,
            this.BorrowToolStripMenuItem,
            this.BorrowPayToolStripMenuItem,
            this.toolStripSeparator4,
            this.OtherIncomeToolStripMenuItem,
            this.OtherExpendToolStripMenuItem,
            this.toolStripSeparator5,
            this.TransferOutToolStripMenuItem,
            this.toolStripSeparator6,
            this.resetTableColumnWidthToolStripMenuItem,
            this.ExportToolStripMenuItem,
            this.toolStripSeparator7,
            this.CopyToolStripMenuItem,
            this.z0hAZwHxsB,
            this.ColumnChooserToolStripMenuItem,
            this.DefaultColorToolStripMenuItem,
            this.toolStripSeparator8,
            this.HelpToolStripMenuItem});
            this.gridContextMenu.Name = GetResourceString(4708);
            this.gridContextMenu.Size = new System.Drawing.Size(162, 448);
            this.IncomeToolStripMenuItem.Name = GetResourceString(60248);
            this.IncomeToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.IncomeToolStripMenuItem.Text = GetResourceString(131764);
            this.IncomeToolStripMenuItem.Click += new System.EventHandler(this.OnIncomeClick);
            this.ExpendToolStripMenuItem.Name = GetResourceString(60266);
            this.ExpendToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.ExpendToolStripMenuItem.Text = GetResourceString(132086);
            this.ExpendToolStripMenuItem.Click += new System.EventHandler(this.OnExpendClick);
            this.toolStripSeparator1.Name = GetResourceString(8424);
            this.toolStripSeparator1.Size = new System.Drawing.Size(158, 6);
            this.ReceivableToolStripMenuItem.Name = GetResourceString(60284);
            this.ReceivableToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.ReceivableToolStripMenuItem.Text = GetResourceString(132190);
            this.ReceivableToolStripMenuItem.Click += new System.EventHandler(this.OnReceivableClick);
            this.PayableToolStripMenuItem.Name = GetResourceString(60322);
            this.PayableToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.PayableToolStripMenuItem.Text = GetResourceString(60340);
            this.PayableToolStripMenuItem.Click += new System.EventHandler(this.OnPayableClick);
            this.toolStripSeparator2.Name = GetResourceString(9134);
            this.toolStripSeparator2.Size = new System.Drawing.Size(158, 6);
            this.ModifyTagToolStripMenuItem.Name = GetResourceString(60360);
            this.ModifyTagToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.ModifyTagToolStripMenuItem.Text = GetResourceString(60378);
            this.ModifyTagToolStripMenuItem.Click += new System.EventHandler(this.OnModifyTagClick);
            this.DeleteToolStripMenuItem.Name = GetResourceString(60398);
            this.DeleteToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.DeleteToolStripMenuItem.Text = GetResourceString(60416);
            this.DeleteToolStripMenuItem.Click += new System.EventHandler(this.OnDeleteClick);
            this.toolStripSeparator3.Name = GetResourceString(9806);
            this.toolStripSeparator3.Size = new System.Drawing.Size(158, 6);
            this.BorrowToolStripMenuItem.Name = GetResourceString(4746);
            this.BorrowToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.BorrowToolStripMenuItem.Text = GetResourceString(4764);
            this.BorrowToolStripMenuItem.Click += new System.EventHandler(this.OnBorrowClick);
            this.BorrowPayToolStripMenuItem.Name = GetResourceString(4784);
            this.BorrowPayToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.BorrowPayToolStripMenuItem.Text = GetResourceString(4802);
            this.BorrowPayToolStripMenuItem.Click += new System.EventHandler(this.OnBorrowPayClick);
            this.toolStripSeparator4.Name = GetResourceString(4822);
            this.toolStripSeparator4.Size = new System.Drawing.Size(158, 6);
            this.OtherIncomeToolStripMenuItem.Name = GetResourceString(4864);
            this.OtherIncomeToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.OtherIncomeToolStripMenuItem.Text = GetResourceString(4882);
            this.OtherIncomeToolStripMenuItem.Click += new System.EventHandler(this.OnOtherIncomeClick);
            this.OtherExpendToolStripMenuItem.Name = GetResourceString(4902);
            this.OtherExpendToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.OtherExpendToolStripMenuItem.Text = GetResourceString(4920);
            this.OtherExpendToolStripMenuItem.Click += new System.EventHandler(this.OnOtherExpendClick);
            this.toolStripSeparator5.Name = GetResourceString(4940);
            this.toolStripSeparator5.Size = new System.Drawing.Size(158, 6);
            this.TransferOutToolStripMenuItem.Name = GetResourceString(4982);
            this.TransferOutToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.TransferOutToolStripMenuItem.Text = GetResourceString(78642);
            this.TransferOutToolStripMenuItem.Click += new System.EventHandler(this.OnTransferOutClick);
            this.toolStripSeparator6.Name = GetResourceString(5020);
            this.toolStripSeparator6.Size = new System.Drawing.Size(158, 6);
            this.resetTableColumnWidthToolStripMenuItem.Name = GetResourceString(5062);
            this.resetTableColumnWidthToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.resetTableColumnWidthToolStripMenuItem.Text = GetResourceString(5076);
            this.resetTableColumnWidthToolStripMenuItem.Click += new System.EventHandler(this.OnResetColumnWidthClick);
            this.ExportToolStripMenuItem.Name = GetResourceString(5098);
            this.ExportToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.ExportToolStripMenuItem.Text = GetResourceString(5112);
            this.ExportToolStripMenuItem.Click += new System.EventHandler(this.OnExportClick);
            this.toolStripSeparator7.Name = GetResourceString(5128);
            this.toolStripSeparator7.Size = new System.Drawing.Size(158, 6);
            this.CopyToolStripMenuItem.Name = GetResourceString(5170);
            this.CopyToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C;
            this.CopyToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.CopyToolStripMenuItem.Text = GetResourceString(5184);
            this.CopyToolStripMenuItem.Click += new System.EventHandler(this.OnCopyClick);
            this.z0hAZwHxsB.Name = GetResourceString(144794);
            this.z0hAZwHxsB.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.z0hAZwHxsB.Size = new System.Drawing.Size(161, 22);
            this.z0hAZwHxsB.Text = GetResourceString(144808);
            this.ColumnChooserToolStripMenuItem.Name = GetResourceString(5200);
            this.ColumnChooserToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.ColumnChooserToolStripMenuItem.Text = GetResourceString(5214);
            this.ColumnChooserToolStripMenuItem.Click += new System.EventHandler(this.OnColumnChooserClick);
            this.DefaultColorToolStripMenuItem.Name = GetResourceString(5230);
            this.DefaultColorToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.DefaultColorToolStripMenuItem.Text = GetResourceString(5244);
            this.DefaultColorToolStripMenuItem.Click += new System.EventHandler(this.OnDefaultColorClick);
            this.toolStripSeparator8.Name = GetResourceString(9362);
            this.toolStripSeparator8.Size = new System.Drawing.Size(158, 6);
            this.HelpToolStripMenuItem.Name = GetResourceString(144824);
            this.HelpToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.HelpToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.HelpToolStripMenuItem.Text = GetResourceString(5516);
            // 
            // 明细视图
            // 
            this.detailView.GridControl = this.detailGrid;
            this.detailView.Name = GetResourceString(5260);
            this.detailView.OptionsSelection.MultiSelect = true;
            this.detailView.OptionsView.ColumnAutoWidth = false;
            this.detailView.OptionsView.EnableAppearanceEvenRow = true;
            this.detailView.OptionsView.EnableAppearanceOddRow = true;
            this.detailView.OptionsView.ShowAutoFilterRow = true;
            this.detailView.OptionsView.ShowFooter = true;
            this.detailView.OptionsView.ShowGroupPanel = false;
            this.detailView.DoubleClick += new System.EventHandler(this.OnDetailViewDoubleClick);
            // 
            // 选项面板
            // 
            this.optionsPanel.Controls.Add(this.lblType);
            this.optionsPanel.Controls.Add(this.chkBorrowPay);
            this.optionsPanel.Controls.Add(this.chkPayableBooking);
            this.optionsPanel.Controls.Add(this.chkBorrow);
            this.optionsPanel.Controls.Add(this.chkReceivableBooking);
            this.optionsPanel.Controls.Add(this.chkTransferOut);
            this.optionsPanel.Controls.Add(this.chkSelectAll);
            this.optionsPanel.Controls.Add(this.chkOtherExpend);
            this.optionsPanel.Controls.Add(this.chkPayable);
            this.optionsPanel.Controls.Add(this.chkTransferIn);
            this.optionsPanel.Controls.Add(this.chkIncome);
            this.optionsPanel.Controls.Add(this.chkOtherIncome);
            this.optionsPanel.Controls.Add(this.chkExpend);
            this.optionsPanel.Controls.Add(this.chkReceivable);
            this.optionsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.optionsPanel.Location = new System.Drawing.Point(0, 0);
            this.optionsPanel.LookAndFeel.SkinName = GetResourceString(3402);
            this.optionsPanel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.optionsPanel.Name = GetResourceString(5398);
            this.optionsPanel.Size = new System.Drawing.Size(957, 30);
            this.optionsPanel.TabIndex = 0;
            this.lblType.Location = new System.Drawing.Point(6, 9);
            this.lblType.Name = GetResourceString(3658);
            this.lblType.Size = new System.Drawing.Size(28, 14);
            this.lblType.TabIndex = 18;
            this.lblType.Text = GetResourceString(144838);
            this.chkBorrowPay.EditValue = true;
            this.chkBorrowPay.Location = new System.Drawing.Point(624, 6);
            this.chkBorrowPay.Name = GetResourceString(144848);
            this.chkBorrowPay.Properties.Caption = GetResourceString(4354);
            this.chkBorrowPay.Properties.LookAndFeel.SkinName = GetResourceString(3402);
            this.chkBorrowPay.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkBorrowPay.Size = new System.Drawing.Size(43, 19);
            toolTipItem1.Text = GetResourceString(5554);
            superToolTip1.Items.Add(toolTipItem1);
            this.chkBorrowPay.SuperTip = superToolTip1;
            this.chkBorrowPay.TabIndex = 7;
            this.chkBorrowPay.CheckedChanged += new System.EventHandler(this.OnTypeBoxCheckedChanged);
            this.chkPayableBooking.EditValue = true;
            this.chkPayableBooking.Location = new System.Drawing.Point(502, 6);
            this.chkPayableBooking.Name = GetResourceString(90236);
            this.chkPayableBooking.Properties.Caption = GetResourceString(14934);
            this.chkPayableBooking.Properties.LookAndFeel.SkinName = GetResourceString(3402);
            this.chkPayableBooking.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkPayableBooking.Size = new System.Drawing.Size(68, 19);
            toolTipItem2.Text = GetResourceString(14934);
            superToolTip2.Items.Add(toolTipItem2);
            this.chkPayableBooking.SuperTip = superToolTip2;
            this.chkPayableBooking.TabIndex = 17;
            this.chkPayableBooking.CheckedChanged += new System.EventHandler(this.OnTypeBoxCheckedChanged);
            this.chkBorrow.EditValue = true;
            this.chkBorrow.Location = new System.Drawing.Point(576, 6);
            this.chkBorrow.Name = GetResourceString(5598);
            this.chkBorrow.Properties.Caption = GetResourceString(4346);
            this.chkBorrow.Properties.LookAndFeel.SkinName = GetResourceString(3402);
            this.chkBorrow.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkBorrow.Size = new System.Drawing.Size(43, 19);
            toolTipItem3.Text = GetResourceString(14910);
            superToolTip3.Items.Add(toolTipItem3);
            this.chkBorrow.SuperTip = superToolTip3;
            this.chkBorrow.TabIndex = 6;
            this.chkBorrow.CheckedChanged += new System.EventHandler(this.OnTypeBoxCheckedChanged);
            this.chkReceivableBooking.EditValue = true;
            this.chkReceivableBooking.Location = new System.Drawing.Point(429, 6);
            this.chkReceivableBooking.Name = GetResourceString(90266);
            this.chkReceivableBooking.Properties.Caption = GetResourceString(14922);
            this.chkReceivableBooking.Properties.LookAndFeel.SkinName = GetResourceString(3402);
            this.chkReceivableBooking.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkReceivableBooking.Size = new System.Drawing.Size(68, 19);
            toolTipItem4.Text = GetResourceString(14922);
            superToolTip4.Items.Add(toolTipItem4);
            this.chkReceivableBooking.SuperTip = superToolTip4;
            this.chkReceivableBooking.TabIndex = 16;
            this.chkReceivableBooking.CheckedChanged += new System.EventHandler(this.OnTypeBoxCheckedChanged);
            this.chkTransferOut.EditValue = true;
            this.chkTransferOut.Location = new System.Drawing.Point(236, 6);
            this.chkTransferOut.Name = GetResourceString(60474);
            this.chkTransferOut.Properties.Caption = GetResourceString(60500);
            this.chkTransferOut.Properties.LookAndFeel.SkinName = GetResourceString(3402);
            this.chkTransferOut.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkTransferOut.Size = new System.Drawing.Size(43, 19);
            toolTipItem5.Text = GetResourceString(14862);
            superToolTip5.Items.Add(toolTipItem5);
            this.chkTransferOut.SuperTip = superToolTip5;
            this.chkTransferOut.TabIndex = 4;
            this.chkTransferOut.CheckedChanged += new System.EventHandler(this.OnTypeBoxCheckedChanged);
            this.chkSelectAll.EditValue = true;
            this.chkSelectAll.Location = new System.Drawing.Point(769, 6);
            this.chkSelectAll.Name = GetResourceString(144874);
            this.chkSelectAll.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.chkSelectAll.Properties.Appearance.Options.UseForeColor = true;
            this.chkSelectAll.Properties.Caption = GetResourceString(144900);
            this.chkSelectAll.Properties.LookAndFeel.SkinName = GetResourceString(3402);
            this.chkSelectAll.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkSelectAll.Size = new System.Drawing.Size(43, 19);
            this.chkSelectAll.TabIndex = 13;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.OnSelectAllCheckedChanged);
            this.chkOtherExpend.EditValue = true;
            this.chkOtherExpend.Location = new System.Drawing.Point(721, 6);
            this.chkOtherExpend.Name = GetResourceString(139184);
            this.chkOtherExpend.Properties.Caption = GetResourceString(126520);
            this.chkOtherExpend.Properties.LookAndFeel.SkinName = GetResourceString(3402);
            this.chkOtherExpend.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkOtherExpend.Size = new System.Drawing.Size(43, 19);
            this.chkOtherExpend.TabIndex = 13;
            this.chkOtherExpend.CheckedChanged += new System.EventHandler(this.OnTypeBoxCheckedChanged);
            this.chkPayable.EditValue = true;
            this.chkPayable.Location = new System.Drawing.Point(356, 6);
            this.chkPayable.Name = GetResourceString(60594);
            this.chkPayable.Properties.Caption = GetResourceString(19214);
            this.chkPayable.Properties.LookAndFeel.SkinName = GetResourceString(3402);
            this.chkPayable.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkPayable.Size = new System.Drawing.Size(68, 19);
            toolTipItem6.Text = GetResourceString(5566);
            superToolTip6.Items.Add(toolTipItem6);
            this.chkPayable.SuperTip = superToolTip6;
            this.chkPayable.TabIndex = 2;
            this.chkPayable.CheckedChanged += new System.EventHandler(this.OnTypeBoxCheckedChanged);
            this.chkTransferIn.EditValue = true;
            this.chkTransferIn.Location = new System.Drawing.Point(188, 6);
            this.chkTransferIn.Name = GetResourceString(60508);
            this.chkTransferIn.Properties.Caption = GetResourceString(60534);
            this.chkTransferIn.Properties.LookAndFeel.SkinName = GetResourceString(3402);
            this.chkTransferIn.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkTransferIn.Size = new System.Drawing.Size(43, 19);
            toolTipItem7.Text = GetResourceString(14850);
            superToolTip7.Items.Add(toolTipItem7);
            this.chkTransferIn.SuperTip = superToolTip7;
            this.chkTransferIn.TabIndex = 3;
            this.chkTransferIn.CheckedChanged += new System.EventHandler(this.OnTypeBoxCheckedChanged);
            this.chkIncome.EditValue = true;
            this.chkIncome.Location = new System.Drawing.Point(42, 6);
            this.chkIncome.Name = GetResourceString(139210);
            this.chkIncome.Properties.Caption = GetResourceString(139240);
            this.chkIncome.Properties.LookAndFeel.SkinName = GetResourceString(3402);
            this.chkIncome.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkIncome.Size = new System.Drawing.Size(68, 19);
            this.chkIncome.TabIndex = 10;
            this.chkIncome.CheckedChanged += new System.EventHandler(this.OnTypeBoxCheckedChanged);
            this.chkOtherIncome.EditValue = true;
            this.chkOtherIncome.Location = new System.Drawing.Point(672, 6);
            this.chkOtherIncome.Name = GetResourceString(139252);
            this.chkOtherIncome.Properties.Caption = GetResourceString(126512);
            this.chkOtherIncome.Properties.LookAndFeel.SkinName = GetResourceString(3402);
            this.chkOtherIncome.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkOtherIncome.Size = new System.Drawing.Size(43, 19);
            this.chkOtherIncome.TabIndex = 12;
            this.chkOtherIncome.CheckedChanged += new System.EventHandler(this.OnTypeBoxCheckedChanged);
            this.chkExpend.EditValue = true;
            this.chkExpend.Location = new System.Drawing.Point(115, 6);
            this.chkExpend.Name = GetResourceString(139278);
            this.chkExpend.Properties.Caption = GetResourceString(139308);
            this.chkExpend.Properties.LookAndFeel.SkinName = GetResourceString(3402);
            this.chkExpend.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkExpend.Size = new System.Drawing.Size(68, 19);
            this.chkExpend.TabIndex = 11;
            this.chkExpend.CheckedChanged += new System.EventHandler(this.OnTypeBoxCheckedChanged);
            this.chkReceivable.EditValue = true;
            this.chkReceivable.Location = new System.Drawing.Point(284, 6);
            this.chkReceivable.Name = GetResourceString(60624);
            this.chkReceivable.Properties.Caption = GetResourceString(19202);
            this.chkReceivable.Properties.LookAndFeel.SkinName = GetResourceString(3402);
            this.chkReceivable.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkReceivable.Size = new System.Drawing.Size(68, 19);
            toolTipItem8.Text = GetResourceString(5624);
            superToolTip8.Items.Add(toolTipItem8);
            this.chkReceivable.SuperTip = superToolTip8;
            this.chkReceivable.TabIndex = 1;
            this.chkReceivable.CheckedChanged += new System.EventHandler(this.OnTypeBoxCheckedChanged);
            // 
            // 查询面板
            // 
            this.queryPanel.Controls.Add(this.lblHelp);
            this.queryPanel.Controls.Add(this.btnStatisticsQuery);
            this.queryPanel.Controls.Add(this.dateRangeComboBox);
            this.queryPanel.Controls.Add(this.lblTo);
            this.queryPanel.Controls.Add(this.gridLookUpEdit查询值);
            this.queryPanel.Controls.Add(this.lblValue);
            this.queryPanel.Controls.Add(this.dateTo);
            this.queryPanel.Controls.Add(this.dateFrom);
            this.queryPanel.Controls.Add(this.lblDate);
            this.queryPanel.Controls.Add(this.lblSubject);
            this.queryPanel.Controls.Add(this.subjectComboBox);
            this.queryPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.queryPanel.Location = new System.Drawing.Point(0, 30);
            this.queryPanel.LookAndFeel.SkinName = GetResourceString(3402);
            this.queryPanel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.queryPanel.Name = GetResourceString(5866);
            this.queryPanel.Size = new System.Drawing.Size(957, 27);
            this.queryPanel.TabIndex = 2;
            this.lblHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblHelp.Appearance.Image = (System.Drawing.Image)GetResourceImage();
            this.lblHelp.Appearance.Options.UseImage = true;
            this.lblHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            SetControlCursor(this.lblHelp, GetHandCursor());
            this.lblHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblHelp.Location = new System.Drawing.Point(905, 3);
            this.lblHelp.Name = GetResourceString(5428);
            this.lblHelp.Size = new System.Drawing.Size(49, 22);
            toolTipItem9.Appearance.Image = (System.Drawing.Image)GetResourceIcon();
            toolTipItem9.Appearance.Options.UseImage = true;
            toolTipItem9.Image = (System.Drawing.Image)GetResourceIcon();
            toolTipItem9.Text = GetResourceString(5450);
            superToolTip9.Items.Add(toolTipItem9);
            this.lblHelp.SuperTip = superToolTip9;
            this.lblHelp.TabIndex = 25;
            this.lblHelp.Text = GetResourceString(5516);
            this.btnStatisticsQuery.Location = new System.Drawing.Point(803, 2);
            this.btnStatisticsQuery.LookAndFeel.SkinName = GetResourceString(3402);
            this.btnStatisticsQuery.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnStatisticsQuery.Name = GetResourceString(23014);
            this.btnStatisticsQuery.Size = new System.Drawing.Size(75, 23);
            this.btnStatisticsQuery.TabIndex = 17;
            this.btnStatisticsQuery.Text = GetResourceString(5846);
            this.btnStatisticsQuery.Click += new System.EventHandler(this.LoadStatisticsData);
            this.dateRangeComboBox.EditValue = GetResourceString(5658);
            this.dateRangeComboBox.Location = new System.Drawing.Point(347, 3);
            this.dateRangeComboBox.Name = GetResourceString(5666);
            this.dateRangeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateRangeComboBox.Properties.LookAndFeel.SkinName = GetResourceString(3402);
            this.dateRangeComboBox.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dateRangeComboBox.Properties.NullText = GetResourceString(4248);
            this.dateRangeComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dateRangeComboBox.Size = new System.Drawing.Size(58, 21);
            this.dateRangeComboBox.TabIndex = 16;
            this.lblTo.Location = new System.Drawing.Point(187, 6);
            this.lblTo.Name = GetResourceString(5698);
            this.lblTo.Size = new System.Drawing.Size(12, 14);
            this.lblTo.TabIndex = 14;
            this.lblTo.Text = GetResourceString(90296);
            this.gridLookUpEdit查询值.Location = new System.Drawing.Point(643, 3);
            this.gridLookUpEdit查询值.Name = GetResourceString(5896);
            this.gridLookUpEdit查询值.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEdit查询值.Properties.LookAndFeel.SkinName = GetResourceString(3402);
            this.gridLookUpEdit查询值.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridLookUpEdit查询值.Properties.View = this.gridLookUpEdit查询值View;
            this.gridLookUpEdit查询值.Size = new System.Drawing.Size(155, 21);
            this.gridLookUpEdit查询值.TabIndex = 11;
            this.gridLookUpEdit查询值View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit查询值View.Name = GetResourceString(4046);
            this.gridLookUpEdit查询值View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit查询值View.OptionsView.ShowGroupPanel = false;
            this.lblValue.Location = new System.Drawing.Point(600, 6);
            this.lblValue.Name = GetResourceString(5280);
            this.lblValue.Size = new System.Drawing.Size(40, 14);
            this.lblValue.TabIndex = 10;
            this.lblValue.Text = GetResourceString(5310);
            this.dateTo.EditValue = new System.DateTime(2009, 12, 5, 21, 13, 37, 250);
            this.dateTo.EnterMoveNextControl = true;
            this.dateTo.Location = new System.Drawing.Point(205, 3);
            this.dateTo.Name = GetResourceString(5742);
            this.dateTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTo.Properties.LookAndFeel.SkinName = GetResourceString(3402);
            this.dateTo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dateTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateTo.Size = new System.Drawing.Size(138, 21);
            this.dateTo.TabIndex = 15;
            this.dateFrom.EditValue = new System.DateTime(2009, 12, 5, 21, 13, 21, 234);
            this.dateFrom.EnterMoveNextControl = true;
            this.dateFrom.Location = new System.Drawing.Point(44, 3);
            this.dateFrom.Name = GetResourceString(5764);
            this.dateFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFrom.Properties.LookAndFeel.SkinName = GetResourceString(3402);
            this.dateFrom.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateFrom.Size = new System.Drawing.Size(138, 21);
            this.dateFrom.TabIndex = 13;
            this.lblDate.Location = new System.Drawing.Point(6, 6);
            this.lblDate.Name = GetResourceString(3710);
            this.lblDate.Size = new System.Drawing.Size(28, 14);
            this.lblDate.TabIndex = 12;
            this.lblDate.Text = GetResourceString(144908);
            this.lblSubject.Location = new System.Drawing.Point(418, 6);
            this.lblSubject.Name = GetResourceString(5322);
            this.lblSubject.Size = new System.Drawing.Size(40, 14);
            this.lblSubject.TabIndex = 8;
            this.lblSubject.Text = GetResourceString(5352);
            this.subjectComboBox.Location = new System.Drawing.Point(464, 3);
            this.subjectComboBox.Name = GetResourceString(5364);
            this.subjectComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.subjectComboBox.Properties.LookAndFeel.SkinName = GetResourceString(3402);
            this.subjectComboBox.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.subjectComboBox.Properties.NullText = GetResourceString(4248);
            this.subjectComboBox.Size = new System.Drawing.Size(130, 21);
            this.subjectComboBox.TabIndex = 9;
            // 
            // dlgDetailHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            SetControlBackColor(this, GetLavenderColor());
            this.ClientSize = new System.Drawing.Size(957, 490);
            this.Controls.Add(this.detailGrid);
            this.Controls.Add(this.queryPanel);
            this.Controls.Add(this.optionsPanel);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Name = GetResourceString(144918);
            this.TabText = GetResourceString(15010);
            this.Text = GetResourceString(15010);
            this.Load += new System.EventHandler(this.OnFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).EndInit();
            this.gridContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.detailView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionsPanel)).EndInit();
            this.optionsPanel.ResumeLayout(false);
            this.optionsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBorrowPay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPayableBooking.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBorrow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReceivableBooking.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTransferOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOtherExpend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPayable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTransferIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOtherIncome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExpend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReceivable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.queryPanel)).EndInit();
            this.queryPanel.ResumeLayout(false);
            this.queryPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateRangeComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit查询值.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit查询值View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subjectComboBox.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Owns the context menu, which is constructed with this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Uses detailView as its main view and shows gridContextMenu on right-click.
        /// </summary>
        private DevExpress.XtraGrid.GridControl detailGrid;
        /// <summary>
        /// Separators split the items into groups; the copy item carries Ctrl+C.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip gridContextMenu;
        private System.Windows.Forms.ToolStripMenuItem IncomeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExpendToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem ReceivableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PayableToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem ModifyTagToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DeleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem BorrowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BorrowPayToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem OtherIncomeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OtherExpendToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem TransferOutToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem resetTableColumnWidthToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExportToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem CopyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem z0hAZwHxsB;
        private System.Windows.Forms.ToolStripMenuItem ColumnChooserToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DefaultColorToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
        /// <summary>
        /// Multi-select, an auto-filter row and a footer are on, and column auto-width is off, so
        /// wide tables scroll sideways; double-click goes to OnDetailViewDoubleClick.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView detailView;
        private DevExpress.XtraEditors.PanelControl optionsPanel;
        private DevExpress.XtraEditors.LabelControl lblType;
        /// <summary>
        /// Every type check box starts checked and shares OnTypeBoxCheckedChanged; only
        /// chkSelectAll uses its own handler.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkBorrowPay;
        private DevExpress.XtraEditors.CheckEdit chkPayableBooking;
        private DevExpress.XtraEditors.CheckEdit chkBorrow;
        private DevExpress.XtraEditors.CheckEdit chkReceivableBooking;
        private DevExpress.XtraEditors.CheckEdit chkTransferOut;
        /// <summary>
        /// Blue caption marks it apart from the type boxes it stands beside.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkSelectAll;
        private DevExpress.XtraEditors.CheckEdit chkOtherExpend;
        private DevExpress.XtraEditors.CheckEdit chkPayable;
        private DevExpress.XtraEditors.CheckEdit chkTransferIn;
        private DevExpress.XtraEditors.CheckEdit chkIncome;
        private DevExpress.XtraEditors.CheckEdit chkOtherIncome;
        private DevExpress.XtraEditors.CheckEdit chkExpend;
        private DevExpress.XtraEditors.CheckEdit chkReceivable;
        private DevExpress.XtraEditors.PanelControl queryPanel;
        private DevExpress.XtraEditors.LabelControl lblHelp;
        /// <summary>
        /// Click runs LoadStatisticsData.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnStatisticsQuery;
        /// <summary>
        /// Text editing is disabled, so values can only be picked from its list.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit dateRangeComboBox;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit查询值;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit查询值View;
        private DevExpress.XtraEditors.LabelControl lblValue;
        /// <summary>
        /// Null input is not allowed, and it starts from a fixed design-time value.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateTo;
        private DevExpress.XtraEditors.DateEdit dateFrom;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LabelControl lblSubject;
        private DevExpress.XtraEditors.ComboBoxEdit subjectComboBox;
        private System.Drawing.SizeF AutoScaleDimensions;
        private System.Drawing.Size ClientSize;
        private bool m_bLoaded;
    }
}
