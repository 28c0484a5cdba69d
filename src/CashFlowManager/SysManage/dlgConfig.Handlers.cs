/*
 * Handles the configuration dialog's events, and supplies static one-line helpers that apply
 * single property or method calls to WinForms and DevExpress controls passed in as plain objects.
 * Each bill-type button opens its own sub-dialog, seeded with the button's current text. Check
 * boxes enable or disable the controls that depend on them. The currency handler applies the
 * two-digit format, closes the SQLite database and starts the executable again. Each helper casts
 * its first argument to one concrete type and reads or sets one member. An argument of the wrong
 * type throws InvalidCastException, and a null one throws NullReferenceException. Many helpers
 * return object, so callers cast the result back themselves.
 */
using CashFlowManager.SysManage.BillConfig;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace CashFlowManager.SysManage
{
    public partial class dlgConfig : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each Open handler follows the same rule. The sender must be a SimpleButton, or the
        /// member access throws NullReferenceException. The button's Text, the current subject, is
        /// handed to the dialog, as in OpenInputBillConfig. The sender and the new dialog are then
        /// passed to ShowBillConfig, which writes the chosen subject back into the Text.
        /// </summary>
        private void OpenReceiptConfig(object e, System.EventArgs f)
        {
            ShowBillConfig(e, new dlgConfig_Rec((e as SimpleButton).Text));
        }
        /// <summary>
        /// This and the four handlers after it follow the receipt pattern exactly. They differ only
        /// in which bill-config dialog class is built around the sender's text.
        /// </summary>
        private void OpenPaymentConfig(object e, System.EventArgs f)
        {
            ShowBillConfig(e, new dlgConfig_Pay((e as SimpleButton).Text));
        }
        private void OpenBorrowConfig(object e, System.EventArgs f)
        {
            ShowBillConfig(e, new dlgConfig_Borrow((e as SimpleButton).Text));
        }
        private void OpenBorrowPayConfig(object e, System.EventArgs f)
        {
            ShowBillConfig(e, new dlgConfig_BorrowPay((e as SimpleButton).Text));
        }
        private void OpenInnerInConfig(object e, System.EventArgs f)
        {
            ShowBillConfig(e, new dlgConfig_InnerIn((e as SimpleButton).Text));
        }
        private void OpenInnerOutConfig(object e, System.EventArgs f)
        {
            ShowBillConfig(e, new dlgConfig_InnerOut((e as SimpleButton).Text));
        }
        /// <summary>
        /// The body is empty, so clicks routed to this handler or the next one change nothing on
        /// the form.
        /// </summary>
        private void OnPlaceholderClick(object e, System.EventArgs f)
        {
        }
        private void OnNoOpClick(object e, System.EventArgs f)
        {
        }
        /// <summary>
        /// When chkCurrencyTwoDigits is set, the steps run in a fixed order. Settings are applied and
        /// the message is shown while the database is still open. The database is then closed
        /// before the new process is started, so this process has released it by the time the
        /// relaunch begins.
        /// </summary>
        private void ApplyCurrencyFormat(object e, System.EventArgs f)
        {
            if (IsCheckEditChecked(chkCurrencyTwoDigits))
            {
                // The two-digit format is applied before the message. If the user dismisses the
                // message, the setting has already been changed.
                ApplyCurrencyTwoDigits();
                ShowInformationMessage(GetStringById(132356));
                CloseSqliteDb(GetDataManagerInstance());
                // The current process id, as a decimal string such as "4120", is the only
                // command-line argument given to the relaunched executable.
                ExecuteFile(GetExecutablePath(), false, new string[1] { GetProcessId(GetCurrentProcessInfo()).ToString() });
            }
            // This runs whether or not the branch above ran, so chkCurrencyTwoDigits never stays
            // checked after a save click.
            SetCheckEditChecked(chkCurrencyTwoDigits, false);
        }
        private void FillDayComboItems()
        {
            // The bound is exclusive, so days 1 through 27 are added, 27 items in all. They are
            // boxed ints, not strings. Calling this method again appends another 27 duplicates
            // rather than replacing the list.
            for (int e = 1; e < 28; e++)
            {
                // The Items collection is looked up again on every pass. GetComboBoxProperties
                // returns object, which is handed on to GetComboItems.
                AddComboItem(GetComboItems(GetComboBoxProperties(DayOfMonthCombo)), e);
            }
        }
        private void SyncDayComboState(object e, System.EventArgs f)
        {
            // DayOfMonthCombo is enabled only while chkUseAccountDay is checked, and it follows that box
            // on every change.
            SetControlEnabled(DayOfMonthCombo, IsCheckEditChecked(chkUseAccountDay));
        }
        /// <summary>
        /// If chkDesktopShortcut is checked, this handler only clears it and creates no shortcut. A
        /// shortcut is attempted only when the box is unchecked at the time of the event.
        /// </summary>
        private void UncheckAndCreateShortcut(object e, System.EventArgs f)
        {
            if (IsCheckEditChecked(chkDesktopShortcut))
            {
                SetCheckEditChecked(chkDesktopShortcut, false);
            }
            else
            {
                // The caption is cast to string, so a non-string caption throws
                // InvalidCastException here. The same value names the shortcut and fills the
                // format text of resource 132386.
                string o = (string)GetAppCaption();
                // The boolean result of CreateDesktopShortcut alone decides whether the success
                // message or the error message is shown.
                if (CreateDesktopShortcut(o, FormatText(GetStringById(132386), o)))
                {
                    ShowInformationMessage(GetStringById(132414));
                }
                else
                {
                    ShowErrorMessage(GetStringById(132440));
                }
            }
        }
        private void OpenTagColorConfig(object e, System.EventArgs f)
        {
            ShowColorDialog();
        }
        private void SyncApplyCurrencyState(object e, System.EventArgs f)
        {
            // btnApplyCurrency is enabled only while chkChangeCurrencyFormat is checked.
            SetControlEnabled(btnApplyCurrency, IsCheckEditChecked(chkChangeCurrencyFormat));
        }
        private void OpenCustomFieldConfig(object e, System.EventArgs f)
        {
            // The dialog receives the static m_sysConfig field, so it works on shared
            // configuration and not on a copy held by this form.
            ShowCustomFieldDialog(BrideDex.Dev.DevForm.CustomFieldConfig.m_sysConfig);
        }
        /// <summary>
        /// Casts to IDisposable before calling Dispose. An object that does not implement it throws
        /// InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        internal static void DisposeObject(object e)
        {
            ((System.IDisposable)e).Dispose();
        }
        /// <summary>
        /// Reaches the protected Dispose(bool) overload, which code inside dlgConfig may call.
        /// Under the .NET dispose pattern, passing true also releases managed resources.
        /// </summary>
        internal static void DisposeXtraForm(object e, bool f)
        {
            ((dlgConfig)e).Dispose(f);
        }
        /// <summary>
        /// This and AlwaysFalse return constants and read no state, so their results never vary.
        /// </summary>
        internal static bool AlwaysTrue()
        {
            return true;
        }
        internal static bool AlwaysFalse()
        {
            return false;
        }
        /// <summary>
        /// Forwards directly to Type.GetTypeFromHandle and adds no checks of its own.
        /// </summary>
        internal static System.Type GetTypeFromHandle(System.RuntimeTypeHandle e)
        {
            return System.Type.GetTypeFromHandle(e);
        }
        /// <summary>
        /// By the ISupportInitialize contract, a BeginInit call should be matched later by EndInit
        /// on the same object.
        /// </summary>
        internal static void BeginInitControl(object e)
        {
            ((System.ComponentModel.ISupportInitialize)e).BeginInit();
        }
        /// <summary>
        /// Layout stays suspended until ResumeLayout is called on the same control. Nested suspends
        /// are counted by WinForms.
        /// </summary>
        internal static void SuspendControlLayout(object e)
        {
            ((System.Windows.Forms.Control)e).SuspendLayout();
        }
        /// <summary>
        /// This getter and the four after it return the editor's repository item as object. The
        /// caller must cast it back, as FillDayComboItems does when it passes the combo box
        /// properties on.
        /// </summary>
        internal static object GetCheckEditProperties(object e)
        {
            return ((DevExpress.XtraEditors.CheckEdit)e).Properties;
        }
        internal static object GetComboBoxProperties(object e)
        {
            return ((DevExpress.XtraEditors.ComboBoxEdit)e).Properties;
        }
        internal static object GetColorEditProperties(object e)
        {
            return ((DevExpress.XtraEditors.ColorEdit)e).Properties;
        }
        internal static object GetCalcEditProperties(object e)
        {
            return ((DevExpress.XtraEditors.CalcEdit)e).Properties;
        }
        internal static object GetTextEditProperties(object e)
        {
            return ((DevExpress.XtraEditors.TextEdit)e).Properties;
        }
        internal static void SuspendFormLayout(object e)
        {
            ((DevExpress.XtraEditors.XtraForm)e).SuspendLayout();
        }
        internal static void SetControlLocation(object e, System.Drawing.Point f)
        {
            ((System.Windows.Forms.Control)e).Location = f;
        }
        internal static object GetTabControlLookAndFeel(object e)
        {
            return ((DevExpress.XtraTab.XtraTabControl)e).LookAndFeel;
        }
        /// <summary>
        /// Numeric ids are keys into ResourceStrings. The object returned is cast to string by the
        /// setters that receive it, for example SetControlText.
        /// </summary>
        internal static object GetStringById(int e)
        {
            return ObjectBoxer.ResourceStrings.GetResource(e);
        }
        /// <summary>
        /// The cast (string)f lets null through but throws for any non-string value. The same holds
        /// for every setter below that casts f to string.
        /// </summary>
        internal static void SetSkinName(object e, object f)
        {
            ((DevExpress.LookAndFeel.UserLookAndFeel)e).SkinName = (string)f;
        }
        internal static void SetUseDefaultLookAndFeel(object e, bool f)
        {
            ((DevExpress.LookAndFeel.UserLookAndFeel)e).UseDefaultLookAndFeel = f;
        }
        internal static void SetControlName2(object e, object f)
        {
            ((System.Windows.Forms.Control)e).Name = (string)f;
        }
        /// <summary>
        /// The page is cast to XtraTabPage, so passing any other object throws
        /// InvalidCastException.
        /// </summary>
        internal static void SetSelectedTabPage(object e, object f)
        {
            ((DevExpress.XtraTab.XtraTabControl)e).SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)f;
        }
        internal static void SetControlSize(object e, System.Drawing.Size f)
        {
            ((System.Windows.Forms.Control)e).Size = f;
        }
        internal static void SetTabIndex(object e, int f)
        {
            ((System.Windows.Forms.Control)e).TabIndex = f;
        }
        internal static object GetTabPages(object e)
        {
            return ((DevExpress.XtraTab.XtraTabControl)e).TabPages;
        }
        /// <summary>
        /// The cast needs an array whose runtime element type is XtraTabPage or derived from it. A
        /// plain object[] throws InvalidCastException even if every element is a tab page.
        /// </summary>
        internal static void AddTabPages(object e, object f)
        {
            ((DevExpress.XtraTab.XtraTabPageCollection)e).AddRange((DevExpress.XtraTab.XtraTabPage[])f);
        }
        internal static object GetControls(object e)
        {
            return ((System.Windows.Forms.Control)e).Controls;
        }
        /// <summary>
        /// Adding a control to a ControlCollection makes that collection's owner the control's
        /// parent.
        /// </summary>
        internal static void AddControl(object e, object f)
        {
            ((System.Windows.Forms.Control.ControlCollection)e).Add((System.Windows.Forms.Control)f);
        }
        internal static void SetTabPageSize(object e, System.Drawing.Size f)
        {
            ((DevExpress.XtraTab.XtraTabPage)e).Size = f;
        }
        internal static void SetControlText(object e, object f)
        {
            ((System.Windows.Forms.Control)e).Text = (string)f;
        }
        internal static void SetCheckEditCaption(object e, object f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)e).Caption = (string)f;
        }
        internal static void SetToolTipItemText(object e, object f)
        {
            ((ToolTipItem)e).Text = (string)f;
        }
        internal static object GetSuperToolTipItems(object e)
        {
            return ((SuperToolTip)e).Items;
        }
        /// <summary>
        /// Returns the index that the ToolTipItemCollection gives the newly added item.
        /// </summary>
        internal static int AddToolTipItem(object e, object f)
        {
            return ((ToolTipItemCollection)e).Add((DevExpress.Utils.BaseToolTipItem)f);
        }
        internal static void SetSuperTip(object e, object f)
        {
            ((DevExpress.XtraEditors.BaseControl)e).SuperTip = (SuperToolTip)f;
        }
        /// <summary>
        /// Subscribes with +=. Calling this twice with the same handler makes it run twice on each
        /// change. The same applies to AddClickHandler and AddSelectedIndexChangedHandler.
        /// </summary>
        internal static void AddCheckedChangedHandler(object e, object f)
        {
            ((CheckEdit)e).CheckedChanged += (System.EventHandler)f;
        }
        internal static void SetControlAnchor(object e, AnchorStyles f)
        {
            ((System.Windows.Forms.Control)e).Anchor = f;
        }
        internal static object GetLabelAppearance(object e)
        {
            return ((DevExpress.XtraEditors.LabelControl)e).Appearance;
        }
        /// <summary>
        /// Used with SetAppearanceBackColor so that a label's background shows what lies behind it.
        /// </summary>
        internal static System.Drawing.Color GetTransparentColor()
        {
            return System.Drawing.Color.Transparent;
        }
        /// <summary>
        /// A DevExpress appearance value takes effect only when the matching AppearanceOptions flag
        /// is set. That is why SetUseBackColor and SetUseImage exist beside these setters.
        /// </summary>
        internal static void SetAppearanceBackColor(object e, System.Drawing.Color f)
        {
            ((AppearanceObject)e).BackColor = f;
        }
        /// <summary>
        /// ResourceManager.GetObject returns null when no resource has that name. The null then
        /// passes through the Image cast in SetAppearanceImage.
        /// </summary>
        internal static object GetResourceObject(object e, object f)
        {
            return ((System.Resources.ResourceManager)e).GetObject((string)f);
        }
        internal static void SetAppearanceImage(object e, object f)
        {
            ((AppearanceObject)e).Image = (System.Drawing.Image)f;
        }
        internal static object GetAppearanceOptions(object e)
        {
            return ((AppearanceObject)e).Options;
        }
        internal static void SetUseBackColor(object e, bool f)
        {
            ((AppearanceOptions)e).UseBackColor = f;
        }
        internal static void SetUseImage(object e, bool f)
        {
            ((AppearanceOptions)e).UseImage = f;
        }
        internal static void SetLabelAutoSizeMode(object e, DevExpress.XtraEditors.LabelAutoSizeMode f)
        {
            ((DevExpress.XtraEditors.LabelControl)e).AutoSizeMode = f;
        }
        /// <summary>
        /// Returns the shared Cursors.Hand instance, which SetControlCursor applies to a control.
        /// </summary>
        internal static object GetHandCursor()
        {
            return System.Windows.Forms.Cursors.Hand;
        }
        internal static void SetControlCursor(object e, object f)
        {
            ((System.Windows.Forms.Control)e).Cursor = (System.Windows.Forms.Cursor)f;
        }
        internal static void SetImageAlignToText(object e, DevExpress.XtraEditors.ImageAlignToText f)
        {
            ((DevExpress.XtraEditors.LabelControl)e).ImageAlignToText = f;
        }
        internal static object GetToolTipAppearance(object e)
        {
            return ((DevExpress.Utils.BaseToolTipObject)e).Appearance;
        }
        /// <summary>
        /// Returns the info image from the project resources, for use with SetToolTipItemImage.
        /// </summary>
        internal static object GetInfoImage()
        {
            return CashFlowManager.Properties.Resources.info;
        }
        internal static void SetToolTipItemImage(object e, object f)
        {
            ((ToolTipItem)e).Image = (System.Drawing.Image)f;
        }
        internal static void AddClickHandler(object e, object f)
        {
            ((System.Windows.Forms.Control)e).Click += (System.EventHandler)f;
        }
        internal static object GetButtonEditButtons(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)e).Buttons;
        }
        /// <summary>
        /// As with AddTabPages, the argument must really be an EditorButton array, not an object
        /// array.
        /// </summary>
        internal static void AddEditorButtons(object e, object f)
        {
            ((DevExpress.XtraEditors.Controls.EditorButtonCollection)e).AddRange((DevExpress.XtraEditors.Controls.EditorButton[])f);
        }
        internal static void SetTextEditStyle(object e, DevExpress.XtraEditors.Controls.TextEditStyles f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)e).TextEditStyle = f;
        }
        internal static void AddSelectedIndexChangedHandler(object e, object f)
        {
            ((ComboBoxEdit)e).SelectedIndexChanged += (System.EventHandler)f;
        }
        /// <summary>
        /// EditValue takes the object as it is, with no conversion, so its type must suit the
        /// editor.
        /// </summary>
        internal static void SetEditValue(object e, object f)
        {
            ((BaseEdit)e).EditValue = f;
        }
        internal static object GetRepositoryLookAndFeel(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItem)e).LookAndFeel;
        }
        /// <summary>
        /// DefaultBoolean is three-valued. DefaultBoolean.Default defers to the editor's default
        /// setting instead of forcing true or false.
        /// </summary>
        internal static void SetAllowNullInput(object e, DefaultBoolean f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)e).AllowNullInput = f;
        }
        internal static void SetNullText(object e, object f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItem)e).NullText = (string)f;
        }
        /// <summary>
        /// Precision sets how many fractional digits the calc editor keeps. For example, 2 shows
        /// 12.5 as 12.50.
        /// </summary>
        internal static void SetPrecision(object e, int f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit)e).Precision = f;
        }
        internal static void SetToolTip(object e, object f)
        {
            ((DevExpress.XtraEditors.BaseControl)e).ToolTip = (string)f;
        }
        internal static void SetReadOnly(object e, bool f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItem)e).ReadOnly = f;
        }
        internal static object GetBaseLookAndFeel(object e)
        {
            return ((DevExpress.XtraEditors.BaseControl)e).LookAndFeel;
        }
        /// <summary>
        /// Check editors that share a RadioGroupIndex act as one radio group, so checking one
        /// unchecks the others.
        /// </summary>
        internal static void SetRadioGroupIndex(object e, int f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)e).RadioGroupIndex = f;
        }
        internal static void SetTabStop(object e, bool f)
        {
            ((DevExpress.XtraEditors.BaseEdit)e).TabStop = f;
        }
        /// <summary>
        /// Sets how many rows the combo box drop-down shows before it scrolls.
        /// </summary>
        internal static void SetDropDownRows(object e, int f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)e).DropDownRows = f;
        }
        internal static void SetAllowHtmlTextInToolTip(object e, DefaultBoolean f)
        {
            ((DevExpress.XtraEditors.BaseControl)e).AllowHtmlTextInToolTip = f;
        }
        internal static object GetResourceIcon()
        {
            return CashFlowManager.Properties.Resources.help;
        }
        /// <summary>
        /// A button with a non-None DialogResult closes a modal form and sets the form's result
        /// when it is clicked.
        /// </summary>
        internal static void SetButtonDialogResult(object e, System.Windows.Forms.DialogResult f)
        {
            ((DevExpress.XtraEditors.BaseButton)e).DialogResult = f;
        }
        /// <summary>
        /// AutoScaleDimensions records the design-time scaling base. AutoScaleMode, set by the next
        /// helper, decides which measure the current system is compared against.
        /// </summary>
        internal static void SetAutoScaleDimensions(object e, System.Drawing.SizeF f)
        {
            ((System.Windows.Forms.ContainerControl)e).AutoScaleDimensions = f;
        }
        internal static void SetAutoScaleMode(object e, System.Windows.Forms.AutoScaleMode f)
        {
            ((System.Windows.Forms.ContainerControl)e).AutoScaleMode = f;
        }
    }
}
