/*
 * Builds a statistics document window: a top bar to pick the item, date range and type and start
 * the run, a row of option check boxes, a row of info labels, and a grid with a context menu of
 * layout and copy commands. InitializeComponent creates the controls, wires their events to
 * handlers in the other part of this partial class, and docks the panels. Except chkRelated, the
 * option check boxes share one CheckedChanged handler, so that handler must tell its senders
 * apart.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using BrideDex;
using BrideDex.Interface;
using System.Drawing;
using System.Collections.Generic;

namespace CashFlowManager.Report
{
    public partial class dlgAccountStatistics : WeifenLuo.WinFormsUI.Docking.DockContent, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Setup sits between BeginInit/SuspendLayout and the matching EndInit/ResumeLayout at the
        /// end, so settings apply in one batch; a new control needs both halves.
        /// </summary>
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
            this.gridStatistics = new DevExpress.XtraGrid.GridControl();
            this.contextMenuGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuChooseColumns = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHideColumn = new System.Windows.Forms.ToolStripMenuItem();
            this.separator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuUngroup = new System.Windows.Forms.ToolStripMenuItem();
            this.separator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuTotal = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSaveLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.separator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuDeleteLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.menuResetLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.separator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuExpandAll = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSaveGroupingOnly = new System.Windows.Forms.ToolStripMenuItem();
            this.separator5 = new System.Windows.Forms.ToolStripSeparator();
            this.menuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRestoreFromFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSaveToFile = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewStatistics = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.chkRelated = new DevExpress.XtraEditors.CheckEdit();
            this.lblAtLeastValue = new System.Windows.Forms.Label();
            this.lblYearValue = new System.Windows.Forms.Label();
            this.lblNoteValue = new System.Windows.Forms.Label();
            this.lblItemValue = new System.Windows.Forms.Label();
            this.lblAtLeast = new System.Windows.Forms.Label();
            this.lblYear = new System.Windows.Forms.Label();
            this.lblNote = new System.Windows.Forms.Label();
            this.lblItem = new System.Windows.Forms.Label();
            this.lblStatItem = new System.Windows.Forms.Label();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.lblMainItems = new DevExpress.XtraEditors.LabelControl();
            this.lookUpItem = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnStatistics = new DevExpress.XtraEditors.SimpleButton();
            this.cboType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDays = new DevExpress.XtraEditors.LabelControl();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            this.lblShowEmpty = new DevExpress.XtraEditors.LabelControl();
            this.panelOptions = new DevExpress.XtraEditors.PanelControl();
            this.chkOption1 = new DevExpress.XtraEditors.CheckEdit();
            this.chkOption2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkOption3 = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowEmpty = new DevExpress.XtraEditors.CheckEdit();
            this.chkOption4 = new DevExpress.XtraEditors.CheckEdit();
            this.chkByMonth = new DevExpress.XtraEditors.CheckEdit();
            this.chkOption5 = new DevExpress.XtraEditors.CheckEdit();
            this.chkOption6 = new DevExpress.XtraEditors.CheckEdit();
            this.panelInfo = new DevExpress.XtraEditors.PanelControl();
            this.lblChart = new DevExpress.XtraEditors.LabelControl();
            (this.gridStatistics as System.ComponentModel.ISupportInitialize).BeginInit();
            this.contextMenuGrid.SuspendLayout();
            (this.gridViewStatistics as System.ComponentModel.ISupportInitialize).BeginInit();
            (this.chkRelated.Properties as System.ComponentModel.ISupportInitialize).BeginInit();
            (this.panelTop as System.ComponentModel.ISupportInitialize).BeginInit();
            this.panelTop.SuspendLayout();
            (this.lookUpItem.Properties as System.ComponentModel.ISupportInitialize).BeginInit();
            (this.gridLookUpView as System.ComponentModel.ISupportInitialize).BeginInit();
            (this.cboType.Properties as System.ComponentModel.ISupportInitialize).BeginInit();
            (this.dateEnd.Properties.CalendarTimeProperties as System.ComponentModel.ISupportInitialize).BeginInit();
            (this.dateEnd.Properties as System.ComponentModel.ISupportInitialize).BeginInit();
            (this.dateStart.Properties.CalendarTimeProperties as System.ComponentModel.ISupportInitialize).BeginInit();
            (this.dateStart.Properties as System.ComponentModel.ISupportInitialize).BeginInit();
            (this.panelOptions as System.ComponentModel.ISupportInitialize).BeginInit();
            this.panelOptions.SuspendLayout();
            (this.chkOption1.Properties as System.ComponentModel.ISupportInitialize).BeginInit();
            (this.chkOption2.Properties as System.ComponentModel.ISupportInitialize).BeginInit();
            (this.chkOption3.Properties as System.ComponentModel.ISupportInitialize).BeginInit();
            (this.chkShowEmpty.Properties as System.ComponentModel.ISupportInitialize).BeginInit();
            (this.chkOption4.Properties as System.ComponentModel.ISupportInitialize).BeginInit();
            (this.chkByMonth.Properties as System.ComponentModel.ISupportInitialize).BeginInit();
            (this.chkOption5.Properties as System.ComponentModel.ISupportInitialize).BeginInit();
            (this.chkOption6.Properties as System.ComponentModel.ISupportInitialize).BeginInit();
            (this.panelInfo as System.ComponentModel.ISupportInitialize).BeginInit();
            this.panelInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridStatistics
            // 
            this.gridStatistics.ContextMenuStrip = this.contextMenuGrid;
            this.gridStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridStatistics.Location = new System.Drawing.Point(0, 83);
            this.gridStatistics.LookAndFeel.SkinName = "";
            this.gridStatistics.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridStatistics.MainView = this.gridViewStatistics;
            this.gridStatistics.Margin = new System.Windows.Forms.Padding(0);
            this.gridStatistics.Name = "gridStatistics";
            this.gridStatistics.Size = new System.Drawing.Size(803, 407);
            this.gridStatistics.TabIndex = 3;
            this.gridStatistics.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewStatistics});
            // 
            // contextMenuGrid
            // 
            this.contextMenuGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuChooseColumns,
            this.menuHideColumn,
            this.separator1,
            this.menuUngroup,
            this.separator2,
            this.menuTotal,
            this.menuSaveLayout,
            this.separator3,
            this.menuDeleteLayout,
            this.menuResetLayout,
            this.separator4,
            this.menuExpandAll,
            this.menuSaveGroupingOnly,
            this.separator5,
            this.menuCopy,
            this.menuRestoreFromFile,
            this.menuSaveToFile});
            this.contextMenuGrid.Name = "contextMenuGrid";
            this.contextMenuGrid.Size = new System.Drawing.Size(155, 298);
            // 
            // menuChooseColumns
            // 
            this.menuChooseColumns.Name = "menuChooseColumns";
            this.menuChooseColumns.Size = new System.Drawing.Size(154, 22);
            this.menuChooseColumns.Text = "选择列(&V)";
            this.menuChooseColumns.Click += new System.EventHandler(this.menuChooseColumns_Click);
            // 
            // menuHideColumn
            // 
            this.menuHideColumn.Name = "menuHideColumn";
            this.menuHideColumn.Size = new System.Drawing.Size(154, 22);
            this.menuHideColumn.Text = "隐藏列(&S)";
            this.menuHideColumn.Click += new System.EventHandler(this.menuHideColumn_Click);
            // 
            // separator1
            // 
            this.separator1.Name = "separator1";
            this.separator1.Size = new System.Drawing.Size(151, 6);
            // 
            // menuUngroup
            // 
            this.menuUngroup.Name = "menuUngroup";
            this.menuUngroup.Size = new System.Drawing.Size(154, 22);
            this.menuUngroup.Text = "取消分组(&U)";
            this.menuUngroup.Click += new System.EventHandler(this.menuUngroup_Click);
            // 
            // separator2
            // 
            this.separator2.Name = "separator2";
            this.separator2.Size = new System.Drawing.Size(151, 6);
            // 
            // menuTotal
            // 
            this.menuTotal.Name = "menuTotal";
            this.menuTotal.Size = new System.Drawing.Size(154, 22);
            this.menuTotal.Text = "合计(&O)";
            this.menuTotal.Click += new System.EventHandler(this.menuTotal_Click);
            // 
            // menuSaveLayout
            // 
            this.menuSaveLayout.Name = "menuSaveLayout";
            this.menuSaveLayout.Size = new System.Drawing.Size(154, 22);
            this.menuSaveLayout.Text = "保存布局(&S)";
            this.menuSaveLayout.Click += new System.EventHandler(this.menuSaveLayout_Click);
            // 
            // separator3
            // 
            this.separator3.Name = "separator3";
            this.separator3.Size = new System.Drawing.Size(151, 6);
            // 
            // menuDeleteLayout
            // 
            this.menuDeleteLayout.Name = "menuDeleteLayout";
            this.menuDeleteLayout.Size = new System.Drawing.Size(154, 22);
            this.menuDeleteLayout.Text = "删除布局(&D)";
            this.menuDeleteLayout.Click += new System.EventHandler(this.menuDeleteLayout_Click);
            // 
            // menuResetLayout
            // 
            this.menuResetLayout.Name = "menuResetLayout";
            this.menuResetLayout.Size = new System.Drawing.Size(154, 22);
            this.menuResetLayout.Text = "重置布局(&R)";
            this.menuResetLayout.Click += new System.EventHandler(this.menuResetLayout_Click);
            // 
            // separator4
            // 
            this.separator4.Name = "separator4";
            this.separator4.Size = new System.Drawing.Size(151, 6);
            // 
            // menuExpandAll
            // 
            this.menuExpandAll.Name = "menuExpandAll";
            this.menuExpandAll.Size = new System.Drawing.Size(154, 22);
            this.menuExpandAll.Text = "全部展开(&E)";
            this.menuExpandAll.Click += new System.EventHandler(this.menuExpandAll_Click);
            // 
            // menuSaveGroupingOnly
            // 
            this.menuSaveGroupingOnly.Name = "menuSaveGroupingOnly";
            this.menuSaveGroupingOnly.Size = new System.Drawing.Size(154, 22);
            this.menuSaveGroupingOnly.Text = "仅保存本次分组(&S)";
            this.menuSaveGroupingOnly.Click += new System.EventHandler(this.menuSaveGroupingOnly_Click);
            // 
            // separator5
            // 
            this.separator5.Name = "separator5";
            this.separator5.Size = new System.Drawing.Size(151, 6);
            // 
            // menuCopy
            // 
            this.menuCopy.Name = "menuCopy";
            this.menuCopy.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C;
            this.menuCopy.Size = new System.Drawing.Size(154, 22);
            this.menuCopy.Text = "复制(&C)";
            this.menuCopy.Click += new System.EventHandler(this.menuCopy_Click);
            // 
            // menuRestoreFromFile
            // 
            this.menuRestoreFromFile.Name = "menuRestoreFromFile";
            this.menuRestoreFromFile.Size = new System.Drawing.Size(154, 22);
            this.menuRestoreFromFile.Text = "从文件还原(&R)";
            this.menuRestoreFromFile.Click += new System.EventHandler(this.menuRestoreFromFile_Click);
            // 
            // menuSaveToFile
            // 
            this.menuSaveToFile.Name = "menuSaveToFile";
            this.menuSaveToFile.Size = new System.Drawing.Size(154, 22);
            this.menuSaveToFile.Text = "保存到文件(&F)";
            this.menuSaveToFile.Click += new System.EventHandler(this.menuSaveToFile_Click);
            // 
            // gridViewStatistics
            // 
            this.gridViewStatistics.GridControl = this.gridStatistics;
            this.gridViewStatistics.Name = "gridViewStatistics";
            this.gridViewStatistics.OptionsSelection.MultiSelect = true;
            this.gridViewStatistics.OptionsView.ShowGroupPanel = false;
            this.gridViewStatistics.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewStatistics_CustomDrawCell);
            this.gridViewStatistics.ColumnFilterChanged += new System.EventHandler(this.gridViewStatistics_ColumnFilterChanged);
            // 
            // chkRelated
            // 
            this.chkRelated.Location = new System.Drawing.Point(671, 6);
            this.chkRelated.Name = "chkRelated";
            this.chkRelated.Properties.Caption = "关联统计";
            this.chkRelated.Properties.LookAndFeel.SkinName = "";
            this.chkRelated.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkRelated.Size = new System.Drawing.Size(106, 19);
            this.chkRelated.TabIndex = 9;
            this.chkRelated.ToolTip = "";
            this.chkRelated.CheckedChanged += new System.EventHandler(this.chkRelated_CheckedChanged);
            // 
            // lblAtLeastValue
            // 
            this.lblAtLeastValue.AutoSize = true;
            this.lblAtLeastValue.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.lblAtLeastValue.BackColor = System.Drawing.Color.Transparent;
            this.lblAtLeastValue.Location = new System.Drawing.Point(627, 7);
            this.lblAtLeastValue.Name = "lblAtLeastValue";
            this.lblAtLeastValue.Size = new System.Drawing.Size(33, 12);
            this.lblAtLeastValue.TabIndex = 7;
            this.lblAtLeastValue.Text = "时间：";
            // 
            // lblYearValue
            // 
            this.lblYearValue.AutoSize = true;
            this.lblYearValue.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.lblYearValue.BackColor = System.Drawing.Color.Transparent;
            this.lblYearValue.Location = new System.Drawing.Point(256, 8);
            this.lblYearValue.Name = "lblYearValue";
            this.lblYearValue.Size = new System.Drawing.Size(33, 12);
            this.lblYearValue.TabIndex = 3;
            this.lblYearValue.Text = "时间：";
            // 
            // lblNoteValue
            // 
            this.lblNoteValue.AutoSize = true;
            this.lblNoteValue.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.lblNoteValue.BackColor = System.Drawing.Color.Transparent;
            this.lblNoteValue.Location = new System.Drawing.Point(442, 8);
            this.lblNoteValue.Name = "lblNoteValue";
            this.lblNoteValue.Size = new System.Drawing.Size(33, 12);
            this.lblNoteValue.TabIndex = 5;
            this.lblNoteValue.Text = "时间：";
            // 
            // lblItemValue
            // 
            this.lblItemValue.AutoSize = true;
            this.lblItemValue.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.lblItemValue.BackColor = System.Drawing.Color.Transparent;
            this.lblItemValue.Location = new System.Drawing.Point(69, 8);
            this.lblItemValue.Name = "lblItemValue";
            this.lblItemValue.Size = new System.Drawing.Size(33, 12);
            this.lblItemValue.TabIndex = 1;
            this.lblItemValue.Text = "时间：";
            // 
            // lblAtLeast
            // 
            this.lblAtLeast.AutoSize = true;
            this.lblAtLeast.Location = new System.Drawing.Point(562, 7);
            this.lblAtLeast.Name = "lblAtLeast";
            this.lblAtLeast.Size = new System.Drawing.Size(59, 12);
            this.lblAtLeast.TabIndex = 6;
            this.lblAtLeast.Text = "至少需要：";
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Location = new System.Drawing.Point(190, 8);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(59, 12);
            this.lblYear.TabIndex = 2;
            this.lblYear.Text = "年份：";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(376, 7);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(59, 12);
            this.lblNote.TabIndex = 4;
            this.lblNote.Text = "";
            // 
            // lblItem
            // 
            this.lblItem.AutoSize = true;
            this.lblItem.Location = new System.Drawing.Point(6, 8);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(59, 12);
            this.lblItem.TabIndex = 0;
            this.lblItem.Text = "统计项目：";
            // 
            // lblStatItem
            // 
            this.lblStatItem.AutoSize = true;
            this.lblStatItem.Location = new System.Drawing.Point(6, 8);
            this.lblStatItem.Name = "lblStatItem";
            this.lblStatItem.Size = new System.Drawing.Size(59, 12);
            this.lblStatItem.TabIndex = 0;
            this.lblStatItem.Text = "统计项目：";
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.lblChart);
            this.panelTop.Controls.Add(this.lblMainItems);
            this.panelTop.Controls.Add(this.lookUpItem);
            this.panelTop.Controls.Add(this.btnStatistics);
            this.panelTop.Controls.Add(this.cboType);
            this.panelTop.Controls.Add(this.lblDays);
            this.panelTop.Controls.Add(this.dateEnd);
            this.panelTop.Controls.Add(this.dateStart);
            this.panelTop.Controls.Add(this.lblShowEmpty);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.LookAndFeel.SkinName = "";
            this.panelTop.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(803, 30);
            this.panelTop.TabIndex = 0;
            // 
            // lblMainItems
            // 
            this.lblMainItems.Location = new System.Drawing.Point(5, 8);
            this.lblMainItems.Name = "lblMainItems";
            this.lblMainItems.Size = new System.Drawing.Size(71, 14);
            this.lblMainItems.TabIndex = 0;
            this.lblMainItems.Text = "主要收款项";
            // 
            // lookUpItem
            // 
            this.lookUpItem.Location = new System.Drawing.Point(78, 5);
            this.lookUpItem.Name = "lookUpItem";
            this.lookUpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpItem.Properties.LookAndFeel.SkinName = "";
            this.lookUpItem.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lookUpItem.Properties.View = this.gridLookUpView;
            this.lookUpItem.Size = new System.Drawing.Size(165, 21);
            this.lookUpItem.TabIndex = 1;
            this.lookUpItem.EditValueChanged += new System.EventHandler(this.lookUpItem_EditValueChanged);
            // 
            // gridLookUpView
            // 
            this.gridLookUpView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpView.Name = "gridLookUpView";
            this.gridLookUpView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpView.OptionsView.ShowGroupPanel = false;
            // 
            // btnStatistics
            // 
            this.btnStatistics.Location = new System.Drawing.Point(673, 3);
            this.btnStatistics.LookAndFeel.SkinName = "";
            this.btnStatistics.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnStatistics.Name = "btnStatistics";
            this.btnStatistics.Size = new System.Drawing.Size(75, 23);
            this.btnStatistics.TabIndex = 7;
            this.btnStatistics.Text = "统 计";
            this.btnStatistics.Click += new System.EventHandler(this.btnStatistics_Click);
            // 
            // cboType
            // 
            this.cboType.EditValue = "";
            this.cboType.Location = new System.Drawing.Point(547, 4);
            this.cboType.Name = "cboType";
            this.cboType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboType.Properties.LookAndFeel.SkinName = "";
            this.cboType.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cboType.Properties.NullText = "";
            this.cboType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboType.Size = new System.Drawing.Size(108, 21);
            this.cboType.TabIndex = 6;
            this.cboType.SelectedIndexChanged += new System.EventHandler(this.cboType_SelectedIndexChanged);
            // 
            // lblDays
            // 
            this.lblDays.Location = new System.Drawing.Point(420, 7);
            this.lblDays.Name = "lblDays";
            this.lblDays.Size = new System.Drawing.Size(27, 14);
            this.lblDays.TabIndex = 4;
            this.lblDays.Text = "天数";
            // 
            // dateEnd
            // 
            this.dateEnd.EditValue = new System.DateTime(2009, 12, 5, 21, 13, 37, 250);
            this.dateEnd.EnterMoveNextControl = true;
            this.dateEnd.Location = new System.Drawing.Point(453, 4);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.LookAndFeel.SkinName = "";
            this.dateEnd.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd.Size = new System.Drawing.Size(88, 21);
            this.dateEnd.TabIndex = 5;
            this.dateEnd.EditValueChanged += new System.EventHandler(this.date_EditValueChanged);
            // 
            // dateStart
            // 
            this.dateStart.EditValue = new System.DateTime(2009, 12, 5, 21, 13, 21, 234);
            this.dateStart.EnterMoveNextControl = true;
            this.dateStart.Location = new System.Drawing.Point(321, 4);
            this.dateStart.Name = "dateStart";
            this.dateStart.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStart.Properties.LookAndFeel.SkinName = "";
            this.dateStart.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dateStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateStart.Size = new System.Drawing.Size(93, 21);
            this.dateStart.TabIndex = 3;
            this.dateStart.EditValueChanged += new System.EventHandler(this.date_EditValueChanged);
            // 
            // lblShowEmpty
            // 
            this.lblShowEmpty.Location = new System.Drawing.Point(249, 7);
            this.lblShowEmpty.Name = "lblShowEmpty";
            this.lblShowEmpty.Size = new System.Drawing.Size(66, 14);
            this.lblShowEmpty.TabIndex = 2;
            this.lblShowEmpty.Text = "显示空项(&O)";
            // 
            // panelOptions
            // 
            this.panelOptions.Controls.Add(this.chkOption1);
            this.panelOptions.Controls.Add(this.chkOption2);
            this.panelOptions.Controls.Add(this.chkOption3);
            this.panelOptions.Controls.Add(this.chkRelated);
            this.panelOptions.Controls.Add(this.chkShowEmpty);
            this.panelOptions.Controls.Add(this.lblStatItem);
            this.panelOptions.Controls.Add(this.chkOption4);
            this.panelOptions.Controls.Add(this.chkByMonth);
            this.panelOptions.Controls.Add(this.chkOption5);
            this.panelOptions.Controls.Add(this.chkOption6);
            this.panelOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOptions.Location = new System.Drawing.Point(0, 30);
            this.panelOptions.LookAndFeel.SkinName = "";
            this.panelOptions.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelOptions.Name = "panelOptions";
            this.panelOptions.Size = new System.Drawing.Size(803, 27);
            this.panelOptions.TabIndex = 1;
            // 
            // chkOption1
            // 
            this.chkOption1.EditValue = true;
            this.chkOption1.Location = new System.Drawing.Point(549, 5);
            this.chkOption1.Name = "chkOption1";
            this.chkOption1.Properties.Caption = "全部";
            this.chkOption1.Properties.LookAndFeel.SkinName = "";
            this.chkOption1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkOption1.Size = new System.Drawing.Size(68, 19);
            toolTipItem1.Text = "全部";
            superToolTip1.Items.Add(toolTipItem1);
            this.chkOption1.SuperTip = superToolTip1;
            this.chkOption1.TabIndex = 8;
            this.chkOption1.CheckedChanged += new System.EventHandler(this.CheckOption_CheckedChanged);
            // 
            // chkOption2
            // 
            this.chkOption2.EditValue = true;
            this.chkOption2.Location = new System.Drawing.Point(395, 5);
            this.chkOption2.Name = "chkOption2";
            this.chkOption2.Properties.Caption = "全部";
            this.chkOption2.Properties.LookAndFeel.SkinName = "";
            this.chkOption2.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkOption2.Size = new System.Drawing.Size(68, 19);
            toolTipItem2.Text = "全部";
            superToolTip2.Items.Add(toolTipItem2);
            this.chkOption2.SuperTip = superToolTip2;
            this.chkOption2.TabIndex = 6;
            this.chkOption2.CheckedChanged += new System.EventHandler(this.CheckOption_CheckedChanged);
            // 
            // chkOption3
            // 
            this.chkOption3.EditValue = true;
            this.chkOption3.Location = new System.Drawing.Point(472, 5);
            this.chkOption3.Name = "chkOption3";
            this.chkOption3.Properties.Caption = "全部";
            this.chkOption3.Properties.LookAndFeel.SkinName = "";
            this.chkOption3.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkOption3.Size = new System.Drawing.Size(68, 19);
            toolTipItem3.Text = "全部";
            superToolTip3.Items.Add(toolTipItem3);
            this.chkOption3.SuperTip = superToolTip3;
            this.chkOption3.TabIndex = 7;
            this.chkOption3.CheckedChanged += new System.EventHandler(this.CheckOption_CheckedChanged);
            // 
            // chkShowEmpty
            // 
            this.chkShowEmpty.EditValue = true;
            this.chkShowEmpty.Location = new System.Drawing.Point(340, 5);
            this.chkShowEmpty.Name = "chkShowEmpty";
            this.chkShowEmpty.Properties.Caption = "显示空项";
            this.chkShowEmpty.Properties.LookAndFeel.SkinName = "";
            this.chkShowEmpty.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkShowEmpty.Size = new System.Drawing.Size(46, 19);
            toolTipItem4.Text = "";
            superToolTip4.Items.Add(toolTipItem4);
            this.chkShowEmpty.SuperTip = superToolTip4;
            this.chkShowEmpty.TabIndex = 5;
            this.chkShowEmpty.CheckedChanged += new System.EventHandler(this.CheckOption_CheckedChanged);
            // 
            // chkOption4
            // 
            this.chkOption4.EditValue = true;
            this.chkOption4.Location = new System.Drawing.Point(285, 5);
            this.chkOption4.Name = "chkOption4";
            this.chkOption4.Properties.Caption = "全部";
            this.chkOption4.Properties.LookAndFeel.SkinName = "";
            this.chkOption4.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkOption4.Size = new System.Drawing.Size(46, 19);
            this.chkOption4.TabIndex = 4;
            this.chkOption4.CheckedChanged += new System.EventHandler(this.CheckOption_CheckedChanged);
            // 
            // chkByMonth
            // 
            this.chkByMonth.EditValue = true;
            this.chkByMonth.Location = new System.Drawing.Point(76, 5);
            this.chkByMonth.Name = "chkByMonth";
            this.chkByMonth.Properties.Caption = "按月";
            this.chkByMonth.Properties.LookAndFeel.SkinName = "";
            this.chkByMonth.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkByMonth.Size = new System.Drawing.Size(68, 19);
            this.chkByMonth.TabIndex = 1;
            this.chkByMonth.CheckedChanged += new System.EventHandler(this.CheckOption_CheckedChanged);
            // 
            // chkOption5
            // 
            this.chkOption5.EditValue = true;
            this.chkOption5.Location = new System.Drawing.Point(230, 5);
            this.chkOption5.Name = "chkOption5";
            this.chkOption5.Properties.Caption = "全部";
            this.chkOption5.Properties.LookAndFeel.SkinName = "";
            this.chkOption5.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkOption5.Size = new System.Drawing.Size(46, 19);
            this.chkOption5.TabIndex = 3;
            this.chkOption5.CheckedChanged += new System.EventHandler(this.CheckOption_CheckedChanged);
            // 
            // chkOption6
            // 
            this.chkOption6.EditValue = true;
            this.chkOption6.Location = new System.Drawing.Point(153, 5);
            this.chkOption6.Name = "chkOption6";
            this.chkOption6.Properties.Caption = "全部";
            this.chkOption6.Properties.LookAndFeel.SkinName = "";
            this.chkOption6.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkOption6.Size = new System.Drawing.Size(68, 19);
            this.chkOption6.TabIndex = 2;
            this.chkOption6.CheckedChanged += new System.EventHandler(this.CheckOption_CheckedChanged);
            // 
            // panelInfo
            // 
            this.panelInfo.Controls.Add(this.lblItem);
            this.panelInfo.Controls.Add(this.lblAtLeastValue);
            this.panelInfo.Controls.Add(this.lblNote);
            this.panelInfo.Controls.Add(this.lblYearValue);
            this.panelInfo.Controls.Add(this.lblYear);
            this.panelInfo.Controls.Add(this.lblNoteValue);
            this.panelInfo.Controls.Add(this.lblAtLeast);
            this.panelInfo.Controls.Add(this.lblItemValue);
            this.panelInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInfo.Location = new System.Drawing.Point(0, 57);
            this.panelInfo.LookAndFeel.SkinName = "";
            this.panelInfo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(803, 26);
            this.panelInfo.TabIndex = 2;
            // 
            // lblChart
            // 
            this.lblChart.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblChart.Appearance.Image = global::CashFlowManager.Properties.Resources.help;
            this.lblChart.Appearance.Options.UseImage = true;
            this.lblChart.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblChart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblChart.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblChart.Location = new System.Drawing.Point(752, 3);
            this.lblChart.Name = "lblChart";
            this.lblChart.Size = new System.Drawing.Size(49, 22);
            toolTipItem5.Appearance.Image = global::CashFlowManager.Properties.Resources.info;
            toolTipItem5.Appearance.Options.UseImage = true;
            toolTipItem5.Image = global::CashFlowManager.Properties.Resources.info;
            toolTipItem5.Text = "";
            superToolTip5.Items.Add(toolTipItem5);
            this.lblChart.SuperTip = superToolTip5;
            this.lblChart.TabIndex = 24;
            this.lblChart.Text = "关联图";
            // 
            // dlgAccountStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Icon = global::CashFlowManager.Properties.Resources.StatisticsIcon;
            this.ClientSize = new System.Drawing.Size(803, 490);
            this.Controls.Add(this.gridStatistics);
            this.Controls.Add(this.panelInfo);
            this.Controls.Add(this.panelOptions);
            this.Controls.Add(this.panelTop);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Name = "dlgAccountStatistics";
            this.TabText = "交款统计";
            this.Text = "交款统计";
            this.Load += new System.EventHandler(this.dlgAccountStatistics_Load);
            (this.gridStatistics as System.ComponentModel.ISupportInitialize).EndInit();
            this.contextMenuGrid.ResumeLayout(false);
            (this.gridViewStatistics as System.ComponentModel.ISupportInitialize).EndInit();
            (this.chkRelated.Properties as System.ComponentModel.ISupportInitialize).EndInit();
            (this.panelTop as System.ComponentModel.ISupportInitialize).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            (this.lookUpItem.Properties as System.ComponentModel.ISupportInitialize).EndInit();
            (this.gridLookUpView as System.ComponentModel.ISupportInitialize).EndInit();
            (this.cboType.Properties as System.ComponentModel.ISupportInitialize).EndInit();
            (this.dateEnd.Properties.CalendarTimeProperties as System.ComponentModel.ISupportInitialize).EndInit();
            (this.dateEnd.Properties as System.ComponentModel.ISupportInitialize).EndInit();
            (this.dateStart.Properties.CalendarTimeProperties as System.ComponentModel.ISupportInitialize).EndInit();
            (this.dateStart.Properties as System.ComponentModel.ISupportInitialize).EndInit();
            (this.panelOptions as System.ComponentModel.ISupportInitialize).EndInit();
            this.panelOptions.ResumeLayout(false);
            this.panelOptions.PerformLayout();
            (this.chkOption1.Properties as System.ComponentModel.ISupportInitialize).EndInit();
            (this.chkOption2.Properties as System.ComponentModel.ISupportInitialize).EndInit();
            (this.chkOption3.Properties as System.ComponentModel.ISupportInitialize).EndInit();
            (this.chkShowEmpty.Properties as System.ComponentModel.ISupportInitialize).EndInit();
            (this.chkOption4.Properties as System.ComponentModel.ISupportInitialize).EndInit();
            (this.chkByMonth.Properties as System.ComponentModel.ISupportInitialize).EndInit();
            (this.chkOption5.Properties as System.ComponentModel.ISupportInitialize).EndInit();
            (this.chkOption6.Properties as System.ComponentModel.ISupportInitialize).EndInit();
            (this.panelInfo as System.ComponentModel.ISupportInitialize).EndInit();
            this.panelInfo.ResumeLayout(false);
            this.panelInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Owns contextMenuGrid, which is created with this container, so disposing the container
        /// releases the menu.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // disposing is false on a finalizer call, where managed objects must not be touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraGrid.GridControl gridStatistics;
        private System.Windows.Forms.ContextMenuStrip contextMenuGrid;
        private System.Windows.Forms.ToolStripMenuItem menuChooseColumns;
        private System.Windows.Forms.ToolStripMenuItem menuHideColumn;
        private System.Windows.Forms.ToolStripSeparator separator1;
        private System.Windows.Forms.ToolStripMenuItem menuUngroup;
        private System.Windows.Forms.ToolStripSeparator separator2;
        private System.Windows.Forms.ToolStripMenuItem menuTotal;
        private System.Windows.Forms.ToolStripMenuItem menuSaveLayout;
        private System.Windows.Forms.ToolStripSeparator separator3;
        private System.Windows.Forms.ToolStripMenuItem menuDeleteLayout;
        private System.Windows.Forms.ToolStripMenuItem menuResetLayout;
        private System.Windows.Forms.ToolStripSeparator separator4;
        private System.Windows.Forms.ToolStripMenuItem menuExpandAll;
        private System.Windows.Forms.ToolStripMenuItem menuSaveGroupingOnly;
        private System.Windows.Forms.ToolStripSeparator separator5;
        /// <summary>
        /// Ctrl+C also triggers this item while the grid has focus.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuCopy;
        private System.Windows.Forms.ToolStripMenuItem menuRestoreFromFile;
        private System.Windows.Forms.ToolStripMenuItem menuSaveToFile;
        /// <summary>
        /// Multi-row selection is on and the group panel is hidden; cell drawing and filter changes
        /// go to handlers in the other part of the class.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStatistics;
        private DevExpress.XtraEditors.CheckEdit chkRelated;
        private System.Windows.Forms.Label lblAtLeastValue;
        private System.Windows.Forms.Label lblYearValue;
        private System.Windows.Forms.Label lblNoteValue;
        private System.Windows.Forms.Label lblItemValue;
        private System.Windows.Forms.Label lblAtLeast;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Label lblItem;
        private System.Windows.Forms.Label lblStatItem;
        /// <summary>
        /// Added to Controls last, so it docks first and sits on top, then panelOptions, then
        /// panelInfo, with the grid filling the rest: locations 0, 30, 57 and 83 follow from
        /// heights 30, 27 and 26.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.LabelControl lblMainItems;
        private DevExpress.XtraEditors.GridLookUpEdit lookUpItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpView;
        private DevExpress.XtraEditors.SimpleButton btnStatistics;
        /// <summary>
        /// Text editing is off, so the value changes only by choosing from the list, which raises
        /// SelectedIndexChanged.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboType;
        private DevExpress.XtraEditors.LabelControl lblDays;
        /// <summary>
        /// Both date editors reject null input and share date_EditValueChanged, so one handler sees
        /// edits to either end of the range.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.LabelControl lblShowEmpty;
        private DevExpress.XtraEditors.PanelControl panelOptions;
        private DevExpress.XtraEditors.CheckEdit chkOption1;
        private DevExpress.XtraEditors.CheckEdit chkOption2;
        private DevExpress.XtraEditors.CheckEdit chkOption3;
        private DevExpress.XtraEditors.CheckEdit chkShowEmpty;
        private DevExpress.XtraEditors.CheckEdit chkOption4;
        private DevExpress.XtraEditors.CheckEdit chkByMonth;
        private DevExpress.XtraEditors.CheckEdit chkOption5;
        private DevExpress.XtraEditors.CheckEdit chkOption6;
        private DevExpress.XtraEditors.PanelControl panelInfo;
        private DevExpress.XtraEditors.LabelControl lblChart;
    }
}
