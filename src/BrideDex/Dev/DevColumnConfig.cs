/*
 * Keeps per-grid column layouts as XML files. InitGridColumnConfig registers a view under a name,
 * snapshots its designed layout into the temp folder and applies any layout saved under Layout in
 * the program directory. The context-menu methods then save, delete or reset against those two
 * files, or load and save a layout file the user picks. Views are mapped to names in a
 * ConditionalWeakTable, so the mapping does not keep a view alive.
 */
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BrideDex.Utility;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace BrideDex.Dev
{
    /// <summary>
    /// 表格的列布局：按名称保存在程序目录的 Layout 下，表格初始化时还原；由表格的右键菜单保存、删除、重置、存到或取自文件
    /// </summary>
    public class DevColumnConfig
    {
        private static readonly DevColumnConfig m_instance = new DevColumnConfig();
        private readonly ConditionalWeakTable<BaseView, string> m_names = new ConditionalWeakTable<BaseView, string>();

        public static DevColumnConfig Instance
        {
            get { return m_instance; }
        }

        private static string LayoutPath
        {
            get { return Ini.IniAppPath() + "/Layout"; }
        }

        private string LayoutFile(BaseView view)
        {
            string name;
            // For a view that was never registered, name stays null and the path ends in "/.xml".
            m_names.TryGetValue(view, out name);
            return LayoutPath + "/" + name + ".xml";
        }

        private string DefaultFile(BaseView view)
        {
            // The snapshot is chosen by name alone, so grids registered under the same name share
            // one snapshot file.
            return Path.Combine(Path.GetTempPath(), Path.GetFileName(LayoutFile(view)));
        }

        /// <summary>
        /// 记下表格的初始布局（重置时用），还原以 name 保存的布局，并给表格配上右键菜单
        /// </summary>
        public void InitGridColumnConfig(BaseView view, ContextMenuStrip menu, string name)
        {
            ColumnView columnView = (ColumnView)view;
            // Remove comes before Add because ConditionalWeakTable.Add throws for a key already
            // present. Initializing a view again simply renames it.
            m_names.Remove(view);
            m_names.Add(view, name);
            // The snapshot is taken before the saved layout is restored, so ResetLayout returns to
            // the designed columns, not the user's.
            columnView.SaveLayoutToXml(DefaultFile(view));
            if (File.Exists(LayoutFile(view)))
                columnView.RestoreLayoutFromXml(LayoutFile(view));
            view.GridControl.ContextMenuStrip = menu;
        }

        /// <summary>
        /// 隐藏当前列
        /// </summary>
        public void HideColumn(ColumnView view)
        {
            GridColumn column = view.FocusedColumn;
            if (column == null)
                return;
            column.Visible = false;
            view.LayoutChanged();
        }

        /// <summary>
        /// 保存布局，下次打开时还原；bGroupingOnly 时只保存分组，其余回到初始布局
        /// </summary>
        public void SaveLayout(ColumnView view, bool bGroupingOnly)
        {
            // Creates the Layout folder when it is missing; when it already exists this does
            // nothing.
            Directory.CreateDirectory(LayoutPath);
            if (bGroupingOnly)
                File.Copy(DefaultFile(view), LayoutFile(view), true);
            else
                view.SaveLayoutToXml(LayoutFile(view));
        }

        /// <summary>
        /// 删除保存的布局，下次打开时为初始布局
        /// </summary>
        public void DeleteLayout(ColumnView view)
        {
            // File.Delete does nothing when the file is absent, so deleting twice is harmless.
            File.Delete(LayoutFile(view));
        }

        /// <summary>
        /// 回到初始布局
        /// </summary>
        public void ResetLayout(ColumnView view)
        {
            view.RestoreLayoutFromXml(DefaultFile(view));
        }

        public void RestoreFromFile(ColumnView view)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "布局文件 (*.xml)|*.xml" })
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                    view.RestoreLayoutFromXml(dlg.FileName);
            }
        }

        public void SaveToFile(ColumnView view)
        {
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = "布局文件 (*.xml)|*.xml", DefaultExt = "xml" })
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                    view.SaveLayoutToXml(dlg.FileName);
            }
        }
    }
}
