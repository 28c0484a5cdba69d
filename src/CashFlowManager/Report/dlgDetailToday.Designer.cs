namespace CashFlowManager.Report {
    
    
    public partial class dlgDetailToday {
        
        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.panelControl查询 = new DevExpress.XtraEditors.PanelControl();
            this.A3I7BD9G04 = new DevExpress.XtraEditors.CheckEdit();
            this.o4m74D8C1r = new DevExpress.XtraEditors.CheckEdit();
            this.FOv7eTsfcR = new DevExpress.XtraEditors.CheckEdit();
            this.N3K75uBINE = new DevExpress.XtraEditors.CheckEdit();
            this.zRY70GgU1e = new DevExpress.XtraEditors.CheckEdit();
            this.see7c16yCW = new DevExpress.XtraEditors.CheckEdit();
            this.LBq7fSSQkT = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEdit科目分类 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridLookUpEdit查询值 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.checkEdit完全匹配 = new DevExpress.XtraEditors.CheckEdit();
            this.gridControl流水 = new DevExpress.XtraGrid.GridControl();
            this.gridView流水 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl查询.SuspendLayout();
            this.SuspendLayout();
            // 
            // A3I7BD9G04
            // 
            this.A3I7BD9G04.Checked = true;
            this.A3I7BD9G04.Location = new System.Drawing.Point(5, 8);
            this.A3I7BD9G04.Name = "A3I7BD9G04";
            this.A3I7BD9G04.Size = new System.Drawing.Size(40, 19);
            this.A3I7BD9G04.TabIndex = 0;
            this.A3I7BD9G04.CheckedChanged += new System.EventHandler(this.RefreshTheData);
            // 
            // o4m74D8C1r
            // 
            this.o4m74D8C1r.Checked = true;
            this.o4m74D8C1r.Location = new System.Drawing.Point(50, 8);
            this.o4m74D8C1r.Name = "o4m74D8C1r";
            this.o4m74D8C1r.Size = new System.Drawing.Size(40, 19);
            this.o4m74D8C1r.TabIndex = 1;
            this.o4m74D8C1r.CheckedChanged += new System.EventHandler(this.RefreshTheData);
            // 
            // FOv7eTsfcR
            // 
            this.FOv7eTsfcR.Checked = true;
            this.FOv7eTsfcR.Location = new System.Drawing.Point(95, 8);
            this.FOv7eTsfcR.Name = "FOv7eTsfcR";
            this.FOv7eTsfcR.Size = new System.Drawing.Size(40, 19);
            this.FOv7eTsfcR.TabIndex = 2;
            this.FOv7eTsfcR.CheckedChanged += new System.EventHandler(this.RefreshTheData);
            // 
            // N3K75uBINE
            // 
            this.N3K75uBINE.Checked = true;
            this.N3K75uBINE.Location = new System.Drawing.Point(140, 8);
            this.N3K75uBINE.Name = "N3K75uBINE";
            this.N3K75uBINE.Size = new System.Drawing.Size(40, 19);
            this.N3K75uBINE.TabIndex = 3;
            this.N3K75uBINE.CheckedChanged += new System.EventHandler(this.RefreshTheData);
            // 
            // zRY70GgU1e
            // 
            this.zRY70GgU1e.Checked = true;
            this.zRY70GgU1e.Location = new System.Drawing.Point(185, 8);
            this.zRY70GgU1e.Name = "zRY70GgU1e";
            this.zRY70GgU1e.Size = new System.Drawing.Size(40, 19);
            this.zRY70GgU1e.TabIndex = 4;
            this.zRY70GgU1e.CheckedChanged += new System.EventHandler(this.RefreshTheData);
            // 
            // see7c16yCW
            // 
            this.see7c16yCW.Checked = true;
            this.see7c16yCW.Location = new System.Drawing.Point(230, 8);
            this.see7c16yCW.Name = "see7c16yCW";
            this.see7c16yCW.Size = new System.Drawing.Size(40, 19);
            this.see7c16yCW.TabIndex = 5;
            this.see7c16yCW.CheckedChanged += new System.EventHandler(this.RefreshTheData);
            // 
            // LBq7fSSQkT
            // 
            this.LBq7fSSQkT.Checked = true;
            this.LBq7fSSQkT.Location = new System.Drawing.Point(275, 8);
            this.LBq7fSSQkT.Name = "LBq7fSSQkT";
            this.LBq7fSSQkT.Size = new System.Drawing.Size(40, 19);
            this.LBq7fSSQkT.TabIndex = 6;
            this.LBq7fSSQkT.CheckedChanged += new System.EventHandler(this.RefreshTheData);
            // 
            // comboBoxEdit科目分类
            // 
            this.comboBoxEdit科目分类.Location = new System.Drawing.Point(330, 6);
            this.comboBoxEdit科目分类.Name = "comboBoxEdit科目分类";
            this.comboBoxEdit科目分类.Size = new System.Drawing.Size(90, 21);
            this.comboBoxEdit科目分类.TabIndex = 7;
            this.comboBoxEdit科目分类.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit科目分类_SelectedIndexChanged);
            // 
            // gridLookUpEdit查询值
            // 
            this.gridLookUpEdit查询值.Location = new System.Drawing.Point(425, 6);
            this.gridLookUpEdit查询值.Name = "gridLookUpEdit查询值";
            this.gridLookUpEdit查询值.Size = new System.Drawing.Size(130, 21);
            this.gridLookUpEdit查询值.TabIndex = 8;
            // 
            // checkEdit完全匹配
            // 
            this.checkEdit完全匹配.Location = new System.Drawing.Point(560, 8);
            this.checkEdit完全匹配.Name = "checkEdit完全匹配";
            this.checkEdit完全匹配.Properties.Caption = "完全匹配";
            this.checkEdit完全匹配.Size = new System.Drawing.Size(80, 19);
            this.checkEdit完全匹配.TabIndex = 9;
            // 
            // panelControl查询
            // 
            this.panelControl查询.Controls.Add(this.A3I7BD9G04);
            this.panelControl查询.Controls.Add(this.o4m74D8C1r);
            this.panelControl查询.Controls.Add(this.FOv7eTsfcR);
            this.panelControl查询.Controls.Add(this.N3K75uBINE);
            this.panelControl查询.Controls.Add(this.zRY70GgU1e);
            this.panelControl查询.Controls.Add(this.see7c16yCW);
            this.panelControl查询.Controls.Add(this.LBq7fSSQkT);
            this.panelControl查询.Controls.Add(this.comboBoxEdit科目分类);
            this.panelControl查询.Controls.Add(this.gridLookUpEdit查询值);
            this.panelControl查询.Controls.Add(this.checkEdit完全匹配);
            this.panelControl查询.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl查询.Location = new System.Drawing.Point(0, 0);
            this.panelControl查询.Name = "panelControl查询";
            this.panelControl查询.Size = new System.Drawing.Size(760, 34);
            this.panelControl查询.TabIndex = 0;
            // 
            // gridControl流水
            // 
            this.gridControl流水.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl流水.Location = new System.Drawing.Point(0, 34);
            this.gridControl流水.MainView = this.gridView流水;
            this.gridControl流水.Name = "gridControl流水";
            this.gridControl流水.Size = new System.Drawing.Size(760, 400);
            this.gridControl流水.TabIndex = 1;
            this.gridControl流水.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView流水});
            // 
            // gridView流水
            // 
            this.gridView流水.GridControl = this.gridControl流水;
            this.gridView流水.Name = "gridView流水";
            this.gridView流水.OptionsView.ShowGroupPanel = false;
            // 
            // dlgDetailToday
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 434);
            this.Controls.Add(this.gridControl流水);
            this.Controls.Add(this.panelControl查询);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Name = "dlgDetailToday";
            this.TabText = "当天账目流水";
            this.Text = "当天账目流水";
            this.Load += new System.EventHandler(this.RefreshTheData);
            this.panelControl查询.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl查询;
        private DevExpress.XtraEditors.CheckEdit A3I7BD9G04;
        private DevExpress.XtraEditors.CheckEdit o4m74D8C1r;
        private DevExpress.XtraEditors.CheckEdit FOv7eTsfcR;
        private DevExpress.XtraEditors.CheckEdit N3K75uBINE;
        private DevExpress.XtraEditors.CheckEdit zRY70GgU1e;
        private DevExpress.XtraEditors.CheckEdit see7c16yCW;
        private DevExpress.XtraEditors.CheckEdit LBq7fSSQkT;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit科目分类;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit查询值;
        private DevExpress.XtraEditors.CheckEdit checkEdit完全匹配;
        private DevExpress.XtraGrid.GridControl gridControl流水;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView流水;
    }
}
