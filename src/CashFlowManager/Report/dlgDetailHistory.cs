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
        /// Grid is added before both top panels so its Fill docking takes only the space left
        /// beneath them.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.MbxSqk8LMB = new System.ComponentModel.Container();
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
            this.gridContextMenu = new System.Windows.Forms.ContextMenuStrip(this.MbxSqk8LMB);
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
            this.MHMS2nt3SR = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PTaSTaeKXl = new DevExpress.XtraEditors.PanelControl();
            this.NlIAhwtGt9 = new DevExpress.XtraEditors.LabelControl();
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
            this.zfhSV5i6qs = new DevExpress.XtraEditors.PanelControl();
            this.OHQAnq0pyd = new DevExpress.XtraEditors.LabelControl();
            this.IZJAMMeIL1 = new DevExpress.XtraEditors.SimpleButton();
            this.gvISu3F4Lw = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ucRSEJsNUv = new DevExpress.XtraEditors.LabelControl();
            this.gridLookUpEdit查询值 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.KVdSGf46do = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RDYSFvqkK9 = new DevExpress.XtraEditors.LabelControl();
            this.tYhSzBrKc7 = new DevExpress.XtraEditors.DateEdit();
            this.R2LAwJmPpZ = new DevExpress.XtraEditors.DateEdit();
            this.PuSAtWbQH9 = new DevExpress.XtraEditors.LabelControl();
            this.yEKSpGMild = new DevExpress.XtraEditors.LabelControl();
            this.subjectComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).BeginInit();
            this.gridContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MHMS2nt3SR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PTaSTaeKXl)).BeginInit();
            this.PTaSTaeKXl.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.zfhSV5i6qs)).BeginInit();
            this.zfhSV5i6qs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvISu3F4Lw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit查询值.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KVdSGf46do)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tYhSzBrKc7.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tYhSzBrKc7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.R2LAwJmPpZ.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.R2LAwJmPpZ.Properties)).BeginInit();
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
            this.detailGrid.MainView = this.MHMS2nt3SR;
            this.detailGrid.Margin = new System.Windows.Forms.Padding(0);
            this.detailGrid.Name = GetResourceString(4682);
            this.detailGrid.Size = new System.Drawing.Size(957, 433);
            this.detailGrid.TabIndex = 0;
            this.detailGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.MHMS2nt3SR});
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
            this.MHMS2nt3SR.GridControl = this.detailGrid;
            this.MHMS2nt3SR.Name = GetResourceString(5260);
            this.MHMS2nt3SR.OptionsSelection.MultiSelect = true;
            this.MHMS2nt3SR.OptionsView.ColumnAutoWidth = false;
            this.MHMS2nt3SR.OptionsView.EnableAppearanceEvenRow = true;
            this.MHMS2nt3SR.OptionsView.EnableAppearanceOddRow = true;
            this.MHMS2nt3SR.OptionsView.ShowAutoFilterRow = true;
            this.MHMS2nt3SR.OptionsView.ShowFooter = true;
            this.MHMS2nt3SR.OptionsView.ShowGroupPanel = false;
            this.MHMS2nt3SR.DoubleClick += new System.EventHandler(this.gWZ195NXK8);
            // 
            // 选项面板
            // 
            this.PTaSTaeKXl.Controls.Add(this.NlIAhwtGt9);
            this.PTaSTaeKXl.Controls.Add(this.chkBorrowPay);
            this.PTaSTaeKXl.Controls.Add(this.chkPayableBooking);
            this.PTaSTaeKXl.Controls.Add(this.chkBorrow);
            this.PTaSTaeKXl.Controls.Add(this.chkReceivableBooking);
            this.PTaSTaeKXl.Controls.Add(this.chkTransferOut);
            this.PTaSTaeKXl.Controls.Add(this.chkSelectAll);
            this.PTaSTaeKXl.Controls.Add(this.chkOtherExpend);
            this.PTaSTaeKXl.Controls.Add(this.chkPayable);
            this.PTaSTaeKXl.Controls.Add(this.chkTransferIn);
            this.PTaSTaeKXl.Controls.Add(this.chkIncome);
            this.PTaSTaeKXl.Controls.Add(this.chkOtherIncome);
            this.PTaSTaeKXl.Controls.Add(this.chkExpend);
            this.PTaSTaeKXl.Controls.Add(this.chkReceivable);
            this.PTaSTaeKXl.Dock = System.Windows.Forms.DockStyle.Top;
            this.PTaSTaeKXl.Location = new System.Drawing.Point(0, 0);
            this.PTaSTaeKXl.LookAndFeel.SkinName = GetResourceString(3402);
            this.PTaSTaeKXl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.PTaSTaeKXl.Name = GetResourceString(5398);
            this.PTaSTaeKXl.Size = new System.Drawing.Size(957, 30);
            this.PTaSTaeKXl.TabIndex = 0;
            this.NlIAhwtGt9.Location = new System.Drawing.Point(6, 9);
            this.NlIAhwtGt9.Name = GetResourceString(3658);
            this.NlIAhwtGt9.Size = new System.Drawing.Size(28, 14);
            this.NlIAhwtGt9.TabIndex = 18;
            this.NlIAhwtGt9.Text = GetResourceString(144838);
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
            this.zfhSV5i6qs.Controls.Add(this.OHQAnq0pyd);
            this.zfhSV5i6qs.Controls.Add(this.IZJAMMeIL1);
            this.zfhSV5i6qs.Controls.Add(this.gvISu3F4Lw);
            this.zfhSV5i6qs.Controls.Add(this.ucRSEJsNUv);
            this.zfhSV5i6qs.Controls.Add(this.gridLookUpEdit查询值);
            this.zfhSV5i6qs.Controls.Add(this.RDYSFvqkK9);
            this.zfhSV5i6qs.Controls.Add(this.tYhSzBrKc7);
            this.zfhSV5i6qs.Controls.Add(this.R2LAwJmPpZ);
            this.zfhSV5i6qs.Controls.Add(this.PuSAtWbQH9);
            this.zfhSV5i6qs.Controls.Add(this.yEKSpGMild);
            this.zfhSV5i6qs.Controls.Add(this.subjectComboBox);
            this.zfhSV5i6qs.Dock = System.Windows.Forms.DockStyle.Top;
            this.zfhSV5i6qs.Location = new System.Drawing.Point(0, 30);
            this.zfhSV5i6qs.LookAndFeel.SkinName = GetResourceString(3402);
            this.zfhSV5i6qs.LookAndFeel.UseDefaultLookAndFeel = false;
            this.zfhSV5i6qs.Name = GetResourceString(5866);
            this.zfhSV5i6qs.Size = new System.Drawing.Size(957, 27);
            this.zfhSV5i6qs.TabIndex = 2;
            this.OHQAnq0pyd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.OHQAnq0pyd.Appearance.Image = (System.Drawing.Image)GetResourceImage();
            this.OHQAnq0pyd.Appearance.Options.UseImage = true;
            this.OHQAnq0pyd.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            SetControlCursor(this.OHQAnq0pyd, GetHandCursor());
            this.OHQAnq0pyd.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.OHQAnq0pyd.Location = new System.Drawing.Point(905, 3);
            this.OHQAnq0pyd.Name = GetResourceString(5428);
            this.OHQAnq0pyd.Size = new System.Drawing.Size(49, 22);
            toolTipItem9.Appearance.Image = (System.Drawing.Image)GetResourceIcon();
            toolTipItem9.Appearance.Options.UseImage = true;
            toolTipItem9.Image = (System.Drawing.Image)GetResourceIcon();
            toolTipItem9.Text = GetResourceString(5450);
            superToolTip9.Items.Add(toolTipItem9);
            this.OHQAnq0pyd.SuperTip = superToolTip9;
            this.OHQAnq0pyd.TabIndex = 25;
            this.OHQAnq0pyd.Text = GetResourceString(5516);
            this.IZJAMMeIL1.Location = new System.Drawing.Point(803, 2);
            this.IZJAMMeIL1.LookAndFeel.SkinName = GetResourceString(3402);
            this.IZJAMMeIL1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.IZJAMMeIL1.Name = GetResourceString(23014);
            this.IZJAMMeIL1.Size = new System.Drawing.Size(75, 23);
            this.IZJAMMeIL1.TabIndex = 17;
            this.IZJAMMeIL1.Text = GetResourceString(5846);
            this.IZJAMMeIL1.Click += new System.EventHandler(this.LoadStatisticsData);
            this.gvISu3F4Lw.EditValue = GetResourceString(5658);
            this.gvISu3F4Lw.Location = new System.Drawing.Point(347, 3);
            this.gvISu3F4Lw.Name = GetResourceString(5666);
            this.gvISu3F4Lw.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gvISu3F4Lw.Properties.LookAndFeel.SkinName = GetResourceString(3402);
            this.gvISu3F4Lw.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gvISu3F4Lw.Properties.NullText = GetResourceString(4248);
            this.gvISu3F4Lw.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.gvISu3F4Lw.Size = new System.Drawing.Size(58, 21);
            this.gvISu3F4Lw.TabIndex = 16;
            this.ucRSEJsNUv.Location = new System.Drawing.Point(187, 6);
            this.ucRSEJsNUv.Name = GetResourceString(5698);
            this.ucRSEJsNUv.Size = new System.Drawing.Size(12, 14);
            this.ucRSEJsNUv.TabIndex = 14;
            this.ucRSEJsNUv.Text = GetResourceString(90296);
            this.gridLookUpEdit查询值.Location = new System.Drawing.Point(643, 3);
            this.gridLookUpEdit查询值.Name = GetResourceString(5896);
            this.gridLookUpEdit查询值.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEdit查询值.Properties.LookAndFeel.SkinName = GetResourceString(3402);
            this.gridLookUpEdit查询值.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridLookUpEdit查询值.Properties.View = this.KVdSGf46do;
            this.gridLookUpEdit查询值.Size = new System.Drawing.Size(155, 21);
            this.gridLookUpEdit查询值.TabIndex = 11;
            this.KVdSGf46do.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.KVdSGf46do.Name = GetResourceString(4046);
            this.KVdSGf46do.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.KVdSGf46do.OptionsView.ShowGroupPanel = false;
            this.RDYSFvqkK9.Location = new System.Drawing.Point(600, 6);
            this.RDYSFvqkK9.Name = GetResourceString(5280);
            this.RDYSFvqkK9.Size = new System.Drawing.Size(40, 14);
            this.RDYSFvqkK9.TabIndex = 10;
            this.RDYSFvqkK9.Text = GetResourceString(5310);
            this.tYhSzBrKc7.EditValue = new System.DateTime(2009, 12, 5, 21, 13, 37, 250);
            this.tYhSzBrKc7.EnterMoveNextControl = true;
            this.tYhSzBrKc7.Location = new System.Drawing.Point(205, 3);
            this.tYhSzBrKc7.Name = GetResourceString(5742);
            this.tYhSzBrKc7.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.tYhSzBrKc7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tYhSzBrKc7.Properties.LookAndFeel.SkinName = GetResourceString(3402);
            this.tYhSzBrKc7.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tYhSzBrKc7.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tYhSzBrKc7.Size = new System.Drawing.Size(138, 21);
            this.tYhSzBrKc7.TabIndex = 15;
            this.R2LAwJmPpZ.EditValue = new System.DateTime(2009, 12, 5, 21, 13, 21, 234);
            this.R2LAwJmPpZ.EnterMoveNextControl = true;
            this.R2LAwJmPpZ.Location = new System.Drawing.Point(44, 3);
            this.R2LAwJmPpZ.Name = GetResourceString(5764);
            this.R2LAwJmPpZ.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.R2LAwJmPpZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.R2LAwJmPpZ.Properties.LookAndFeel.SkinName = GetResourceString(3402);
            this.R2LAwJmPpZ.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.R2LAwJmPpZ.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.R2LAwJmPpZ.Size = new System.Drawing.Size(138, 21);
            this.R2LAwJmPpZ.TabIndex = 13;
            this.PuSAtWbQH9.Location = new System.Drawing.Point(6, 6);
            this.PuSAtWbQH9.Name = GetResourceString(3710);
            this.PuSAtWbQH9.Size = new System.Drawing.Size(28, 14);
            this.PuSAtWbQH9.TabIndex = 12;
            this.PuSAtWbQH9.Text = GetResourceString(144908);
            this.yEKSpGMild.Location = new System.Drawing.Point(418, 6);
            this.yEKSpGMild.Name = GetResourceString(5322);
            this.yEKSpGMild.Size = new System.Drawing.Size(40, 14);
            this.yEKSpGMild.TabIndex = 8;
            this.yEKSpGMild.Text = GetResourceString(5352);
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
            this.Controls.Add(this.zfhSV5i6qs);
            this.Controls.Add(this.PTaSTaeKXl);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Name = GetResourceString(144918);
            this.TabText = GetResourceString(15010);
            this.Text = GetResourceString(15010);
            this.Load += new System.EventHandler(this.NtL17YuVPT);
            ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).EndInit();
            this.gridContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MHMS2nt3SR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PTaSTaeKXl)).EndInit();
            this.PTaSTaeKXl.ResumeLayout(false);
            this.PTaSTaeKXl.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.zfhSV5i6qs)).EndInit();
            this.zfhSV5i6qs.ResumeLayout(false);
            this.zfhSV5i6qs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvISu3F4Lw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit查询值.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KVdSGf46do)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tYhSzBrKc7.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tYhSzBrKc7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.R2LAwJmPpZ.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.R2LAwJmPpZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subjectComboBox.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer MbxSqk8LMB;
        private DevExpress.XtraGrid.GridControl detailGrid;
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
        private DevExpress.XtraGrid.Views.Grid.GridView MHMS2nt3SR;
        private DevExpress.XtraEditors.PanelControl PTaSTaeKXl;
        private DevExpress.XtraEditors.LabelControl NlIAhwtGt9;
        private DevExpress.XtraEditors.CheckEdit chkBorrowPay;
        private DevExpress.XtraEditors.CheckEdit chkPayableBooking;
        private DevExpress.XtraEditors.CheckEdit chkBorrow;
        private DevExpress.XtraEditors.CheckEdit chkReceivableBooking;
        private DevExpress.XtraEditors.CheckEdit chkTransferOut;
        private DevExpress.XtraEditors.CheckEdit chkSelectAll;
        private DevExpress.XtraEditors.CheckEdit chkOtherExpend;
        private DevExpress.XtraEditors.CheckEdit chkPayable;
        private DevExpress.XtraEditors.CheckEdit chkTransferIn;
        private DevExpress.XtraEditors.CheckEdit chkIncome;
        private DevExpress.XtraEditors.CheckEdit chkOtherIncome;
        private DevExpress.XtraEditors.CheckEdit chkExpend;
        private DevExpress.XtraEditors.CheckEdit chkReceivable;
        private DevExpress.XtraEditors.PanelControl zfhSV5i6qs;
        private DevExpress.XtraEditors.LabelControl OHQAnq0pyd;
        private DevExpress.XtraEditors.SimpleButton IZJAMMeIL1;
        private DevExpress.XtraEditors.ComboBoxEdit gvISu3F4Lw;
        private DevExpress.XtraEditors.LabelControl ucRSEJsNUv;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit查询值;
        private DevExpress.XtraGrid.Views.Grid.GridView KVdSGf46do;
        private DevExpress.XtraEditors.LabelControl RDYSFvqkK9;
        private DevExpress.XtraEditors.DateEdit tYhSzBrKc7;
        private DevExpress.XtraEditors.DateEdit R2LAwJmPpZ;
        private DevExpress.XtraEditors.LabelControl PuSAtWbQH9;
        private DevExpress.XtraEditors.LabelControl yEKSpGMild;
        private DevExpress.XtraEditors.ComboBoxEdit subjectComboBox;
        private System.Drawing.SizeF AutoScaleDimensions;
        private System.Drawing.Size ClientSize;
        private bool MppAc6rkQ0;
    }
}
