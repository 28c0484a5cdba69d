namespace CashFlowManager.SysManage
{
    partial class dlgStandard
    {
        private void InitializeComponent()
        {
            this.typeGrid = new DevExpress.XtraGrid.GridControl();
            this.typeGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTypeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonPanel = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.typeGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).BeginInit();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // typeGrid
            // 
            this.typeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.typeGrid.MainView = this.typeGridView;
            this.typeGrid.Name = "typeGrid";
            this.typeGrid.TabIndex = 0;
            this.typeGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.typeGridView});
            // 
            // typeGridView
            // 
            this.typeGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTypeID,
            this.colType});
            this.typeGridView.GridControl = this.typeGrid;
            this.typeGridView.Name = "typeGridView";
            this.typeGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colTypeID
            // 
            this.colTypeID.Caption = "类型ID";
            this.colTypeID.FieldName = "类型ID";
            this.colTypeID.Name = "colTypeID";
            this.colTypeID.Visible = true;
            this.colTypeID.VisibleIndex = 0;
            this.colTypeID.Width = 80;
            // 
            // colType
            // 
            this.colType.Caption = "业务";
            this.colType.FieldName = "业务";
            this.colType.Name = "colType";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 1;
            this.colType.Width = 200;
            // 
            // buttonPanel
            // 
            this.buttonPanel.Controls.Add(this.btnClose);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(320, 40);
            this.buttonPanel.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(225, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            // 
            // dlgStandard
            // 
            this.CancelButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 360);
            this.Controls.Add(this.typeGrid);
            this.Controls.Add(this.buttonPanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgStandard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "标准处理";
            ((System.ComponentModel.ISupportInitialize)(this.typeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).EndInit();
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl typeGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView typeGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeID;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraEditors.PanelControl buttonPanel;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
