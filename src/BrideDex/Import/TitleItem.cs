/*
 * Pairs a column's display title with a flag saying whether its value may be empty; both
 * constructors set both fields.
 */
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace BrideDex.Import
{
    /// <summary>
    /// 列表数据中的某一列属性
    /// </summary>
    public class TitleItem
    {
        public string Title;            // 显示的标题
        public bool   AllowEmpty;       // 允许为空，不能导入为空
        public TitleItem(string strTitle, bool bAllowEmpty)
        {
            Title       = strTitle;
            AllowEmpty  = bAllowEmpty;
        }
        /// <summary>
        /// Defaults to an empty title that permits empty values.
        /// </summary>
        public TitleItem()
        {
            Title = "";
            AllowEmpty = true;
        }
    }
}
