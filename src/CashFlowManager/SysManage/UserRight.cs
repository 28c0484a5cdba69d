/*
 * Enables or disables each top-level menu item from the logged-in employee's fStatus bits, through
 * one shared instance.
 */
using System.Windows.Forms;
using BrideDex;

namespace CashFlowManager.SysManage
{
    /// <summary>
    /// 登录用户的菜单权限。权限按位记在员工的 fStatus 中（见 Security）：
    /// 系统管理员与有最高权力的用户可用全部菜单，其他用户的第 i 个菜单对应第 i+1 位
    /// </summary>
    public class UserRight
    {
        private static readonly UserRight m_instance = new UserRight();

        public static UserRight Ins
        {
            get { return m_instance; }
        }

        public void SetMenuRight(MenuStrip menu)
        {
            // With nobody logged in, fStatus is 0, so every item is disabled.
            uint fStatus = dlgLogin.dctEmployee == null ? 0 : dlgLogin.dctEmployee.fStatus;
            bool bAll = (fStatus & (Security.AdminPower | Security.Power)) != 0;
            for (int i = 0; i < menu.Items.Count; i++)
                menu.Items[i].Enabled = bAll || (fStatus & (2u << i)) != 0;
        }
    }
}
