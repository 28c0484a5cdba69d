using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CashFlowManager.Temp;
using CashFlowManager.TelvoNorr;
using BrideDex;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors;
using System.Runtime.CompilerServices;
using System.Windows.Forms.Design;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;

namespace CashFlowManager.SybedorManager
{
    public partial class dlgBorrow : dlgBaseAddEdit, IInOutProxy
    {
        /// <summary>
        /// Designer layout for the borrow dialog. Begin/EndInit and Suspend/ResumeLayout bracket
        /// all property setup so editors apply settings once. Owed and balance fields are read-only
        /// and skip tab stops; they are filled from the amount and account handlers. Exit's Cancel
        /// result, also set as CancelButton, lets Esc close without saving.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupControl信息 = new DevExpress.XtraEditors.GroupControl();
            this.controlGoodsType = new BrideDex.Dev.Temp.ControlGoodsType();
            this.labelControlHelp = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit尚欠金额 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl账户余额 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.gridLookUpEdit交易账户 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView交易账户 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl交易账户 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit单据编号 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit日期 = new DevExpress.XtraEditors.DateEdit();
            this.calcEdit借款金额 = new DevExpress.XtraEditors.CalcEdit();
            this.calcEdit账户余额 = new DevExpress.XtraEditors.CalcEdit();
            this.gridLookUpEdit凭证 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView凭证 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridLookUpEdit支付方式 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView支付方式 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridLookUpEdit经手人员 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView经手人员 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridLookUpEdit借款人员 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView借款人员 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.buttonExit = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.textEdit备注 = new DevExpress.XtraEditors.MemoEdit();
            this.buttonPrint = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl信息)).BeginInit();
            this.groupControl信息.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlGoodsType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit尚欠金额.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit交易账户.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView交易账户)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit单据编号.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit日期.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit日期.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit借款金额.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit账户余额.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit凭证.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView凭证)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit支付方式.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView支付方式)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit经手人员.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView经手人员)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit借款人员.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView借款人员)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit备注.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl信息
            // 
            this.groupControl信息.Controls.Add(this.controlGoodsType);
            this.groupControl信息.Controls.Add(this.labelControlHelp);
            this.groupControl信息.Controls.Add(this.labelControl7);
            this.groupControl信息.Controls.Add(this.calcEdit尚欠金额);
            this.groupControl信息.Controls.Add(this.labelControl10);
            this.groupControl信息.Controls.Add(this.labelControl账户余额);
            this.groupControl信息.Controls.Add(this.labelControl2);
            this.groupControl信息.Controls.Add(this.labelControl12);
            this.groupControl信息.Controls.Add(this.gridLookUpEdit交易账户);
            this.groupControl信息.Controls.Add(this.labelControl交易账户);
            this.groupControl信息.Controls.Add(this.labelControl11);
            this.groupControl信息.Controls.Add(this.labelControl5);
            this.groupControl信息.Controls.Add(this.labelControl1);
            this.groupControl信息.Controls.Add(this.labelControl4);
            this.groupControl信息.Controls.Add(this.textEdit单据编号);
            this.groupControl信息.Controls.Add(this.labelControl3);
            this.groupControl信息.Controls.Add(this.dateEdit日期);
            this.groupControl信息.Controls.Add(this.calcEdit借款金额);
            this.groupControl信息.Controls.Add(this.calcEdit账户余额);
            this.groupControl信息.Controls.Add(this.gridLookUpEdit凭证);
            this.groupControl信息.Controls.Add(this.gridLookUpEdit支付方式);
            this.groupControl信息.Controls.Add(this.gridLookUpEdit经手人员);
            this.groupControl信息.Controls.Add(this.gridLookUpEdit借款人员);
            this.groupControl信息.Location = new System.Drawing.Point(12, 12);
            this.groupControl信息.Name = "";
            this.groupControl信息.Size = new System.Drawing.Size(471, 201);
            this.groupControl信息.TabIndex = 0;
            this.groupControl信息.Text = "";
            // 
            // controlGoodsType
            // 
            this.controlGoodsType.AllowSelectParent = false;
            this.controlGoodsType.DataSource = null;
            this.controlGoodsType.DefaultLevel = 0;
            this.controlGoodsType.EditValue = "";
            this.controlGoodsType.Location = new System.Drawing.Point(86, 86);
            this.controlGoodsType.Name = "";
            this.controlGoodsType.ParentNode = null;
            this.controlGoodsType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.controlGoodsType.Size = new System.Drawing.Size(141, 21);
            this.controlGoodsType.TabIndex = 9;
            // 
            // labelControlHelp
            // 
            this.labelControlHelp.Appearance.Image = global::CashFlowManager.Properties.Resources.help;
            this.labelControlHelp.Appearance.Options.UseImage = true;
            this.labelControlHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControlHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlHelp.Location = new System.Drawing.Point(420, 0);
            this.labelControlHelp.Name = "";
            this.labelControlHelp.Size = new System.Drawing.Size(49, 22);
            toolTipItem1.Appearance.Image = global::CashFlowManager.Properties.Resources.info;
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.Image = global::CashFlowManager.Properties.Resources.info;
            toolTipItem1.Text = "";
            superToolTip1.Items.Add(toolTipItem1);
            this.labelControlHelp.SuperTip = superToolTip1;
            this.labelControlHelp.TabIndex = 22;
            this.labelControlHelp.Text = "";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(243, 62);
            this.labelControl7.Name = "";
            this.labelControl7.Size = new System.Drawing.Size(70, 14);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "";
            // 
            // calcEdit尚欠金额
            // 
            this.calcEdit尚欠金额.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcEdit尚欠金额.EnterMoveNextControl = true;
            this.calcEdit尚欠金额.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.calcEdit尚欠金额.Location = new System.Drawing.Point(319, 59);
            this.calcEdit尚欠金额.Name = "";
            this.calcEdit尚欠金额.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit尚欠金额.Properties.DisplayFormat.FormatString = "";
            this.calcEdit尚欠金额.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcEdit尚欠金额.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit尚欠金额.Properties.Precision = 2;
            this.calcEdit尚欠金额.Properties.ReadOnly = true;
            this.calcEdit尚欠金额.Size = new System.Drawing.Size(141, 21);
            this.calcEdit尚欠金额.TabIndex = 7;
            this.calcEdit尚欠金额.TabStop = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(10, 144);
            this.labelControl10.Name = "";
            this.labelControl10.Size = new System.Drawing.Size(70, 14);
            this.labelControl10.TabIndex = 16;
            this.labelControl10.Text = "";
            // 
            // labelControl账户余额
            // 
            this.labelControl账户余额.Location = new System.Drawing.Point(242, 171);
            this.labelControl账户余额.Name = "";
            this.labelControl账户余额.Size = new System.Drawing.Size(71, 14);
            this.labelControl账户余额.TabIndex = 20;
            this.labelControl账户余额.Text = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(243, 35);
            this.labelControl2.Name = "";
            this.labelControl2.Size = new System.Drawing.Size(70, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(244, 117);
            this.labelControl12.Name = "";
            this.labelControl12.Size = new System.Drawing.Size(69, 14);
            this.labelControl12.TabIndex = 14;
            this.labelControl12.Text = "";
            // 
            // gridLookUpEdit交易账户
            // 
            this.gridLookUpEdit交易账户.EnterMoveNextControl = true;
            this.gridLookUpEdit交易账户.Location = new System.Drawing.Point(86, 167);
            this.gridLookUpEdit交易账户.Name = "";
            this.gridLookUpEdit交易账户.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEdit交易账户.Properties.View = this.gridView交易账户;
            this.gridLookUpEdit交易账户.Size = new System.Drawing.Size(141, 21);
            this.gridLookUpEdit交易账户.TabIndex = 19;
            this.gridLookUpEdit交易账户.EditValueChanged += new System.EventHandler(this.gridLookUpEdit交易账户_EditValueChanged);
            // 
            // gridView交易账户
            // 
            this.gridView交易账户.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView交易账户.Name = "";
            this.gridView交易账户.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView交易账户.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl交易账户
            // 
            this.labelControl交易账户.Location = new System.Drawing.Point(9, 171);
            this.labelControl交易账户.Name = "";
            this.labelControl交易账户.Size = new System.Drawing.Size(71, 14);
            this.labelControl交易账户.TabIndex = 18;
            this.labelControl交易账户.Text = "";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(243, 89);
            this.labelControl11.Name = "";
            this.labelControl11.Size = new System.Drawing.Size(70, 14);
            this.labelControl11.TabIndex = 10;
            this.labelControl11.Text = "";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(11, 117);
            this.labelControl5.Name = "";
            this.labelControl5.Size = new System.Drawing.Size(69, 14);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Text = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 35);
            this.labelControl1.Name = "";
            this.labelControl1.Size = new System.Drawing.Size(66, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(9, 89);
            this.labelControl4.Name = "";
            this.labelControl4.Size = new System.Drawing.Size(71, 14);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "";
            // 
            // textEdit单据编号
            // 
            this.textEdit单据编号.EnterMoveNextControl = true;
            this.textEdit单据编号.Location = new System.Drawing.Point(319, 32);
            this.textEdit单据编号.Name = "";
            this.textEdit单据编号.Size = new System.Drawing.Size(141, 21);
            this.textEdit单据编号.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(11, 62);
            this.labelControl3.Name = "";
            this.labelControl3.Size = new System.Drawing.Size(69, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "";
            // 
            // dateEdit日期
            // 
            this.dateEdit日期.EditValue = null;
            this.dateEdit日期.EnterMoveNextControl = true;
            this.dateEdit日期.Location = new System.Drawing.Point(86, 32);
            this.dateEdit日期.Name = "";
            this.dateEdit日期.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit日期.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit日期.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit日期.Size = new System.Drawing.Size(141, 21);
            this.dateEdit日期.TabIndex = 1;
            // 
            // calcEdit借款金额
            // 
            this.calcEdit借款金额.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcEdit借款金额.EnterMoveNextControl = true;
            this.calcEdit借款金额.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.calcEdit借款金额.Location = new System.Drawing.Point(86, 140);
            this.calcEdit借款金额.Name = "";
            this.calcEdit借款金额.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit借款金额.Properties.DisplayFormat.FormatString = "";
            this.calcEdit借款金额.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcEdit借款金额.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit借款金额.Properties.Precision = 2;
            this.calcEdit借款金额.Size = new System.Drawing.Size(374, 21);
            this.calcEdit借款金额.TabIndex = 17;
            this.calcEdit借款金额.EditValueChanged += new System.EventHandler(this.calcEdit借款金额_EditValueChanged);
            // 
            // calcEdit账户余额
            // 
            this.calcEdit账户余额.EnterMoveNextControl = true;
            this.calcEdit账户余额.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.calcEdit账户余额.Location = new System.Drawing.Point(319, 167);
            this.calcEdit账户余额.Name = "";
            this.calcEdit账户余额.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.calcEdit账户余额.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit账户余额.Properties.DisplayFormat.FormatString = "";
            this.calcEdit账户余额.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcEdit账户余额.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit账户余额.Properties.Precision = 2;
            this.calcEdit账户余额.Properties.ReadOnly = true;
            this.calcEdit账户余额.Size = new System.Drawing.Size(141, 21);
            this.calcEdit账户余额.TabIndex = 21;
            this.calcEdit账户余额.TabStop = false;
            // 
            // gridLookUpEdit凭证
            // 
            this.gridLookUpEdit凭证.EnterMoveNextControl = true;
            this.gridLookUpEdit凭证.Location = new System.Drawing.Point(319, 113);
            this.gridLookUpEdit凭证.Name = "";
            this.gridLookUpEdit凭证.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEdit凭证.Properties.View = this.gridView凭证;
            this.gridLookUpEdit凭证.Size = new System.Drawing.Size(141, 21);
            this.gridLookUpEdit凭证.TabIndex = 15;
            // 
            // gridView凭证
            // 
            this.gridView凭证.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView凭证.Name = "";
            this.gridView凭证.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView凭证.OptionsView.ShowGroupPanel = false;
            // 
            // gridLookUpEdit支付方式
            // 
            this.gridLookUpEdit支付方式.EnterMoveNextControl = true;
            this.gridLookUpEdit支付方式.Location = new System.Drawing.Point(319, 86);
            this.gridLookUpEdit支付方式.Name = "";
            this.gridLookUpEdit支付方式.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEdit支付方式.Properties.View = this.gridView支付方式;
            this.gridLookUpEdit支付方式.Size = new System.Drawing.Size(141, 21);
            this.gridLookUpEdit支付方式.TabIndex = 11;
            // 
            // gridView支付方式
            // 
            this.gridView支付方式.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView支付方式.Name = "";
            this.gridView支付方式.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView支付方式.OptionsView.ShowGroupPanel = false;
            // 
            // gridLookUpEdit经手人员
            // 
            this.gridLookUpEdit经手人员.EnterMoveNextControl = true;
            this.gridLookUpEdit经手人员.Location = new System.Drawing.Point(86, 113);
            this.gridLookUpEdit经手人员.Name = "";
            this.gridLookUpEdit经手人员.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEdit经手人员.Properties.View = this.gridView经手人员;
            this.gridLookUpEdit经手人员.Size = new System.Drawing.Size(141, 21);
            this.gridLookUpEdit经手人员.TabIndex = 13;
            // 
            // gridView经手人员
            // 
            this.gridView经手人员.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView经手人员.Name = "";
            this.gridView经手人员.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView经手人员.OptionsView.ShowGroupPanel = false;
            // 
            // gridLookUpEdit借款人员
            // 
            this.gridLookUpEdit借款人员.EnterMoveNextControl = true;
            this.gridLookUpEdit借款人员.Location = new System.Drawing.Point(86, 59);
            this.gridLookUpEdit借款人员.Name = "";
            this.gridLookUpEdit借款人员.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEdit借款人员.Properties.View = this.gridView借款人员;
            this.gridLookUpEdit借款人员.Size = new System.Drawing.Size(141, 21);
            this.gridLookUpEdit借款人员.TabIndex = 5;
            this.gridLookUpEdit借款人员.EditValueChanged += new System.EventHandler(this.gridLookUpEdit借款人员_EditValueChanged);
            // 
            // gridView借款人员
            // 
            this.gridView借款人员.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView借款人员.Name = "";
            this.gridView借款人员.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView借款人员.OptionsView.ShowGroupPanel = false;
            // 
            // buttonExit
            // 
            this.buttonExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonExit.Location = new System.Drawing.Point(401, 344);
            this.buttonExit.Name = "";
            this.buttonExit.Size = new System.Drawing.Size(71, 23);
            this.buttonExit.TabIndex = 4;
            this.buttonExit.Text = "";
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSave.Location = new System.Drawing.Point(190, 344);
            this.buttonSave.Name = "";
            this.buttonSave.Size = new System.Drawing.Size(71, 23);
            this.buttonSave.TabIndex = 2;
            this.buttonSave.Text = "";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupControl2.Controls.Add(this.textEdit备注);
            this.groupControl2.Location = new System.Drawing.Point(12, 219);
            this.groupControl2.Name = "";
            this.groupControl2.Size = new System.Drawing.Size(471, 119);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "";
            // 
            // textEdit备注
            // 
            this.textEdit备注.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit备注.EnterMoveNextControl = true;
            this.textEdit备注.Location = new System.Drawing.Point(2, 23);
            this.textEdit备注.Name = "";
            this.textEdit备注.Size = new System.Drawing.Size(467, 94);
            this.textEdit备注.TabIndex = 0;
            // 
            // buttonPrint
            // 
            this.buttonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonPrint.Location = new System.Drawing.Point(292, 344);
            this.buttonPrint.Name = "";
            this.buttonPrint.Size = new System.Drawing.Size(78, 23);
            this.buttonPrint.TabIndex = 3;
            this.buttonPrint.Text = "";
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // dlgBorrow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonExit;
            this.ClientSize = new System.Drawing.Size(494, 374);
            this.Controls.Add(this.buttonPrint);
            this.Controls.Add(this.buttonExit);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl信息);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.LookAndFeel.SkinName = "";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.dlgBorrow_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl信息)).EndInit();
            this.groupControl信息.ResumeLayout(false);
            this.groupControl信息.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlGoodsType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit尚欠金额.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit交易账户.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView交易账户)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit单据编号.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit日期.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit日期.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit借款金额.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit账户余额.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit凭证.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView凭证)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit支付方式.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView支付方式)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit经手人员.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView经手人员)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit借款人员.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView借款人员)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit备注.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolTip toolTip1;
        private DevExpress.XtraEditors.GroupControl groupControl信息;
        private BrideDex.Dev.Temp.ControlGoodsType controlGoodsType;
        private DevExpress.XtraEditors.LabelControl labelControlHelp;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CalcEdit calcEdit尚欠金额;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl账户余额;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit交易账户;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView交易账户;
        private DevExpress.XtraEditors.LabelControl labelControl交易账户;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CalcEdit calcEdit借款金额;
        private DevExpress.XtraEditors.CalcEdit calcEdit账户余额;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit凭证;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView凭证;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit支付方式;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView支付方式;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView经手人员;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit借款人员;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView借款人员;
        private DevExpress.XtraEditors.GroupControl groupControl2;
    }
}
