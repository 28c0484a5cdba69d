/*
 * Static helpers that each take their target as an untyped object, cast it to a concrete WinForms,
 * DevExpress or application type, and do one property read or write, call or event subscription.
 * They cover setting up the dialog window and its layout, reading and writing editor controls,
 * moving bill options between the static SysCfg properties and the form, saving those options and
 * the application settings, and small actions such as folder browsing, message boxes, process
 * lookup, launching a file, creating a shortcut and opening sub-dialogs. No state is held here:
 * values live in the controls and in the static config objects. A runtime type that does not match
 * a cast throws InvalidCastException, and every method is marked NoInlining.
 */
using System;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;
using System.ComponentModel;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using BrideDex.Db;
using BrideDex.Utility;
using BrideDex.Print;
using BrideDex.Dev;
using BrideDex.Dev.DevForm;

using CashFlowManager.Data;
using CashFlowManager.SysManage.BillConfig;


namespace CashFlowManager.SysManage
{
    public partial class dlgConfig : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Sets the size of the client area, which excludes the border and title bar, so the outer
        /// size of the form grows by the frame around it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object obj0, System.Drawing.Size size)
        {
            ((System.Windows.Forms.Form)obj0).ClientSize = size;
        }

        /// <summary>
        /// Returns the control's child collection as a plain object, so callers must cast it back
        /// before adding or enumerating.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControls2(object obj0)
        {
            // The collection is live: controls added through it later appear on the form without a
            // further call.
            return ((System.Windows.Forms.Control)obj0).Controls;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormBorderStyle(object obj0, System.Windows.Forms.FormBorderStyle formBorderStyle)
        {
            ((System.Windows.Forms.Form)obj0).FormBorderStyle = formBorderStyle;
        }

        /// <summary>
        /// The LookAndFeel object is returned by reference, so changes made through it apply
        /// directly to this form's skin.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetLookAndFeel(object obj0)
        {
            return ((DevExpress.XtraEditors.XtraForm)obj0).LookAndFeel;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMaximizeBox(object obj0, bool value)
        {
            ((System.Windows.Forms.Form)obj0).MaximizeBox = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMinimizeBox(object obj0, bool value)
        {
            ((System.Windows.Forms.Form)obj0).MinimizeBox = value;
        }

        /// <summary>
        /// A null name passes the string cast unchanged; any non-string value throws at the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName(object obj0, object name)
        {
            ((System.Windows.Forms.Control)obj0).Name = (string)name;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStartPosition(object obj0, System.Windows.Forms.FormStartPosition startPosition)
        {
            ((System.Windows.Forms.Form)obj0).StartPosition = startPosition;
        }

        /// <summary>
        /// Uses += so the handler is added to any existing Load subscribers; calling this twice
        /// makes the handler run twice on load.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object obj0, object value)
        {
            ((System.Windows.Forms.Form)obj0).Load += (System.EventHandler)value;
        }

        /// <summary>
        /// Completes a BeginInit on a component that supports batched initialization; call it once
        /// for each BeginInit, after all of the component's properties are set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndComponentInit(object obj0)
        {
            ((System.ComponentModel.ISupportInitialize)obj0).EndInit();
        }

        /// <summary>
        /// Pairs with an earlier SuspendLayout; passing true also runs any layout that was held
        /// back while layout was suspended.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object obj0, bool performLayout)
        {
            ((System.Windows.Forms.Control)obj0).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Forces an immediate layout pass, for use after ResumeLayout(false) once all layouts have
        /// been resumed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyControlLayout(object obj0)
        {
            ((System.Windows.Forms.Control)obj0).PerformLayout();
        }

        /// <summary>
        /// Form-level counterpart of ResumeControlLayout, cast to XtraForm instead of Control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeXtraFormLayout(object obj0, bool performLayout)
        {
            ((DevExpress.XtraEditors.XtraForm)obj0).ResumeLayout(performLayout);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCheckEditChecked(object obj0, bool value)
        {
           ((DevExpress.XtraEditors.CheckEdit)obj0).Checked = value;
        }

        /// <summary>
        /// Margin reader, paired with ToDecimal and DivideDecimal when margin values are moved into
        /// a CalcEdit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetMarginLeft(object obj0)
        {
          // Margins is a class, so a null argument throws NullReferenceException here rather than
          // returning zero.
          return ((System.Drawing.Printing.Margins)obj0).Left;
        }

        /// <summary>
        /// Every int converts to decimal exactly, so this widening step cannot lose precision or
        /// overflow.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal ToDecimal(int value)
        {
          return (decimal)value;
        }

        /// <summary>
        /// Decimal division, used together with ToDecimal to turn an integer margin into a
        /// fractional editor value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal DivideDecimal(decimal left, decimal right)
        {
          // Throws DivideByZeroException when right is 0; otherwise the result is exact when it
          // fits in decimal, for example 250 / 100 gives 2.5.
          return left / right;
        }

        /// <summary>
        /// Writes a decimal into a CalcEdit; reading it back later goes through GetCalcValue,
        /// MultiplyDecimal and ToInt.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCalcValue(object obj0, decimal value)
        {
           ((DevExpress.XtraEditors.CalcEdit)obj0).Value = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetMarginRight(object obj0)
        {
          return ((System.Drawing.Printing.Margins)obj0).Right;
        }

        /// <summary>
        /// Each margin getter reads one side of the same Margins object; the four together describe
        /// the full page margin.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetMarginTop(object obj0)
        {
          return ((System.Drawing.Printing.Margins)obj0).Top;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetMarginBottom(object obj0)
        {
          return ((System.Drawing.Printing.Margins)obj0).Bottom;
        }

        /// <summary>
        /// Reads the current bill print preview flag straight from the static SysCfg, so the value
        /// reflects any earlier SetBillPrintPreview in this process.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ShouldPreviewBill()
        {
          return CashFlowManager.Data.SysCfg.Config_BillPrintPreview;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlEnabled(object obj0, bool value)
        {
           ((System.Windows.Forms.Control)obj0).Enabled = value;
        }

        /// <summary>
        /// Setting the color updates the edit's display; the matching read is GetColorEditColor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColorEditColor(object obj0, System.Drawing.Color value)
        {
           ((DevExpress.XtraEditors.ColorEdit)obj0).Color = value;
        }

        /// <summary>
        /// Returns the item list of the repository item, which is shared by every editor that uses
        /// that repository item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetComboItems(object obj0)
        {
           return ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)obj0).Items;
        }

        /// <summary>
        /// Returns the static default printer name value as an object, so it can be passed straight
        /// to AddComboItem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDefaultPrinterName()
        {
          return BrideDex.Print.PublicFunc.DEFAULT_PRINTER_NAME;
        }

        /// <summary>
        /// Returns the int result of the collection's Add call as it stands.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddComboItem(object obj0, object value)
        {
          return ((DevExpress.XtraEditors.Controls.ComboBoxItemCollection)obj0).Add(value);
        }

        /// <summary>
        /// The value must be an ICollection such as an array or a list; any other type throws at
        /// the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddComboItemRange(object obj0, object value)
        {
           ((DevExpress.XtraEditors.Controls.ComboBoxItemCollection)obj0).AddRange((System.Collections.ICollection)value);
        }

        /// <summary>
        /// Selects a combo entry; paired with GetComboSelectedItem when the dialog reads the choice
        /// back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboSelectedItem(object obj0, object value)
        {
           ((DevExpress.XtraEditors.ComboBoxEdit)obj0).SelectedItem = value;
        }

        /// <summary>
        /// This and the following getters read the bill options from SysCfg so the dialog can load
        /// them into its controls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ShouldNotClearBillAfterAdd()
        {
          return CashFlowManager.Data.SysCfg.Config_BillAddNotClear;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ShouldUseDefaultBill()
        {
          return CashFlowManager.Data.SysCfg.Config_BillUseDefault;
        }

        /// <summary>
        /// The per-type default getters return object; the matching setters below cast back to
        /// string, so values round-trip as strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDefaultBillIn()
        {
          return CashFlowManager.Data.SysCfg.Config_BillUseDefault_In;
        }

        /// <summary>
        /// Tag holds any object and is not used by the control itself, which makes it a place to
        /// keep a value alongside an editor and read it back with GetControlTag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlTag(object obj0, object tag)
        {
           ((System.Windows.Forms.Control)obj0).Tag = tag;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDefaultBillOut()
        {
          return CashFlowManager.Data.SysCfg.Config_BillUseDefault_Out;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDefaultBillRec()
        {
          return CashFlowManager.Data.SysCfg.Config_BillUseDefault_Rec;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDefaultBillPay()
        {
          return CashFlowManager.Data.SysCfg.Config_BillUseDefault_Pay;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDefaultBillBorrow()
        {
          return CashFlowManager.Data.SysCfg.Config_BillUseDefault_Borrow;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDefaultBillBorrowPay()
        {
          return CashFlowManager.Data.SysCfg.Config_BillUseDefault_BorrowPay;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDefaultBillInnerIn()
        {
          return CashFlowManager.Data.SysCfg.Config_BillUseDefault_InnerIn;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDefaultBillInnerOut()
        {
          return CashFlowManager.Data.SysCfg.Config_BillUseDefault_InnerOut;
        }

        /// <summary>
        /// Returns the shared HelpManager instance, which AddHelpTopic and AddHelpClickTopic then
        /// cast back before registering controls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetHelpManagerInstance()
        {
          return BrideDex.Utility.HelpManager.Instance;
        }

        /// <summary>
        /// The target is passed through without a cast, so the HelpManager's own Add decides which
        /// kinds of object it accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddHelpTopic(object obj0, object obj1, BrideDex.Utility.HelpType htType)
        {
           ((BrideDex.Utility.HelpManager)obj0).Add(obj1, htType);
        }

        /// <summary>
        /// Registers a clickable element, such as a button, as a help trigger for the given help
        /// type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddHelpClickTopic(object obj0, object btn, BrideDex.Utility.HelpType htType)
        {
           ((BrideDex.Utility.HelpManager)obj0).AddClick(btn, htType);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsCheckEditChecked(object obj0)
        {
          return ((DevExpress.XtraEditors.CheckEdit)obj0).Checked;
        }

        /// <summary>
        /// Text is never null for WinForms controls, so the result can go into TrimText without a
        /// null check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlText(object obj0)
        {
          return ((System.Windows.Forms.Control)obj0).Text;
        }

        /// <summary>
        /// Takes the text returned by GetControlText; a null string would throw
        /// NullReferenceException here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object TrimText(object s)
        {
          return ((string)s).Trim();
        }

        /// <summary>
        /// Directory.Exists returns false rather than throwing for a null, empty, malformed or
        /// inaccessible path, so false does not tell which of these cases occurred.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DirectoryExists(object obj0)
        {
          return Directory.Exists((string)obj0);
        }

        /// <summary>
        /// The argument must be a TextEdit or a type derived from it; it is shown with the error
        /// through the library's TextEdit helper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowTextEditError(object obj0, object msg)
        {
          BrideDex.Dev.DevFunc.TextEditMsgError((DevExpress.XtraEditors.TextEdit)obj0, (string)msg);
        }

        /// <summary>
        /// If trimChars is null or an empty array, TrimEnd removes trailing white space instead of
        /// specific characters; a non-char[] argument throws at the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object TrimTextEnd(object s, object trimChars)
        {
          return ((string)s).TrimEnd((char[])trimChars);
        }

        /// <summary>
        /// string.Concat treats null arguments as empty strings, so for example ConcatObjects(path,
        /// null) returns path unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatObjects(object str0, object str1)
        {
          return string.Concat(str0, str1);
        }

        /// <summary>
        /// Reads the editor's decimal value, the first step of the read-back path that ends in
        /// ToInt.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetCalcValue(object obj0)
        {
          return ((DevExpress.XtraEditors.CalcEdit)obj0).Value;
        }

        /// <summary>
        /// Decimal multiplication throws OverflowException when the product exceeds the decimal
        /// range instead of wrapping.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal MultiplyDecimal(decimal left, decimal right)
        {
          return left * right;
        }

        /// <summary>
        /// The explicit cast truncates toward zero, so 2.7 gives 2 and -2.7 gives -2; values
        /// outside the int range throw OverflowException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ToInt(decimal value)
        {
          return (int)value;
        }

        /// <summary>
        /// Changes only the in-memory SysCfg value; SaveBillSettings is the separate call that
        /// invokes SysCfg.SaveConfig.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBillPrintPreview(bool value)
        {
          CashFlowManager.Data.SysCfg.Config_BillPrintPreview = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetColorEditColor(object obj0)
        {
          return ((DevExpress.XtraEditors.ColorEdit)obj0).Color;
        }

        /// <summary>
        /// Same pattern as SetBillPrintPreview: an in-memory SysCfg assignment until
        /// SaveBillSettings is called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBillAddNotClear(bool value)
        {
          CashFlowManager.Data.SysCfg.Config_BillAddNotClear = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBillUseDefault(bool value)
        {
          CashFlowManager.Data.SysCfg.Config_BillUseDefault = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetComboSelectedItem(object obj0)
        {
          return ((DevExpress.XtraEditors.ComboBoxEdit)obj0).SelectedItem;
        }

        /// <summary>
        /// Returns whatever object was stored with SetControlTag, or null if none was set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlTag(object obj0)
        {
          return ((System.Windows.Forms.Control)obj0).Tag;
        }

        /// <summary>
        /// The per-type default setters cast to string: null passes through, while any other
        /// non-string value throws InvalidCastException before SysCfg is touched.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDefaultBillIn(object value)
        {
          CashFlowManager.Data.SysCfg.Config_BillUseDefault_In = (string)value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDefaultBillOut(object value)
        {
          CashFlowManager.Data.SysCfg.Config_BillUseDefault_Out = (string)value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDefaultBillRec(object value)
        {
          CashFlowManager.Data.SysCfg.Config_BillUseDefault_Rec = (string)value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDefaultBillPay(object value)
        {
          CashFlowManager.Data.SysCfg.Config_BillUseDefault_Pay = (string)value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDefaultBillBorrow(object value)
        {
          CashFlowManager.Data.SysCfg.Config_BillUseDefault_Borrow = (string)value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDefaultBillBorrowPay(object value)
        {
          CashFlowManager.Data.SysCfg.Config_BillUseDefault_BorrowPay = (string)value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDefaultBillInnerIn(object value)
        {
          CashFlowManager.Data.SysCfg.Config_BillUseDefault_InnerIn = (string)value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDefaultBillInnerOut(object value)
        {
          CashFlowManager.Data.SysCfg.Config_BillUseDefault_InnerOut = (string)value;
        }

        /// <summary>
        /// Calls SysCfg.SaveConfig once; the values it works from are whatever the SysCfg setters
        /// above have assigned by then.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SaveBillSettings()
        {
          CashFlowManager.Data.SysCfg.SaveConfig();
        }

        /// <summary>
        /// Returns the application's shared Settings.Default instance as an object, to be passed to
        /// SaveAppSettings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetAppSettingsDefault()
        {
          return CashFlowManager.Properties.Settings.Default;
        }

        /// <summary>
        /// Casts to SettingsBase, so any settings object derived from it is accepted; Save commits
        /// the settings' current values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SaveAppSettings(object obj0)
        {
          ((System.Configuration.SettingsBase)obj0).Save();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowSuccessMessage(object obj0)
        {
          BrideDex.Dev.PublicFunc.MsgSuccess((string)obj0);
        }

        /// <summary>
        /// On a form shown with ShowDialog, setting any value other than None ends the modal loop
        /// and returns that value to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDialogResult(object obj0, DialogResult value)
        {
          ((System.Windows.Forms.Form)obj0).DialogResult = value;
        }

        /// <summary>
        /// Setting the path before ShowCommonDialog makes the folder browser open at that location.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFolderSelectedPath(object obj0, object selectedPath)
        {
          ((System.Windows.Forms.FolderBrowserDialog)obj0).SelectedPath = (string)selectedPath;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFolderDescription(object obj0, object value)
        {
          ((System.Windows.Forms.FolderBrowserDialog)obj0).Description = (string)value;
        }

        /// <summary>
        /// Works for any CommonDialog, such as the folder browser used here; the call blocks until
        /// the user closes the dialog.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DialogResult ShowCommonDialog(object obj0)
        {
          return ((System.Windows.Forms.CommonDialog)obj0).ShowDialog();
        }

        /// <summary>
        /// Read after ShowCommonDialog; when the dialog was cancelled the path keeps the value it
        /// had before.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetFolderSelectedPath(object obj0)
        {
          return ((System.Windows.Forms.FolderBrowserDialog)obj0).SelectedPath;
        }

        /// <summary>
        /// Shows the form modally and blocks until it closes, returning the DialogResult the form
        /// set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object obj0)
        {
          return ((System.Windows.Forms.Form)obj0).ShowDialog();
        }

        /// <summary>
        /// Reads the Config object from a dlgConfig_Base dialog, typically after ShowFormDialog has
        /// returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBaseConfig(object obj0)
        {
          return ((CashFlowManager.SysManage.BillConfig.dlgConfig_Base)obj0).Config;
        }

        /// <summary>
        /// Passes through the bool from Regs.SetCurrencyTwoDigits without checking it here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ApplyCurrencyTwoDigits()
        {
          return BrideDex.Utility.Regs.SetCurrencyTwoDigits();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowInformationMessage(object obj0)
        {
          BrideDex.Dev.PublicFunc.MsgInformation((string)obj0);
        }

        /// <summary>
        /// Returns the shared DataMgr instance as an object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDataManagerInstance()
        {
          return CashFlowManager.Data.DataMgr.Instance;
        }

        /// <summary>
        /// The bool from CloseDb is passed back unchanged. The instance must be a BrideDex.Db.Sqlite
        /// or the cast throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CloseSqliteDb(object obj0)
        {
          return ((BrideDex.Db.Sqlite)obj0).CloseDb();
        }

        /// <summary>
        /// Application.ExecutablePath is the full path of the running executable, including its
        /// file name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetExecutablePath()
        {
          return Application.ExecutablePath;
        }

        /// <summary>
        /// Returns a new Process component bound to the running process; GetProcessId then reads
        /// its Id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCurrentProcessInfo()
        {
          return System.Diagnostics.Process.GetCurrentProcess();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetProcessId(object obj0)
        {
          return ((System.Diagnostics.Process)obj0).Id;
        }

        /// <summary>
        /// The string[] cast lets null through, while any other array type throws; the bool result
        /// comes straight from ExecFile.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ExecuteFile(object obj0, bool value, object obj2)
        {
          return BrideDex.PublicFunc.ExecFile((string)obj0, value, (string[])obj2);
        }

        /// <summary>
        /// Returns the caption from SysCfg, suitable as the argument to FormatText.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetAppCaption()
        {
          return CashFlowManager.Data.SysCfg.AppCaption;
        }

        /// <summary>
        /// Only placeholder {0} is filled; a format containing {1} or higher throws
        /// FormatException, and a null format throws ArgumentNullException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FormatText(object obj0, object obj1)
        {
          return String.Format((string)obj0, obj1);
        }

        /// <summary>
        /// Both arguments are cast to string and the bool from CreateShortcut is returned
        /// unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CreateDesktopShortcut(object obj0, object srcPath)
        {
          return BrideDex.Utility.WshShellCs.CreateShortcut((string)obj0, (string)srcPath);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowErrorMessage(object value)
        {
          BrideDex.Dev.PublicFunc.MsgError((string)value);
        }

        /// <summary>
        /// Opens the color configuration dialog through its static Show and passes its bool result
        /// back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ShowColorDialog()
        {
          return dlgConfig_Color.Show();
        }

        /// <summary>
        /// The argument must be a CustomFieldConfig; the static dialog's return value is passed
        /// back as an object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ShowCustomFieldDialog(object obj0)
        {
          return BrideDex.Dev.DevForm.dlgCustomField.Show((BrideDex.Dev.DevForm.CustomFieldConfig)obj0);
        }
    }
}
