/*
 * Shows, in a dockable window, the cash-flow rows of one chosen account between two dates, each
 * with a combined income and expense figure, and lets the user print, export, copy and rearrange
 * the grid. The constructor prepares the grid and date editors, and the Load handler fills the
 * account lookup. The lookup, the dates, several option controls, the statistics button and the
 * refresh interface all lead into RefreshTheData, which queries the 收支 table, binds the result,
 * updates the header labels and then calls ApplyOptions. ApplyOptions sets the row filter on the
 * bound table's default view, and ShowCount then reports how many rows the grid shows. The
 * internal static helpers at the end each cast object arguments to a concrete control, view, data
 * or string type and forward one call or property access.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BrideDex;
using BrideDex.Dev;
using CashFlowManager.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace CashFlowManager.Report
{
    public partial class dlgAccountStatistics : WeifenLuo.WinFormsUI.Docking.DockContent, 
        BrideDex.Interface.IRefresh, BrideDex.Interface.IPrint, BrideDex.Interface.IExport
    {
        /// <summary>
        /// Prepares the grid and both date editors and sets the default range. Setting the dates
        /// may raise the date change handler, but RefreshTheData returns early while the lookup has
        /// no value, so data first appears once an account is chosen.
        /// </summary>
        public dlgAccountStatistics()
        {
            InitializeComponent();
            ThisPublic.InitDetailGridComplete(gridViewStatistics);
            // Double-clicking a row passes the form and the view to the shared edit action. Its
            // bool result is discarded.
            gridViewStatistics.DoubleClick += delegate { EditFocusedRow(this, gridViewStatistics); };
            // Registers the view with the shared column configuration, attaching the context menu
            // and using the form's Name as the key.
            DevColumnConfig.Instance.InitGridColumnConfig(gridViewStatistics, contextMenuGrid, Name);
            DevDateEdit.InitAutoSelectDay(dateStart);
            DevDateEdit.InitAutoSelectDay(dateEnd);
            // The range runs from 1 January of the current year to today at midnight. For example,
            // opened on 15 March it covers 1 January to 15 March.
            dateStart.DateTime = new DateTime(DateTime.Now.Year, 1, 1);
            dateEnd.DateTime = DateTime.Now.Date;
        }

        private void dlgAccountStatistics_Load(object sender, EventArgs e)
        {
            // Fills the account lookup. By the parameter order in QueryAccounts below, the flags
            // are bUseVisible true, bAllowInputNew false and bAllowSaveNew false.
            CashFlowManager.TempInstance.DevGridLookUpEditListInstance.AccountQuery(lookUpItem, true, false, false);
        }

        /// <summary>
        /// 按所选的收款项（账户）和日期范围统计
        /// </summary>
        public void RefreshTheData(object sender, EventArgs e)
        {
            // Normalises the lookup value with null as the fallback. When no account is chosen the
            // method returns before querying, so the grid and labels keep whatever they showed
            // before.
            object item = BrideDex.Dev.PublicFunc.IsNull(lookUpItem.EditValue, null);
            if (item == null)
                return;
            // Runs a named-parameter query. Each row's 收入 is 收入+还款 and its 支出 is 支出+借款+支现; for
            // example, 收入 100 with 还款 20 shows as 120. BETWEEN includes both bounds, whose dates
            // are formatted with modes 1 and 2. Rows sort by date and then ID, so entries on the
            // same day keep a fixed order.
            gridStatistics.DataSource = DataMgr.Instance.ExecuteForTable(
                "SELECT ID, 类型ID, 日期, 单据编号, 摘要, 收入+还款 AS 收入, 支出+借款+支现 AS 支出 FROM 收支 WHERE 账户ID=@item AND 日期 BETWEEN @from AND @to ORDER BY 日期, ID",
                "item", item, "from", DevDateEdit.FormatDateTime(dateStart.DateTime, 1), "to", DevDateEdit.FormatDateTime(dateEnd.DateTime, 2));
            // The labels use the lookup's display text and the two dates as short dates in the
            // current culture.
            lblItemValue.Text = lookUpItem.Text;
            lblYearValue.Text = dateStart.DateTime.ToShortDateString() + " - " + dateEnd.DateTime.ToShortDateString();
            // Runs after binding so the empty-row filter is applied to the table just loaded.
            ApplyOptions();
        }

        /// <summary>
        /// 选项行：不显示空项时，收入和支出都为 0 的记录从表格中筛去
        /// </summary>
        private void ApplyOptions()
        {
            // The as-cast yields null when nothing is bound yet or the source is not a DataTable;
            // in that case there is nothing to filter and the count label is left unchanged.
            DataTable dt = gridStatistics.DataSource as DataTable;
            if (dt == null)
                return;
            // An empty filter string shows every row. With the box unchecked, a row with 收入 0 and
            // 支出 0 is hidden, while a row with 收入 0 and 支出 50 stays.
            dt.DefaultView.RowFilter = chkShowEmpty.Checked ? "" : "收入 <> 0 OR 支出 <> 0";
            ShowCount();
        }

        private void ShowCount()
        {
            // Counts from the grid view rather than the table, so both the DataView filter and any
            // grid column filter are reflected.
            lblNoteValue.Text = gridViewStatistics.RowCount.ToString();
        }

        private void btnStatistics_Click(object sender, EventArgs e)
        {
            // Uses the same null check as RefreshTheData, but moves focus to the lookup so the
            // user can pick an account.
            if (BrideDex.Dev.PublicFunc.IsNull(lookUpItem.EditValue, null) == null)
            {
                lookUpItem.Focus();
                return;
            }
            RefreshTheData(sender, e);
        }

        private void lookUpItem_EditValueChanged(object sender, EventArgs e)
        {
            RefreshTheData(sender, e);
        }

        private void date_EditValueChanged(object sender, EventArgs e)
        {
            // Reloads only while the shared auto-refresh flag is set. Otherwise date edits wait
            // until the button or another trigger calls RefreshTheData.
            if (DevDateEdit.AutoRefreshDateComboEvent)
                RefreshTheData(sender, e);
        }

        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads with the current account and dates.
            RefreshTheData(sender, e);
        }

        private void chkRelated_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads with the current account and dates.
            RefreshTheData(sender, e);
        }

        private void CheckOption_CheckedChanged(object sender, EventArgs e)
        {
            // chkByMonth triggers a full reload. Any other check box wired here only re-filters
            // the bound table without a new query.
            if (sender == chkByMonth)
                RefreshTheData(sender, e);
            else
                ApplyOptions();
        }

        private void gridViewStatistics_ColumnFilterChanged(object sender, EventArgs e)
        {
            // A grid column filter changes the visible rows, so the count label is refreshed to
            // match.
            ShowCount();
        }

        private void gridViewStatistics_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Each drawn cell goes through the shared red-colour helper with the two amount field
            // names.
            DevFunc.SetCellRedColor(e, new string[] { "收入", "支出" });
        }

        private void menuChooseColumns_Click(object sender, EventArgs e)
        {
            gridViewStatistics.ColumnsCustomization();
        }

        private void menuHideColumn_Click(object sender, EventArgs e)
        {
            DevColumnConfig.Instance.HideColumn(gridViewStatistics);
        }

        private void menuUngroup_Click(object sender, EventArgs e)
        {
            gridViewStatistics.ClearGrouping();
        }

        private void menuTotal_Click(object sender, EventArgs e)
        {
            // Toggles the footer where the columns' summaries are shown.
            gridViewStatistics.OptionsView.ShowFooter = !gridViewStatistics.OptionsView.ShowFooter;
        }

        private void menuSaveLayout_Click(object sender, EventArgs e)
        {
            // Passes false as the second argument, while menuSaveGroupingOnly passes true.
            DevColumnConfig.Instance.SaveLayout(gridViewStatistics, false);
        }

        private void menuDeleteLayout_Click(object sender, EventArgs e)
        {
            // Deletes the layout stored for this view through the shared column configuration.
            DevColumnConfig.Instance.DeleteLayout(gridViewStatistics);
        }

        private void menuResetLayout_Click(object sender, EventArgs e)
        {
            // Resets the view through the shared column configuration.
            DevColumnConfig.Instance.ResetLayout(gridViewStatistics);
        }

        private void menuExpandAll_Click(object sender, EventArgs e)
        {
            gridViewStatistics.ExpandAllGroups();
        }

        private void menuSaveGroupingOnly_Click(object sender, EventArgs e)
        {
            DevColumnConfig.Instance.SaveLayout(gridViewStatistics, true);
        }

        private void menuCopy_Click(object sender, EventArgs e)
        {
            // Copies through the shared helper for the grid view.
            ThisPublic.Copy(gridViewStatistics);
        }

        private void menuRestoreFromFile_Click(object sender, EventArgs e)
        {
            // Loads a layout from a file through the shared column configuration.
            DevColumnConfig.Instance.RestoreFromFile(gridViewStatistics);
        }

        private void menuSaveToFile_Click(object sender, EventArgs e)
        {
            DevColumnConfig.Instance.SaveToFile(gridViewStatistics);
        }

        public void Print(bool bPreview)
        {
            // Prints the grid control using the dock tab text as the title.
            ThisPublic.Print(gridStatistics, TabText);
        }

        public void Export()
        {
            // Exports the grid control using the dock tab text as the title.
            ThisPublic.Export(gridStatistics, TabText);
        }

        /// <summary>
        /// Forwards to the bootstrap initializer with no arguments.
        /// </summary>
        internal static void RunStartupSetupCall() { DataInitHelper.Bootstrap.Initialize(); }
        /// <summary>
        /// Returns a constant; AlwaysFalse below returns the opposite constant.
        /// </summary>
        internal static bool AlwaysTrue() { return true; }
        internal static bool AlwaysFalse() { return false; }
        /// <summary>
        /// This and the helpers below use direct casts. An argument of the wrong type throws
        /// InvalidCastException, and a null argument cast to a control or view throws
        /// NullReferenceException when its member is accessed.
        /// </summary>
        internal static void SetItemVisible(object item, bool visible) { ((ToolStripItem)item).Visible = visible; }
        internal static void InitDetailGrid(object view) { ThisPublic.InitDetailGridComplete((DevExpress.XtraGrid.Views.Grid.GridView)view); }
        internal static void InitDateEditAutoSelect(object edit) { DevDateEdit.InitAutoSelectDay((DevExpress.XtraEditors.DateEdit)edit); }
        internal static DateTime GetNow() { return DateTime.Now; }
        internal static void SetEditValue(object edit, object value) { ((DevExpress.XtraEditors.BaseEdit)edit).EditValue = value; }
        /// <summary>
        /// Forwards the three flags unchanged and in the same order to the account lookup query
        /// used by the Load handler.
        /// </summary>
        internal static object QueryAccounts(object edit, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        { return CashFlowManager.TempInstance.DevGridLookUpEditListInstance.AccountQuery((DevExpress.XtraEditors.GridLookUpEdit)edit, bUseVisible, bAllowInputNew, bAllowSaveNew); }
        internal static object GetComboProperties(object edit) { return ((DevExpress.XtraEditors.ComboBoxEdit)edit).Properties; }
        internal static object GetComboItems(object properties) { return ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)properties).Items; }
        /// <summary>
        /// Returns the resource entry at the given index from the shared resource table.
        /// </summary>
        internal static object LookupOption(int index) { return ObjectBoxer.ResourceStrings.GetResource(index); }
        internal static int AddComboItem(object items, object item) { return ((DevExpress.XtraEditors.Controls.ComboBoxItemCollection)items).Add(item); }
        internal static void SetSelectedIndex(object edit, int index) { ((DevExpress.XtraEditors.ComboBoxEdit)edit).SelectedIndex = index; }
        internal static object GetColumnConfigInstance() { return DevColumnConfig.Instance; }
        internal static object GetControlName(object control) { return ((System.Windows.Forms.Control)control).Name; }
        internal static void InitColumnConfig(object config, object view, object menu, object name) { ((DevColumnConfig)config).InitGridColumnConfig((DevExpress.XtraGrid.Views.Base.BaseView)view, (System.Windows.Forms.ContextMenuStrip)menu, (string)name); }
        internal static object GetHelpManager() { return BrideDex.Utility.HelpManager.Instance; }
        internal static void AddHelp(object manager, object control, BrideDex.Utility.HelpType htType) { ((BrideDex.Utility.HelpManager)manager).Add(control, htType); }
        internal static void AddHelpOnClick(object manager, object control, BrideDex.Utility.HelpType htType) { ((BrideDex.Utility.HelpManager)manager).AddClick(control, htType); }
        /// <summary>
        /// Adds a column through the shared helper and returns it as object. AddSummaryGridColumn,
        /// AddGridColumnWithFlag and AddGridColumnWithFlags forward the longer overloads in the
        /// same way.
        /// </summary>
        internal static object AddGridColumn(object view, object fieldName, object caption, int width) { return DevFunc.AddColumn((DevExpress.XtraGrid.Views.Grid.GridView)view, (string)fieldName, (string)caption, width); }
        internal static object GetCellAppearance(object column) { return ((DevExpress.XtraGrid.Columns.GridColumn)column).AppearanceCell; }
        internal static object GetTextOptions(object appearance) { return ((DevExpress.Utils.AppearanceObject)appearance).TextOptions; }
        internal static void SetHorizontalAlignment(object options, DevExpress.Utils.HorzAlignment alignment) { ((DevExpress.Utils.TextOptions)options).HAlignment = alignment; }
        internal static object GetHeaderAppearance(object column) { return ((DevExpress.XtraGrid.Columns.GridColumn)column).AppearanceHeader; }
        /// <summary>
        /// Reads the date column length and format from the shared helpers so that date columns use
        /// the common setting.
        /// </summary>
        internal static int GetDateColumnLength() { return CashFlowManager.Data.ThisPublic.GetColumnDateLenth(); }
        internal static object GetDateColumnFormat() { return CashFlowManager.Data.ThisPublic.GetColumnDateFormat(); }
        internal static object AddSummaryGridColumn(object view, object fieldName, object caption, int width, bool first, bool second, DevExpress.Utils.FormatType formatType, object formatString, DevExpress.Data.SummaryItemType summaryType, object summaryFormat) { return DevFunc.AddColumn((DevExpress.XtraGrid.Views.Grid.GridView)view, (string)fieldName, (string)caption, width, first, second, formatType, (string)formatString, summaryType, (string)summaryFormat); }
        internal static object GetSummaryItem(object column) { return ((DevExpress.XtraGrid.Columns.GridColumn)column).SummaryItem; }
        internal static void SetSummaryDisplayFormat(object item, object format) { ((DevExpress.XtraGrid.GridSummaryItem)item).DisplayFormat = (string)format; }
        internal static void SetSummaryType(object item, DevExpress.Data.SummaryItemType summaryType) { ((DevExpress.XtraGrid.GridSummaryItem)item).SummaryType = summaryType; }
        internal static object AddGridColumnWithFlag(object view, object fieldName, object caption, int width, bool first) { return DevFunc.AddColumn((DevExpress.XtraGrid.Views.Grid.GridView)view, (string)fieldName, (string)caption, width, first); }
        internal static object AddGridColumnWithFlags(object view, object fieldName, object caption, int width, bool first, bool second) { return DevFunc.AddColumn((DevExpress.XtraGrid.Views.Grid.GridView)view, (string)fieldName, (string)caption, width, first, second); }
        /// <summary>
        /// The columns argument must be a GridColumn array, not a list.
        /// </summary>
        internal static void InitGridView(object view, bool first, bool second, bool third, object columns) { DevFunc.InitGrid((DevExpress.XtraGrid.Views.Grid.GridView)view, first, second, third, (DevExpress.XtraGrid.Columns.GridColumn[])columns); }
        internal static void AddCustomDrawCellHandler(object view, object handler) { ((DevExpress.XtraGrid.Views.Grid.GridView)view).CustomDrawCell += (DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler)handler; }
        internal static void ApplyRedCellColor(object args, object fieldNames) { DevFunc.SetCellRedColor((DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs)args, (string[])fieldNames); }
        internal static object GetEditValue(object edit) { return ((DevExpress.XtraEditors.BaseEdit)edit).EditValue; }
        /// <summary>
        /// Same null normalisation as RefreshTheData, but with a caller-supplied fallback.
        /// </summary>
        internal static object IsNullValue(object value, object defaultValue) { return BrideDex.Dev.PublicFunc.IsNull(value, defaultValue); }
        internal static void ShowTextEditError(object edit, object message) { DevFunc.TextEditMsgError((DevExpress.XtraEditors.TextEdit)edit, (string)message); }
        /// <summary>
        /// Formats the editor's value; FormatDateValue below takes a DateTime instead, as
        /// RefreshTheData does.
        /// </summary>
        internal static object FormatDateEditValue(object edit, int mode) { return DevDateEdit.FormatDateTime((DevExpress.XtraEditors.DateEdit)edit, mode); }
        internal static object FormatText4(object format, object arg0, object arg1, object arg2) { return string.Format((string)format, arg0, arg1, arg2); }
        internal static object GetDataManager() { return CashFlowManager.Data.DataMgr.Instance; }
        /// <summary>
        /// Takes the SQL as one string with no parameter pairs, unlike the query in RefreshTheData.
        /// ExecuteScalarQuery below does the same for a single value.
        /// </summary>
        internal static object ExecuteQueryTable(object db, object sql) { return ((BrideDex.Db.Sqlite)db).ExecuteForTable((string)sql); }
        internal static void SetGridDataSource(object grid, object source) { ((DevExpress.XtraGrid.GridControl)grid).DataSource = source; }
        internal static object FormatDateValue(DateTime date, int mode) { return DevDateEdit.FormatDateTime(date, mode); }
        internal static object FormatMessage(object format, object arg0) { return string.Format((string)format, arg0); }
        internal static object ExecuteScalarQuery(object db, object sql) { return ((BrideDex.Db.Sqlite)db).ExecuteScale((string)sql); }
        internal static object FormatWithArray(object format, object args) { return string.Format((string)format, (object[])args); }
        internal static object GetTableRows(object table) { return ((System.Data.DataTable)table).Rows; }
        /// <summary>
        /// InternalDataCollectionBase is the base of DataRowCollection and DataColumnCollection, so
        /// either can be counted here.
        /// </summary>
        internal static int GetRowCount(object collection) { return ((System.Data.InternalDataCollectionBase)collection).Count; }
        /// <summary>
        /// An index outside the collection throws IndexOutOfRangeException; GetRowValue below does
        /// the same for a column index.
        /// </summary>
        internal static object GetRowAt(object rows, int index) { return ((System.Data.DataRowCollection)rows)[index]; }
        internal static object GetRowValue(object row, int index) { return ((System.Data.DataRow)row)[index]; }
        internal static object GetGridDataSource(object grid) { return ((DevExpress.XtraGrid.GridControl)grid).DataSource; }
        internal static bool IsNullOrEmptyText(object text) { return string.IsNullOrEmpty((string)text); }
        /// <summary>
        /// The string operators compare ordinally, and two null strings count as equal; IsTextEqual
        /// below is the inverse.
        /// </summary>
        internal static bool IsTextDifferent(object left, object right) { return (string)left != (string)right; }
        internal static object FormatText3(object format, object arg0, object arg1) { return string.Format((string)format, arg0, arg1); }
        internal static object GetDefaultView(object table) { return ((System.Data.DataTable)table).DefaultView; }
        internal static void SetRowFilter(object view, object filter) { ((System.Data.DataView)view).RowFilter = (string)filter; }
        internal static bool IsChecked(object edit) { return ((DevExpress.XtraEditors.CheckEdit)edit).Checked; }
        internal static void SetControlText(object control, object text) { ((System.Windows.Forms.Control)control).Text = (string)text; }
        /// <summary>
        /// string.Concat treats a null argument as an empty string.
        /// </summary>
        internal static object ConcatText(object first, object second) { return string.Concat((string)first, (string)second); }
        /// <summary>
        /// Throws ArgumentOutOfRangeException when startIndex plus count goes past the end of the
        /// text.
        /// </summary>
        internal static object RemoveText(object text, int startIndex, int count) { return ((string)text).Remove(startIndex, count); }
        /// <summary>
        /// Returns the shared action's bool result, unlike the constructor's double-click handler,
        /// which discards it.
        /// </summary>
        internal static bool EditFocusedRow(object form, object view) { return UiActions.CashFlowActions.EditFocusedRow(form, view); }
        internal static bool DeleteSelectedRows(object form, object view) { return UiActions.CashFlowActions.DeleteSelectedRows(form, view); }
        internal static void CopyGridView(object view) { CashFlowManager.Data.ThisPublic.Copy((DevExpress.XtraGrid.Views.Grid.GridView)view); }
        internal static object GetControlText(object control) { return ((System.Windows.Forms.Control)control).Text; }
        internal static bool IsTextEqual(object left, object right) { return (string)left == (string)right; }
        /// <summary>
        /// Parses with the current culture. Unparsable text throws FormatException and null throws
        /// ArgumentNullException.
        /// </summary>
        internal static DateTime ParseDateText(object text) { return DateTime.Parse((string)text); }
        /// <summary>
        /// An empty oldValue throws ArgumentException and a null oldValue throws
        /// ArgumentNullException.
        /// </summary>
        internal static object ReplaceText(object text, object oldValue, object newValue) { return ((string)text).Replace((string)oldValue, (string)newValue); }
        internal static object GetTabText(object content) { return ((WeifenLuo.WinFormsUI.Docking.DockContent)content).TabText; }
        /// <summary>
        /// The printable argument must implement IPrintable; Print above passes the grid control
        /// directly.
        /// </summary>
        internal static void PrintPrintable(object printable, object title) { CashFlowManager.Data.ThisPublic.Print((DevExpress.XtraPrinting.IPrintable)printable, (string)title); }
        internal static void ExportGrid(object grid, object title) { CashFlowManager.Data.ThisPublic.Export((DevExpress.XtraGrid.GridControl)grid, (string)title); }
        /// <summary>
        /// Shows the form modally and returns once it closes.
        /// </summary>
        internal static DialogResult ShowDialogResult(object form) { return ((System.Windows.Forms.Form)form).ShowDialog(); }
        internal static object GetControlTag(object control) { return ((System.Windows.Forms.Control)control).Tag; }
        internal static void DisposeObject(object value) { ((System.IDisposable)value).Dispose(); }
        /// <summary>
        /// Calls the form's own Dispose(bool), which a static member of the same class may reach.
        /// </summary>
        internal static void DisposeForm(object form, bool disposing) { ((dlgAccountStatistics)form).Dispose(disposing); }
        internal static void BeginInitialize(object component) { ((System.ComponentModel.ISupportInitialize)component).BeginInit(); }
        /// <summary>
        /// Behaves the same as SuspendLayoutForControl below.
        /// </summary>
        internal static void SuspendControlLayout(object control) { ((System.Windows.Forms.Control)control).SuspendLayout(); }
        internal static object GetCheckProperties(object edit) { return ((DevExpress.XtraEditors.CheckEdit)edit).Properties; }
        internal static object GetLookUpProperties(object edit) { return ((DevExpress.XtraEditors.GridLookUpEdit)edit).Properties; }
        internal static object GetDateProperties(object edit) { return ((DevExpress.XtraEditors.DateEdit)edit).Properties; }
        /// <summary>
        /// Takes the date editor's Properties object, as returned by GetDateProperties, not the
        /// editor itself.
        /// </summary>
        internal static object GetVistaTimeProperties(object properties) { return ((DevExpress.XtraEditors.Repository.RepositoryItemDateEdit)properties).VistaTimeProperties; }
        internal static void SuspendLayoutForControl(object control) { ((System.Windows.Forms.Control)control).SuspendLayout(); }
        internal static void SetContextMenu(object control, object menu) { ((System.Windows.Forms.Control)control).ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)menu; }
        internal static void SetDock(object control, DockStyle dock) { ((System.Windows.Forms.Control)control).Dock = dock; }
        internal static void SetLocation(object control, System.Drawing.Point location) { ((System.Windows.Forms.Control)control).Location = location; }
        internal static object GetLookAndFeel(object grid) { return ((DevExpress.XtraGrid.GridControl)grid).LookAndFeel; }
        internal static void SetSkinName(object lookAndFeel, object skinName) { ((DevExpress.LookAndFeel.UserLookAndFeel)lookAndFeel).SkinName = (string)skinName; }
        internal static void SetUseDefaultLookAndFeel(object lookAndFeel, bool useDefault) { ((DevExpress.LookAndFeel.UserLookAndFeel)lookAndFeel).UseDefaultLookAndFeel = useDefault; }
        /// <summary>
        /// The view passed here should also be in the grid's view collection, which AddViews below
        /// fills from a BaseView array.
        /// </summary>
        internal static void SetMainView(object grid, object view) { ((DevExpress.XtraGrid.GridControl)grid).MainView = (DevExpress.XtraGrid.Views.Base.BaseView)view; }
        internal static void SetMargin(object control, System.Windows.Forms.Padding margin) { ((System.Windows.Forms.Control)control).Margin = margin; }
        internal static void SetControlName(object control, object name) { ((System.Windows.Forms.Control)control).Name = (string)name; }
        internal static void SetControlSize(object control, System.Drawing.Size size) { ((System.Windows.Forms.Control)control).Size = size; }
        internal static void SetTabIndex(object control, int index) { ((System.Windows.Forms.Control)control).TabIndex = index; }
        internal static object GetViewCollection(object grid) { return ((DevExpress.XtraGrid.GridControl)grid).ViewCollection; }
        internal static void AddViews(object collection, object views) { ((DevExpress.XtraGrid.Repository.ViewRepositoryCollection)collection).AddRange((DevExpress.XtraGrid.Views.Base.BaseView[])views); }
        internal static object GetToolStripItems(object toolStrip) { return ((System.Windows.Forms.ToolStrip)toolStrip).Items; }
        /// <summary>
        /// The items argument must be a ToolStripItem array.
        /// </summary>
        internal static void AddToolStripItems(object collection, object items) { ((System.Windows.Forms.ToolStripItemCollection)collection).AddRange((System.Windows.Forms.ToolStripItem[])items); }
        internal static void SetToolItemName(object item, object name) { ((System.Windows.Forms.ToolStripItem)item).Name = (string)name; }
        internal static void SetToolItemSize(object item, System.Drawing.Size size) { ((System.Windows.Forms.ToolStripItem)item).Size = size; }
        internal static void SetToolItemText(object item, object text) { ((System.Windows.Forms.ToolStripItem)item).Text = (string)text; }
        /// <summary>
        /// Attaches the handler to the item's Click event; calling this twice attaches it twice.
        /// </summary>
        internal static void AddToolItemClick(object item, object handler) { ((System.Windows.Forms.ToolStripItem)item).Click += (System.EventHandler)handler; }
        /// <summary>
        /// Only ToolStripMenuItem has ShortcutKeys; an invalid key combination throws
        /// InvalidEnumArgumentException.
        /// </summary>
        internal static void SetShortcutKeys(object item, System.Windows.Forms.Keys keys) { ((System.Windows.Forms.ToolStripMenuItem)item).ShortcutKeys = keys; }
    }
}
