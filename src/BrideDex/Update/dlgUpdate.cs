/*
 * A modal dialog that checks for a new version as it loads and reports the result. Show builds it,
 * wires the help label's click to UpdateConst.OnUpdateHelpClick, shows it modally and then
 * disposes it. The Load handler starts a NewVersionChecker with OnCheckUpdate as its callback.
 * That callback sets the result text, plays a sound, shows both download links when a new version
 * exists, and stops the marquee bar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

#pragma warning disable 1591 // 缺少对可见类型或成员“......”的 XML 注释

namespace BrideDex.Update
{
	public class dlgUpdate : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private GroupControl m_Group1;
		private DevExpress.XtraEditors.LabelControl labelResult;
		private HyperLinkEdit m_linkDown1;
		private MarqueeProgressBarControl m_progBar;
		protected LabelControl labelHelp;
		private HyperLinkEdit m_linkDown2;
		private NewVersionChecker m_objCheck;

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				// InitializeComponent never assigns components, so it may still be null here.
				if(components != null) components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// 显示更新窗口对话框
		/// </summary>
		public static void Show()
		{
			dlgUpdate dlg;

			dlg = new dlgUpdate();

			dlg.labelHelp.Click += new EventHandler(UpdateConst.OnUpdateHelpClick);

			dlg.ShowDialog();
			// ShowDialog does not dispose a modal form, so it is disposed here.
			dlg.Dispose();
		}
		
		#region 窗体设计器生成的代码
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgUpdate));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.m_Group1 = new DevExpress.XtraEditors.GroupControl();
            this.m_progBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.labelResult = new DevExpress.XtraEditors.LabelControl();
            this.m_linkDown2 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.m_linkDown1 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.labelHelp = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.m_Group1)).BeginInit();
            this.m_Group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_progBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_linkDown2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_linkDown1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(224, 122);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            // 
            // m_Group1
            // 
            this.m_Group1.Controls.Add(this.m_progBar);
            this.m_Group1.Controls.Add(this.labelResult);
            this.m_Group1.Controls.Add(this.m_linkDown2);
            this.m_Group1.Controls.Add(this.m_linkDown1);
            this.m_Group1.Location = new System.Drawing.Point(14, 14);
            this.m_Group1.Name = "m_Group1";
            this.m_Group1.Size = new System.Drawing.Size(303, 102);
            this.m_Group1.TabIndex = 2;
            this.m_Group1.Text = "";
            // 
            // m_progBar
            // 
            this.m_progBar.EditValue = 0;
            this.m_progBar.Location = new System.Drawing.Point(6, 33);
            this.m_progBar.Name = "m_progBar";
            this.m_progBar.Size = new System.Drawing.Size(291, 18);
            this.m_progBar.TabIndex = 3;
            // 
            // labelResult
            // 
            this.labelResult.Location = new System.Drawing.Point(6, 57);
            this.labelResult.Name = "labelResult";
            this.labelResult.Size = new System.Drawing.Size(60, 14);
            this.labelResult.TabIndex = 2;
            this.labelResult.Text = "大小：";
            // 
            // m_linkDown2
            // 
            this.m_linkDown2.EditValue = "等待版本检查";
            this.m_linkDown2.Location = new System.Drawing.Point(111, 77);
            this.m_linkDown2.Name = "m_linkDown2";
            this.m_linkDown2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_linkDown2.Properties.Appearance.Options.UseBackColor = true;
            this.m_linkDown2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_linkDown2.Properties.Caption = "http://updates.example/support/dxupdate/";
            this.m_linkDown2.Size = new System.Drawing.Size(100, 19);
            this.m_linkDown2.TabIndex = 1;
            this.m_linkDown2.Visible = false;
            // 
            // m_linkDown1
            // 
            this.m_linkDown1.EditValue = "等待版本检查";
            this.m_linkDown1.Location = new System.Drawing.Point(5, 77);
            this.m_linkDown1.Name = "m_linkDown1";
            this.m_linkDown1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_linkDown1.Properties.Appearance.Options.UseBackColor = true;
            this.m_linkDown1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_linkDown1.Properties.Caption = "暂无";
            this.m_linkDown1.Size = new System.Drawing.Size(100, 19);
            this.m_linkDown1.TabIndex = 1;
            this.m_linkDown1.Visible = false;
            // 
            // labelHelp
            // 
            this.labelHelp.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelHelp.Image")));
            this.labelHelp.Appearance.Options.UseImage = true;
            this.labelHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelHelp.Location = new System.Drawing.Point(12, 122);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new System.Drawing.Size(49, 22);
            toolTipItem1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.Image = ((System.Drawing.Image)(resources.GetObject("labelHelp.SuperTip.Image")));
            toolTipItem1.Text = " <color=#3777BF>看啥呀，快更新吧，看帮助有假的</color>";
            superToolTip1.Items.Add(toolTipItem1);
            this.labelHelp.SuperTip = superToolTip1;
            this.labelHelp.TabIndex = 6;
            this.labelHelp.Text = "查看\r\n最新更新";
            // 
            // dlgUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(331, 155);
            this.Controls.Add(this.labelHelp);
            this.Controls.Add(this.m_Group1);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.dlgUpdate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_Group1)).EndInit();
            this.m_Group1.ResumeLayout(false);
            this.m_Group1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_progBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_linkDown2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_linkDown1.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		public dlgUpdate()
		{
			InitializeComponent();
		}

		private void dlgUpdate_Load(object sender, System.EventArgs e)
		{
			m_objCheck = new NewVersionChecker(this,new NewVersionChecker.CheckDelegate(OnCheckUpdate));
			m_objCheck.Check();
		}

		/// <summary>
		/// -1 is a network error, 4 means no update and 5 means a new version. Any other code
		/// leaves labelResult showing "大小：".
		/// </summary>
		private void OnCheckUpdate(int iResult)
		{
			string csMsg = "大小：";
			if(iResult == -1)
			{
				csMsg = "网络出错";
				PublicFunc.PlayErrorSound();
			}
			else
			{
				switch(iResult)
				{
					case 4:
						csMsg= "现在没有更新";
						PublicFunc.PlayOKSound();
						break;
					case 5:
						csMsg= string.Format("找到新版本 {0}", m_objCheck.m_strNewVersion);
						PublicFunc.PlayOKSound();
						// The link texts come from checker fields, and they are read only for code
						// 5.
						m_linkDown1.Text = m_objCheck.m_strDown1;
						m_linkDown1.Visible = true;
						m_linkDown2.Text = m_objCheck.m_strDown2;
						this.m_linkDown2.Visible = true;
						break;
				}
			}

			this.labelResult.Text = csMsg;
			Console.WriteLine(iResult);

			// The bar stops for every code, including unknown ones.
			m_progBar.Properties.Stopped = true;
		}
	}
}
