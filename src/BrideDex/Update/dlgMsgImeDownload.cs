/*
 * Shows a modal notice: on load, the memo box gets fixed text, and the hyperlink is pointed at
 * ImmDoc.exe when that file is in the application folder.
 */
namespace BrideDex.Update
{
    public partial class dlgMsgImeDownload : DevExpress.XtraEditors.XtraForm, IMsgHandler
    {
        public dlgMsgImeDownload()
        {
            InitializeComponent();
        }

        private void dlgMsgImeDownload_Load(object sender, System.EventArgs e)
        {
            string exePath;
            // Check-box changes go to a shared handler in UpdateConst.
            this.chkShowImeGuide.CheckedChanged += new System.EventHandler(UpdateConst.checkEditIme_CheckedChanged);
            txDesc.Text = "IMM公文軟體幾項功能展示";
            txDesc.Text = txDesc.Text + "展示單位：IMM軟體\r\n\r\n";
            txDesc.Text = txDesc.Text + "\r\n";
            exePath = BrideDex.Utility.Ini.IniAppPath() + "/ImmDoc.exe";
            // If the file is missing, the link keeps its designer-set web address and caption.
            if (System.IO.File.Exists(exePath))
            {
                hl_home.Text = exePath;
                hl_home.Properties.Caption = "立即啟用 IMM 公文處理系統";
            }
        }

        void IMsgHandler.Show()
        {
            // Blocks until the dialog closes, for example through the Cancel button.
            this.ShowDialog();
        }
    }
}
