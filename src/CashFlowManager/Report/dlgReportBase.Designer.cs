namespace CashFlowManager.Report
{
    partial class dlgReportBase
    {
        private void InitializeComponent()
        {
            this.topPanel = new DevExpress.XtraEditors.PanelControl();
            this.fromLabel = new DevExpress.XtraEditors.LabelControl();
            this.fromEdit = new DevExpress.XtraEditors.DateEdit();
            this.toLabel = new DevExpress.XtraEditors.LabelControl();
            this.toEdit = new DevExpress.XtraEditors.DateEdit();
            this.itemLabel = new DevExpress.XtraEditors.LabelControl();
            this.itemEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.kindEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.totalLabel = new DevExpress.XtraEditors.LabelControl();
            this.chartControl = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.topPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).BeginInit();
            this.topPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.fromLabel);
            this.topPanel.Controls.Add(this.fromEdit);
            this.topPanel.Controls.Add(this.toLabel);
            this.topPanel.Controls.Add(this.toEdit);
            this.topPanel.Controls.Add(this.itemLabel);
            this.topPanel.Controls.Add(this.itemEdit);
            this.topPanel.Controls.Add(this.kindEdit);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(760, 34);
            this.topPanel.TabIndex = 0;
            // 
            // fromLabel
            // 
            this.fromLabel.Location = new System.Drawing.Point(12, 10);
            this.fromLabel.Name = "fromLabel";
            this.fromLabel.Size = new System.Drawing.Size(60, 14);
            this.fromLabel.Text = "起始日期";
            // 
            // fromEdit
            // 
            this.fromEdit.Location = new System.Drawing.Point(74, 7);
            this.fromEdit.Name = "fromEdit";
            this.fromEdit.Size = new System.Drawing.Size(110, 21);
            this.fromEdit.TabIndex = 1;
            this.fromEdit.EditValueChanged += new System.EventHandler(this.OnConditionChanged);
            // 
            // toLabel
            // 
            this.toLabel.Location = new System.Drawing.Point(196, 10);
            this.toLabel.Name = "toLabel";
            this.toLabel.Size = new System.Drawing.Size(60, 14);
            this.toLabel.Text = "截止日期";
            // 
            // toEdit
            // 
            this.toEdit.Location = new System.Drawing.Point(258, 7);
            this.toEdit.Name = "toEdit";
            this.toEdit.Size = new System.Drawing.Size(110, 21);
            this.toEdit.TabIndex = 2;
            this.toEdit.EditValueChanged += new System.EventHandler(this.OnConditionChanged);
            // 
            // itemLabel
            // 
            this.itemLabel.Location = new System.Drawing.Point(380, 10);
            this.itemLabel.Name = "itemLabel";
            this.itemLabel.Size = new System.Drawing.Size(36, 14);
            this.itemLabel.Visible = false;
            // 
            // itemEdit
            // 
            this.itemEdit.Location = new System.Drawing.Point(418, 7);
            this.itemEdit.Name = "itemEdit";
            this.itemEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.itemEdit.Size = new System.Drawing.Size(150, 21);
            this.itemEdit.TabIndex = 3;
            this.itemEdit.Visible = false;
            this.itemEdit.EditValueChanged += new System.EventHandler(this.OnConditionChanged);
            // 
            // kindEdit
            // 
            this.kindEdit.Location = new System.Drawing.Point(380, 7);
            this.kindEdit.Name = "kindEdit";
            this.kindEdit.Properties.Items.AddRange(new object[] {
            "收入",
            "支出"});
            this.kindEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.kindEdit.Size = new System.Drawing.Size(80, 21);
            this.kindEdit.TabIndex = 4;
            this.kindEdit.Visible = false;
            this.kindEdit.EditValue = "收入";
            this.kindEdit.EditValueChanged += new System.EventHandler(this.OnConditionChanged);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.TabIndex = 5;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // totalLabel
            // 
            this.totalLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.totalLabel.Name = "totalLabel";
            this.totalLabel.Size = new System.Drawing.Size(760, 22);
            this.totalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chartControl
            // 
            this.chartControl.Dock = System.Windows.Forms.DockStyle.Right;
            this.chartControl.Name = "chartControl";
            this.chartControl.Size = new System.Drawing.Size(340, 424);
            this.chartControl.TabIndex = 6;
            this.chartControl.Visible = false;
            // 
            // dlgReportBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.chartControl);
            this.Controls.Add(this.totalLabel);
            this.Controls.Add(this.topPanel);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Name = "dlgReportBase";
            this.Load += new System.EventHandler(this.dlgReportBase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.topPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).EndInit();
            this.topPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl topPanel;
        private DevExpress.XtraEditors.LabelControl fromLabel;
        private DevExpress.XtraEditors.DateEdit fromEdit;
        private DevExpress.XtraEditors.LabelControl toLabel;
        private DevExpress.XtraEditors.DateEdit toEdit;
        private DevExpress.XtraEditors.LabelControl itemLabel;
        private DevExpress.XtraEditors.ComboBoxEdit itemEdit;
        private DevExpress.XtraEditors.ComboBoxEdit kindEdit;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.LabelControl totalLabel;
        private DevExpress.XtraCharts.ChartControl chartControl;
    }
}
