namespace CashFlowManager.Basic
{
    partial class dlgBasic
    {
        private void InitializeComponent()
        {
            this.basicGrid = new DevExpress.XtraGrid.GridControl();
            this.basicGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVisible = new DevExpress.XtraGrid.Columns.GridColumn();
            this.topPanel = new DevExpress.XtraEditors.PanelControl();
            this.tableLabel = new DevExpress.XtraEditors.LabelControl();
            this.tableCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.editGroup = new DevExpress.XtraEditors.GroupControl();
            this.nameLabel = new DevExpress.XtraEditors.LabelControl();
            this.nameEdit = new DevExpress.XtraEditors.TextEdit();
            this.jpLabel = new DevExpress.XtraEditors.LabelControl();
            this.jpEdit = new DevExpress.XtraEditors.TextEdit();
            this.memoLabel = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit = new DevExpress.XtraEditors.TextEdit();
            this.visibleCheck = new DevExpress.XtraEditors.CheckEdit();
            this.buttonPanel = new DevExpress.XtraEditors.PanelControl();
            this.clearButton = new DevExpress.XtraEditors.SimpleButton();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.closeButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.basicGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.basicGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).BeginInit();
            this.topPanel.SuspendLayout();
            this.editGroup.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // basicGrid
            // 
            this.basicGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.basicGrid.MainView = this.basicGridView;
            this.basicGrid.Name = "basicGrid";
            this.basicGrid.TabIndex = 0;
            this.basicGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.basicGridView});
            // 
            // basicGridView
            // 
            this.basicGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colJP,
            this.colMemo,
            this.colVisible});
            this.basicGridView.GridControl = this.basicGrid;
            this.basicGridView.Name = "basicGridView";
            this.basicGridView.OptionsView.ShowGroupPanel = false;
            this.basicGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.OnFocusedRowChanged);
            // 
            // colName
            // 
            this.colName.Caption = "名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 160;
            // 
            // colJP
            // 
            this.colJP.Caption = "简拼";
            this.colJP.FieldName = "JP";
            this.colJP.Name = "colJP";
            this.colJP.Visible = true;
            this.colJP.VisibleIndex = 1;
            this.colJP.Width = 80;
            // 
            // colMemo
            // 
            this.colMemo.Caption = "备注";
            this.colMemo.FieldName = "Memo";
            this.colMemo.Name = "colMemo";
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 2;
            this.colMemo.Width = 200;
            // 
            // colVisible
            // 
            this.colVisible.Caption = "可见";
            this.colVisible.FieldName = "Visible";
            this.colVisible.Name = "colVisible";
            this.colVisible.Visible = true;
            this.colVisible.VisibleIndex = 3;
            this.colVisible.Width = 50;
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.tableLabel);
            this.topPanel.Controls.Add(this.tableCombo);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(640, 30);
            this.topPanel.TabIndex = 2;
            // 
            // tableLabel
            // 
            this.tableLabel.Location = new System.Drawing.Point(12, 8);
            this.tableLabel.Name = "tableLabel";
            this.tableLabel.Size = new System.Drawing.Size(70, 14);
            this.tableLabel.Text = "资料";
            // 
            // tableCombo
            // 
            this.tableCombo.Location = new System.Drawing.Point(90, 4);
            this.tableCombo.Name = "tableCombo";
            this.tableCombo.Properties.Items.AddRange(new object[] {
            "支付方式",
            "凭证"});
            this.tableCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tableCombo.Size = new System.Drawing.Size(220, 21);
            this.tableCombo.TabIndex = 0;
            this.tableCombo.SelectedIndexChanged += new System.EventHandler(this.RefreshTheData);
            // 
            // editGroup
            // 
            this.editGroup.Controls.Add(this.nameLabel);
            this.editGroup.Controls.Add(this.nameEdit);
            this.editGroup.Controls.Add(this.jpLabel);
            this.editGroup.Controls.Add(this.jpEdit);
            this.editGroup.Controls.Add(this.memoLabel);
            this.editGroup.Controls.Add(this.memoEdit);
            this.editGroup.Controls.Add(this.visibleCheck);
            this.editGroup.Controls.Add(this.buttonPanel);
            this.editGroup.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editGroup.Name = "editGroup";
            this.editGroup.Size = new System.Drawing.Size(640, 150);
            this.editGroup.TabIndex = 1;
            this.editGroup.Text = "资料";
            // 
            // nameLabel
            // 
            this.nameLabel.Location = new System.Drawing.Point(17, 29);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(70, 14);
            this.nameLabel.Text = "名称";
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
            // memoLabel
            // 
            this.memoLabel.Location = new System.Drawing.Point(17, 56);
            this.memoLabel.Name = "memoLabel";
            this.memoLabel.Size = new System.Drawing.Size(70, 14);
            this.memoLabel.Text = "备注";
            // 
            // memoEdit
            // 
            this.memoEdit.EnterMoveNextControl = true;
            this.memoEdit.Location = new System.Drawing.Point(92, 53);
            this.memoEdit.Name = "memoEdit";
            this.memoEdit.Size = new System.Drawing.Size(533, 21);
            this.memoEdit.TabIndex = 3;
            // 
            // visibleCheck
            // 
            this.visibleCheck.EditValue = true;
            this.visibleCheck.Location = new System.Drawing.Point(90, 80);
            this.visibleCheck.Name = "visibleCheck";
            this.visibleCheck.Properties.Caption = "可见";
            this.visibleCheck.Size = new System.Drawing.Size(100, 19);
            this.visibleCheck.TabIndex = 4;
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
            // dlgBasic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.basicGrid);
            this.Controls.Add(this.editGroup);
            this.Controls.Add(this.topPanel);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Name = "dlgBasic";
            this.TabText = "系统基础设置";
            this.Text = "系统基础设置";
            this.Load += new System.EventHandler(this.dlgBasic_Load);
            ((System.ComponentModel.ISupportInitialize)(this.basicGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.basicGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).EndInit();
            this.buttonPanel.ResumeLayout(false);
            this.editGroup.ResumeLayout(false);
            this.topPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl basicGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView basicGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colJP;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private DevExpress.XtraGrid.Columns.GridColumn colVisible;
        private DevExpress.XtraEditors.PanelControl topPanel;
        private DevExpress.XtraEditors.LabelControl tableLabel;
        private DevExpress.XtraEditors.ComboBoxEdit tableCombo;
        private DevExpress.XtraEditors.GroupControl editGroup;
        private DevExpress.XtraEditors.LabelControl nameLabel;
        private DevExpress.XtraEditors.TextEdit nameEdit;
        private DevExpress.XtraEditors.LabelControl jpLabel;
        private DevExpress.XtraEditors.TextEdit jpEdit;
        private DevExpress.XtraEditors.LabelControl memoLabel;
        private DevExpress.XtraEditors.TextEdit memoEdit;
        private DevExpress.XtraEditors.CheckEdit visibleCheck;
        private DevExpress.XtraEditors.PanelControl buttonPanel;
        private DevExpress.XtraEditors.SimpleButton clearButton;
        private DevExpress.XtraEditors.SimpleButton saveButton;
        private DevExpress.XtraEditors.SimpleButton closeButton;
    }
}
