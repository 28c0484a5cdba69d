/*
 * Opens Help.chm topics by index keyword, each keyword being the name of a HelpType member, when a
 * control gets an F1 request or a click, through the shared Instance.
 */
using System.Windows.Forms;

namespace BrideDex.Utility
{
    /// <summary>
    /// 帮助主题
    /// </summary>
    public enum HelpType
    {
        参数配置,
        标记颜色,
        自定字段,
        收支科目设置,
        历史明细统计,
    }

    /// <summary>
    /// 帮助：在窗体上按 F1 或点击帮助标签，打开程序目录下 Help.chm 中的对应主题
    /// </summary>
    public partial class HelpManager
    {
        private static readonly HelpManager m_instance = new HelpManager();

        public static HelpManager Instance
        {
            get { return m_instance; }
        }

        public static string HelpFile
        {
            get { return Ini.IniAppPath() + "/Help.chm"; }
        }

        /// <summary>
        /// 控件（通常是窗体）上按 F1 时打开主题
        /// </summary>
        public void Add(object target, HelpType htType)
        {
            // target must be a Control; anything else throws InvalidCastException here.
            Control ctrl = (Control)target;
            ctrl.HelpRequested += delegate(object sender, HelpEventArgs e)
            {
                ShowHelp(ctrl, htType);
                // Marking the request handled stops it from bubbling to parent controls, so only
                // this topic opens.
                e.Handled = true;
            };
        }

        /// <summary>
        /// 点击控件（通常是帮助标签）时打开主题
        /// </summary>
        public void AddClick(object target, HelpType htType)
        {
            Control ctrl = (Control)target;
            ctrl.Click += delegate { ShowHelp(ctrl, htType); };
        }

        public void ShowHelp(Control ctrl, HelpType htType)
        {
            // The enum member's name is the keyword, e.g. HelpType.标记颜色 looks up "标记颜色".
            Help.ShowHelp(ctrl, HelpFile, HelpNavigator.KeywordIndex, htType.ToString());
        }
    }
}
