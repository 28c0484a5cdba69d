using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace BrideDex.Utility
{
    /// <summary>
    /// 帮助主题
    /// </summary>
    public enum HelpType
    {
        收支科目设置
    }

    /// <summary>
    /// 帮助：窗口按 F1、帮助标签被点击时打开对应的帮助主题。帮助文件与程序同名，扩展名为 .chm
    /// </summary>
    public class HelpManager
    {
        private static readonly HelpManager m_instance = new HelpManager();

        private readonly Dictionary<Control, HelpType> m_topics = new Dictionary<Control, HelpType>();

        public static HelpManager Instance
        {
            get { return m_instance; }
        }

        /// <summary>
        /// 帮助文件
        /// </summary>
        public static string HelpFile
        {
            get { return Path.ChangeExtension(Application.ExecutablePath, ".chm"); }
        }

        /// <summary>
        /// 控件按 F1 时打开帮助主题
        /// </summary>
        public void SetHelp(Control control, HelpType htType)
        {
            m_topics[control] = htType;
            control.HelpRequested += OnHelpRequested;
        }

        /// <summary>
        /// 点击帮助标签时打开帮助主题
        /// </summary>
        public void SetHelpLabel(Control label, HelpType htType)
        {
            m_topics[label] = htType;
            label.Click += OnHelpClick;
        }

        public void Add(object control, HelpType htType)
        {
            SetHelp((Control)control, htType);
        }

        public void AddClick(object control, HelpType htType)
        {
            SetHelpLabel((Control)control, htType);
        }

        public void ShowHelp(Control control, HelpType htType)
        {
            Help.ShowHelp(control, HelpFile, HelpNavigator.KeywordIndex, htType.ToString());
        }

        private void OnHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp((Control)sender, m_topics[(Control)sender]);
            hlpevent.Handled = true;
        }

        private void OnHelpClick(object sender, System.EventArgs e)
        {
            ShowHelp((Control)sender, m_topics[(Control)sender]);
        }
    }
}
