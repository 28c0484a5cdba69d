/*
 * Static pass-through helpers for the dlgAccountBalance dialog. Each one takes its arguments as
 * object, casts them to the concrete WinForms, DevExpress, docking or data type, and then does one
 * thing: sets or gets a property, subscribes an event handler, or forwards a call to a library or
 * application routine. Between them they cover editor, label, tooltip and form setup, saving and
 * loading form configuration, running SQLite queries into grids and charts, filtering rows, and
 * printing or exporting. None of them holds state. A wrong argument type fails at the cast with
 * InvalidCastException, and a null target fails with NullReferenceException when its member is
 * used.
 */
namespace CashFlowManager.Report
{
    using System;
    using DevExpress.Utils;
    using System.Data;
    using DevExpress.XtraEditors;
    using System.Drawing;
    using System.Windows.Forms;
    using BrideDex.Dev;
    using BrideDex.Interface;
    using BrideDex.Utility;
    using DevExpress.XtraGrid.Columns;
    using CashFlowManager.Data;
    using WeifenLuo.WinFormsUI.Docking;
    using DevExpress.XtraCharts;
    using DevExpress.XtraEditors.Repository;
    using System.ComponentModel;

    public partial class dlgAccountBalance : DockContent, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// The handler must already be an EventHandler delegate. Each call adds one more
        /// subscription, so adding the same handler twice makes it run twice per change.
        /// </summary>
        internal static void AddCheckEditCheckedChanged(object checkEdit, object handler)
        {
            ((CheckEdit)checkEdit).CheckedChanged += (EventHandler)handler;
        }

        /// <summary>
        /// In the DevExpress spin editor, false limits input to whole numbers and true allows
        /// fractions.
        /// </summary>
        internal static void SetSpinIsFloatValue(object item, bool value)
        {
            ((RepositoryItemSpinEdit)item).IsFloatValue = value;
        }

        internal static object GetTextEditMask(object item)
        {
            // Returns the live MaskProperties object, not a copy. SetMaskEditMask casts it back,
            // so a mask set through it takes effect on this item.
            return ((RepositoryItemTextEdit)item).Mask;
        }

        /// <summary>
        /// editMask must be a string or null; any other type fails the cast.
        /// </summary>
        internal static void SetMaskEditMask(object mask, object editMask)
        {
            ((DevExpress.XtraEditors.Mask.MaskProperties)mask).EditMask = (string)editMask;
        }

        /// <summary>
        /// Works on the repository item, so every cell editor made from that item shares this
        /// limit.
        /// </summary>
        internal static void SetSpinMaxValue(object item, decimal value)
        {
            ((RepositoryItemSpinEdit)item).MaxValue = value;
        }

        /// <summary>
        /// Pairs with SetSpinMaxValue to bound the values that can be entered.
        /// </summary>
        internal static void SetSpinMinValue(object item, decimal value)
        {
            ((RepositoryItemSpinEdit)item).MinValue = value;
        }

        internal static object GetRepositoryItemAppearance(object item)
        {
            // Returns the AppearanceObject that SetAppearanceBackColor and SetAppearanceImage
            // expect as their first argument.
            return ((RepositoryItem)item).Appearance;
        }

        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        internal static void SetAppearanceBackColor(object appearance, Color color)
        {
            ((AppearanceObject)appearance).BackColor = color;
        }

        /// <summary>
        /// Takes the AppearanceOptions object (the appearance's Options), not the appearance
        /// itself, so passing the appearance fails the cast.
        /// </summary>
        internal static void SetUseBackColor(object options, bool value)
        {
            ((AppearanceOptions)options).UseBackColor = value;
        }

        internal static void SetRepositoryItemBorderStyle(object item, DevExpress.XtraEditors.Controls.BorderStyles style)
        {
            ((RepositoryItem)item).BorderStyle = style;
        }

        internal static object GetRadioGroupItems(object item)
        {
            // Returns the live RadioGroupItemCollection that AddRadioGroupItems expects.
            return ((RepositoryItemRadioGroup)item).Items;
        }

        /// <summary>
        /// items must be a real RadioGroupItem[]. An object[] holding RadioGroupItem elements still
        /// fails the cast, because array casts check the array's own type.
        /// </summary>
        internal static void AddRadioGroupItems(object collection, object items)
        {
            ((DevExpress.XtraEditors.Controls.RadioGroupItemCollection)collection).AddRange((DevExpress.XtraEditors.Controls.RadioGroupItem[])items);
        }

        /// <summary>
        /// The event fires when the selection changes, including changes made in code through
        /// SetRadioSelectedIndex.
        /// </summary>
        internal static void AddSelectedIndexChangedHandler(object radioGroup, object handler)
        {
            ((RadioGroup)radioGroup).SelectedIndexChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Anchored edges keep their distance to the parent's matching edges when the parent
        /// resizes.
        /// </summary>
        internal static void SetControlAnchor(object control, AnchorStyles anchor)
        {
            ((Control)control).Anchor = anchor;
        }

        internal static object GetLabelAppearance(object label)
        {
            // A LabelControl's appearance is also an AppearanceObject, so SetAppearanceImage and
            // SetUseImage work on it.
            return ((LabelControl)label).Appearance;
        }

        internal static object GetIconResource()
        {
            // Reads the image named help from the project's resources and returns it as object for
            // SetAppearanceImage.
            return CashFlowManager.Properties.Resources.help;
        }

        internal static void SetAppearanceImage(object appearance, object image)
        {
            ((AppearanceObject)appearance).Image = (System.Drawing.Image)image;
        }

        internal static void SetUseImage(object options, bool value)
        {
            ((AppearanceOptions)options).UseImage = value;
        }

        internal static void SetLabelAutoSizeMode(object label, LabelAutoSizeMode mode)
        {
            ((LabelControl)label).AutoSizeMode = mode;
        }

        /// <summary>
        /// Cursors.Hand is a shared system cursor, so the same instance is handed to every control
        /// that uses it.
        /// </summary>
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

        internal static object GetToolTipAppearance(object toolTipObject)
        {
            // Returns the Appearance of the given BaseToolTipObject.
            return ((BaseToolTipObject)toolTipObject).Appearance;
        }

        internal static object GetTipImageResource()
        {
            // Image resource meant for a ToolTipItem through SetToolTipItemImage.
            return CashFlowManager.Properties.Resources.info;
        }

        /// <summary>
        /// image must be a System.Drawing.Image or null.
        /// </summary>
        internal static void SetToolTipItemImage(object item, object image)
        {
            ((ToolTipItem)item).Image = (System.Drawing.Image)image;
        }

        internal static void SetToolTipItemText(object item, object text)
        {
            ((ToolTipItem)item).Text = (string)text;
        }

        internal static object GetSuperToolTipItems(object superToolTip)
        {
            // Returns the SuperToolTip's live item collection, the collection argument for
            // AddToolTipItem.
            return ((SuperToolTip)superToolTip).Items;
        }

        internal static int AddToolTipItem(object collection, object item)
        {
            // Returns the index the item got. For example, the first item added to an empty
            // collection gives 0.
            return ((ToolTipItemCollection)collection).Add((BaseToolTipItem)item);
        }

        /// <summary>
        /// Only BaseControl-derived DevExpress controls have SuperTip, so a plain WinForms control
        /// fails the cast.
        /// </summary>
        internal static void SetControlSuperTip(object control, object superToolTip)
        {
            ((BaseControl)control).SuperTip = (SuperToolTip)superToolTip;
        }

        /// <summary>
        /// WinForms compares these design-time dimensions with the current ones to decide how far
        /// to scale child controls.
        /// </summary>
        internal static void SetAutoScaleDimensions(object control, SizeF dimensions)
        {
            ((ContainerControl)control).AutoScaleDimensions = dimensions;
        }

        /// <summary>
        /// Chooses what the dimensions above are measured in, such as font or DPI.
        /// </summary>
        internal static void SetAutoScaleMode(object control, AutoScaleMode mode)
        {
            ((ContainerControl)control).AutoScaleMode = mode;
        }

        internal static Color GetLavenderColor()
        {
            return Color.Lavender;
        }

        /// <summary>
        /// Applies to any Control, unlike SetAppearanceBackColor, which needs a DevExpress
        /// appearance.
        /// </summary>
        internal static void SetControlBackColor(object control, Color color)
        {
            ((Control)control).BackColor = color;
        }

        /// <summary>
        /// ClientSize leaves out borders and the title bar, so the outer form ends up larger than
        /// this size.
        /// </summary>
        internal static void SetFormClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        internal static object GetChildControls(object control)
        {
            // Returns the live ControlCollection, so adding to it puts controls on the given
            // control.
            return ((Control)control).Controls;
        }

        /// <summary>
        /// DockAreas is a flags value, so several allowed areas can be combined with |.
        /// </summary>
        internal static void SetDockContentAreas(object content, DockAreas areas)
        {
            ((DockContent)content).DockAreas = areas;
        }

        /// <summary>
        /// GetControlName reads back the value this sets.
        /// </summary>
        internal static void SetControlName2(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// GetDockContentTabText reads back the value this sets.
        /// </summary>
        internal static void SetDockContentTabText(object content, object text)
        {
            ((DockContent)content).TabText = (string)text;
        }

        internal static void AddFormLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Ends the batch initialization begun by the component's BeginInit. Cached changes are
        /// applied at this point.
        /// </summary>
        internal static void EndInitialization(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// With true, pending layout runs at once; with false, it waits for the next layout
        /// request.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Same body as ResumeControlLayout; it resumes layout on the control it is given.
        /// </summary>
        internal static void ResumeChildLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void RunStartupSetupCall()
        {
            // Calls Initialize on DataInitHelper.Bootstrap with no arguments and returns nothing.
            DataInitHelper.Bootstrap.Initialize();
        }

        internal static void InitializeGridView(object view, bool first, bool second, bool third, object columns)
        {
            // Passes the three flags and the column array to DevFunc.InitGrid. columns must be a
            // GridColumn[] or null.
            DevFunc.InitGrid((DevExpress.XtraGrid.Views.Grid.GridView)view, first, second, third, (GridColumn[])columns);
        }

        internal static DateTime GetCurrentTime()
        {
            // Local time, not UTC.
            return DateTime.Now;
        }

        internal static object GetEditValue(object edit)
        {
            // EditValue can be null, or DBNull when the editor is bound, so callers must check
            // before casting.
            return ((BaseEdit)edit).EditValue;
        }

        internal static object GetHelpManagerInstance()
        {
            return HelpManager.Instance;
        }

        /// <summary>
        /// Registers the target with HelpManager.Add; AddHelpClickTopic uses AddClick instead.
        /// </summary>
        internal static void AddHelpTopic(object manager, object target, HelpType htType)
        {
            ((HelpManager)manager).Add(target, htType);
        }

        internal static void AddHelpClickTopic(object manager, object target, HelpType htType)
        {
            ((HelpManager)manager).AddClick(target, htType);
        }

        internal static object GetControlName(object control)
        {
            return ((Control)control).Name;
        }

        internal static object LoadFormConfiguration(object formName)
        {
            // Loads the configuration kept under the given form name and returns whatever
            // SysCfg.LoadFormConfig gives back.
            return SysCfg.LoadFormConfig((string)formName);
        }

        internal static object SplitString(object text, object separators)
        {
            // With null separators Split breaks on whitespace, and empty entries stay, so "a,,b"
            // split on ',' gives three parts: "a", "" and "b".
            return ((string)text).Split((char[])separators);
        }

        internal static decimal ConvertIntToDecimal(int value)
        {
            // Every int fits in decimal, so this never loses precision.
            return (decimal)value;
        }

        internal static void SetSpinValue(object spinEdit, decimal value)
        {
            ((SpinEdit)spinEdit).Value = value;
        }

        /// <summary>
        /// In a RadioGroup, -1 means nothing is selected.
        /// </summary>
        internal static void SetRadioSelectedIndex(object radioGroup, int index)
        {
            ((RadioGroup)radioGroup).SelectedIndex = index;
        }

        internal static void SetCheckEditChecked(object checkEdit, bool value)
        {
            ((CheckEdit)checkEdit).Checked = value;
        }

        internal static int GetRadioSelectedIndex(object radioGroup)
        {
            return ((RadioGroup)radioGroup).SelectedIndex;
        }

        internal static bool GetCheckEditChecked(object checkEdit)
        {
            return ((CheckEdit)checkEdit).Checked;
        }

        internal static decimal GetSpinValue(object spinEdit)
        {
            return ((SpinEdit)spinEdit).Value;
        }

        /// <summary>
        /// Truncates toward zero, so 3.7 gives 3 and -3.7 gives -3. Values outside the int range
        /// throw OverflowException.
        /// </summary>
        internal static int ConvertDecimalToInt(decimal value)
        {
            return (int)value;
        }

        internal static object FormatStringWithThreeArgs(object format, object arg0, object arg1, object arg2)
        {
            // Null arguments print as empty text. A placeholder above {2}, such as {3}, throws
            // FormatException.
            return string.Format((string)format, arg0, arg1, arg2);
        }

        internal static void SaveFormConfiguration(object formName, object config)
        {
            // config must be a string. It is stored under formName through SysCfg.SaveFormConfig.
            SysCfg.SaveFormConfig((string)formName, (string)config);
        }

        internal static object FormatDateForDisplay(DateTime date, int mode)
        {
            // The mode value is passed unchanged to DevDateEdit.FormatDateTime, which picks the
            // display form.
            return DevDateEdit.FormatDateTime(date, mode);
        }

        internal static object FormatStringWithTwoArgs(object format, object arg0, object arg1)
        {
            return string.Format((string)format, arg0, arg1);
        }

        internal static object ConcatenateStrings(object first, object second)
        {
            // string.Concat treats null as empty, so ("x", null) gives "x".
            return string.Concat((string)first, (string)second);
        }

        internal static object GetDataManagerInstance()
        {
            return DataMgr.Instance;
        }

        internal static object ExecuteSqliteTable(object database, object sql)
        {
            // database must be a BrideDex.Db.Sqlite instance. The SQL text is run through
            // ExecuteForTable and the result is returned as object.
            return ((BrideDex.Db.Sqlite)database).ExecuteForTable((string)sql);
        }

        internal static void SetGridDataSource(object grid, object dataSource)
        {
            ((DevExpress.XtraGrid.GridControl)grid).DataSource = dataSource;
        }

        internal static object FormatStringWithArray(object format, object args)
        {
            // args is passed as the params array itself. For example, object[]{a, b} fills {0} and
            // {1} rather than being treated as a single argument.
            return string.Format((string)format, (object[])args);
        }

        internal static void SetChartDataSource(object chart, object dataSource)
        {
            ((ChartControl)chart).DataSource = dataSource;
        }

        internal static DateTime ParseDateTime(object text)
        {
            // Uses the current culture. Text that is not a date throws FormatException, and null
            // throws ArgumentNullException.
            return DateTime.Parse((string)text);
        }

        internal static int GetFocusedRowHandle(object view)
        {
            // The handle can be negative, for example for a group row or when no row is focused.
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).FocusedRowHandle;
        }

        internal static object GetGridDataRow(object view, int rowHandle)
        {
            // Returns null when the handle does not point to a data row.
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).GetDataRow(rowHandle);
        }

        internal static object GetDataRowValue(object row, object columnName)
        {
            // A column name the row's table lacks throws ArgumentException. A database null comes
            // back as DBNull.Value, not null.
            return ((DataRow)row)[(string)columnName];
        }

        internal static object ConcatenateThreeStrings(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        internal static object GetAllSqlQuery()
        {
            // Returns DataMgr.SQL_All as object.
            return DataMgr.SQL_All;
        }

        internal static void ShowAccountBalanceDetail(object account, object title, DateTime dt1, DateTime dt2)
        {
            // Passes the account, title and both dates unchanged to
            // ThisPublic.ShowDetailListAccountBalance.
            ThisPublic.ShowDetailListAccountBalance((string)account, (string)title, dt1, dt2);
        }

        internal static object GetDockContentTabText(object content)
        {
            return ((DockContent)content).TabText;
        }

        internal static void PrintPrintable(object printable, object title)
        {
            // Accepts anything that implements IPrintable, such as a GridControl.
            ThisPublic.Print((DevExpress.XtraPrinting.IPrintable)printable, (string)title);
        }

        internal static void ExportGridControl(object grid, object title)
        {
            ThisPublic.Export((DevExpress.XtraGrid.GridControl)grid, (string)title);
        }

        internal static void PrintChart(object chart)
        {
            DevChart.Print((ChartControl)chart);
        }

        internal static void ExportChart(object chart, object title)
        {
            DevChart.Export((ChartControl)chart, (string)title);
        }

        internal static void SetChartPercentType(object chart, bool percent)
        {
            // Passes the flag to DevChart.ChangePercentType for the given chart.
            DevChart.ChangePercentType((ChartControl)chart, percent);
        }

        internal static object GetChartSeries(object chart)
        {
            return ((ChartControl)chart).Series;
        }

        internal static object GetSeriesAt(object collection, int index)
        {
            // An index outside the collection throws ArgumentOutOfRangeException.
            return ((SeriesCollection)collection)[index];
        }

        internal static void SetSeriesShowInLegend(object series, bool value)
        {
            ((SeriesBase)series).ShowInLegend = value;
        }

        /// <summary>
        /// Takes the series' TopNOptions object and sets how many top points are kept.
        /// </summary>
        internal static void SetTopNCount(object options, int count)
        {
            ((TopNOptions)options).Count = count;
        }

        internal static object GetEditorButtonAt(object collection, int index)
        {
            // Indexes the editor's button collection; an index outside it throws.
            return ((DevExpress.XtraEditors.Controls.EditorButtonCollection)collection)[index];
        }

        /// <summary>
        /// Kind selects which predefined glyph the editor button shows.
        /// </summary>
        internal static void SetEditorButtonKind(object button, DevExpress.XtraEditors.Controls.ButtonPredefines kind)
        {
            ((DevExpress.XtraEditors.Controls.EditorButton)button).Kind = kind;
        }

        internal static void AddControlDoubleClickHandler(object control, object handler)
        {
            ((Control)control).DoubleClick += (EventHandler)handler;
        }

        /// <summary>
        /// Needs a ButtonPressedEventHandler, not an EventHandler, because ButtonClick uses that
        /// delegate type.
        /// </summary>
        internal static void AddButtonClickHandler(object buttonEdit, object handler)
        {
            ((ButtonEdit)buttonEdit).ButtonClick += (DevExpress.XtraEditors.Controls.ButtonPressedEventHandler)handler;
        }

        internal static void SetEditorButtonToolTip(object button, object toolTip)
        {
            ((DevExpress.XtraEditors.Controls.EditorButton)button).ToolTip = (string)toolTip;
        }

        internal static object GetGridDataSource(object grid)
        {
            // Returns whatever the grid is bound to, which can be null before any binding.
            return ((DevExpress.XtraGrid.GridControl)grid).DataSource;
        }

        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        internal static bool IsStringNotEqual(object first, object second)
        {
            // Compares ordinally and by value. Two nulls count as equal, but null and "" do not.
            return (string)first != (string)second;
        }

        internal static object FormatStringWithValue(object format, object arg0)
        {
            // Fills only {0}; a higher placeholder throws FormatException.
            return string.Format((string)format, arg0);
        }

        internal static object GetTableDefaultView(object table)
        {
            // The DefaultView is shared, so a filter set on it applies to every control bound to
            // that view.
            return ((DataTable)table).DefaultView;
        }

        internal static void SetRowFilter(object view, object filter)
        {
            ((DataView)view).RowFilter = (string)filter;
        }
    }
}
