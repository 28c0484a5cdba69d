/*
 * Static helpers for dlgAccountStatistics, each doing one property set, property read, event
 * subscription or layout call on a WinForms, DevExpress or docking object that arrives typed as
 * object. Each helper casts its argument to the concrete type it needs. A wrong type raises
 * InvalidCastException, and a null target raises NullReferenceException at the member access. A
 * null string or handler is handed on unchanged. Getters return sub-objects such as selection and
 * view options, appearances, button and tooltip collections, which callers pass back into the
 * matching setters or adders. The last helpers wrap the EndInit, ResumeLayout and PerformLayout
 * calls that close a designer-style initialization, and NoInlining keeps every helper as its own
 * call frame.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CashFlowManager.Properties;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using BrideDex.Interface;
using WeifenLuo.WinFormsUI.Docking;

namespace CashFlowManager.Report
{
	public partial class dlgAccountStatistics : DockContent, IRefresh, IPrint, IExport
	{
		/// <summary>
		/// Attaches the view to a grid control. The cast requires a BaseView and a GridControl, so
		/// a view from another library fails here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetViewGridControl(object view, object grid)
		{
			((BaseView)view).GridControl = (GridControl)grid;
		}

		/// <summary>
		/// Assigns the view's Name. A null name is cast without error and stored as null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetViewName(object view, object name)
		{
			((BaseView)view).Name = (string)name;
		}

		/// <summary>
		/// Returns the GridView's selection options as object. The instance is a
		/// GridOptionsSelection, which derives from ColumnViewOptionsSelection, so the same object
		/// is accepted by both SetSelectionMultiSelect and SetSelectionFocusedCellAppearance.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetViewOptionsSelection(object view)
		{
			// The options object belongs to the view, so later setters change the live view and
			// not a copy.
			return ((GridView)view).OptionsSelection;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSelectionMultiSelect(object options, bool value)
		{
			((ColumnViewOptionsSelection)options).MultiSelect = value;
		}

		/// <summary>
		/// Returns the GridView's OptionsView, meant to be passed to SetGroupPanelVisible, which
		/// casts it back to GridOptionsView.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetViewOptionsView(object view)
		{
			return ((GridView)view).OptionsView;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGroupPanelVisible(object options, bool value)
		{
			((GridOptionsView)options).ShowGroupPanel = value;
		}

		/// <summary>
		/// Subscribes the handler to the view's DoubleClick. Calling this twice with the same
		/// delegate makes it run twice per double-click.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddViewDoubleClickHandler(object view, object handler)
		{
			((BaseView)view).DoubleClick += (EventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCheckEditCaption(object repositoryItem, object caption)
		{
			((RepositoryItemCheckEdit)repositoryItem).Caption = (string)caption;
		}

		/// <summary>
		/// Returns the repository item's look-and-feel object, typed as object so the caller can
		/// cast it to whatever type it needs.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRepositoryItemLookAndFeel(object repositoryItem)
		{
			return ((RepositoryItem)repositoryItem).LookAndFeel;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlToolTip(object control, object toolTip)
		{
			((BaseControl)control).ToolTip = (string)toolTip;
		}

		/// <summary>
		/// Subscribes to CheckedChanged on a CheckEdit control, not on its repository item, so the
		/// cast fails for a RepositoryItemCheckEdit.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddCheckedChangedHandler(object checkEdit, object handler)
		{
			((CheckEdit)checkEdit).CheckedChanged += (EventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlAutoSizeEnabled(object control, bool value)
		{
			((Control)control).AutoSize = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlFontStyle(object control, object font)
		{
			((Control)control).Font = (Font)font;
		}

		/// <summary>
		/// Returns the system Blue color, typically passed to SetControlForeColor. Color is a
		/// struct, so the caller gets its own value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetBlueColor()
		{
			return Color.Blue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlForeColor(object control, Color color)
		{
			((Control)control).ForeColor = color;
		}

		/// <summary>
		/// Returns the live child collection that AddControlToCollection expects.
		/// GetFormChildControls has the same body.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControlChildren(object control)
		{
			return ((Control)control).Controls;
		}

		/// <summary>
		/// Adds the child to the given control collection, which makes the collection's owner the
		/// child's parent.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddControlToCollection(object controls, object child)
		{
			((Control.ControlCollection)controls).Add((Control)child);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetScrollableLookAndFeel(object control)
		{
			return ((XtraScrollableControl)control).LookAndFeel;
		}

		/// <summary>
		/// Returns the editor's button collection, meant as the first argument to AddEditorButtons.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetButtonEditButtons(object repositoryItem)
		{
			return ((RepositoryItemButtonEdit)repositoryItem).Buttons;
		}

		/// <summary>
		/// The second argument must be an EditorButton array. An array of another element type
		/// fails the cast even when its items are buttons.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddEditorButtons(object collection, object buttons)
		{
			((EditorButtonCollection)collection).AddRange((EditorButton[])buttons);
		}

		/// <summary>
		/// Sets the grid view that the lookup editor uses for its drop-down list.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLookUpEditView(object repositoryItem, object view)
		{
			((RepositoryItemGridLookUpEdit)repositoryItem).View = (GridView)view;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddEditValueChangedHandler(object editor, object handler)
		{
			((BaseEdit)editor).EditValueChanged += (EventHandler)handler;
		}

		/// <summary>
		/// Applies the focus-rectangle style to a GridView, so the cast fails for other BaseView
		/// kinds.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridFocusRectStyle(object view, DrawFocusRectStyle style)
		{
			((GridView)view).FocusRectStyle = style;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSelectionFocusedCellAppearance(object options, bool value)
		{
			((GridOptionsSelection)options).EnableAppearanceFocusedCell = value;
		}

		/// <summary>
		/// Returns the DevExpress look-and-feel of a BaseControl, unlike
		/// GetRepositoryItemLookAndFeel, which reads it from a repository item.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControlLookAndFeel(object control)
		{
			return ((BaseControl)control).LookAndFeel;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddControlClickHandler(object control, object handler)
		{
			((Control)control).Click += (EventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRepositoryItemNullText(object repositoryItem, object nullText)
		{
			((RepositoryItem)repositoryItem).NullText = (string)nullText;
		}

		/// <summary>
		/// Sets how the text box of a button editor behaves, for example whether users can type
		/// into it or only use the buttons.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonEditTextStyle(object repositoryItem, TextEditStyles style)
		{
			((RepositoryItemButtonEdit)repositoryItem).TextEditStyle = style;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddComboSelectedIndexChangedHandler(object comboBox, object handler)
		{
			((ComboBoxEdit)comboBox).SelectedIndexChanged += (EventHandler)handler;
		}

		/// <summary>
		/// When true, pressing Enter in the editor moves focus to the next control.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextEditEnterMoveNext(object editor, bool value)
		{
			((TextEdit)editor).EnterMoveNextControl = value;
		}

		/// <summary>
		/// Takes a DevExpress DefaultBoolean and not a bool, so Default, which defers to the item's
		/// default behaviour, is a third possible value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextEditAllowNullInput(object repositoryItem, DefaultBoolean value)
		{
			((RepositoryItemTextEdit)repositoryItem).AllowNullInput = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolTipItemText(object item, object text)
		{
			((ToolTipItem)item).Text = (string)text;
		}

		/// <summary>
		/// Returns the SuperToolTip's item collection, the target for AddToolTipItem.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSuperToolTipItems(object superToolTip)
		{
			return ((SuperToolTip)superToolTip).Items;
		}

		/// <summary>
		/// Returns the index that Add gives the new item. The first item added to an empty
		/// collection gets 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int AddToolTipItem(object collection, object item)
		{
			return ((ToolTipItemCollection)collection).Add((BaseToolTipItem)item);
		}

		/// <summary>
		/// Attaches a SuperToolTip built with the tooltip item helpers to a BaseControl.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlSuperTip(object control, object superToolTip)
		{
			((BaseControl)control).SuperTip = (SuperToolTip)superToolTip;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlAnchor(object control, AnchorStyles anchor)
		{
			((Control)control).Anchor = anchor;
		}

		/// <summary>
		/// Returns the label's AppearanceObject. It is passed on to SetAppearanceImage and
		/// GetAppearanceOptions.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetLabelAppearance(object label)
		{
			return ((LabelControl)label).Appearance;
		}

		/// <summary>
		/// Reads the help image from the project's resources, typed as object so SetAppearanceImage
		/// can cast it to Image.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetIconResource()
		{
			return Resources.help;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAppearanceImage(object appearance, object image)
		{
			((AppearanceObject)appearance).Image = (Image)image;
		}

		/// <summary>
		/// Returns the appearance's option flags. SetAppearanceUseImage sets UseImage on them,
		/// which makes the appearance use its own Image.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAppearanceOptions(object appearance)
		{
			return ((AppearanceObject)appearance).Options;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAppearanceUseImage(object options, bool value)
		{
			((AppearanceOptions)options).UseImage = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLabelAutoSizeMode(object label, LabelAutoSizeMode mode)
		{
			((LabelControl)label).AutoSizeMode = mode;
		}

		/// <summary>
		/// Returns the shared system hand cursor, meant for SetControlCursor.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetHandCursor()
		{
			return Cursors.Hand;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlCursor(object control, object cursor)
		{
			((Control)control).Cursor = (Cursor)cursor;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLabelImageAlignToText(object label, ImageAlignToText align)
		{
			((LabelControl)label).ImageAlignToText = align;
		}

		/// <summary>
		/// Returns the appearance of a tooltip object. The cast accepts any BaseToolTipObject.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetToolTipObjectAppearance(object toolTipObject)
		{
			return ((BaseToolTipObject)toolTipObject).Appearance;
		}

		/// <summary>
		/// Reads the info image from the project's resources, typed as object so
		/// SetToolTipItemImage can cast it to Image.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetImageResource()
		{
			return Resources.info;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolTipItemImage(object item, object image)
		{
			((ToolTipItem)item).Image = (Image)image;
		}

		/// <summary>
		/// AutoScaleDimensions and AutoScaleMode together set the reference size that WinForms
		/// scales the container's layout against.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetContainerAutoScaleDimensions(object control, SizeF dimensions)
		{
			((ContainerControl)control).AutoScaleDimensions = dimensions;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetContainerAutoScaleMode(object control, AutoScaleMode mode)
		{
			((ContainerControl)control).AutoScaleMode = mode;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetLavenderColor()
		{
			return Color.Lavender;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlBackColor(object control, Color color)
		{
			((Control)control).BackColor = color;
		}

		/// <summary>
		/// Sets the form's client area size, which excludes borders and title bar.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormClientSize(object form, Size size)
		{
			((Form)form).ClientSize = size;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFormChildControls(object control)
		{
			return ((Control)control).Controls;
		}

		/// <summary>
		/// Sets which dock positions the DockContent may take: float, document or the panel sides.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDockContentAreas(object content, DockAreas areas)
		{
			((DockContent)content).DockAreas = areas;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlName2(object control, object name)
		{
			((Control)control).Name = (string)name;
		}

		/// <summary>
		/// Sets the caption shown on the content's tab.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDockContentTabText(object content, object text)
		{
			((DockContent)content).TabText = (string)text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddFormLoadHandler(object form, object handler)
		{
			((Form)form).Load += (EventHandler)handler;
		}

		/// <summary>
		/// The closing call of the ISupportInitialize pair. The component applies the settings that
		/// were deferred since BeginInit.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EndComponentInit(object component)
		{
			((ISupportInitialize)component).EndInit();
		}

		/// <summary>
		/// With false, layout stays pending until PerformLayout. With true, layout is applied
		/// immediately.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeControlLayout(object control, bool performLayout)
		{
			((Control)control).ResumeLayout(performLayout);
		}

		/// <summary>
		/// Forces a layout pass, typically after ResumeLayout(false) so pending layout happens
		/// once.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PerformControlLayout(object control)
		{
			((Control)control).PerformLayout();
		}

		/// <summary>
		/// Same body as ResumeControlLayout. It resumes layout and runs it only when performLayout
		/// is true.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeControlLayoutOnce(object control, bool performLayout)
		{
			((Control)control).ResumeLayout(performLayout);
		}
	}
}
