/*
 * Shows a modal update dialog with a text body, three hyperlink editors and a checkbox. Callers
 * fill the string properties, which read and write the controls' Text directly, then call
 * IMsgHandler.Show to block until the dialog closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;

namespace BrideDex.Update
{
	/// <summary>
	/// Msgbox-like form to be shown and can be updated when app users are using.
	/// </summary>
	public class dlgMsgUpdate : DevExpress.XtraEditors.XtraForm, IMsgHandler
	{
		private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.MemoEdit memEditContent;
        private DevExpress.XtraEditors.GroupControl grpControl;
        private DevExpress.XtraEditors.HyperLinkEdit linkProg;
        private DevExpress.XtraEditors.HyperLinkEdit linkDownload1;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.PanelControl panel;
        private DevExpress.XtraEditors.CheckEdit checkEditUpdate;
        private DevExpress.XtraEditors.HyperLinkEdit linkUpdate;
		
        public string DownloadLink1
        {
            get	{ return linkDownload1.Text; }
            set { linkDownload1.Text = value; }
        }
                
        /// <summary>
        /// Maps to linkUpdate, not to a control named for a second download link.
        /// </summary>
        public string DownloadLink2
        {
            get { return linkUpdate.Text; }
            set { linkUpdate.Text = value; }
        }

		public string MoreInfoLink
		{
			get	{ return linkProg.Text; }
			set { linkProg.Text = value; }
		}

        public string Content
        {
            get { return memEditContent.Text; }
            set { memEditContent.Text = value; }
        }

		/// <summary>
		/// Initialize dlgMsgUpdate.
		/// </summary>
		public dlgMsgUpdate()
		{
			InitializeComponent();
		}

        private void dlgMsgUpdate_Load(object sender, EventArgs e)
        {
            // Attaching the static handler on Load means checkbox changes made before the form
            // first loads do not reach UpdateConst.
            this.checkEditUpdate.CheckedChanged += new EventHandler(UpdateConst.checkEditUpdate_CheckedChanged);
        }

        void IMsgHandler.Show()
        {
            // ShowDialog blocks the caller. btnOk carries DialogResult.Cancel, so clicking it
            // closes the dialog and returns.
            this.ShowDialog();
        }

      
		/// <summary>
		/// Only the designer's components container is disposed here; child controls are released
		/// through base.Dispose.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Each BeginInit/SuspendLayout is paired with an EndInit/ResumeLayout at the end, so
		/// property changes settle at once.
		/// </summary>
		private void InitializeComponent()
		{
            this.memEditContent = new DevExpress.XtraEditors.MemoEdit();
            this.grpControl = new DevExpress.XtraEditors.GroupControl();
            this.linkProg = new DevExpress.XtraEditors.HyperLinkEdit();
            this.linkDownload1 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.panel = new DevExpress.XtraEditors.PanelControl();
            this.linkUpdate = new DevExpress.XtraEditors.HyperLinkEdit();
            this.checkEditUpdate = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.memEditContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpControl)).BeginInit();
            this.grpControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.linkProg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkDownload1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel)).BeginInit();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.linkUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUpdate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // memEditContent
            // 
            this.memEditContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memEditContent.Location = new System.Drawing.Point(2, 23);
            this.memEditContent.Name = "memEditContent";
            this.memEditContent.Size = new System.Drawing.Size(308, 219);
            this.memEditContent.TabIndex = 0;
            // 
            // grpControl
            // 
            this.grpControl.Controls.Add(this.memEditContent);
            this.grpControl.Location = new System.Drawing.Point(12, 12);
            this.grpControl.Name = "grpControl";
            this.grpControl.Size = new System.Drawing.Size(312, 244);
            this.grpControl.TabIndex = 0;
            this.grpControl.Text = "";
            // 
            // linkProg
            // 
            this.linkProg.EditValue = "";
            this.linkProg.Location = new System.Drawing.Point(190, 6);
            this.linkProg.Name = "linkProg";
            this.linkProg.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.linkProg.Properties.Appearance.Options.UseBackColor = true;
            this.linkProg.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.linkProg.Properties.Caption = "查看首页";
            this.linkProg.Size = new System.Drawing.Size(105, 19);
            this.linkProg.TabIndex = 1;
            this.linkProg.ToolTip = "这里是市场部分保存新闻的地方";
            this.linkProg.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.linkProg.ToolTipTitle = "消息提示";
            // 
            // linkDownload1
            // 
            this.linkDownload1.EditValue = "";
            this.linkDownload1.Location = new System.Drawing.Point(5, 6);
            this.linkDownload1.Name = "linkDownload1";
            this.linkDownload1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.linkDownload1.Properties.Appearance.Options.UseBackColor = true;
            this.linkDownload1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.linkDownload1.Properties.Caption = "查看更新日志";
            this.linkDownload1.Size = new System.Drawing.Size(60, 19);
            this.linkDownload1.TabIndex = 0;
            this.linkDownload1.ToolTip = "这里是市场部分保存新闻的地方";
            this.linkDownload1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.linkDownload1.ToolTipTitle = "消息提示";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOk.Location = new System.Drawing.Point(254, 308);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(68, 22);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确定";
            // 
            // panel
            // 
            this.panel.Controls.Add(this.linkUpdate);
            this.panel.Controls.Add(this.linkDownload1);
            this.panel.Controls.Add(this.linkProg);
            this.panel.Location = new System.Drawing.Point(13, 262);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(311, 36);
            this.panel.TabIndex = 1;
            // 
            // linkUpdate
            // 
            this.linkUpdate.EditValue = "";
            this.linkUpdate.Location = new System.Drawing.Point(89, 6);
            this.linkUpdate.Name = "linkUpdate";
            this.linkUpdate.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.linkUpdate.Properties.Appearance.Options.UseBackColor = true;
            this.linkUpdate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.linkUpdate.Properties.Caption = "立即更新";
            this.linkUpdate.Size = new System.Drawing.Size(60, 19);
            this.linkUpdate.TabIndex = 0;
            this.linkUpdate.ToolTip = "这里是市场部分保存新闻的地方";
            this.linkUpdate.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.linkUpdate.ToolTipTitle = "消息提示";
            // 
            // checkEditUpdate
            // 
            this.checkEditUpdate.Location = new System.Drawing.Point(12, 308);
            this.checkEditUpdate.Name = "checkEditUpdate";
            this.checkEditUpdate.Properties.Caption = "启动时连接更新服务器";
            this.checkEditUpdate.Size = new System.Drawing.Size(90, 19);
            this.checkEditUpdate.TabIndex = 3;
            // 
            // dlgMsgUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(336, 339);
            this.Controls.Add(this.checkEditUpdate);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.grpControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.LookAndFeel.SkinName = "Money Twins";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgMsgUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "程序更新";
            this.Load += new EventHandler(dlgMsgUpdate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.memEditContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpControl)).EndInit();
            this.grpControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.linkProg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkDownload1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel)).EndInit();
            this.panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.linkUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUpdate.Properties)).EndInit();
            this.ResumeLayout(false);

        }

		#endregion
    }
}
