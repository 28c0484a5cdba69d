namespace BrideDex.Update
{
    partial class dlgMsgImeDownload
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.simpleCancel = new DevExpress.XtraEditors.SimpleButton();
            this.grpUpdate = new DevExpress.XtraEditors.GroupControl();
            this.txDesc = new DevExpress.XtraEditors.MemoEdit();
            this.pcCmd = new DevExpress.XtraEditors.PanelControl();
            this.hl_home = new DevExpress.XtraEditors.HyperLinkEdit();
            this.chkShowImeGuide = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grpUpdate)).BeginInit();
            this.grpUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcCmd)).BeginInit();
            this.pcCmd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hl_home.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowImeGuide.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleCancel
            // 
            this.simpleCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleCancel.Location = new System.Drawing.Point(170, 295);
            this.simpleCancel.Name = "simpleCancel";
            this.simpleCancel.Size = new System.Drawing.Size(68, 22);
            this.simpleCancel.TabIndex = 4;
            this.simpleCancel.Text = "關閉";
            // 
            // grpUpdate
            // 
            this.grpUpdate.Controls.Add(this.txDesc);
            this.grpUpdate.Location = new System.Drawing.Point(12, 3);
            this.grpUpdate.Name = "grpUpdate";
            this.grpUpdate.Size = new System.Drawing.Size(225, 244);
            this.grpUpdate.TabIndex = 3;
            this.grpUpdate.Text = "資料更新";
            // 
            // txDesc
            // 
            this.txDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txDesc.Location = new System.Drawing.Point(2, 23);
            this.txDesc.Name = "txDesc";
            this.txDesc.Size = new System.Drawing.Size(221, 219);
            this.txDesc.TabIndex = 0;
            // 
            // pcCmd
            // 
            this.pcCmd.Controls.Add(this.chkShowImeGuide);
            this.pcCmd.Controls.Add(this.hl_home);
            this.pcCmd.Location = new System.Drawing.Point(14, 253);
            this.pcCmd.Name = "pcCmd";
            this.pcCmd.Size = new System.Drawing.Size(224, 36);
            this.pcCmd.TabIndex = 5;
            // 
            // hl_home
            // 
            this.hl_home.EditValue = "www.telvonor.tw";
            this.hl_home.Location = new System.Drawing.Point(5, 8);
            this.hl_home.Name = "hl_home";
            this.hl_home.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hl_home.Properties.Appearance.Options.UseBackColor = true;
            this.hl_home.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hl_home.Properties.Caption = "www.telvonor.tw";
            this.hl_home.Size = new System.Drawing.Size(95, 19);
            this.hl_home.TabIndex = 0;
            this.hl_home.ToolTip = "http://www.telvonor.tw\r\n\r\n如有疑問, 請與服務供應商連絡";
            // 
            // chkShowImeGuide
            // 
            this.chkShowImeGuide.Location = new System.Drawing.Point(129, 8);
            this.chkShowImeGuide.Name = "chkShowImeGuide";
            this.chkShowImeGuide.Properties.Caption = "再次顯示視窗";
            this.chkShowImeGuide.Size = new System.Drawing.Size(90, 19);
            this.chkShowImeGuide.TabIndex = 1;
            // 
            // dlgMsgImeDownload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(254, 324);
            this.Controls.Add(this.pcCmd);
            this.Controls.Add(this.simpleCancel);
            this.Controls.Add(this.grpUpdate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.LookAndFeel.SkinName = "Lilian";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgMsgImeDownload";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "更新說明";
            this.Load += new System.EventHandler(this.dlgMsgImeDownload_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpUpdate)).EndInit();
            this.grpUpdate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcCmd)).EndInit();
            this.pcCmd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkShowImeGuide.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hl_home.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleCancel;
        private DevExpress.XtraEditors.GroupControl grpUpdate;
        private DevExpress.XtraEditors.MemoEdit txDesc;
        private DevExpress.XtraEditors.PanelControl pcCmd;
        private DevExpress.XtraEditors.HyperLinkEdit hl_home;
        private DevExpress.XtraEditors.CheckEdit chkShowImeGuide;
    }
}
