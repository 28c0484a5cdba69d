#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CashFlowManager.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using BrideDex.Utility;
using DevExpress.XtraTreeList.Columns;
using DevExpress.Utils;

#endregion

namespace CashFlowManager.Basic
{
    public partial class dlgSubjectType : WeifenLuo.WinFormsUI.Docking.DockContent, BrideDex.Interface.IRefresh, BrideDex.Interface.IPrint, BrideDex.Interface.IExport
    {
        /// <summary>
        /// Casts the target to Control and the value to string before assigning. A target that is
        /// not a Control, or a value that is neither a string nor null, throws InvalidCastException
        /// at the cast, and Text is left unchanged.
        /// </summary>
        internal static void SetControlText(object target, object value)
        {
            ((Control)target).Text = (string)value;
        }

        /// <summary>
        /// Returns the live column collection typed as object. AddTreeListColumns casts it back and
        /// adds to it, so columns added that way appear in this tree list.
        /// </summary>
        internal static object GetTreeListColumns(object target)
        {
            return ((DevExpress.XtraTreeList.TreeList)target).Columns;
        }

        /// <summary>
        /// The value must be an array whose runtime type converts to TreeListColumn[]. A plain
        /// object[] that holds columns fails the cast even though each element is a column.
        /// </summary>
        internal static void AddTreeListColumns(object target, object value)
        {
            ((TreeListColumnCollection)target).AddRange((TreeListColumn[])value);
        }

        internal static void SetControlDock(object target, DockStyle value)
        {
            ((Control)target).Dock = value;
        }

        /// <summary>
        /// This sets how dragged nodes are placed. It only takes effect once DragNodes is switched
        /// on through SetDragNodesEnabled.
        /// </summary>
        internal static void SetTreeListDragNodesMode(object target, DevExpress.XtraTreeList.TreeListDragNodesMode value)
        {
            ((DevExpress.XtraTreeList.TreeList)target).DragNodesMode = value;
        }

        /// <summary>
        /// Pair with EndTreeListUnboundLoad. Nodes appended between the two calls are added in one
        /// batch, so the tree is not refreshed after each append.
        /// </summary>
        internal static void BeginTreeListUnboundLoad(object target)
        {
            ((DevExpress.XtraTreeList.TreeList)target).BeginUnboundLoad();
        }

        /// <summary>
        /// The new node goes under the node whose Id equals parentNodeId. The appended TreeListNode
        /// is returned as object, so the caller can read its Id and pass it as the parent of later
        /// nodes.
        /// </summary>
        internal static object AppendTreeListNode(object target, object nodeData, int parentNodeId)
        {
            return ((DevExpress.XtraTreeList.TreeList)target).AppendNode(nodeData, parentNodeId);
        }

        /// <summary>
        /// Closes the batch opened by BeginTreeListUnboundLoad. If it is skipped, the appended
        /// nodes may never be shown.
        /// </summary>
        internal static void EndTreeListUnboundLoad(object target)
        {
            ((DevExpress.XtraTreeList.TreeList)target).EndUnboundLoad();
        }

        /// <summary>
        /// Returns the behaviour options object itself, not a copy. SetDragNodesEnabled and
        /// SetTreeListEditable change it in place, and the tree list sees those changes.
        /// </summary>
        internal static object GetTreeListOptionsBehavior(object target)
        {
            return ((DevExpress.XtraTreeList.TreeList)target).OptionsBehavior;
        }

        internal static void SetDragNodesEnabled(object target, bool value)
        {
            ((DevExpress.XtraTreeList.TreeListOptionsBehavior)target).DragNodes = value;
        }

        internal static void SetTreeListEditable(object target, bool value)
        {
            ((DevExpress.XtraTreeList.TreeListOptionsBehavior)target).Editable = value;
        }

        /// <summary>
        /// Same by-reference pattern as the behaviour options: SetInvertSelection mutates the
        /// object returned here.
        /// </summary>
        internal static object GetTreeListOptionsSelection(object target)
        {
            return ((DevExpress.XtraTreeList.TreeList)target).OptionsSelection;
        }

        internal static void SetInvertSelection(object target, bool value)
        {
            ((DevExpress.XtraTreeList.TreeListOptionsSelection)target).InvertSelection = value;
        }

        /// <summary>
        /// The returned view options are mutated in place by the even-row and odd-row setters
        /// below.
        /// </summary>
        internal static object GetTreeListOptionsView(object target)
        {
            return ((DevExpress.XtraTreeList.TreeList)target).OptionsView;
        }

        internal static void SetEnableAppearanceEvenRow(object target, bool value)
        {
            ((DevExpress.XtraTreeList.TreeListOptionsView)target).EnableAppearanceEvenRow = value;
        }

        internal static void SetEnableAppearanceOddRow(object target, bool value)
        {
            ((DevExpress.XtraTreeList.TreeListOptionsView)target).EnableAppearanceOddRow = value;
        }

        /// <summary>
        /// When the tree is bound through DataSource, rows whose parent field equals this value
        /// become top-level nodes. Set it before SetTreeListDataSource so the first build uses it.
        /// </summary>
        internal static void SetTreeListRootValue(object target, object value)
        {
            ((DevExpress.XtraTreeList.TreeList)target).RootValue = value;
        }

        /// <summary>
        /// The handler must already be a FocusedNodeChangedEventHandler. A delegate of another type
        /// with the same signature still fails the cast.
        /// </summary>
        internal static void AddFocusedNodeChangedHandler(object target, object handler)
        {
            ((DevExpress.XtraTreeList.TreeList)target).FocusedNodeChanged += (DevExpress.XtraTreeList.FocusedNodeChangedEventHandler)handler;
        }

        internal static void AddControlDragDropHandler(object target, object handler)
        {
            ((Control)target).DragDrop += (DragEventHandler)handler;
        }

        internal static void SetColumnCaption(object target, object value)
        {
            ((TreeListColumn)target).Caption = (string)value;
        }

        internal static void SetColumnFieldName(object target, object value)
        {
            ((TreeListColumn)target).FieldName = (string)value;
        }

        internal static void SetColumnMinWidth(object target, int value)
        {
            ((TreeListColumn)target).MinWidth = value;
        }

        internal static void SetColumnName(object target, object value)
        {
            ((TreeListColumn)target).Name = (string)value;
        }

        /// <summary>
        /// Hiding a column removes it from view but keeps it in the collection, so
        /// GetTreeListColumnByName can still return it.
        /// </summary>
        internal static void SetColumnVisible(object target, bool value)
        {
            ((TreeListColumn)target).Visible = value;
        }

        /// <summary>
        /// Sets the column's position among the shown columns. A negative value hides the column,
        /// much like SetColumnVisible(false).
        /// </summary>
        internal static void SetColumnVisibleIndex(object target, int value)
        {
            ((TreeListColumn)target).VisibleIndex = value;
        }

        /// <summary>
        /// The cell appearance is reached through three steps: this getter, GetAppearanceExOptions
        /// and GetAppearanceTextOptions. Each step returns a live sub-object, and the matching
        /// setter mutates it.
        /// </summary>
        internal static object GetColumnAppearanceCell(object target)
        {
            return ((TreeListColumn)target).AppearanceCell;
        }

        internal static object GetAppearanceExOptions(object target)
        {
            return ((AppearanceObjectEx)target).Options;
        }

        /// <summary>
        /// HAlignment set through SetTextOptionsHAlignment only takes effect when UseTextOptions is
        /// true on the same appearance.
        /// </summary>
        internal static void SetUseTextOptions(object target, bool value)
        {
            ((AppearanceOptions)target).UseTextOptions = value;
        }

        internal static object GetAppearanceTextOptions(object target)
        {
            return ((AppearanceObject)target).TextOptions;
        }

        internal static void SetTextOptionsHAlignment(object target, HorzAlignment value)
        {
            ((TextOptions)target).HAlignment = value;
        }

        internal static object GetColumnOptions(object target)
        {
            return ((TreeListColumn)target).OptionsColumn;
        }

        /// <summary>
        /// With FixedWidth set, the column keeps its width when the tree list resizes columns to
        /// fit.
        /// </summary>
        internal static void SetColumnFixedWidth(object target, bool value)
        {
            ((TreeListOptionsColumn)target).FixedWidth = value;
        }

        /// <summary>
        /// Header appearance is set up like cell appearance. The options come from
        /// GetAppearanceObjectOptions because the header is cast to AppearanceObject, not
        /// AppearanceObjectEx.
        /// </summary>
        internal static object GetColumnAppearanceHeader(object target)
        {
            return ((TreeListColumn)target).AppearanceHeader;
        }

        internal static object GetAppearanceObjectOptions(object target)
        {
            return ((AppearanceObject)target).Options;
        }

        internal static void SetColumnWidth(object target, int value)
        {
            ((TreeListColumn)target).Width = value;
        }

        internal static void SetEditValue(object target, object value)
        {
            ((BaseEdit)target).EditValue = value;
        }

        internal static object GetRepositoryItemAppearance(object target)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItem)target).Appearance;
        }

        internal static object GetRepositoryItemAppearanceReadOnly(object target)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItem)target).AppearanceReadOnly;
        }

        internal static object GetButtonEditButtons(object target)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)target).Buttons;
        }

        /// <summary>
        /// Adds the buttons after any already in the collection. The same exact-array-type rule as
        /// AddTreeListColumns applies.
        /// </summary>
        internal static void AddEditorButtons(object target, object buttons)
        {
            ((DevExpress.XtraEditors.Controls.EditorButtonCollection)target).AddRange((DevExpress.XtraEditors.Controls.EditorButton[])buttons);
        }

        internal static object GetComboBoxItems(object target)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)target).Items;
        }

        /// <summary>
        /// Items are added in array order. Duplicates are not filtered out here.
        /// </summary>
        internal static void AddComboBoxItems(object target, object items)
        {
            ((DevExpress.XtraEditors.Controls.ComboBoxItemCollection)target).AddRange((object[])items);
        }

        internal static void SetButtonEditTextEditStyle(object target, DevExpress.XtraEditors.Controls.TextEditStyles value)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)target).TextEditStyle = value;
        }

        internal static void SetCheckEditCaption(object target, object value)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)target).Caption = (string)value;
        }

        internal static object GetRepositoryItemLookAndFeel(object target)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItem)target).LookAndFeel;
        }

        /// <summary>
        /// The skin name only takes effect once UseDefaultLookAndFeel is false on the same object.
        /// Otherwise the application-wide default look and feel wins.
        /// </summary>
        internal static void SetUserLookAndFeelSkinName(object target, object value)
        {
            ((DevExpress.LookAndFeel.UserLookAndFeel)target).SkinName = (string)value;
        }

        internal static void SetUseDefaultLookAndFeel(object target, bool value)
        {
            ((DevExpress.LookAndFeel.UserLookAndFeel)target).UseDefaultLookAndFeel = value;
        }

        internal static object GetBaseControlLookAndFeel(object target)
        {
            return ((BaseControl)target).LookAndFeel;
        }

        internal static void SetToolTipItemText(object target, object value)
        {
            ((ToolTipItem)target).Text = (string)value;
        }

        internal static object GetSuperToolTipItems(object target)
        {
            return ((SuperToolTip)target).Items;
        }

        /// <summary>
        /// Returns the index at which the item was added. Items show in the tooltip in the order
        /// they are added.
        /// </summary>
        internal static int AddToolTipItem(object target, object item)
        {
            return ((ToolTipItemCollection)target).Add((BaseToolTipItem)item);
        }

        /// <summary>
        /// The tooltip shows only the items added through AddToolTipItem to this SuperToolTip, so
        /// fill it before or after assigning, since the reference is shared.
        /// </summary>
        internal static void SetBaseControlSuperTip(object target, object value)
        {
            ((BaseControl)target).SuperTip = (SuperToolTip)value;
        }

        internal static void AddControlClickHandler(object target, object handler)
        {
            ((Control)target).Click += (EventHandler)handler;
        }

        /// <summary>
        /// When true, pressing Enter in this editor moves focus to the next control, just like Tab.
        /// </summary>
        internal static void SetTextEditEnterMoveNextControl(object target, bool value)
        {
            ((TextEdit)target).EnterMoveNextControl = value;
        }

        internal static void SetTextEditMaxLength(object target, int value)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)target).MaxLength = value;
        }

        /// <summary>
        /// DefaultBoolean has a Default value besides True and False. Default leaves the decision
        /// to the editor's own default, not to either explicit choice.
        /// </summary>
        internal static void SetTextEditAllowNullInput(object target, DefaultBoolean value)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)target).AllowNullInput = value;
        }

        internal static void SetRepositoryItemNullText(object target, object value)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItem)target).NullText = (string)value;
        }

        /// <summary>
        /// Check editors that share the same non-negative RadioGroupIndex act as one radio group:
        /// checking one unchecks the others.
        /// </summary>
        internal static void SetCheckEditRadioGroupIndex(object target, int value)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)target).RadioGroupIndex = value;
        }

        /// <summary>
        /// False removes the editor from the Tab order, though it can still be focused by clicking.
        /// </summary>
        internal static void SetBaseEditTabStop(object target, bool value)
        {
            ((BaseEdit)target).TabStop = value;
        }

        /// <summary>
        /// The handler runs whenever Checked changes, including changes made in code through
        /// SetCheckEditChecked.
        /// </summary>
        internal static void AddCheckEditCheckedChangedHandler(object target, object handler)
        {
            ((CheckEdit)target).CheckedChanged += (EventHandler)handler;
        }

        internal static object GetLabelControlAppearance(object target)
        {
            return ((LabelControl)target).Appearance;
        }

        /// <summary>
        /// ResourceManager.GetObject returns null when no resource has that name.
        /// SetAppearanceImage then receives null, and no image is set.
        /// </summary>
        internal static object GetResourceObject(object resources, object name)
        {
            return ((System.Resources.ResourceManager)resources).GetObject((string)name);
        }

        internal static void SetAppearanceImage(object target, object value)
        {
            ((AppearanceObject)target).Image = (Image)value;
        }

        /// <summary>
        /// SetAppearanceImage alone is not enough: UseImage must also be true on the same
        /// appearance for the image to be drawn.
        /// </summary>
        internal static void SetAppearanceOptionsUseImage(object target, bool value)
        {
            ((AppearanceOptions)target).UseImage = value;
        }

        internal static void SetLabelAutoSizeMode(object target, LabelAutoSizeMode value)
        {
            ((LabelControl)target).AutoSizeMode = value;
        }

        internal static void SetLabelImageAlignToText(object target, ImageAlignToText value)
        {
            ((LabelControl)target).ImageAlignToText = value;
        }

        /// <summary>
        /// A button with a DialogResult other than None closes a modal form opened by
        /// ShowFormDialog and makes it return that result.
        /// </summary>
        internal static void SetButtonDialogResult(object target, DialogResult value)
        {
            ((BaseButton)target).DialogResult = value;
        }

        /// <summary>
        /// Pair with SetContainerAutoScaleMode. Children are scaled by the ratio of the current
        /// font or DPI to these design-time dimensions.
        /// </summary>
        internal static void SetContainerAutoScaleDimensions(object target, SizeF value)
        {
            ((ContainerControl)target).AutoScaleDimensions = value;
        }

        internal static void SetContainerAutoScaleMode(object target, AutoScaleMode value)
        {
            ((ContainerControl)target).AutoScaleMode = value;
        }

        /// <summary>
        /// Pressing Esc clicks this button. With SetButtonDialogResult on the same button, Esc
        /// closes the dialog with that result.
        /// </summary>
        internal static void SetFormCancelButton(object target, object value)
        {
            ((Form)target).CancelButton = (IButtonControl)value;
        }

        internal static void SetFormClientSize(object target, Size value)
        {
            ((Form)target).ClientSize = value;
        }

        internal static object GetControlControls(object target)
        {
            return ((Control)target).Controls;
        }

        internal static void SetControlName(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }

        internal static void SetFormStartPosition(object target, FormStartPosition value)
        {
            ((Form)target).StartPosition = value;
        }

        internal static void SetDockContentTabText(object target, object value)
        {
            ((WeifenLuo.WinFormsUI.Docking.DockContent)target).TabText = (string)value;
        }

        internal static void AddFormLoadHandler(object target, object handler)
        {
            ((Form)target).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Completes the BeginInit started on the same component. Settings applied between the two
        /// calls are committed together here.
        /// </summary>
        internal static void EndSupportInit(object target)
        {
            ((ISupportInitialize)target).EndInit();
        }

        /// <summary>
        /// Passing true applies any layout held while layout was suspended at once. Passing false
        /// leaves it for the next layout pass or a later PerformControlLayout.
        /// </summary>
        internal static void ResumeControlLayout(object target, bool performLayout)
        {
            ((Control)target).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object target)
        {
            ((Control)target).PerformLayout();
        }

        /// <summary>
        /// Does the same as ResumeControlLayout, with the same meaning for performLayout.
        /// </summary>
        internal static void ResumeControlLayoutQuietly(object target, bool performLayout)
        {
            ((Control)target).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Sets the same TabText as SetDockContentTabText, so either can be used.
        /// </summary>
        internal static void SetDockContentTabCaption(object target, object value)
        {
            ((WeifenLuo.WinFormsUI.Docking.DockContent)target).TabText = (string)value;
        }

        /// <summary>
        /// Blocks until the form closes, then returns the result set by a DialogResult button, the
        /// Esc cancel button, or the form's own code.
        /// </summary>
        internal static DialogResult ShowFormDialog(object target)
        {
            return ((Form)target).ShowDialog();
        }

        internal static void RunStartupHost()
        {
            // Forwards to DataInitHelper.Bootstrap.Initialize with no arguments and returns
            // nothing.
            DataInitHelper.Bootstrap.Initialize();
        }

        internal static void SetControlTag(object target, object value)
        {
            ((Control)target).Tag = value;
        }

        internal static void SetCheckEditChecked(object target, bool value)
        {
            ((CheckEdit)target).Checked = value;
        }

        internal static object GetDockContentTabText(object target)
        {
            // Returns the TabText set by either tab-text setter above.
            return ((WeifenLuo.WinFormsUI.Docking.DockContent)target).TabText;
        }

        internal static bool AreStringsEqual(object left, object right)
        {
            // Both arguments are cast to string, so C# == compares string values ordinally, not
            // references. Two nulls compare equal, a null and "" do not, and a non-string argument
            // throws InvalidCastException.
            return (string)left == (string)right;
        }

        internal static object GetTreeListColumnByName(object columns, object name)
        {
            // Looks the column up through the collection's string indexer. The result comes back
            // as object, ready to pass to the other column helpers.
            return ((TreeListColumnCollection)columns)[(string)name];
        }

        internal static void ExpandAllTreeListNodes(object target)
        {
            ((DevExpress.XtraTreeList.TreeList)target).ExpandAll();
        }

        internal static int GetMaxTypeId()
        {
            // Returns whatever GetType_MaxID, declared elsewhere in this partial class, produces.
            // No range or default is added here.
            return GetType_MaxID();
        }

        internal static bool IsCheckEditChecked(object target)
        {
            return ((CheckEdit)target).Checked;
        }

        /// <summary>
        /// Only placeholder {0} has an argument. For example, "Type {0}" with 5 gives "Type 5",
        /// while a format using {1} throws FormatException.
        /// </summary>
        internal static object FormatString(object format, object arg)
        {
            return string.Format((string)format, arg);
        }

        internal static object GetDataManagerInstance()
        {
            // Exposes the DataMgr singleton as object so callers can pass it, after a cast, to
            // ExecuteSqliteQuery.
            return DataMgr.Instance;
        }

        internal static object ExecuteSqliteQuery(object database, object sql)
        {
            // The database object must be a BrideDex.Db.Sqlite. The SQL text goes to
            // ExecuteForTable unchanged, and the result can be given to SetTreeListDataSource.
            return ((BrideDex.Db.Sqlite)database).ExecuteForTable((string)sql);
        }

        internal static void PrintDocument(object printable, object title)
        {
            // The printable and the title are passed to ThisPublic.Print as they are. The tree
            // list can be passed here because the form implements IPrint.
            ThisPublic.Print((DevExpress.XtraPrinting.IPrintable)printable, (string)title);
        }

        internal static void ExportTreeList(object treeList, object title)
        {
            // Unlike PrintDocument, this needs an actual TreeList, not just an IPrintable.
            ThisPublic.Export((DevExpress.XtraTreeList.TreeList)treeList, (string)title);
        }

        internal static object GetHelpManagerInstance()
        {
            return HelpManager.Instance;
        }

        /// <summary>
        /// Add and AddClick take the same item and HelpType. The two helpers differ only in which
        /// HelpManager method receives them.
        /// </summary>
        internal static void AddHelpItem(object helpManager, object item, HelpType htType)
        {
            ((HelpManager)helpManager).Add(item, htType);
        }

        internal static void AddHelpClickItem(object helpManager, object item, HelpType htType)
        {
            ((HelpManager)helpManager).AddClick(item, htType);
        }

        /// <summary>
        /// Assigning a data source rebuilds the nodes from its rows. RootValue and the parent field
        /// therefore decide the hierarchy at this point.
        /// </summary>
        internal static void SetTreeListDataSource(object target, object value)
        {
            ((DevExpress.XtraTreeList.TreeList)target).DataSource = value;
        }

        internal static object GetNodeEventArgsNode(object args)
        {
            // Reads the node from any NodeEventArgs, including the arguments of a
            // FocusedNodeChanged handler, since those derive from NodeEventArgs.
            return ((DevExpress.XtraTreeList.NodeEventArgs)args).Node;
        }

        internal static object GetTreeListNodeDisplayText(object node, object column)
        {
            // The column argument is passed through as object to GetDisplayText, which returns the
            // cell text as shown in the tree rather than the raw value.
            return ((TreeListNode)node).GetDisplayText(column);
        }
    }
}
