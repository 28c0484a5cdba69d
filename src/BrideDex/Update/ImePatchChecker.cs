/*
 * A WinForms timer fires once, a minute after construction. Its tick disables the timer, checks
 * whether the named hotfix is present, and shows a download dialog only when it is absent. The
 * check scans registry hotfix subkeys on Windows with major version below 6.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing.Imaging;

namespace BrideDex.Update
{
    public class ImePatchChecker
    {        
        readonly string regPath;
        readonly string namePatch;
        readonly int interval;
        System.Windows.Forms.Timer timer1;

        public ImePatchChecker()
        {
            this.regPath = "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\HotFixes";
            this.namePatch = "KB2914845";
            // Milliseconds, so the check runs one minute after construction.
            this.interval = 60000;

            Init();
        }

        public void Init()
        {
            timer1 = new Timer();
            timer1.Tick += new EventHandler(timer1_Tick);
            timer1.Interval = interval;
            timer1.Enabled = true;
        }

        void timer1_Tick(object sender, EventArgs e)
        {
            string strMsg = string.Format("未检测到您的系统未安装{0}补丁，部分功能可能会有异常，建议您现在下载安装。", namePatch);
            dlgMsgImeDownload dlg;
            // Disabled before the check, so the prompt can appear at most once, whichever way the
            // check goes.
            timer1.Enabled = false;
            if (Check())
            {
                return;
            }
            dlg = new dlgMsgImeDownload();
            MessageDialog.Show("完整性提示", strMsg, dlg);
        }

        /// <summary>
        /// true 存在 false 不存在
        /// </summary>
        /// <returns></returns>
        public bool Check()
        {
            // Major version 6 and above skips the registry and reports the patch as present.
            if (Environment.OSVersion.Version.Major < 6)
            {
                return Check_Xp();
            }
            else
            {
                return true;
            }
        }

        bool Check_Xp()
        {
            RegistryKey key;
            string[] subKeyNames;

            key = Registry.LocalMachine.OpenSubKey(regPath);
            // A missing HotFixes key counts as not installed.
            if (key == null)
            {
                return false;
            }
            subKeyNames = key.GetSubKeyNames();
            key.Close();
            foreach (string name in subKeyNames)
            {
                // Substring match, so any subkey whose name contains the patch name counts as
                // installed.
                if (name.Contains(namePatch))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
