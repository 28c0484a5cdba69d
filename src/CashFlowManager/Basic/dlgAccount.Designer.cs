namespace CashFlowManager.Basic
{
    partial class dlgAccount
    {
        private void InitializeComponent()
        {
            this.accountGrid = new DevExpress.XtraGrid.GridControl();
            this.accountGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVisible = new DevExpress.XtraGrid.Columns.GridColumn();
            this.editGroup = new DevExpress.XtraEditors.GroupControl();
            this.nameLabel = new DevExpress.XtraEditors.LabelControl();
            this.nameEdit = new DevExpress.XtraEditors.TextEdit();
            this.jpLabel = new DevExpress.XtraEditors.LabelControl();
            this.jpEdit = new DevExpress.XtraEditors.TextEdit();
            this.bankLabel = new DevExpress.XtraEditors.LabelControl();
            this.bankEdit = new DevExpress.XtraEditors.TextEdit();
            this.accountNoLabel = new DevExpress.XtraEditors.LabelControl();
            this.accountNoEdit = new DevExpress.XtraEditors.TextEdit();
            this.initLabel = new DevExpress.XtraEditors.LabelControl();
            this.initEdit = new DevExpress.XtraEditors.CalcEdit();
            this.balanceLabel = new DevExpress.XtraEditors.LabelControl();
            this.balanceEdit = new DevExpress.XtraEditors.CalcEdit();
            this.memoLabel = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit = new DevExpress.XtraEditors.TextEdit();
            this.visibleCheck = new DevExpress.XtraEditors.CheckEdit();
            this.buttonPanel = new DevExpress.XtraEditors.PanelControl();
            this.clearButton = new DevExpress.XtraEditors.SimpleButton();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.closeButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.accountGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).BeginInit();
            this.editGroup.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // accountGrid
            // 
            this.accountGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accountGrid.MainView = this.accountGridView;
            this.accountGrid.Name = "accountGrid";
            this.accountGrid.TabIndex = 0;
            this.accountGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.accountGridView});
            // 
            // accountGridView
            // 
            this.accountGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colJP,
            this.colBank,
            this.colAccountNo,
            this.colInit,
            this.colBalance,
            this.colMemo,
            this.colVisible});
            this.accountGridView.GridControl = this.accountGrid;
            this.accountGridView.Name = "accountGridView";
            this.accountGridView.OptionsView.ShowGroupPanel = false;
            this.accountGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.OnFocusedRowChanged);
            // 
            // colName
            // 
            this.colName.Caption = "账户名称";
            this.colName.FieldName = "账户名称";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 120;
            // 
            // colJP
            // 
            this.colJP.Caption = "简拼";
            this.colJP.FieldName = "简拼";
            this.colJP.Name = "colJP";
            this.colJP.Visible = true;
            this.colJP.VisibleIndex = 1;
            this.colJP.Width = 60;
            // 
            // colBank
            // 
            this.colBank.Caption = "开户银行";
            this.colBank.FieldName = "开户银行";
            this.colBank.Name = "colBank";
            this.colBank.Visible = true;
            this.colBank.VisibleIndex = 2;
            this.colBank.Width = 120;
            // 
            // colAccountNo
            // 
            this.colAccountNo.Caption = "账号";
            this.colAccountNo.FieldName = "账号";
            this.colAccountNo.Name = "colAccountNo";
            this.colAccountNo.Visible = true;
            this.colAccountNo.VisibleIndex = 3;
            this.colAccountNo.Width = 120;
            // 
            // colInit
            // 
            this.colInit.Caption = "初始金额";
            this.colInit.DisplayFormat.FormatString = "#,##0.00";
            this.colInit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInit.FieldName = "初始金额";
            this.colInit.Name = "colInit";
            this.colInit.Visible = true;
            this.colInit.VisibleIndex = 4;
            this.colInit.Width = 90;
            // 
            // colBalance
            // 
            this.colBalance.Caption = "账户余额";
            this.colBalance.DisplayFormat.FormatString = "#,##0.00";
            this.colBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalance.FieldName = "账户余额";
            this.colBalance.Name = "colBalance";
            this.colBalance.Visible = true;
            this.colBalance.VisibleIndex = 5;
            this.colBalance.Width = 90;
            // 
            // colMemo
            // 
            this.colMemo.Caption = "备注";
            this.colMemo.FieldName = "备注";
            this.colMemo.Name = "colMemo";
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 6;
            this.colMemo.Width = 120;
            // 
            // colVisible
            // 
            this.colVisible.Caption = "可见";
            this.colVisible.FieldName = "Visible";
            this.colVisible.Name = "colVisible";
            this.colVisible.Visible = true;
            this.colVisible.VisibleIndex = 7;
            this.colVisible.Width = 50;
            // 
            // editGroup
            // 
            this.editGroup.Controls.Add(this.nameLabel);
            this.editGroup.Controls.Add(this.nameEdit);
            this.editGroup.Controls.Add(this.jpLabel);
            this.editGroup.Controls.Add(this.jpEdit);
            this.editGroup.Controls.Add(this.bankLabel);
            this.editGroup.Controls.Add(this.bankEdit);
            this.editGroup.Controls.Add(this.accountNoLabel);
            this.editGroup.Controls.Add(this.accountNoEdit);
            this.editGroup.Controls.Add(this.initLabel);
            this.editGroup.Controls.Add(this.initEdit);
            this.editGroup.Controls.Add(this.balanceLabel);
            this.editGroup.Controls.Add(this.balanceEdit);
            this.editGroup.Controls.Add(this.memoLabel);
            this.editGroup.Controls.Add(this.memoEdit);
            this.editGroup.Controls.Add(this.visibleCheck);
            this.editGroup.Controls.Add(this.buttonPanel);
            this.editGroup.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editGroup.Name = "editGroup";
            this.editGroup.Size = new System.Drawing.Size(640, 205);
            this.editGroup.TabIndex = 1;
            this.editGroup.Text = "账户";
            // 
            // nameLabel
            // 
            this.nameLabel.Location = new System.Drawing.Point(17, 29);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(70, 14);
            this.nameLabel.Text = "账户名称";
            // 
            // nameEdit
            // 
            this.nameEdit.EnterMoveNextControl = true;
            this.nameEdit.Location = new System.Drawing.Point(92, 26);
            this.nameEdit.Name = "nameEdit";
            this.nameEdit.Size = new System.Drawing.Size(220, 21);
            this.nameEdit.TabIndex = 1;
            // 
            // jpLabel
            // 
            this.jpLabel.Location = new System.Drawing.Point(330, 29);
            this.jpLabel.Name = "jpLabel";
            this.jpLabel.Size = new System.Drawing.Size(70, 14);
            this.jpLabel.Text = "简拼";
            // 
            // jpEdit
            // 
            this.jpEdit.EnterMoveNextControl = true;
            this.jpEdit.Location = new System.Drawing.Point(405, 26);
            this.jpEdit.Name = "jpEdit";
            this.jpEdit.Size = new System.Drawing.Size(220, 21);
            this.jpEdit.TabIndex = 2;
            // 
            // bankLabel
            // 
            this.bankLabel.Location = new System.Drawing.Point(17, 56);
            this.bankLabel.Name = "bankLabel";
            this.bankLabel.Size = new System.Drawing.Size(70, 14);
            this.bankLabel.Text = "开户银行";
            // 
            // bankEdit
            // 
            this.bankEdit.EnterMoveNextControl = true;
            this.bankEdit.Location = new System.Drawing.Point(92, 53);
            this.bankEdit.Name = "bankEdit";
            this.bankEdit.Size = new System.Drawing.Size(220, 21);
            this.bankEdit.TabIndex = 3;
            // 
            // accountNoLabel
            // 
            this.accountNoLabel.Location = new System.Drawing.Point(330, 56);
            this.accountNoLabel.Name = "accountNoLabel";
            this.accountNoLabel.Size = new System.Drawing.Size(70, 14);
            this.accountNoLabel.Text = "账号";
            // 
            // accountNoEdit
            // 
            this.accountNoEdit.EnterMoveNextControl = true;
            this.accountNoEdit.Location = new System.Drawing.Point(405, 53);
            this.accountNoEdit.Name = "accountNoEdit";
            this.accountNoEdit.Size = new System.Drawing.Size(220, 21);
            this.accountNoEdit.TabIndex = 4;
            // 
            // initLabel
            // 
            this.initLabel.Location = new System.Drawing.Point(17, 83);
            this.initLabel.Name = "initLabel";
            this.initLabel.Size = new System.Drawing.Size(70, 14);
            this.initLabel.Text = "初始金额";
            // 
            // initEdit
            // 
            this.initEdit.EnterMoveNextControl = true;
            this.initEdit.Location = new System.Drawing.Point(92, 80);
            this.initEdit.Name = "initEdit";
            this.initEdit.Properties.Precision = 2;
            this.initEdit.Size = new System.Drawing.Size(220, 21);
            this.initEdit.TabIndex = 5;
            // 
            // balanceLabel
            // 
            this.balanceLabel.Location = new System.Drawing.Point(330, 83);
            this.balanceLabel.Name = "balanceLabel";
            this.balanceLabel.Size = new System.Drawing.Size(70, 14);
            this.balanceLabel.Text = "账户余额";
            // 
            // balanceEdit
            // 
            this.balanceEdit.EnterMoveNextControl = true;
            this.balanceEdit.Location = new System.Drawing.Point(405, 80);
            this.balanceEdit.Name = "balanceEdit";
            this.balanceEdit.Properties.Precision = 2;
            this.balanceEdit.Properties.ReadOnly = true;
            this.balanceEdit.TabStop = false;
            this.balanceEdit.Size = new System.Drawing.Size(220, 21);
            this.balanceEdit.TabIndex = 6;
            // 
            // memoLabel
            // 
            this.memoLabel.Location = new System.Drawing.Point(17, 110);
            this.memoLabel.Name = "memoLabel";
            this.memoLabel.Size = new System.Drawing.Size(70, 14);
            this.memoLabel.Text = "备注";
            // 
            // memoEdit
            // 
            this.memoEdit.EnterMoveNextControl = true;
            this.memoEdit.Location = new System.Drawing.Point(92, 107);
            this.memoEdit.Name = "memoEdit";
            this.memoEdit.Size = new System.Drawing.Size(533, 21);
            this.memoEdit.TabIndex = 7;
            // 
            // visibleCheck
            // 
            this.visibleCheck.EditValue = true;
            this.visibleCheck.Location = new System.Drawing.Point(90, 134);
            this.visibleCheck.Name = "visibleCheck";
            this.visibleCheck.Properties.Caption = "可见";
            this.visibleCheck.Size = new System.Drawing.Size(100, 19);
            this.visibleCheck.TabIndex = 8;
            // 
            // buttonPanel
            // 
            this.buttonPanel.Controls.Add(this.clearButton);
            this.buttonPanel.Controls.Add(this.saveButton);
            this.buttonPanel.Controls.Add(this.closeButton);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(636, 40);
            this.buttonPanel.TabIndex = 20;
            // 
            // clearButton
            // 
            this.clearButton.Location = new System.Drawing.Point(19, 8);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(75, 23);
            this.clearButton.TabIndex = 30;
            this.clearButton.Text = "新增";
            this.clearButton.Click += new System.EventHandler(this.ClearInputs);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(109, 8);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 31;
            this.saveButton.Text = "保存";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(199, 8);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 32;
            this.closeButton.Text = "关闭";
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // dlgAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.accountGrid);
            this.Controls.Add(this.editGroup);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Name = "dlgAccount";
            this.TabText = "账户";
            this.Text = "账户";
            this.Load += new System.EventHandler(this.dlgAccount_Load);
            ((System.ComponentModel.ISupportInitialize)(this.accountGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).EndInit();
            this.buttonPanel.ResumeLayout(false);
            this.editGroup.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl accountGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView accountGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colJP;
        private DevExpress.XtraGrid.Columns.GridColumn colBank;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountNo;
        private DevExpress.XtraGrid.Columns.GridColumn colInit;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private DevExpress.XtraGrid.Columns.GridColumn colVisible;
        private DevExpress.XtraEditors.GroupControl editGroup;
        private DevExpress.XtraEditors.LabelControl nameLabel;
        private DevExpress.XtraEditors.TextEdit nameEdit;
        private DevExpress.XtraEditors.LabelControl jpLabel;
        private DevExpress.XtraEditors.TextEdit jpEdit;
        private DevExpress.XtraEditors.LabelControl bankLabel;
        private DevExpress.XtraEditors.TextEdit bankEdit;
        private DevExpress.XtraEditors.LabelControl accountNoLabel;
        private DevExpress.XtraEditors.TextEdit accountNoEdit;
        private DevExpress.XtraEditors.LabelControl initLabel;
        private DevExpress.XtraEditors.CalcEdit initEdit;
        private DevExpress.XtraEditors.LabelControl balanceLabel;
        private DevExpress.XtraEditors.CalcEdit balanceEdit;
        private DevExpress.XtraEditors.LabelControl memoLabel;
        private DevExpress.XtraEditors.TextEdit memoEdit;
        private DevExpress.XtraEditors.CheckEdit visibleCheck;
        private DevExpress.XtraEditors.PanelControl buttonPanel;
        private DevExpress.XtraEditors.SimpleButton clearButton;
        private DevExpress.XtraEditors.SimpleButton saveButton;
        private DevExpress.XtraEditors.SimpleButton closeButton;
    }
}
