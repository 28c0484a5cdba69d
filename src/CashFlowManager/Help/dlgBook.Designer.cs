namespace CashFlowManager.Help
{
    partial class dlgBook
    {
        private void InitializeComponent()
        {
            this.topicGrid = new DevExpress.XtraGrid.GridControl();
            this.topicGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTopic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonPanel = new DevExpress.XtraEditors.PanelControl();
            this.openButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.topicGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topicGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).BeginInit();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // topicGrid
            // 
            this.topicGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topicGrid.MainView = this.topicGridView;
            this.topicGrid.Name = "topicGrid";
            this.topicGrid.TabIndex = 0;
            this.topicGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.topicGridView});
            // 
            // topicGridView
            // 
            this.topicGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTopic});
            this.topicGridView.GridControl = this.topicGrid;
            this.topicGridView.Name = "topicGridView";
            this.topicGridView.OptionsView.ShowGroupPanel = false;
            this.topicGridView.DoubleClick += new System.EventHandler(this.OpenTopic);
            // 
            // colTopic
            // 
            this.colTopic.Caption = "帮助主题";
            this.colTopic.FieldName = "主题";
            this.colTopic.Name = "colTopic";
            this.colTopic.Visible = true;
            this.colTopic.VisibleIndex = 0;
            this.colTopic.Width = 300;
            // 
            // buttonPanel
            // 
            this.buttonPanel.Controls.Add(this.openButton);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(640, 40);
            this.buttonPanel.TabIndex = 1;
            // 
            // openButton
            // 
            this.openButton.Location = new System.Drawing.Point(19, 8);
            this.openButton.Name = "openButton";
            this.openButton.Size = new System.Drawing.Size(75, 23);
            this.openButton.TabIndex = 2;
            this.openButton.Text = "打开";
            this.openButton.Click += new System.EventHandler(this.OpenTopic);
            // 
            // dlgBook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.topicGrid);
            this.Controls.Add(this.buttonPanel);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Name = "HelpBookKey";
            this.TabText = "操作帮助";
            this.Text = "操作帮助";
            ((System.ComponentModel.ISupportInitialize)(this.topicGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topicGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).EndInit();
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl topicGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView topicGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colTopic;
        private DevExpress.XtraEditors.PanelControl buttonPanel;
        private DevExpress.XtraEditors.SimpleButton openButton;
    }
}
