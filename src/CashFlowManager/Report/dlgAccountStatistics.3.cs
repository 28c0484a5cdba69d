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
		/// Every helper here takes its targets as object and casts them. A wrong runtime type
		/// throws InvalidCastException at the cast, and a null target throws NullReferenceException
		/// on the member access. NoInlining keeps each helper as its own frame in stack traces.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetViewGridControl(object e, object f)
		{
			((BaseView)e).GridControl = (GridControl)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetViewName(object e, object f)
		{
			((BaseView)e).Name = (string)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetViewOptionsSelection(object e)
		{
			// Returned as object so it can go straight into SetSelectionMultiSelect or
			// SetSelectionFocusedCellAppearance.
			return ((GridView)e).OptionsSelection;
		}

		/// <summary>
		/// Casts to ColumnViewOptionsSelection, the base of the GridOptionsSelection that
		/// GetViewOptionsSelection returns, so this and SetSelectionFocusedCellAppearance both
		/// accept that same object.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSelectionMultiSelect(object e, bool f)
		{
			((ColumnViewOptionsSelection)e).MultiSelect = f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetViewOptionsView(object e)
		{
			// The result is meant for SetGroupPanelVisible, which casts it to GridOptionsView.
			return ((GridView)e).OptionsView;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGroupPanelVisible(object e, bool f)
		{
			((GridOptionsView)e).ShowGroupPanel = f;
		}

		/// <summary>
		/// Each call adds one more subscription, so adding the same handler twice makes it run
		/// twice per event. A null handler adds nothing. The same holds for the other Add*Handler
		/// helpers.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddViewDoubleClickHandler(object e, object f)
		{
			((BaseView)e).DoubleClick += (EventHandler)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCheckEditCaption(object e, object f)
		{
			((RepositoryItemCheckEdit)e).Caption = (string)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRepositoryItemLookAndFeel(object e)
		{
			return ((RepositoryItem)e).LookAndFeel;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlToolTip(object e, object f)
		{
			((BaseControl)e).ToolTip = (string)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddCheckedChangedHandler(object e, object f)
		{
			((CheckEdit)e).CheckedChanged += (EventHandler)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlAutoSizeEnabled(object e, bool f)
		{
			((Control)e).AutoSize = f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlFontStyle(object e, object f)
		{
			((Control)e).Font = (Font)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetBlueColor()
		{
			return Color.Blue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlForeColor(object e, Color f)
		{
			((Control)e).ForeColor = f;
		}

		/// <summary>
		/// Returns the control's own child collection, and AddControlToCollection adds to it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControlChildren(object e)
		{
			return ((Control)e).Controls;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddControlToCollection(object e, object f)
		{
			((Control.ControlCollection)e).Add((Control)f);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetScrollableLookAndFeel(object e)
		{
			return ((XtraScrollableControl)e).LookAndFeel;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetButtonEditButtons(object e)
		{
			return ((RepositoryItemButtonEdit)e).Buttons;
		}

		/// <summary>
		/// The buttons are appended in array order after any buttons already in the collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddEditorButtons(object e, object f)
		{
			((EditorButtonCollection)e).AddRange((EditorButton[])f);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLookUpEditView(object e, object f)
		{
			((RepositoryItemGridLookUpEdit)e).View = (GridView)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddEditValueChangedHandler(object e, object f)
		{
			((BaseEdit)e).EditValueChanged += (EventHandler)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridFocusRectStyle(object e, DrawFocusRectStyle f)
		{
			((GridView)e).FocusRectStyle = f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSelectionFocusedCellAppearance(object e, bool f)
		{
			((GridOptionsSelection)e).EnableAppearanceFocusedCell = f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControlLookAndFeel(object e)
		{
			return ((BaseControl)e).LookAndFeel;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddControlClickHandler(object e, object f)
		{
			((Control)e).Click += (EventHandler)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRepositoryItemNullText(object e, object f)
		{
			((RepositoryItem)e).NullText = (string)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonEditTextStyle(object e, TextEditStyles f)
		{
			((RepositoryItemButtonEdit)e).TextEditStyle = f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddComboSelectedIndexChangedHandler(object e, object f)
		{
			((ComboBoxEdit)e).SelectedIndexChanged += (EventHandler)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextEditEnterMoveNext(object e, bool f)
		{
			((TextEdit)e).EnterMoveNextControl = f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextEditAllowNullInput(object e, DefaultBoolean f)
		{
			((RepositoryItemTextEdit)e).AllowNullInput = f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolTipItemText(object e, object f)
		{
			((ToolTipItem)e).Text = (string)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSuperToolTipItems(object e)
		{
			return ((SuperToolTip)e).Items;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int AddToolTipItem(object e, object f)
		{
			// Returns the index the collection assigned to the new item.
			return ((ToolTipItemCollection)e).Add((BaseToolTipItem)f);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlSuperTip(object e, object f)
		{
			((BaseControl)e).SuperTip = (SuperToolTip)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlAnchor(object e, AnchorStyles f)
		{
			((Control)e).Anchor = f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetLabelAppearance(object e)
		{
			return ((LabelControl)e).Appearance;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetIconResource()
		{
			// SetAppearanceImage casts whatever this returns to Image, so the resource has to be
			// an Image.
			return Resources.help;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAppearanceImage(object e, object f)
		{
			((AppearanceObject)e).Image = (Image)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAppearanceOptions(object e)
		{
			return ((AppearanceObject)e).Options;
		}

		/// <summary>
		/// UseImage has to be true for the image set through SetAppearanceImage to be drawn from
		/// this appearance.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAppearanceUseImage(object e, bool f)
		{
			((AppearanceOptions)e).UseImage = f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLabelAutoSizeMode(object e, LabelAutoSizeMode f)
		{
			((LabelControl)e).AutoSizeMode = f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetHandCursor()
		{
			// Cursors.Hand is the standard system hand cursor. It is handed on as is.
			return Cursors.Hand;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlCursor(object e, object f)
		{
			((Control)e).Cursor = (Cursor)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLabelImageAlignToText(object e, ImageAlignToText f)
		{
			((LabelControl)e).ImageAlignToText = f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetToolTipObjectAppearance(object e)
		{
			return ((BaseToolTipObject)e).Appearance;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetImageResource()
		{
			// SetToolTipItemImage casts this to Image, so the resource has to be an Image.
			return Resources.info;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolTipItemImage(object e, object f)
		{
			((ToolTipItem)e).Image = (Image)f;
		}

		/// <summary>
		/// These are the dimensions the layout was designed at. Auto-scaling compares them with the
		/// current ones at run time, so a wrong value rescales every child control.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetContainerAutoScaleDimensions(object e, SizeF f)
		{
			((ContainerControl)e).AutoScaleDimensions = f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetContainerAutoScaleMode(object e, AutoScaleMode f)
		{
			((ContainerControl)e).AutoScaleMode = f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetLavenderColor()
		{
			return Color.Lavender;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlBackColor(object e, Color f)
		{
			((Control)e).BackColor = f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormClientSize(object e, Size f)
		{
			((Form)e).ClientSize = f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFormChildControls(object e)
		{
			// The cast is to Control, so any control works here, not only a form. For the same
			// control it gives the same collection as GetControlChildren.
			return ((Control)e).Controls;
		}

		/// <summary>
		/// DockAreas is a flags value, and the window may dock only in the areas set here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDockContentAreas(object e, DockAreas f)
		{
			((DockContent)e).DockAreas = f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlName2(object e, object f)
		{
			((Control)e).Name = (string)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDockContentTabText(object e, object f)
		{
			((DockContent)e).TabText = (string)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddFormLoadHandler(object e, object f)
		{
			((Form)e).Load += (EventHandler)f;
		}

		/// <summary>
		/// Pairs with a BeginInit on the same component, and deferred initialisation runs here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EndComponentInit(object e)
		{
			((ISupportInitialize)e).EndInit();
		}

		/// <summary>
		/// With true, layout that has been pending since SuspendLayout runs now. With false, it
		/// waits for the next layout pass, which PerformControlLayout can force.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeControlLayout(object e, bool f)
		{
			((Control)e).ResumeLayout(f);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PerformControlLayout(object e)
		{
			((Control)e).PerformLayout();
		}

		/// <summary>
		/// This makes the same call as ResumeControlLayout, and the flag has the same meaning.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeControlLayoutOnce(object e, bool f)
		{
			((Control)e).ResumeLayout(f);
		}
	}
}
