/*
 * Static helpers on the docking dialog, each taking loosely typed object arguments, casting them
 * to the concrete WinForms, DevExpress or ADO.NET type, and doing one property write, event
 * subscription or library call, so they hold no state of their own. A caller must pass exactly the
 * expected type: a wrong type throws InvalidCastException at the cast, and a null usually passes
 * the cast and fails with NullReferenceException on the member access. Some groups only make sense
 * in sequence: row enumeration runs GetRowEnumerator, then MoveEnumeratorNext before each
 * GetEnumeratorCurrent; a tag save brackets SaveRecordTag between BeginSqliteTransaction and
 * CommitSqlite or RollbackSqlite on the same database object.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using BrideDex.Dev;
using CashFlowManager.Data;
using BrideDex.Interface;

namespace CashFlowManager.Report
{
    public partial class dlgDetailHistory : DockContent, IRefresh, IPrint, IExport
    {
        internal static void SetUseForeColor(object options, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)options).UseForeColor = value;
        }

        /// <summary>
        /// Setting Anchor clears any Dock setting on the control, because WinForms keeps only the
        /// last of the two that was set.
        /// </summary>
        internal static void SetControlAnchor(object control, AnchorStyles anchor)
        {
            ((Control)control).Anchor = anchor;
        }

        internal static object GetLabelAppearance(object label)
        {
            // Returns the label's AppearanceObject as a plain object, ready to pass back into
            // SetAppearanceImage.
            return ((LabelControl)label).Appearance;
        }

        internal static object GetResourceImage()
        {
            return CashFlowManager.Properties.Resources.help;
        }

        /// <summary>
        /// A null image passes the cast and clears the appearance image.
        /// </summary>
        internal static void SetAppearanceImage(object appearance, object image)
        {
            ((DevExpress.Utils.AppearanceObject)appearance).Image = (Image)image;
        }

        /// <summary>
        /// Typically paired with SetAppearanceImage on the same appearance, which holds the image
        /// that this flag lets the label show.
        /// </summary>
        internal static void SetUseImage(object options, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)options).UseImage = value;
        }

        internal static void SetLabelAutoSizeMode(object label, LabelAutoSizeMode mode)
        {
            ((LabelControl)label).AutoSizeMode = mode;
        }

        internal static object GetHandCursor()
        {
            return Cursors.Hand;
        }

        internal static void SetControlCursor(object control, object cursor)
        {
            ((Control)control).Cursor = (Cursor)cursor;
        }

        internal static void SetLabelImageAlignToText(object label, ImageAlignToText align)
        {
            ((LabelControl)label).ImageAlignToText = align;
        }

        internal static object GetToolTipAppearance(object toolTip)
        {
            return ((DevExpress.Utils.BaseToolTipObject)toolTip).Appearance;
        }

        internal static object GetResourceIcon()
        {
            return CashFlowManager.Properties.Resources.help_large;
        }

        internal static void SetToolTipImage(object item, object image)
        {
            ((DevExpress.Utils.ToolTipItem)item).Image = (Image)image;
        }

        internal static object GetLookAndFeel(object control)
        {
            return ((BaseControl)control).LookAndFeel;
        }

        /// <summary>
        /// Each call adds one more subscription, so calling it twice for the same handler makes the
        /// handler run twice per click; the handler must be an EventHandler delegate or the cast
        /// fails.
        /// </summary>
        internal static void AddControlClick(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        internal static object GetButtons(object buttonEdit)
        {
            // Returns the editor's live button collection, so AddEditorButtons on the result
            // changes the editor itself.
            return ((RepositoryItemButtonEdit)buttonEdit).Buttons;
        }

        /// <summary>
        /// The items must be an EditorButton array; a List or an object array fails the cast.
        /// </summary>
        internal static void AddEditorButtons(object buttons, object items)
        {
            ((EditorButtonCollection)buttons).AddRange((EditorButton[])items);
        }

        internal static void SetNullText(object item, object text)
        {
            ((RepositoryItem)item).NullText = (string)text;
        }

        internal static void SetTextEditStyle(object buttonEdit, TextEditStyles style)
        {
            ((RepositoryItemButtonEdit)buttonEdit).TextEditStyle = style;
        }

        internal static void SetLookUpView(object lookUpEdit, object view)
        {
            ((RepositoryItemGridLookUpEdit)lookUpEdit).View = (GridView)view;
        }

        internal static void SetFocusRectStyle(object view, DrawFocusRectStyle style)
        {
            ((GridView)view).FocusRectStyle = style;
        }

        internal static void SetEnableAppearanceFocusedCell(object options, bool value)
        {
            ((GridOptionsSelection)options).EnableAppearanceFocusedCell = value;
        }

        internal static void SetEnterMoveNextControl(object edit, bool value)
        {
            ((TextEdit)edit).EnterMoveNextControl = value;
        }

        internal static void SetAllowNullInput(object item, DevExpress.Utils.DefaultBoolean value)
        {
            ((RepositoryItemTextEdit)item).AllowNullInput = value;
        }

        internal static void SetAutoScaleDimensions(object control, SizeF size)
        {
            ((ContainerControl)control).AutoScaleDimensions = size;
        }

        internal static void SetAutoScaleMode(object control, AutoScaleMode mode)
        {
            ((ContainerControl)control).AutoScaleMode = mode;
        }

        internal static Color GetLavenderColor()
        {
            return Color.Lavender;
        }

        internal static void SetControlBackColor(object control, Color color)
        {
            ((Control)control).BackColor = color;
        }

        internal static void SetFormClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        /// <summary>
        /// Returns the live child collection, so adding to it adds controls to the form.
        /// </summary>
        internal static object GetControls2(object control)
        {
            return ((Control)control).Controls;
        }

        internal static void SetDockAreas(object content, DockAreas areas)
        {
            ((DockContent)content).DockAreas = areas;
        }

        internal static void SetControlName2(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void SetTabText(object content, object text)
        {
            ((DockContent)content).TabText = (string)text;
        }

        internal static void AddFormLoad(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Ends an initialization batch started with BeginInit on the same component; the component
        /// must implement ISupportInitialize.
        /// </summary>
        internal static void FinishInitialization(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Has the same body as ResumeLayoutDeferred, so the two behave identically for the same
        /// flag.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        internal static void ResumeLayoutDeferred(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void InitializeDetailGrid(object view)
        {
            ThisPublic.InitDetailGridHistory((GridView)view);
        }

        internal static object GetGridColumns(object view)
        {
            return ((ColumnView)view).Columns;
        }

        internal static object GetGridColumnByName(object columns, object name)
        {
            // Looks the column up through the collection's string indexer.
            return ((DevExpress.XtraGrid.Columns.GridColumnCollection)columns)[(string)name];
        }

        internal static object GetColumnEdit(object column)
        {
            return ((DevExpress.XtraGrid.Columns.GridColumn)column).ColumnEdit;
        }

        internal static void AddRepositoryItemDoubleClick(object item, object handler)
        {
            ((RepositoryItem)item).DoubleClick += (EventHandler)handler;
        }

        /// <summary>
        /// Inside such a handler the helpers below chain: GetRowCellRowHandle, then GetDataRowAt
        /// with that handle, then GetCustomDrawAppearance and SetAppearanceBackColor to recolor the
        /// cell being drawn.
        /// </summary>
        internal static void AddGridCustomDrawCell(object view, object handler)
        {
            ((GridView)view).CustomDrawCell += (RowCellCustomDrawEventHandler)handler;
        }

        internal static void AddViewKeyDown(object view, object handler)
        {
            ((BaseView)view).KeyDown += (KeyEventHandler)handler;
        }

        internal static object GetColumnConfigInstance()
        {
            return DevColumnConfig.Instance;
        }

        internal static object GetControlName(object control)
        {
            return ((Control)control).Name;
        }

        /// <summary>
        /// The name argument is a string, such as the value returned by GetControlName for the
        /// grid.
        /// </summary>
        internal static void InitColumnConfig(object config, object view, object menu, object name)
        {
            ((DevColumnConfig)config).InitGridColumnConfig((BaseView)view, (ContextMenuStrip)menu, (string)name);
        }

        internal static object SetupDateCombo(object dateStart, object dateEnd, object combo, object handler)
        {
            return DevDateEdit.SetDateCombo((DateEdit)dateStart, (DateEdit)dateEnd, (ComboBoxEdit)combo, (EventHandler)handler);
        }

        internal static object GetFocusedDataRow2(object view)
        {
            // GetFocusedDataRow yields null when the focused row is not a data row, and passing
            // that null to GetDataRowValue then throws NullReferenceException.
            return ((ColumnView)view).GetFocusedDataRow();
        }

        internal static object GetDataRowValue(object row, object columnName)
        {
            // The DataRow indexer throws ArgumentException for an unknown column name and returns
            // DBNull.Value, not null, for an empty field; passing that DBNull to IsNullOrEmptyText
            // throws InvalidCastException.
            return ((DataRow)row)[(string)columnName];
        }

        internal static bool IsNullOrEmptyText(object text)
        {
            // A null string returns true; a non-string object fails the cast.
            return string.IsNullOrEmpty((string)text);
        }

        internal static object ConcatStrings(object first, object second)
        {
            // string.Concat treats null as empty, so null plus "x" gives "x".
            return string.Concat((string)first, (string)second);
        }

        internal static bool FileExists(object path)
        {
            // File.Exists returns false for a null, empty or malformed path and when the caller
            // lacks permission, rather than throwing.
            return System.IO.File.Exists((string)path);
        }

        internal static void ShowErrorMessage(object message)
        {
            BrideDex.Dev.PublicFunc.MsgError((string)message);
        }

        internal static object GetTempFolderPath()
        {
            // The returned temp folder path ends with a directory separator, so
            // ConcatStrings(path, "report.pdf") yields a usable file path without adding one.
            return System.IO.Path.GetTempPath();
        }

        internal static bool CopyFile(object source, object target)
        {
            return BrideDex.Utility.DlFile.Copy((string)source, (string)target);
        }

        internal static void PlayOkSound()
        {
            BrideDex.PublicFunc.PlayOKSound();
        }

        internal static bool ExecuteFile(object path)
        {
            // Passes false and an empty argument array along with the path.
            return BrideDex.PublicFunc.ExecFile((string)path, false, new string[0]);
        }

        internal static object GetHelpManager()
        {
            return BrideDex.Utility.HelpManager.Instance;
        }

        internal static void AddHelpEntry(object manager, object target, BrideDex.Utility.HelpType htType)
        {
            ((BrideDex.Utility.HelpManager)manager).Add(target, htType);
        }

        internal static void AddHelpClickEntry(object manager, object target, BrideDex.Utility.HelpType htType)
        {
            ((BrideDex.Utility.HelpManager)manager).AddClick(target, htType);
        }

        internal static object GetAllSqlQuery()
        {
            return DataMgr.SQL_All;
        }

        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        internal static bool IsStringNotEqual(object first, object second)
        {
            // Compares by ordinal value, so two nulls are equal, while null and "" count as
            // different.
            return (string)first != (string)second;
        }

        internal static object FormatBetweenDates(object dateStart, object dateEnd, DevDateEdit.FormatType formatType, object field)
        {
            return DevDateEdit.FormatBetweenDateTime((DateEdit)dateStart, (DateEdit)dateEnd, formatType, (string)field);
        }

        internal static object FormatString(object format, object arg)
        {
            // The argument is typed object, so this binds to string.Format(string, object) and an
            // array arrives as one argument: "{0}-{1}" with an array {1, 2} throws FormatException
            // because index 1 has no value.
            return string.Format((string)format, arg);
        }

        internal static object FormatStringArgs(object format, object args)
        {
            // Here the array is cast to object[] and expanded: "{0}-{1}" with {1, 2} gives "1-2".
            return string.Format((string)format, (object[])args);
        }

        internal static object GetDataMgrInstance()
        {
            return DataMgr.Instance;
        }

        internal static object ExecuteSqliteTable(object db, object sql)
        {
            return ((BrideDex.Db.Sqlite)db).ExecuteForTable((string)sql);
        }

        internal static object GetDataTableColumns(object table)
        {
            return ((DataTable)table).Columns;
        }

        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }

        internal static object AddDataColumn(object columns, object name, Type type)
        {
            // DataColumnCollection.Add throws DuplicateNameException when a column of that name
            // already exists, and returns the new DataColumn.
            return ((DataColumnCollection)columns).Add((string)name, type);
        }

        internal static object GetDataTableRows(object table)
        {
            return ((DataTable)table).Rows;
        }

        internal static object GetRowEnumerator(object collection)
        {
            // Adding or removing rows while this enumerator is in use makes its next MoveNext
            // throw InvalidOperationException; changing field values does not.
            return ((InternalDataCollectionBase)collection).GetEnumerator();
        }

        internal static object GetEnumeratorCurrent(object enumerator)
        {
            // Current is valid only after MoveEnumeratorNext has returned true.
            return ((System.Collections.IEnumerator)enumerator).Current;
        }

        internal static object GetResourceBitmap()
        {
            return CashFlowManager.Properties.Resources.Certificate;
        }

        /// <summary>
        /// The value must be convertible to the column's DataType or the assignment throws
        /// ArgumentException.
        /// </summary>
        internal static void SetDataRowValue(object row, object columnName, object value)
        {
            ((DataRow)row)[(string)columnName] = value;
        }

        internal static bool MoveEnumeratorNext(object enumerator)
        {
            // Returns false once the last row has been passed, which ends the loop.
            return ((System.Collections.IEnumerator)enumerator).MoveNext();
        }

        internal static void HandleCustomColumnDecimal(object table)
        {
            // Hands the table to ThisPublic.SetDtFieldNull together with three field names read
            // through GetResourceString.
            ThisPublic.SetDtFieldNull((DataTable)table, new string[] { GetResourceString(8914), GetResourceString(8510), GetResourceString(8556) });
        }

        internal static void SetGridDataSource(object grid, object dataSource)
        {
            ((DevExpress.XtraGrid.GridControl)grid).DataSource = dataSource;
        }

        internal static object GetGridDataSource(object grid)
        {
            return ((DevExpress.XtraGrid.GridControl)grid).DataSource;
        }

        internal static object FormatThreeStrings(object format, object arg0, object arg1)
        {
            // Fills placeholders {0} and {1} from the two arguments.
            return string.Format((string)format, arg0, arg1);
        }

        internal static object GetDataTableDefaultView(object table)
        {
            // DataTable.DefaultView returns the same DataView on every access, so a filter set
            // through SetDataViewRowFilter affects every consumer bound to it.
            return ((DataTable)table).DefaultView;
        }

        internal static void SetDataViewRowFilter(object view, object filter)
        {
            ((DataView)view).RowFilter = (string)filter;
        }

        internal static bool IsCheckEditChecked(object checkEdit)
        {
            return ((CheckEdit)checkEdit).Checked;
        }

        internal static void SetCheckEditChecked(object checkEdit, bool value)
        {
            ((CheckEdit)checkEdit).Checked = value;
        }

        internal static bool EditFocusedRow(object first, object second)
        {
            // Edits the focused row through CashFlowActions.EditFocusedRow and returns its result.
            return UiActions.CashFlowActions.EditFocusedRow(first, second);
        }

        internal static int GetRowCellRowHandle(object args)
        {
            // The row handle is negative for group rows, and GetDataRowAt returns null for such
            // handles.
            return ((RowCellCustomDrawEventArgs)args).RowHandle;
        }

        internal static object GetDataRowAt(object view, int rowHandle)
        {
            return ((ColumnView)view).GetDataRow(rowHandle);
        }

        internal static object GetCustomDrawAppearance(object args)
        {
            // The appearance belongs to the cell being drawn, so a color set on it affects only
            // that paint pass.
            return ((CustomDrawEventArgs)args).Appearance;
        }

        internal static void SetAppearanceBackColor(object appearance, Color color)
        {
            ((DevExpress.Utils.AppearanceObject)appearance).BackColor = color;
        }

        internal static object GetCurrentDataRow(object view)
        {
            return DevFunc.GetCurrentDataRow((GridView)view);
        }

        internal static bool DeleteSelectedRows(object first, object second)
        {
            // Deletes the selected rows through CashFlowActions.DeleteSelectedRows and returns its result.
            return UiActions.CashFlowActions.DeleteSelectedRows(first, second);
        }

        internal static void CopyGridSelection(object view)
        {
            ThisPublic.Copy((GridView)view);
        }

        internal static object GetSelectedRowsList(object view)
        {
            // Returns the selected row handles as an int array typed object; it is empty when
            // nothing is selected.
            return ((ColumnView)view).GetSelectedRows();
        }

        /// <summary>
        /// The same database object must then reach CommitSqlite or RollbackSqlite to close the
        /// transaction.
        /// </summary>
        internal static void BeginSqliteTransaction(object db)
        {
            ((BrideDex.Db.Sqlite)db).BeginTrans();
        }

        internal static bool SaveRecordTag(OperType opType, long nID, TagColorType tctType)
        {
            // Returns the result of DataCRUD.SaveRecordTag unchanged, which the caller uses to
            // choose between CommitSqlite and RollbackSqlite.
            return DataCRUD.SaveRecordTag(opType, nID, tctType);
        }

        internal static void CommitSqlite(object db)
        {
            ((BrideDex.Db.Sqlite)db).Commit();
        }

        /// <summary>
        /// Undoes the writes made since BeginSqliteTransaction on this database object.
        /// </summary>
        internal static void RollbackSqlite(object db)
        {
            ((BrideDex.Db.Sqlite)db).Rollback();
        }

        internal static void PlayErrorSound()
        {
            BrideDex.PublicFunc.PlayErrorSound();
        }
    }
}
