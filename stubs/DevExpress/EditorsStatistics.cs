// Stand-in for the DevExpress members of the account statistics screen: the grid lookup editor (a ButtonEdit whose
// drop-down lists the rows of its DataSource; EditValue is the ValueMember of the chosen row), the grid's selection
// options, and the grid view's layout and column-chooser calls. The stand-in grid shows no groups, so clearing and
// expanding groups have nothing to do.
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

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsSelection
    {
        private readonly ColumnView view;
        private bool multiSelect;

        internal ColumnViewOptionsSelection(ColumnView view)
        {
            this.view = view;
        }

        public bool MultiSelect
        {
            get { return multiSelect; }
            set
            {
                multiSelect = value;
                if (view.GridControl != null)
                    view.GridControl.MultiSelect = value;
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class GridOptionsSelection : ColumnViewOptionsSelection
    {
        internal GridOptionsSelection(ColumnView view) : base(view) { }

        public bool EnableAppearanceFocusedCell { get; set; }
    }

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

        /// <summary>
        /// The column chooser: a box for each column; the ticked ones are shown.
        /// </summary>
        public static void ColumnsCustomization(this ColumnView view)
        {
            using (Form form = new Form { Text = "选择列", FormBorderStyle = FormBorderStyle.FixedToolWindow, StartPosition = FormStartPosition.CenterParent, Size = new System.Drawing.Size(220, 300) })
            {
                CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
                foreach (GridColumn column in view.Columns)
                    list.Items.Add(column.Caption, column.Visible);
                list.ItemCheck += (s, e) =>
                {
                    view.Columns[e.Index].Visible = e.NewValue == CheckState.Checked;
                    view.SyncColumns();
                };
                form.Controls.Add(list);
                form.ShowDialog();
            }
        }

        public static void ClearGrouping(this GridView view)
        {
        }

        public static void ExpandAllGroups(this GridView view)
        {
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEdit : RepositoryItemButtonEdit
    {
        internal event EventHandler DataChanged;
        private object dataSource;

        public GridView View { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (DataChanged != null)
                    DataChanged(this, EventArgs.Empty);
            }
        }
    }
}

namespace DevExpress.XtraEditors
{
    public class XtraScrollableControl : ScrollableControl
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
    }

    /// <summary>
    /// A lookup editor: its combo button (or Alt+Down) drops down the rows of Properties.DataSource by their
    /// DisplayMember; the chosen row's ValueMember becomes the EditValue and its DisplayMember the text.
    /// </summary>
    public class GridLookUpEdit : ButtonEdit
    {
        private object editValue;

        public GridLookUpEdit()
        {
            ReadOnly = true;
            BackColor = System.Drawing.SystemColors.Window;
            Properties.DataChanged += (s, e) => ShowValue();
        }

        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemGridLookUpEdit();
        }

        public new RepositoryItemGridLookUpEdit Properties { get { return (RepositoryItemGridLookUpEdit)base.Properties; } }

        private DataRow[] Rows
        {
            get
            {
                DataTable table = Properties.DataSource as DataTable;
                return table == null ? new DataRow[0] : table.DefaultView.Cast<DataRowView>().Select(v => v.Row).ToArray();
            }
        }

        public override object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                ShowValue();
            }
        }

        private void ShowValue()
        {
            DataRow row = Rows.FirstOrDefault(r => Equals(r[Properties.ValueMember], editValue));
            // Setting the text raises EditValueChanged.
            Text = row != null ? Convert.ToString(row[Properties.DisplayMember]) : editValue == null ? Properties.NullText ?? "" : editValue.ToString();
        }

        protected override void OnButtonClick(ButtonPressedEventArgs e)
        {
            base.OnButtonClick(e);
            ShowPopup();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Alt && e.KeyCode == Keys.Down)
                ShowPopup();
        }

        public void ShowPopup()
        {
            DataRow[] rows = Rows;
            ListBox list = new ListBox { Width = Math.Max(Width, 120), Height = 120, IntegralHeight = false };
            list.Items.AddRange(rows.Select(r => (object)Convert.ToString(r[Properties.DisplayMember])).ToArray());
            ToolStripDropDown popup = new ToolStripDropDown { Padding = Padding.Empty };
            popup.Items.Add(new ToolStripControlHost(list) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = list.Size });
            list.Click += (s, e) =>
            {
                if (list.SelectedIndex >= 0)
                    EditValue = rows[list.SelectedIndex][Properties.ValueMember];
                popup.Close();
            };
            popup.Closed += (s, e) => popup.Dispose();
            popup.Show(this, 0, Height);
        }
    }
}
