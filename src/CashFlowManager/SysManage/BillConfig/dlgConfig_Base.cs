/*
 * A small dialog that edits one bill type's default subject as free text. The caller passes the
 * current subject into the constructor, shows the dialog, and reads Subject or Config after OK.
 */
namespace CashFlowManager.SysManage.BillConfig
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    /// <summary>
    /// 单据设置页：一种单据的默认科目
    /// </summary>
    public partial class dlgConfig_Base : XtraForm
    {
        private IContainer components = null;
        private GroupControl groupControl1;
        private LabelControl lblSubject;
        private TextEdit txtSubject;
        private SimpleButton btOK;
        private SimpleButton btCancel;

        public dlgConfig_Base(string strSubject)
        {
            this.InitializeComponent();
            this.txtSubject.Text = strSubject;
        }

        /// <summary>
        /// 单据的默认科目
        /// </summary>
        public string Subject
        {
            // Trimmed, so spaces typed around the subject are dropped.
            get { return this.txtSubject.Text.Trim(); }
        }

        /// <summary>
        /// 单据的设置，即其默认科目
        /// </summary>
        public string Config
        {
            // Returns the same value as Subject.
            get { return this.Subject; }
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog. Cancel closes through btCancel's own
            // DialogResult.
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the label and text box in one group box and adds OK and Cancel buttons.
        /// AcceptButton and CancelButton map Enter and Esc to these buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new GroupControl();
            this.lblSubject = new LabelControl();
            this.txtSubject = new TextEdit();
            this.btOK = new SimpleButton();
            this.btCancel = new SimpleButton();
            ((ISupportInitialize)this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblSubject);
            this.groupControl1.Controls.Add(this.txtSubject);
            this.groupControl1.Location = new Point(14, 14);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(330, 70);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "单据设置";
            // 
            // lblSubject
            // 
            this.lblSubject.Location = new Point(20, 33);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new Size(60, 14);
            this.lblSubject.TabIndex = 0;
            this.lblSubject.Text = "默认科目";
            // 
            // txtSubject
            // 
            this.txtSubject.Location = new Point(86, 30);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new Size(220, 21);
            this.txtSubject.TabIndex = 1;
            // 
            // btOK
            // 
            this.btOK.Location = new Point(206, 96);
            this.btOK.Name = "btOK";
            this.btOK.Size = new Size(65, 24);
            this.btOK.TabIndex = 1;
            this.btOK.Text = "确定";
            this.btOK.Click += new EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = DialogResult.Cancel;
            this.btCancel.Location = new Point(279, 96);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(65, 24);
            this.btCancel.TabIndex = 2;
            this.btCancel.Text = "取消";
            // 
            // dlgConfig_Base
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new Size(358, 132);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btCancel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgConfig_Base";
            this.StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
