namespace CashFlowManager.TelvoNorr
{
    partial class dlgRecPay
    {
        private void InitializeComponent()
        {
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.pendingCheck = new DevExpress.XtraEditors.CheckEdit();
            this.settledCheck = new DevExpress.XtraEditors.CheckEdit();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col日期 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col单据编号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col类型 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col客户名称 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col应收应付 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col入账金额 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col尚欠金额 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col摘要 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.pendingCheck);
            this.panelTop.Controls.Add(this.settledCheck);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(800, 34);
            this.panelTop.TabIndex = 0;
            // 
            // pendingCheck
            // 
            this.pendingCheck.Checked = true;
            this.pendingCheck.Location = new System.Drawing.Point(10, 6);
            this.pendingCheck.Name = "pendingCheck";
            this.pendingCheck.Size = new System.Drawing.Size(100, 22);
            this.pendingCheck.TabIndex = 0;
            this.pendingCheck.Text = "未结清";
            this.pendingCheck.CheckedChanged += new System.EventHandler(this.OnPendingCheckChanged);
            // 
            // settledCheck
            // 
            this.settledCheck.Location = new System.Drawing.Point(120, 6);
            this.settledCheck.Name = "settledCheck";
            this.settledCheck.Size = new System.Drawing.Size(100, 22);
            this.settledCheck.TabIndex = 1;
            this.settledCheck.Text = "已结清";
            this.settledCheck.CheckedChanged += new System.EventHandler(this.OnSettledCheckChanged);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.TabIndex = 1;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col日期,
            this.col单据编号,
            this.col类型,
            this.col客户名称,
            this.col应收应付,
            this.col入账金额,
            this.col尚欠金额,
            this.col摘要});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // 
            // col日期
            // 
            this.col日期.Caption = "日期";
            this.col日期.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.col日期.FieldName = "日期";
            this.col日期.Name = "col日期";
            this.col日期.Visible = true;
            this.col日期.VisibleIndex = 0;
            // 
            // col单据编号
            // 
            this.col单据编号.Caption = "单据编号";
            this.col单据编号.FieldName = "单据编号";
            this.col单据编号.Name = "col单据编号";
            this.col单据编号.Visible = true;
            this.col单据编号.VisibleIndex = 1;
            // 
            // col类型
            // 
            this.col类型.Caption = "类型";
            this.col类型.FieldName = "类型";
            this.col类型.Name = "col类型";
            this.col类型.Visible = true;
            this.col类型.VisibleIndex = 2;
            // 
            // col客户名称
            // 
            this.col客户名称.Caption = "客户";
            this.col客户名称.FieldName = "客户名称";
            this.col客户名称.Name = "col客户名称";
            this.col客户名称.Visible = true;
            this.col客户名称.VisibleIndex = 3;
            // 
            // col应收应付
            // 
            this.col应收应付.Caption = "金额";
            this.col应收应付.FieldName = "应收应付";
            this.col应收应付.Name = "col应收应付";
            this.col应收应付.Visible = true;
            this.col应收应付.VisibleIndex = 4;
            // 
            // col入账金额
            // 
            this.col入账金额.Caption = "入账金额";
            this.col入账金额.FieldName = "入账金额";
            this.col入账金额.Name = "col入账金额";
            this.col入账金额.Visible = true;
            this.col入账金额.VisibleIndex = 5;
            // 
            // col尚欠金额
            // 
            this.col尚欠金额.Caption = "尚欠金额";
            this.col尚欠金额.FieldName = "尚欠金额";
            this.col尚欠金额.Name = "col尚欠金额";
            this.col尚欠金额.Visible = true;
            this.col尚欠金额.VisibleIndex = 6;
            // 
            // col摘要
            // 
            this.col摘要.Caption = "摘要";
            this.col摘要.FieldName = "摘要";
            this.col摘要.Name = "col摘要";
            this.col摘要.Visible = true;
            this.col摘要.VisibleIndex = 7;
            // 
            // dlgRecPay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelTop);
            this.Name = "dlgRecPay";
            this.Text = "收付款";
            this.Load += new System.EventHandler(this.dlgRecPay_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.CheckEdit pendingCheck;
        private DevExpress.XtraEditors.CheckEdit settledCheck;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn col日期;
        private DevExpress.XtraGrid.Columns.GridColumn col单据编号;
        private DevExpress.XtraGrid.Columns.GridColumn col类型;
        private DevExpress.XtraGrid.Columns.GridColumn col客户名称;
        private DevExpress.XtraGrid.Columns.GridColumn col应收应付;
        private DevExpress.XtraGrid.Columns.GridColumn col入账金额;
        private DevExpress.XtraGrid.Columns.GridColumn col尚欠金额;
        private DevExpress.XtraGrid.Columns.GridColumn col摘要;
    }
}
