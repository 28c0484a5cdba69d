/*
 * Builds a small notification form in code, 300 by 150 client pixels. Each Show call creates a new
 * window at the same corner, so several notices stack on top of one another.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BrideDex.Update
{
    /// <summary>
    /// 右下角的消息提示，点击“查看”显示详细内容
    /// </summary>
    public class MessageDialog : XtraForm
    {
        private readonly LabelControl labelText;
        private readonly SimpleButton btnDetail;
        private readonly IMsgHandler m_detail;

        private MessageDialog(string strTitle, string strText, IMsgHandler detail)
        {
            m_detail = detail;
            labelText = new LabelControl();
            labelText.AutoSize = false;
            labelText.Location = new Point(12, 12);
            labelText.Size = new Size(276, 96);
            labelText.Text = strText;
            btnDetail = new SimpleButton();
            btnDetail.Location = new Point(206, 114);
            btnDetail.Size = new Size(82, 24);
            btnDetail.Text = "查看";
            btnDetail.Click += new EventHandler(btnDetail_Click);
            ClientSize = new Size(300, 150);
            Controls.Add(labelText);
            Controls.Add(btnDetail);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // Uses the outer Width and Height, so the frame fits inside the working area's corner,
            // which leaves out the taskbar.
            Location = new Point(area.Right - Width, area.Bottom - Height);
            Text = strTitle;
        }

        public static void Show(string strTitle, string strText, IMsgHandler detail)
        {
            new MessageDialog(strTitle, strText, detail).Show();
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            // Closes first, then opens the detail. m_detail must not be null, or the click throws
            // after the window is gone.
            Close();
            m_detail.Show();
        }
    }
}
