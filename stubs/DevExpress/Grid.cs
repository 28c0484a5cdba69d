// Stand-in for DevExpress.XtraGrid: GridControl is a DataGridView bound to the DataSource; its GridView holds the
// columns (matched to the data by FieldName) and answers for the rows by handle, a handle being the row's position
// in the view. Appearance and footer options are plain properties. ExportToXls writes the view as tab-separated
// text; printing goes through DevExpress.XtraPrinting (Printing.cs).
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public DevExpress.Data.SummaryItemType SummaryType { get; set; }
        /// <summary>The total over the view's rows, shown in the footer; null while the footer is off.</summary>
        public object SummaryValue { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Repository
{
    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views)
                Add(view);
        }
    }
}

namespace DevExpress.XtraGrid
{

    public class GridControl : DataGridView, IPrintable
    {
        public const int InvalidRowHandle = int.MinValue;

        private readonly ViewRepositoryCollection viewCollection = new ViewRepositoryCollection();
        private BaseView mainView;

        public GridControl()
        {
            // The grid is always read-only, with no user-added or deleted rows and with whole-row
            // selection, whereas a DevExpress grid lets cells be edited by default.
            // GridView.SyncColumns later sets MultiSelect from OptionsSelection.
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            RowHeadersVisible = false;
            BackgroundColor = SystemColors.Window;
        }

        public ViewRepositoryCollection ViewCollection { get { return viewCollection; } }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null)
                    value.GridControl = this;
            }
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            ColumnView view = mainView as ColumnView;
            if (view != null && !view.ColumnsSynced)
                view.SyncColumns();
            base.OnDataSourceChanged(e);
        }

        /// <summary>
        /// Writes the visible columns and rows, as shown, as tab-separated text (which spreadsheet programs open).
        /// </summary>
        public void ExportToXls(string filePath)
        {
            DataGridViewColumn[] columns = Columns.Cast<DataGridViewColumn>().Where(c => c.Visible)
                .OrderBy(c => c.DisplayIndex).ToArray();
            StringBuilder text = new StringBuilder();
            text.AppendLine(string.Join("\t", columns.Select(c => c.HeaderText)));
            foreach (DataGridViewRow row in Rows)
                text.AppendLine(string.Join("\t", columns.Select(c => Convert.ToString(row.Cells[c.Index].FormattedValue))));
            File.WriteAllText(filePath, text.ToString(), Encoding.UTF8);
        }

        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();

        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            DevExpress.XtraEditors.Repository.RepositoryItem edit = ColumnEditAt(e);
            if (edit != null)
                edit.RaiseClick(false);
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            DevExpress.XtraEditors.Repository.RepositoryItem edit = ColumnEditAt(e);
            if (edit != null)
                edit.RaiseClick(true);
        }

        private DevExpress.XtraEditors.Repository.RepositoryItem ColumnEditAt(DataGridViewCellEventArgs e)
        {
            GridColumn column = e.RowIndex >= 0 && e.ColumnIndex >= 0 ? Columns[e.ColumnIndex].Tag as GridColumn : null;
            return column == null ? null : column.ColumnEdit;
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        private readonly AppearanceObject appearanceCell = new AppearanceObject();
        private readonly AppearanceObject appearanceHeader = new AppearanceObject();
        private readonly FormatInfo displayFormat = new FormatInfo();
        private readonly GridSummaryItem summaryItem = new GridSummaryItem();

        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        private bool visible;
        private int visibleIndex;
        internal ColumnView View;

        // A change of a shown column's place or visibility rebuilds the grid's columns
        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (View != null && View.ColumnsSynced) View.SyncColumns(); }
        }

        /// <summary>
        /// Here VisibleIndex only orders the shown columns and never shows or hides one. In
        /// DevExpress, a non-negative VisibleIndex shows the column and -1 hides it.
        /// </summary>
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; if (View != null && View.ColumnsSynced) View.SyncColumns(); }
        }
        /// <summary>
        /// Width, Caption, DisplayFormat and AppearanceCell reach the grid only when SyncColumns
        /// next rebuilds its columns, whereas DevExpress applies such a change at once.
        /// </summary>
        public int Width { get; set; }
        public AppearanceObject AppearanceCell { get { return appearanceCell; } }
        public AppearanceObject AppearanceHeader { get { return appearanceHeader; } }
        public FormatInfo DisplayFormat { get { return displayFormat; } }
        public GridSummaryItem SummaryItem { get { return summaryItem; } }
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        internal ColumnView Owner;

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = Owner;
            base.InsertItem(index, item);
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns)
                Add(column);
        }

        public GridColumn this[string fieldName]
        {
            get { return this.FirstOrDefault(c => c.FieldName == fieldName); }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue)
        {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public AppearanceObject Appearance { get { return appearance; } }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value)
                    return;
                gridControl = value;
                OnGridControlChanged();
            }
        }

        protected virtual void OnGridControlChanged()
        {
        }

        public void BeginInit() { }

        public virtual void EndInit() { }

        public event EventHandler DoubleClick;

        protected void OnDoubleClick(EventArgs e)
        {
            if (DoubleClick != null)
                DoubleClick(this, e);
        }

        /// <summary>The key events of the view's grid.</summary>
        public event KeyEventHandler KeyDown
        {
            // Handlers are attached straight to the grid, so their sender is the GridControl and
            // not the view as in DevExpress, and the view must already have its grid.
            add { gridControl.KeyDown += value; }
            remove { gridControl.KeyDown -= value; }
        }
    }

    /// <summary>
    /// The rows of the view: a row handle is the row's position in the grid.
    /// </summary>
    public class ColumnView : BaseView
    {
        private readonly GridColumnCollection columns = new GridColumnCollection();

        public ColumnView()
        {
            columns.Owner = this;
        }
        private int focusedRowHandle = GridControl.InvalidRowHandle;

        internal bool ColumnsSynced { get; private set; }

        public GridColumnCollection Columns { get { return columns; } }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        protected override void OnGridControlChanged()
        {
            GridControl.CurrentCellChanged += (s, e) => UpdateFocusedRow();
            GridControl.DataBindingComplete += (s, e) => UpdateFocusedRow();
            GridControl.DoubleClick += (s, e) => OnDoubleClick(e);
            GridControl.CellFormatting += OnCellFormatting;
            SyncColumns();
        }

        public override void EndInit()
        {
            SyncColumns();
        }

        /// <summary>
        /// Makes the grid's columns from the view's visible columns; a view without columns shows every field.
        /// </summary>
        internal virtual void SyncColumns()
        {
            DataGridView grid = GridControl;
            if (grid == null)
                return;
            ColumnsSynced = true;
            grid.AutoGenerateColumns = columns.Count == 0;
            if (columns.Count == 0)
                return;
            grid.Columns.Clear();
            foreach (GridColumn column in columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                DataGridViewTextBoxColumn gridColumn = new DataGridViewTextBoxColumn();
                gridColumn.Name = column.Name ?? column.FieldName;
                gridColumn.DataPropertyName = column.FieldName;
                gridColumn.HeaderText = column.Caption;
                gridColumn.Tag = column;
                if (column.Width > 0)
                    gridColumn.Width = column.Width;
                if (!string.IsNullOrEmpty(column.DisplayFormat.FormatString))
                    gridColumn.DefaultCellStyle.Format = column.DisplayFormat.FormatString;
                // Only the cell font and horizontal alignment reach the grid; cell colors and
                // AppearanceHeader are not applied, unlike DevExpress.
                if (column.AppearanceCell.Font != null)
                    gridColumn.DefaultCellStyle.Font = column.AppearanceCell.Font;
                if (column.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Far)
                    gridColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                else if (column.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Center)
                    gridColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                grid.Columns.Add(gridColumn);
            }
        }

        /// <summary>
        /// CustomDrawCell is raised while a cell is formatted, not painted, and only the ForeColor
        /// and BackColor the handler sets take effect. The args carry no Graphics or Handled, so a
        /// handler cannot draw the cell itself as it can in DevExpress.
        /// </summary>
        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (CustomDrawCell == null || e.RowIndex < 0)
                return;
            DataGridViewColumn gridColumn = GridControl.Columns[e.ColumnIndex];
            GridColumn column = gridColumn.Tag as GridColumn
                ?? new GridColumn { FieldName = gridColumn.DataPropertyName, Caption = gridColumn.HeaderText };
            RowCellCustomDrawEventArgs args = new RowCellCustomDrawEventArgs(e.RowIndex, column, e.Value);
            CustomDrawCell(this, args);
            if (!args.Appearance.ForeColor.IsEmpty)
                e.CellStyle.ForeColor = args.Appearance.ForeColor;
            if (!args.Appearance.BackColor.IsEmpty)
                e.CellStyle.BackColor = args.Appearance.BackColor;
        }

        private void UpdateFocusedRow()
        {
            int handle = GridControl.CurrentCell != null ? GridControl.CurrentCell.RowIndex : GridControl.InvalidRowHandle;
            if (handle >= RowCount)
                handle = GridControl.InvalidRowHandle;
            if (handle == focusedRowHandle)
                return;
            int previous = focusedRowHandle;
            focusedRowHandle = handle;
            if (FocusedRowChanged != null)
                FocusedRowChanged(this, new FocusedRowChangedEventArgs(previous, handle));
        }

        /// <summary>
        /// The rows of the data source as the view shows them (sorted and filtered); while the grid is still
        /// catching up with a change of its data, these are the rows it is going to show.
        /// </summary>
        private IList BoundList
        {
            get
            {
                if (GridControl == null || GridControl.DataSource == null || GridControl.BindingContext == null)
                    return null;
                return ((CurrencyManager)GridControl.BindingContext[GridControl.DataSource, GridControl.DataMember]).List;
            }
        }

        public int RowCount
        {
            get
            {
                IList list = BoundList;
                if (list != null)
                    return list.Count;
                return GridControl == null ? 0 : GridControl.Rows.Count;
            }
        }

        public int FocusedRowHandle
        {
            get
            {
                UpdateFocusedRow();
                return focusedRowHandle;
            }
            set
            {
                if (value < 0 || value >= RowCount || value >= GridControl.Rows.Count)
                    return;
                DataGridViewCell cell = GridControl.Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                if (cell != null)
                    GridControl.CurrentCell = cell;
                UpdateFocusedRow();
            }
        }

        public object GetRow(int rowHandle)
        {
            if (rowHandle < 0 || rowHandle >= RowCount)
                return null;
            IList list = BoundList;
            return list != null ? list[rowHandle] : GridControl.Rows[rowHandle].DataBoundItem;
        }

        public DataRow GetDataRow(int rowHandle)
        {
            DataRowView rowView = GetRow(rowHandle) as DataRowView;
            return rowView == null ? null : rowView.Row;
        }

        public object GetFocusedRow()
        {
            return GetRow(FocusedRowHandle);
        }

        public DataRow GetFocusedDataRow()
        {
            return GetDataRow(FocusedRowHandle);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            if (row == null)
                return null;
            PropertyDescriptor property = TypeDescriptor.GetProperties(row)[fieldName];
            return property == null ? null : property.GetValue(row);
        }

        public object GetFocusedRowCellValue(string fieldName)
        {
            return GetRowCellValue(FocusedRowHandle, fieldName);
        }

        public int[] GetSelectedRows()
        {
            if (GridControl == null)
                return new int[0];
            return GridControl.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
        }

        /// <summary>
        /// Puts back the column widths, order and visibility written in a layout file (Column elements with
        /// FieldName, Width, VisibleIndex and Visible attributes).
        /// </summary>
        public void RestoreLayoutFromXml(string xmlFile)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(xmlFile);
            foreach (XmlElement element in doc.GetElementsByTagName("Column"))
            {
                GridColumn column = columns[element.GetAttribute("FieldName")];
                if (column == null)
                    continue;
                column.Width = int.Parse(element.GetAttribute("Width"));
                column.VisibleIndex = int.Parse(element.GetAttribute("VisibleIndex"));
                column.Visible = bool.Parse(element.GetAttribute("Visible"));
            }
            SyncColumns();
        }

        /// <summary>
        /// Raised when the columns' filter changes; the stand-in grid has no column filter, so never.
        /// </summary>
        public event EventHandler ColumnFilterChanged;

        public int SelectedRowsCount
        {
            get { return GetSelectedRows().Length; }
        }

        public GridColumn FocusedColumn
        {
            get { return GridControl == null || GridControl.CurrentCell == null ? null : GridControl.CurrentCell.OwningColumn.Tag as GridColumn; }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// ShowGroupPanel, ShowAutoFilterRow and EnableAppearanceOddRow are kept but change nothing
    /// here. ShowGroupPanel is also false by default, whereas DevExpress shows the group panel by
    /// default.
    /// </summary>
    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowAutoFilterRow { get; set; }
    }

    public class GridViewAppearances
    {
        private readonly AppearanceObject evenRow = new AppearanceObject();
        public AppearanceObject EvenRow { get { return evenRow; } }
    }

    public class GridView : ColumnView
    {
        private readonly GridOptionsView optionsView = new GridOptionsView();
        private readonly GridViewAppearances appearance = new GridViewAppearances();

        public GridOptionsView OptionsView { get { return optionsView; } }
        public GridViewAppearances Appearance { get { return appearance; } }

        internal override void SyncColumns()
        {
            base.SyncColumns();
            if (GridControl == null)
                return;
            GridControl.AutoSizeColumnsMode = optionsView.ColumnAutoWidth
                ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            if (optionsView.EnableAppearanceEvenRow && !appearance.EvenRow.BackColor.IsEmpty)
                GridControl.AlternatingRowsDefaultCellStyle.BackColor = appearance.EvenRow.BackColor;
            GridControl.MultiSelect = optionsSelection.MultiSelect;
        }

        private Panel footer;

        /// <summary>
        /// With ShowFooter, a strip along the grid's bottom shows each column's summary (SummaryType over the
        /// column's field, written with its DisplayFormat) under the column.
        /// </summary>
        protected override void OnGridControlChanged()
        {
            base.OnGridControlChanged();
            GridControl grid = GridControl;
            footer = new Panel { BackColor = SystemColors.Control, Visible = false };
            grid.Controls.Add(footer);
            footer.Paint += PaintFooter;
            EventHandler place = (s, e) =>
            {
                footer.Visible = optionsView.ShowFooter;
                footer.SetBounds(1, grid.Height - grid.RowTemplate.Height - 3, grid.Width - 2, grid.RowTemplate.Height + 2);
                UpdateSummaries();
                footer.Invalidate();
            };
            grid.Resize += place;
            grid.DataBindingComplete += (s, e) => place(s, e);
            grid.ColumnWidthChanged += (s, e) => footer.Invalidate();
            grid.Scroll += (s, e) => footer.Invalidate();
        }

        private void UpdateSummaries()
        {
            foreach (GridColumn column in Columns)
            {
                GridSummaryItem item = column.SummaryItem;
                if (!optionsView.ShowFooter || item.SummaryType == DevExpress.Data.SummaryItemType.None || item.FieldName == null && item.DisplayFormat == null)
                {
                    item.SummaryValue = null;
                    continue;
                }
                if (item.SummaryType == DevExpress.Data.SummaryItemType.Count)
                {
                    item.SummaryValue = RowCount;
                    continue;
                }
                string field = item.FieldName ?? column.FieldName;
                // Values are converted to decimals, so Min and Max work only on numeric fields
                // here, whereas DevExpress also takes them over dates and other comparable values.
                decimal[] values = Enumerable.Range(0, RowCount).Select(i => GetRowCellValue(i, field))
                    .Where(v => v != null && v != DBNull.Value).Select(v => Convert.ToDecimal(v)).ToArray();
                switch (item.SummaryType)
                {
                    case DevExpress.Data.SummaryItemType.Min: item.SummaryValue = values.Length == 0 ? 0m : values.Min(); break;
                    case DevExpress.Data.SummaryItemType.Max: item.SummaryValue = values.Length == 0 ? 0m : values.Max(); break;
                    case DevExpress.Data.SummaryItemType.Average: item.SummaryValue = values.Length == 0 ? 0m : values.Average(); break;
                    // Custom gets a plain sum here, whereas DevExpress leaves the value of a
                    // Custom summary to the CustomSummaryCalculate event.
                    default: item.SummaryValue = values.Sum(); break;
                }
            }
        }

        private void PaintFooter(object sender, PaintEventArgs e)
        {
            int x = -GridControl.HorizontalScrollingOffset;
            foreach (DataGridViewColumn gridColumn in GridControl.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex))
            {
                GridColumn column = gridColumn.Tag as GridColumn;
                if (column != null && column.SummaryItem.SummaryValue != null)
                    TextRenderer.DrawText(e.Graphics, string.Format(column.SummaryItem.DisplayFormat ?? "{0}", column.SummaryItem.SummaryValue), GridControl.Font,
                        new Rectangle(x, 0, gridColumn.Width - 4, footer.Height), Color.Black, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                x += gridColumn.Width;
            }
        }

        private readonly GridOptionsSelection optionsSelection = new GridOptionsSelection();
        public GridOptionsSelection OptionsSelection { get { return optionsSelection; } }
        /// <summary>
        /// EnableAppearanceFocusedCell and FocusRectStyle are kept but not used for drawing here,
        /// unlike DevExpress.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        /// <summary>Sizes every column to its contents.</summary>
        public void BestFitColumns()
        {
            GridControl.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>Shows the column chooser: a list of the columns, whose ticks show or hide them.</summary>
        public void ColumnsCustomization()
        {
            // This chooser ticks every column on or off, whereas the DevExpress customization form
            // lists the hidden columns, which are dragged onto the header to show them.
            Form chooser = new Form { Text = "Customization", Size = new Size(200, 300), FormBorderStyle = FormBorderStyle.SizableToolWindow, ShowInTaskbar = false };
            CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            foreach (GridColumn column in Columns)
                list.Items.Add(column.Caption ?? column.FieldName, column.Visible);
            list.ItemCheck += (s, e) => Columns[e.Index].Visible = e.NewValue == CheckState.Checked;
            chooser.Controls.Add(list);
            chooser.Show(GridControl.FindForm());
        }
    }
}
