/*
 * Provides static helpers that the dialog's setup code calls with untyped object arguments. Each
 * helper casts its arguments to a concrete WinForms or DevExpress type, then does one of three
 * things: reads or writes one property, subscribes one event, or adds one array to a collection.
 * Getters return a nested settings object typed as object, which the caller passes to a matching
 * setter; for example, GetGridOptionsView followed by SetShowFooter configures one grid view. The
 * helpers keep no state and never touch an instance of the dialog. A wrong argument type throws
 * InvalidCastException at the cast, and a null target throws NullReferenceException at the member
 * access.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace CashFlowManager.Report
{
    public partial class dlgAccountBalance : DockContent, BrideDex.Interface.IRefresh, BrideDex.Interface.IPrint, BrideDex.Interface.IExport
    {
        /// <summary>
        /// Point is a struct, so the location is copied into the control, and later changes to the
        /// caller's Point do not move it.
        /// </summary>
        internal static void SetControlLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        /// <summary>
        /// The returned object is typed as object; SetSkinName and SetUseDefaultLookAndFeel accept
        /// it only if it is a UserLookAndFeel, because they cast to that type.
        /// </summary>
        internal static object GetGridLookAndFeel(object grid)
        {
            return ((DevExpress.XtraGrid.GridControl)grid).LookAndFeel;
        }

        /// <summary>
        /// Forwards the id to ObjectBoxer.ResourceStrings.GetResource and returns the result
        /// unchanged. Text setters here such as SetControlText cast it with (string), so it must be
        /// a string or null there.
        /// </summary>
        internal static object GetLocalizedObject(int id)
        {
            return ObjectBoxer.ResourceStrings.GetResource(id);
        }

        /// <summary>
        /// The skin name is cast with (string), so null passes through as a null name, while any
        /// non-string value throws.
        /// </summary>
        internal static void SetSkinName(object lookAndFeel, object skinName)
        {
            ((DevExpress.LookAndFeel.UserLookAndFeel)lookAndFeel).SkinName = (string)skinName;
        }

        internal static void SetUseDefaultLookAndFeel(object lookAndFeel, bool value)
        {
            ((DevExpress.LookAndFeel.UserLookAndFeel)lookAndFeel).UseDefaultLookAndFeel = value;
        }

        /// <summary>
        /// The view is cast to BaseView, so any view type deriving from it can become the main
        /// view.
        /// </summary>
        internal static void SetGridMainView(object grid, object view)
        {
            ((DevExpress.XtraGrid.GridControl)grid).MainView = (DevExpress.XtraGrid.Views.Base.BaseView)view;
        }

        internal static void SetControlMargin(object control, Padding margin)
        {
            ((Control)control).Margin = margin;
        }

        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void SetControlSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        internal static void SetControlTabIndex(object control, int tabIndex)
        {
            ((Control)control).TabIndex = tabIndex;
        }

        /// <summary>
        /// Meant to feed AddGridViews, which casts the result to ViewRepositoryCollection before
        /// appending.
        /// </summary>
        internal static object GetGridViewCollection(object grid)
        {
            return ((DevExpress.XtraGrid.GridControl)grid).ViewCollection;
        }

        /// <summary>
        /// The views argument must be an array whose runtime element type derives from BaseView.
        /// Array covariance lets a GridView[] pass the BaseView[] cast, but an object[] holding
        /// views throws even if every element is a view.
        /// </summary>
        internal static void AddGridViews(object collection, object views)
        {
            ((DevExpress.XtraGrid.Repository.ViewRepositoryCollection)collection).AddRange((DevExpress.XtraGrid.Views.Base.BaseView[])views);
        }

        /// <summary>
        /// Casts to ColumnView rather than GridView, so any column-based view is accepted; the
        /// result goes to AddGridColumns.
        /// </summary>
        internal static object GetColumnViewColumns(object view)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).Columns;
        }

        /// <summary>
        /// Same array rule as AddGridViews: the argument must be a GridColumn[] or an array of a
        /// GridColumn subclass, and an object[] fails the cast.
        /// </summary>
        internal static void AddGridColumns(object collection, object columns)
        {
            ((DevExpress.XtraGrid.Columns.GridColumnCollection)collection).AddRange((DevExpress.XtraGrid.Columns.GridColumn[])columns);
        }

        /// <summary>
        /// Sets the view's GridControl directly; it is a separate step from adding the view to the
        /// grid's collection.
        /// </summary>
        internal static void SetViewGridControl(object view, object grid)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)view).GridControl = (DevExpress.XtraGrid.GridControl)grid;
        }

        internal static void SetViewName(object view, object name)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)view).Name = (string)name;
        }

        /// <summary>
        /// Requires a GridView, which is narrower than the ColumnView that GetColumnViewColumns
        /// accepts. The returned options object is changed in place by the five setters below, each
        /// of which casts it to GridOptionsView.
        /// </summary>
        internal static object GetGridOptionsView(object view)
        {
            return ((DevExpress.XtraGrid.Views.Grid.GridView)view).OptionsView;
        }

        internal static void SetColumnAutoWidth(object options, bool value)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)options).ColumnAutoWidth = value;
        }

        internal static void SetEvenRowAppearance(object options, bool value)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)options).EnableAppearanceEvenRow = value;
        }

        internal static void SetOddRowAppearance(object options, bool value)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)options).EnableAppearanceOddRow = value;
        }

        internal static void SetShowFooter(object options, bool value)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)options).ShowFooter = value;
        }

        internal static void SetShowGroupPanel(object options, bool value)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)options).ShowGroupPanel = value;
        }

        /// <summary>
        /// The handler is cast to EventHandler, and delegate types do not convert into each other,
        /// so a delegate of another type throws even if its signature matches. The same rule holds
        /// for every Subscribe helper here.
        /// </summary>
        internal static void SubscribeViewDoubleClick(object view, object handler)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)view).DoubleClick += (EventHandler)handler;
        }

        internal static void SetColumnCaption(object column, object caption)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)column).Caption = (string)caption;
        }

        internal static void SetColumnFieldName(object column, object fieldName)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)column).FieldName = (string)fieldName;
        }

        internal static void SetColumnObjectName(object column, object name)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)column).Name = (string)name;
        }

        /// <summary>
        /// The summary item is returned for SetSummaryDisplayFormat, SetSummaryFieldName and
        /// SetSummaryType, which each cast it to GridSummaryItem.
        /// </summary>
        internal static object GetColumnSummaryItem(object column)
        {
            return ((DevExpress.XtraGrid.Columns.GridColumn)column).SummaryItem;
        }

        internal static void SetSummaryDisplayFormat(object summaryItem, object format)
        {
            ((DevExpress.XtraGrid.GridSummaryItem)summaryItem).DisplayFormat = (string)format;
        }

        internal static void SetSummaryFieldName(object summaryItem, object fieldName)
        {
            ((DevExpress.XtraGrid.GridSummaryItem)summaryItem).FieldName = (string)fieldName;
        }

        /// <summary>
        /// SummaryItemType is taken as a typed enum, so no cast happens on the value, only on the
        /// summary item.
        /// </summary>
        internal static void SetSummaryType(object summaryItem, DevExpress.Data.SummaryItemType summaryType)
        {
            ((DevExpress.XtraGrid.GridSummaryItem)summaryItem).SummaryType = summaryType;
        }

        internal static void SetColumnVisible(object column, bool visible)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)column).Visible = visible;
        }

        internal static void SetColumnVisibleIndex(object column, int index)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)column).VisibleIndex = index;
        }

        internal static void SetColumnWidth(object column, int width)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)column).Width = width;
        }

        internal static object GetCellAppearance(object column)
        {
            return ((DevExpress.XtraGrid.Columns.GridColumn)column).AppearanceCell;
        }

        /// <summary>
        /// Casts to AppearanceObjectEx, so it works only when the appearance is that type.
        /// GetObjectAppearanceOptions reads the same Options property but needs only an
        /// AppearanceObject.
        /// </summary>
        internal static object GetAppearanceOptions(object appearance)
        {
            return ((DevExpress.Utils.AppearanceObjectEx)appearance).Options;
        }

        /// <summary>
        /// Works on the options object returned by GetAppearanceOptions or
        /// GetObjectAppearanceOptions, not on the appearance itself.
        /// </summary>
        internal static void SetUseTextOptions(object options, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)options).UseTextOptions = value;
        }

        /// <summary>
        /// Accepts any AppearanceObject, so cell, header and control appearances can all go through
        /// it; the result feeds SetTextHorizontalAlignment or SetTextVerticalAlignment.
        /// </summary>
        internal static object GetAppearanceTextOptions(object appearance)
        {
            return ((DevExpress.Utils.AppearanceObject)appearance).TextOptions;
        }

        internal static void SetTextHorizontalAlignment(object textOptions, DevExpress.Utils.HorzAlignment alignment)
        {
            ((DevExpress.Utils.TextOptions)textOptions).HAlignment = alignment;
        }

        internal static object GetHeaderAppearance(object column)
        {
            return ((DevExpress.XtraGrid.Columns.GridColumn)column).AppearanceHeader;
        }

        internal static object GetObjectAppearanceOptions(object appearance)
        {
            return ((DevExpress.Utils.AppearanceObject)appearance).Options;
        }

        /// <summary>
        /// Returns the column's FormatInfo, which SetFormatString and SetFormatType then change in
        /// place.
        /// </summary>
        internal static object GetColumnDisplayFormat(object column)
        {
            return ((DevExpress.XtraGrid.Columns.GridColumn)column).DisplayFormat;
        }

        /// <summary>
        /// The format string is cast with (string), so null passes through as null, while a
        /// non-string value throws.
        /// </summary>
        internal static void SetFormatString(object formatInfo, object formatString)
        {
            ((DevExpress.Utils.FormatInfo)formatInfo).FormatString = (string)formatString;
        }

        internal static void SetFormatType(object formatInfo, DevExpress.Utils.FormatType formatType)
        {
            ((DevExpress.Utils.FormatInfo)formatInfo).FormatType = formatType;
        }

        /// <summary>
        /// The font must be a Font. SetUseFont below takes the options object rather than the
        /// appearance, so it needs the result of one of the Options getters.
        /// </summary>
        internal static void SetAppearanceFont(object appearance, object font)
        {
            ((DevExpress.Utils.AppearanceObject)appearance).Font = (Font)font;
        }

        internal static void SetUseFont(object options, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)options).UseFont = value;
        }

        internal static void SetSplitContainerDock(object splitContainer, DockStyle dock)
        {
            ((SplitContainer)splitContainer).Dock = dock;
        }

        internal static void SetSplitOrientation(object splitContainer, Orientation orientation)
        {
            ((SplitContainer)splitContainer).Orientation = orientation;
        }

        /// <summary>
        /// Returns the control's child collection for AddControlChild. That helper adds a single
        /// child, unlike the helpers here that add whole arrays.
        /// </summary>
        internal static object GetControlChildren(object control)
        {
            return ((Control)control).Controls;
        }

        /// <summary>
        /// Both arguments are cast: the collection to Control.ControlCollection and the child to
        /// Control.
        /// </summary>
        internal static void AddControlChild(object controls, object child)
        {
            ((Control.ControlCollection)controls).Add((Control)child);
        }

        /// <summary>
        /// The int distance is assigned as given, and nothing here checks it against the
        /// container's size.
        /// </summary>
        internal static void SetSplitterDistance(object splitContainer, int distance)
        {
            ((SplitContainer)splitContainer).SplitterDistance = distance;
        }

        internal static void SetSplitterWidth(object splitContainer, int width)
        {
            ((SplitContainer)splitContainer).SplitterWidth = width;
        }

        /// <summary>
        /// Three look-and-feel getters cast to different base types: XtraScrollableControl here,
        /// then RepositoryItem and BaseControl. Their results can be passed to SetSkinName only if
        /// they are a UserLookAndFeel.
        /// </summary>
        internal static object GetScrollableLookAndFeel(object control)
        {
            return ((DevExpress.XtraEditors.XtraScrollableControl)control).LookAndFeel;
        }

        internal static object GetButtonEditButtons(object repositoryItem)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)repositoryItem).Buttons;
        }

        /// <summary>
        /// The buttons must arrive as an EditorButton[] or an array of a subclass; an object[]
        /// fails the cast.
        /// </summary>
        internal static void AddEditorButtons(object collection, object buttons)
        {
            ((DevExpress.XtraEditors.Controls.EditorButtonCollection)collection).AddRange((DevExpress.XtraEditors.Controls.EditorButton[])buttons);
        }

        internal static object GetRepositoryLookAndFeel(object repositoryItem)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItem)repositoryItem).LookAndFeel;
        }

        /// <summary>
        /// NullText is cast with (string), so null passes through as null and any other non-string
        /// value throws.
        /// </summary>
        internal static void SetRepositoryNullText(object repositoryItem, object nullText)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItem)repositoryItem).NullText = (string)nullText;
        }

        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        /// <summary>
        /// Requires a BaseStyleControl. The result can go to GetAppearanceTextOptions only if it is
        /// an AppearanceObject.
        /// </summary>
        internal static object GetStyleAppearance(object control)
        {
            return ((DevExpress.XtraEditors.BaseStyleControl)control).Appearance;
        }

        internal static void SetTextVerticalAlignment(object textOptions, DevExpress.Utils.VertAlignment alignment)
        {
            ((DevExpress.Utils.TextOptions)textOptions).VAlignment = alignment;
        }

        internal static object GetBaseControlLookAndFeel(object control)
        {
            return ((DevExpress.XtraEditors.BaseControl)control).LookAndFeel;
        }

        /// <summary>
        /// Casts to BaseControl, so a plain WinForms control throws here, unlike SetControlText,
        /// which accepts any Control.
        /// </summary>
        internal static void SetControlToolTip(object control, object toolTip)
        {
            ((DevExpress.XtraEditors.BaseControl)control).ToolTip = (string)toolTip;
        }

        internal static void SubscribeControlClick(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        /// <summary>
        /// Unlike the other setters here with object-typed values, this one does not cast the
        /// value, so any type is passed to EditValue as given.
        /// </summary>
        internal static void SetEditValue(object editor, object value)
        {
            ((DevExpress.XtraEditors.BaseEdit)editor).EditValue = value;
        }

        /// <summary>
        /// Requires a TextEdit, which is narrower than the BaseEdit accepted by SetEditValue and
        /// SubscribeEditValueChanged.
        /// </summary>
        internal static void SetEnterMoveNextControl(object editor, bool value)
        {
            ((DevExpress.XtraEditors.TextEdit)editor).EnterMoveNextControl = value;
        }

        /// <summary>
        /// DefaultBoolean carries a third Default state besides True and False, so it is taken as
        /// that enum rather than as bool.
        /// </summary>
        internal static void SetAllowNullInput(object repositoryItem, DevExpress.Utils.DefaultBoolean value)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)repositoryItem).AllowNullInput = value;
        }

        internal static void SubscribeEditValueChanged(object editor, object handler)
        {
            ((DevExpress.XtraEditors.BaseEdit)editor).EditValueChanged += (EventHandler)handler;
        }

        /// <summary>
        /// The menu must be a ContextMenuStrip; passing null is cast to null and then assigned.
        /// </summary>
        internal static void SetControlContextMenu(object control, object menu)
        {
            ((Control)control).ContextMenuStrip = (ContextMenuStrip)menu;
        }

        internal static void SetSeriesArgumentDataMember(object series, object dataMember)
        {
            ((DevExpress.XtraCharts.SeriesBase)series).ArgumentDataMember = (string)dataMember;
        }

        internal static void SetLabelLineVisible(object label, bool visible)
        {
            ((DevExpress.XtraCharts.SeriesLabelBase)label).LineVisible = visible;
        }

        /// <summary>
        /// The label is cast to SeriesLabelBase, the same type SetLabelLineVisible accepts.
        /// </summary>
        internal static void SetSeriesLabel(object series, object label)
        {
            ((DevExpress.XtraCharts.SeriesBase)series).Label = (DevExpress.XtraCharts.SeriesLabelBase)label;
        }

        /// <summary>
        /// Requires SimplePointOptions, which is narrower than the PointOptions accepted by
        /// SetPointView and GetValueNumericOptions. The result goes to SetPercentageAccuracy.
        /// </summary>
        internal static object GetPercentOptions(object pointOptions)
        {
            return ((DevExpress.XtraCharts.SimplePointOptions)pointOptions).PercentOptions;
        }

        internal static void SetPercentageAccuracy(object percentOptions, int accuracy)
        {
            ((DevExpress.XtraCharts.PercentOptions)percentOptions).PercentageAccuracy = accuracy;
        }

        internal static void SetPointView(object pointOptions, DevExpress.XtraCharts.PointView pointView)
        {
            ((DevExpress.XtraCharts.PointOptions)pointOptions).PointView = pointView;
        }

        /// <summary>
        /// The numeric options object is returned for SetNumericFormat, which casts it to
        /// NumericOptions.
        /// </summary>
        internal static object GetValueNumericOptions(object pointOptions)
        {
            return ((DevExpress.XtraCharts.PointOptions)pointOptions).ValueNumericOptions;
        }

        internal static void SetNumericFormat(object numericOptions, DevExpress.XtraCharts.NumericFormat format)
        {
            ((DevExpress.XtraCharts.NumericOptions)numericOptions).Format = format;
        }

        /// <summary>
        /// Legend point options and series point options are set by separate helpers; both cast the
        /// options to PointOptions.
        /// </summary>
        internal static void SetLegendPointOptions(object series, object pointOptions)
        {
            ((DevExpress.XtraCharts.SeriesBase)series).LegendPointOptions = (DevExpress.XtraCharts.PointOptions)pointOptions;
        }

        internal static void SetLegendText(object series, object text)
        {
            ((DevExpress.XtraCharts.SeriesBase)series).LegendText = (string)text;
        }

        /// <summary>
        /// Casts to Series, not SeriesBase, so it rejects any object that is only a SeriesBase,
        /// unlike the other series setters here.
        /// </summary>
        internal static void SetSeriesName(object series, object name)
        {
            ((DevExpress.XtraCharts.Series)series).Name = (string)name;
        }

        internal static void SetSeriesPointOptions(object series, object pointOptions)
        {
            ((DevExpress.XtraCharts.SeriesBase)series).PointOptions = (DevExpress.XtraCharts.PointOptions)pointOptions;
        }

        internal static void SetSynchronizePointOptions(object series, bool value)
        {
            ((DevExpress.XtraCharts.SeriesBase)series).SynchronizePointOptions = value;
        }

        /// <summary>
        /// The TopN options object is returned for SetTopNEnabled and SetTopNOthersArgument, which
        /// change it in place.
        /// </summary>
        internal static object GetTopNOptions(object series)
        {
            return ((DevExpress.XtraCharts.SeriesBase)series).TopNOptions;
        }

        internal static void SetTopNEnabled(object topNOptions, bool enabled)
        {
            ((DevExpress.XtraCharts.TopNOptions)topNOptions).Enabled = enabled;
        }

        internal static void SetTopNOthersArgument(object topNOptions, object argument)
        {
            ((DevExpress.XtraCharts.TopNOptions)topNOptions).OthersArgument = (string)argument;
        }

        /// <summary>
        /// The value data members are given as one string assigned to the serializable property,
        /// not as a collection.
        /// </summary>
        internal static void SetValueDataMembers(object series, object dataMembers)
        {
            ((DevExpress.XtraCharts.SeriesBase)series).ValueDataMembersSerializable = (string)dataMembers;
        }

        internal static void SetPieExplodeMode(object view, DevExpress.XtraCharts.PieExplodeMode mode)
        {
            ((DevExpress.XtraCharts.PieSeriesViewBase)view).ExplodeMode = mode;
        }

        /// <summary>
        /// Casts to PieSeriesView, which is narrower than the PieSeriesViewBase accepted by
        /// SetPieExplodeMode.
        /// </summary>
        internal static void SetPieRuntimeExploding(object view, bool value)
        {
            ((DevExpress.XtraCharts.PieSeriesView)view).RuntimeExploding = value;
        }

        internal static void SetSeriesView(object series, object view)
        {
            ((DevExpress.XtraCharts.SeriesBase)series).View = (DevExpress.XtraCharts.SeriesViewBase)view;
        }

        /// <summary>
        /// Hands the whole Series[] to SeriesSerializable in one assignment. An array of a Series
        /// subclass passes the cast, but an object[] does not.
        /// </summary>
        internal static void SetChartSeriesCollection(object chart, object series)
        {
            ((DevExpress.XtraCharts.ChartControl)chart).SeriesSerializable = (DevExpress.XtraCharts.Series[])series;
        }

        /// <summary>
        /// The template is returned as object. Helpers that cast to SeriesBase accept it only if it
        /// is that type, and SetSeriesName accepts it only if it is a Series.
        /// </summary>
        internal static object GetChartSeriesTemplate(object chart)
        {
            return ((DevExpress.XtraCharts.ChartControl)chart).SeriesTemplate;
        }

        /// <summary>
        /// Casts to Title, while AddChartTitles needs a ChartTitle[], so a title must satisfy both
        /// casts to go through both helpers.
        /// </summary>
        internal static void SetChartTitleText(object title, object text)
        {
            ((DevExpress.XtraCharts.Title)title).Text = (string)text;
        }

        internal static object GetChartTitles(object chart)
        {
            return ((DevExpress.XtraCharts.ChartControl)chart).Titles;
        }

        /// <summary>
        /// Appends the whole array to the chart's title collection through AddRange, casting it to
        /// ChartTitle[].
        /// </summary>
        internal static void AddChartTitles(object collection, object titles)
        {
            ((DevExpress.XtraCharts.ChartTitleCollection)collection).AddRange((DevExpress.XtraCharts.ChartTitle[])titles);
        }

        internal static object GetToolStripItems(object toolStrip)
        {
            return ((ToolStrip)toolStrip).Items;
        }

        /// <summary>
        /// The items must be a ToolStripItem[] or an array of a subclass such as
        /// ToolStripMenuItem[]; an object[] fails the cast.
        /// </summary>
        internal static void AddToolStripItems(object collection, object items)
        {
            ((ToolStripItemCollection)collection).AddRange((ToolStripItem[])items);
        }

        internal static void SetToolStripItemName(object item, object name)
        {
            ((ToolStripItem)item).Name = (string)name;
        }

        internal static void SetToolStripItemSize(object item, Size size)
        {
            ((ToolStripItem)item).Size = size;
        }

        internal static void SetToolStripItemText(object item, object text)
        {
            ((ToolStripItem)item).Text = (string)text;
        }

        /// <summary>
        /// The handler must be an EventHandler instance; a different delegate type throws at the
        /// cast.
        /// </summary>
        internal static void SubscribeToolStripItemClick(object item, object handler)
        {
            ((ToolStripItem)item).Click += (EventHandler)handler;
        }

        internal static void SetMenuItemChecked(object menuItem, bool value)
        {
            ((ToolStripMenuItem)menuItem).Checked = value;
        }

        /// <summary>
        /// CheckState can also hold Indeterminate, which the bool in SetMenuItemChecked cannot
        /// express.
        /// </summary>
        internal static void SetMenuItemCheckState(object menuItem, CheckState state)
        {
            ((ToolStripMenuItem)menuItem).CheckState = state;
        }

        /// <summary>
        /// Requires a RepositoryItemCheckEdit, and the caption is cast with (string).
        /// </summary>
        internal static void SetCheckEditCaption(object repositoryItem, object caption)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)repositoryItem).Caption = (string)caption;
        }
    }
}
