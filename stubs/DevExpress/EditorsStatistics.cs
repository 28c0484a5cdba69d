// Stand-in for the DevExpress members of the account statistics screen: the grid view's layout calls. The stand-in grid shows no groups, so clearing and expanding groups have nothing to do.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Grid
{
    public static class GridViewLayout
    {
        /// <summary>
        /// Shows the view again after its columns changed.
        /// </summary>
        public static void LayoutChanged(this ColumnView view)
        {
            view.SyncColumns();
        }

        /// <summary>
        /// Writes the columns' widths, order and visibility in the form RestoreLayoutFromXml reads.
        /// </summary>
        public static void SaveLayoutToXml(this ColumnView view, string xmlFile)
        {
            StringBuilder xml = new StringBuilder("<Layout>\r\n");
            foreach (GridColumn column in view.Columns)
                xml.AppendFormat("<Column FieldName=\"{0}\" Width=\"{1}\" VisibleIndex=\"{2}\" Visible=\"{3}\" />\r\n",
                    System.Security.SecurityElement.Escape(column.FieldName), column.Width, column.VisibleIndex, column.Visible);
            File.WriteAllText(xmlFile, xml.Append("</Layout>\r\n").ToString());
        }

        public static void ClearGrouping(this GridView view)
        {
        }

        public static void ExpandAllGroups(this GridView view)
        {
        }
    }
}
