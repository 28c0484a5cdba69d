/*
 * Creates a desktop .lnk to the running executable through the WScript.Shell COM object, reached
 * late-bound with dynamic. Returns false when that object cannot be found.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace BrideDex.Utility
{
    /// <summary>
    /// Windows 脚本宿主（WScript.Shell）：桌面快捷方式
    /// </summary>
    public static class WshShellCs
    {
        /// <summary>
        /// 在桌面上建立指向本程序的快捷方式；没有 WScript.Shell 时返回 false
        /// </summary>
        public static bool CreateShortcut(string strName, string strDescription)
        {
            Type shellType;
            try
            {
                shellType = Type.GetTypeFromProgID("WScript.Shell");
            }
            catch (NotImplementedException)
            {
                return false;   // Mono has no COM
            }
            // A null type means the ProgID is not registered on this machine.
            if (shellType == null)
                return false;
            dynamic shell = Activator.CreateInstance(shellType);
            // The file is strName plus ".lnk" in the current user's desktop directory.
            dynamic link = shell.CreateShortcut(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), strName + ".lnk"));
            link.TargetPath = Application.ExecutablePath;
            // The shortcut starts in the program's folder.
            link.WorkingDirectory = Application.StartupPath;
            link.Description = strDescription;
            link.Save();
            return true;
        }
    }
}
