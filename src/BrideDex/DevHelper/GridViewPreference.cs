/*
 * Restores a grid's saved column layout from a file named after its form and the grid, so grids on
 * different forms keep separate layouts, apart from DevColumnConfig's name-based files.
 */
using System.IO;
using System.Windows.Forms;
using BrideDex.Utility;
using DevExpress.XtraGrid.Views.Grid;

namespace BrideDex.DevHelper
{
    /// <summary>
    /// 表格列的布局
    /// </summary>
    public static class GridViewPreference
    {
        /// <summary>
        /// 按程序目录下 Layout\窗口名.表格名.xml 中保存的布局初始化表格列，没有保存过时保持设计时的列
        /// </summary>
        public static void LoadGridViewLayout(GridView view, Form form)
        {
            string file = Ini.IniAppPath() + "/Layout/" + form.Name + "." + view.Name + ".xml";
            if (File.Exists(file))
                view.RestoreLayoutFromXml(file);
        }
    }
}
