namespace CashFlowManager
{
    partial class dlgWelcome
    {
        private void InitializeComponent()
        {
            this.lblWelcome = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // lblWelcome
            // 
            this.lblWelcome.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWelcome.Font = new System.Drawing.Font("宋体", 12F);
            this.lblWelcome.Location = new System.Drawing.Point(40, 40);
            this.lblWelcome.Name = "lblWelcome";
            this.lblWelcome.Size = new System.Drawing.Size(500, 160);
            // 
            // dlgWelcome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.lblWelcome);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Name = "dlgWelcome";
            this.TabText = "欢迎";
            this.Text = "欢迎";
            this.Load += new System.EventHandler(this.dlgWelcome_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblWelcome;
    }
}
