/*
 * Re-runs two checks supplied by the caller once an hour while the form is open, and closes the
 * form when either one fails.
 */
using System;
using System.Windows.Forms;

namespace BrideDex.Utility.Check
{
    /// <summary>
    /// 程序运行中每小时重做一次试用与注册检查；检查不通过（返回 false）时关闭主窗口
    /// </summary>
    public class CrackHandler
    {
        private static readonly CrackHandler m_instance = new CrackHandler();
        private Timer m_timer;

        public static CrackHandler Ins
        {
            get { return m_instance; }
        }

        public void Init(Form form, Func<bool> checkTrial, Func<bool> check)
        {
            m_timer = new Timer { Interval = 60 * 60 * 1000 };
            m_timer.Tick += delegate
            {
                // checkTrial runs first, and check runs only when it passes.
                if (!checkTrial() || !check())
                    form.Close();
            };
            // The timer is disposed with the form, so its Tick stops.
            form.FormClosed += delegate { m_timer.Dispose(); };
            m_timer.Start();
        }
    }
}
