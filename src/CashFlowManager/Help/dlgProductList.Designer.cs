namespace CashFlowManager.Help
{
    partial class dlgProductList
    {
        private void InitializeComponent()
        {
            this.productGrid = new DevExpress.XtraGrid.GridControl();
            this.productGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProduct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.productGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // productGrid
            // 
            this.productGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.productGrid.MainView = this.productGridView;
            this.productGrid.Name = "productGrid";
            this.productGrid.TabIndex = 0;
            this.productGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.productGridView});
            // 
            // productGridView
            // 
            this.productGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProduct,
            this.colVersion});
            this.productGridView.GridControl = this.productGrid;
            this.productGridView.Name = "productGridView";
            this.productGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colProduct
            // 
            this.colProduct.Caption = "产品";
            this.colProduct.FieldName = "产品";
            this.colProduct.Name = "colProduct";
            this.colProduct.Visible = true;
            this.colProduct.VisibleIndex = 0;
            this.colProduct.Width = 240;
            // 
            // colVersion
            // 
            this.colVersion.Caption = "版本";
            this.colVersion.FieldName = "版本";
            this.colVersion.Name = "colVersion";
            this.colVersion.Visible = true;
            this.colVersion.VisibleIndex = 1;
            this.colVersion.Width = 120;
            // 
            // dlgProductList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.productGrid);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Name = "dlgProductList";
            this.TabText = "产品列表";
            this.Text = "产品列表";
            ((System.ComponentModel.ISupportInitialize)(this.productGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productGridView)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl productGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView productGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colProduct;
        private DevExpress.XtraGrid.Columns.GridColumn colVersion;
    }
}
