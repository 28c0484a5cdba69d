/*
 * Document-area welcome tab that fills its label on Load with the RegServer title, the logged-in
 * user name (blank when nobody logged in), SysCfg.m_nCanUseDays and today's long date.
 */
using System;
using CashFlowManager.Data;
using CashFlowManager.SysManage;
using WeifenLuo.WinFormsUI.Docking;

namespace CashFlowManager
{
    /// <summary>
    /// 欢迎窗口：程序名称、当前用户、试用剩余天数与今天的日期
    /// </summary>
    public partial class dlgWelcome : DockContent
    {
        public dlgWelcome()
        {
            InitializeComponent();
        }

        private void dlgWelcome_Load(object sender, EventArgs e)
        {
            lblWelcome.Text = string.Format("欢迎使用 {0}\n\n当前用户:{1}\n剩余试用天数:{2}\n今天是 {3:yyyy年MM月dd日 dddd}",
                RegServer.GetTitle(), dlgLogin.dctEmployee == null ? "" : dlgLogin.dctEmployee.sUserName, SysCfg.m_nCanUseDays, DateTime.Today);
        }
    }
}
