namespace CashFlowManager.BasicInfo
{
    partial class dlgMemorandumList
    {
        private void InitializeComponent()
        {
            this.memoGrid = new DevExpress.XtraGrid.GridControl();
            this.memoGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.editGroup = new DevExpress.XtraEditors.GroupControl();
            this.dateLabel = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.customerLabel = new DevExpress.XtraEditors.LabelControl();
            this.customerEdit = new DevExpress.XtraEditors.TextEdit();
            this.contentLabel = new DevExpress.XtraEditors.LabelControl();
            this.contentEdit = new DevExpress.XtraEditors.MemoEdit();
            this.doneCheck = new DevExpress.XtraEditors.CheckEdit();
            this.buttonPanel = new DevExpress.XtraEditors.PanelControl();
            this.clearButton = new DevExpress.XtraEditors.SimpleButton();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.memoGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).BeginInit();
            this.editGroup.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // memoGrid
            // 
            this.memoGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoGrid.MainView = this.memoGridView;
            this.memoGrid.Name = "memoGrid";
            this.memoGrid.TabIndex = 0;
            this.memoGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.memoGridView});
            // 
            // memoGridView
            // 
            this.memoGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDate,
            this.colCustomer,
            this.colContent,
            this.colDone});
            this.memoGridView.GridControl = this.memoGrid;
            this.memoGridView.Name = "memoGridView";
            this.memoGridView.OptionsView.ShowGroupPanel = false;
            this.memoGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.OnFocusedRowChanged);
            // 
            // colDate
            // 
            this.colDate.Caption = "日期";
            this.colDate.FieldName = "日期";
            this.colDate.Name = "colDate";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 0;
            this.colDate.Width = 130;
            // 
            // colCustomer
            // 
            this.colCustomer.Caption = "相关客户";
            this.colCustomer.FieldName = "相关客户";
            this.colCustomer.Name = "colCustomer";
            this.colCustomer.Visible = true;
            this.colCustomer.VisibleIndex = 1;
            this.colCustomer.Width = 120;
            // 
            // colContent
            // 
            this.colContent.Caption = "内容";
            this.colContent.FieldName = "内容";
            this.colContent.Name = "colContent";
            this.colContent.Visible = true;
            this.colContent.VisibleIndex = 2;
            this.colContent.Width = 300;
            // 
            // colDone
            // 
            this.colDone.Caption = "执行情况";
            this.colDone.FieldName = "执行情况";
            this.colDone.Name = "colDone";
            this.colDone.Visible = true;
            this.colDone.VisibleIndex = 3;
            this.colDone.Width = 70;
            // 
            // editGroup
            // 
            this.editGroup.Controls.Add(this.dateLabel);
            this.editGroup.Controls.Add(this.dateEdit);
            this.editGroup.Controls.Add(this.customerLabel);
            this.editGroup.Controls.Add(this.customerEdit);
            this.editGroup.Controls.Add(this.contentLabel);
            this.editGroup.Controls.Add(this.contentEdit);
            this.editGroup.Controls.Add(this.doneCheck);
            this.editGroup.Controls.Add(this.buttonPanel);
            this.editGroup.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editGroup.Name = "editGroup";
            this.editGroup.Size = new System.Drawing.Size(640, 200);
            this.editGroup.TabIndex = 1;
            this.editGroup.Text = "备忘录";
            // 
            // dateLabel
            // 
            this.dateLabel.Location = new System.Drawing.Point(17, 29);
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.Size = new System.Drawing.Size(70, 14);
            this.dateLabel.Text = "日期";
            // 
            // dateEdit
            // 
            this.dateEdit.EnterMoveNextControl = true;
            this.dateEdit.Location = new System.Drawing.Point(92, 26);
            this.dateEdit.Name = "dateEdit";
            this.dateEdit.Size = new System.Drawing.Size(220, 21);
            this.dateEdit.TabIndex = 1;
            // 
            // customerLabel
            // 
            this.customerLabel.Location = new System.Drawing.Point(330, 29);
            this.customerLabel.Name = "customerLabel";
            this.customerLabel.Size = new System.Drawing.Size(70, 14);
            this.customerLabel.Text = "相关客户";
            // 
            // customerEdit
            // 
            this.customerEdit.EnterMoveNextControl = true;
            this.customerEdit.Location = new System.Drawing.Point(405, 26);
            this.customerEdit.Name = "customerEdit";
            this.customerEdit.Size = new System.Drawing.Size(220, 21);
            this.customerEdit.TabIndex = 2;
            // 
            // contentLabel
            // 
            this.contentLabel.Location = new System.Drawing.Point(17, 56);
            this.contentLabel.Name = "contentLabel";
            this.contentLabel.Size = new System.Drawing.Size(70, 14);
            this.contentLabel.Text = "内容";
            // 
            // contentEdit
            // 
            this.contentEdit.Location = new System.Drawing.Point(92, 53);
            this.contentEdit.Name = "contentEdit";
            this.contentEdit.Size = new System.Drawing.Size(533, 70);
            this.contentEdit.TabIndex = 3;
            // 
            // doneCheck
            // 
            this.doneCheck.Location = new System.Drawing.Point(90, 129);
            this.doneCheck.Name = "doneCheck";
            this.doneCheck.Properties.Caption = "已执行";
            this.doneCheck.Size = new System.Drawing.Size(100, 19);
            this.doneCheck.TabIndex = 4;
            // 
            // buttonPanel
            // 
            this.buttonPanel.Controls.Add(this.clearButton);
            this.buttonPanel.Controls.Add(this.saveButton);
            this.buttonPanel.Controls.Add(this.deleteButton);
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
            // deleteButton
            // 
            this.deleteButton.Location = new System.Drawing.Point(199, 8);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(75, 23);
            this.deleteButton.TabIndex = 32;
            this.deleteButton.Text = "删除";
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // dlgMemorandumList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.memoGrid);
            this.Controls.Add(this.editGroup);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Name = "MemorandumListKey";
            this.TabText = "备忘录";
            this.Text = "备忘录";
            this.Load += new System.EventHandler(this.dlgMemorandumList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.memoGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).EndInit();
            this.buttonPanel.ResumeLayout(false);
            this.editGroup.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl memoGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView memoGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colContent;
        private DevExpress.XtraGrid.Columns.GridColumn colDone;
        private DevExpress.XtraEditors.GroupControl editGroup;
        private DevExpress.XtraEditors.LabelControl dateLabel;
        private DevExpress.XtraEditors.DateEdit dateEdit;
        private DevExpress.XtraEditors.LabelControl customerLabel;
        private DevExpress.XtraEditors.TextEdit customerEdit;
        private DevExpress.XtraEditors.LabelControl contentLabel;
        private DevExpress.XtraEditors.MemoEdit contentEdit;
        private DevExpress.XtraEditors.CheckEdit doneCheck;
        private DevExpress.XtraEditors.PanelControl buttonPanel;
        private DevExpress.XtraEditors.SimpleButton clearButton;
        private DevExpress.XtraEditors.SimpleButton saveButton;
        private DevExpress.XtraEditors.SimpleButton deleteButton;
    }
}
