namespace CashFlowManager.Basic
{
    partial class dlgNotebook
    {
        private void InitializeComponent()
        {
            this.noteGrid = new DevExpress.XtraGrid.GridControl();
            this.noteGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.editGroup = new DevExpress.XtraEditors.GroupControl();
            this.contentEdit = new DevExpress.XtraEditors.MemoEdit();
            this.buttonPanel = new DevExpress.XtraEditors.PanelControl();
            this.clearButton = new DevExpress.XtraEditors.SimpleButton();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.noteGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.noteGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).BeginInit();
            this.editGroup.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // noteGrid
            // 
            this.noteGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.noteGrid.MainView = this.noteGridView;
            this.noteGrid.Name = "noteGrid";
            this.noteGrid.TabIndex = 0;
            this.noteGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.noteGridView});
            // 
            // noteGridView
            // 
            this.noteGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDate,
            this.colContent});
            this.noteGridView.GridControl = this.noteGrid;
            this.noteGridView.Name = "noteGridView";
            this.noteGridView.OptionsView.ShowGroupPanel = false;
            this.noteGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.OnFocusedRowChanged);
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
            // colContent
            // 
            this.colContent.Caption = "内容";
            this.colContent.FieldName = "内容";
            this.colContent.Name = "colContent";
            this.colContent.Visible = true;
            this.colContent.VisibleIndex = 1;
            this.colContent.Width = 480;
            // 
            // editGroup
            // 
            this.editGroup.Controls.Add(this.contentEdit);
            this.editGroup.Controls.Add(this.buttonPanel);
            this.editGroup.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editGroup.Name = "editGroup";
            this.editGroup.Size = new System.Drawing.Size(640, 190);
            this.editGroup.TabIndex = 1;
            this.editGroup.Text = "记事";
            // 
            // contentEdit
            // 
            this.contentEdit.Location = new System.Drawing.Point(17, 26);
            this.contentEdit.Name = "contentEdit";
            this.contentEdit.Size = new System.Drawing.Size(608, 110);
            this.contentEdit.TabIndex = 1;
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
            // dlgNotebook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.noteGrid);
            this.Controls.Add(this.editGroup);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Name = "NotebookKey";
            this.TabText = "记事本";
            this.Text = "记事本";
            this.Load += new System.EventHandler(this.dlgNotebook_Load);
            ((System.ComponentModel.ISupportInitialize)(this.noteGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.noteGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).EndInit();
            this.buttonPanel.ResumeLayout(false);
            this.editGroup.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl noteGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView noteGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colContent;
        private DevExpress.XtraEditors.GroupControl editGroup;
        private DevExpress.XtraEditors.MemoEdit contentEdit;
        private DevExpress.XtraEditors.PanelControl buttonPanel;
        private DevExpress.XtraEditors.SimpleButton clearButton;
        private DevExpress.XtraEditors.SimpleButton saveButton;
        private DevExpress.XtraEditors.SimpleButton deleteButton;
    }
}
