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
    }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views)
                Add(view);
        }
    }

    public class GridControl : DataGridView, IPrintable
    {
        public const int InvalidRowHandle = int.MinValue;

        private readonly ViewRepositoryCollection viewCollection = new ViewRepositoryCollection();
        private BaseView mainView;

        public GridControl()
        {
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
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public AppearanceObject AppearanceCell { get { return appearanceCell; } }
        public AppearanceObject AppearanceHeader { get { return appearanceHeader; } }
        public FormatInfo DisplayFormat { get { return displayFormat; } }
        public GridSummaryItem SummaryItem { get { return summaryItem; } }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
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
    }

    /// <summary>
    /// The rows of the view: a row handle is the row's position in the grid.
    /// </summary>
    public class ColumnView : BaseView
    {
        private readonly GridColumnCollection columns = new GridColumnCollection();
        private int focusedRowHandle = GridControl.InvalidRowHandle;

        internal bool ColumnsSynced { get; private set; }

        public GridColumnCollection Columns { get { return columns; } }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event EventHandler DoubleClick;

        protected override void OnGridControlChanged()
        {
            GridControl.CurrentCellChanged += (s, e) => UpdateFocusedRow();
            GridControl.DataBindingComplete += (s, e) => UpdateFocusedRow();
            GridControl.DoubleClick += (s, e) => { if (DoubleClick != null) DoubleClick(this, e); };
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
                if (column.AppearanceCell.Font != null)
                    gridColumn.DefaultCellStyle.Font = column.AppearanceCell.Font;
                if (column.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Far)
                    gridColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                else if (column.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Center)
                    gridColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                grid.Columns.Add(gridColumn);
            }
        }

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
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; }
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
        }

        private readonly GridOptionsSelection optionsSelection = new GridOptionsSelection();
        public GridOptionsSelection OptionsSelection { get { return optionsSelection; } }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
    }
}
