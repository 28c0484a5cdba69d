// Stand-in for the DevExpress editors the settings dialogs use (ComboBoxEdit, SpinEdit, CalcEdit, ColorEdit,
// XtraTabControl) and for the base types the code casts to (BaseEdit, BaseControl, BaseButton, tooltip items).
// Each editor derives from the WinForms control that does its work: ComboBoxEdit on ComboBox, SpinEdit on
// NumericUpDown, CalcEdit and ColorEdit on TextEdit (ColorEdit opens the colour dialog on a click), XtraTabControl
// on TabControl; a LabelControl is at least one line high. BaseEdit, BaseControl and BaseButton are interfaces
// here, as the editors have no common base class. Masks, formats, appearance and look-and-feel are plain properties.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; private set; }
    }

    public class BaseToolTipObject
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        public AppearanceObject Appearance { get { return appearance; } }
    }

    public class BaseToolTipItem : BaseToolTipObject
    {
    }

    public partial class ToolTipItem : BaseToolTipItem
    {
    }

    public class ToolTipItemCollection : List<ToolTipItem>
    {
        public int Add(BaseToolTipItem item)
        {
            // The cast throws for any other BaseToolTipItem, such as a title or separator item,
            // which DevExpress accepts.
            base.Add((ToolTipItem)item);
            return Count - 1;
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        public string EditMask { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Down, Combo, Ellipsis, Close, Right, Left, Up, OK, Plus, Minus, Delete }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    /// <summary>
    /// The items of a ComboBoxEdit: the combo box's own item list.
    /// </summary>
    public class ComboBoxItemCollection : IEnumerable
    {
        private readonly ComboBoxEdit owner;

        internal ComboBoxItemCollection(ComboBoxEdit owner)
        {
            this.owner = owner;
        }

        public int Count { get { return owner.Items.Count; } }

        public object this[int index] { get { return owner.Items[index]; } }

        public int Add(object item)
        {
            int index = owner.Items.Add(item);
            owner.ShowEditValue();
            return index;
        }

        public void AddRange(ICollection items)
        {
            foreach (object item in items)
                owner.Items.Add(item);
            owner.ShowEditValue();
        }

        public IEnumerator GetEnumerator()
        {
            return owner.Items.GetEnumerator();
        }
    }

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object OldValue { get; private set; }
        public object NewValue { get; private set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public string NullText { get; set; }
        public virtual bool ReadOnly { get; set; }
    }

    public partial class RepositoryItemTextEdit
    {
        internal TextEdit OwnerEdit;

        public override bool ReadOnly
        {
            get { return base.ReadOnly; }
            set
            {
                base.ReadOnly = value;
                if (OwnerEdit != null)
                    OwnerEdit.ReadOnly = value;
            }
        }

        private readonly FormatInfo displayFormat = new FormatInfo();
        private readonly MaskProperties mask = new MaskProperties();
        public bool AutoHeight { get; set; }
        public int MaxLength { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public FormatInfo DisplayFormat { get { return displayFormat; } }
        public MaskProperties Mask { get { return mask; } }
    }

    public partial class RepositoryItemCheckEdit
    {
        private int radioGroupIndex = -1;

        /// <summary>
        /// Check editors in one container with the same index (0 or more) act as one radio group.
        /// </summary>
        public int RadioGroupIndex
        {
            get { return radioGroupIndex; }
            set { radioGroupIndex = value; }
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private readonly EditorButtonCollection buttons = new EditorButtonCollection();
        public EditorButtonCollection Buttons { get { return buttons; } }
        public virtual TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        private readonly ComboBoxEdit owner;
        private readonly ComboBoxItemCollection items;
        private readonly AppearanceObject appearanceDropDown = new AppearanceObject();
        private TextEditStyles textEditStyle;

        internal RepositoryItemComboBox(ComboBoxEdit owner)
        {
            this.owner = owner;
            items = new ComboBoxItemCollection(owner);
        }

        public ComboBoxItemCollection Items { get { return items; } }

        public AppearanceObject AppearanceDropDown { get { return appearanceDropDown; } }

        public int DropDownRows
        {
            get { return owner.MaxDropDownItems; }
            set { owner.MaxDropDownItems = value; }
        }

        /// <summary>
        /// HideTextEditor lets the user only pick an item from the list.
        /// </summary>
        public override TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set
            {
                textEditStyle = value;
                owner.DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                owner.ShowEditValue();
            }
        }

        public override bool ReadOnly
        {
            get { return base.ReadOnly; }
            set
            {
                base.ReadOnly = value;
                // Read-only disables the whole combo box here, so it greys out and takes no focus;
                // DevExpress keeps a read-only editor enabled and only blocks changes.
                owner.Enabled = !value;
            }
        }
    }

    public class RepositoryItemCalcEdit : RepositoryItemButtonEdit
    {
        private int precision = 6;

        /// <summary>
        /// The most decimal places the editor shows.
        /// </summary>
        public int Precision
        {
            get { return precision; }
            set { precision = value; }
        }

        public KeyShortcut CloseUpKey { get; set; }
    }

    public class RepositoryItemColorEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private readonly SpinEdit owner;
        private decimal minValue;
        private decimal maxValue;

        internal RepositoryItemSpinEdit(SpinEdit owner)
        {
            this.owner = owner;
            IsFloatValue = true;
            ApplyRange();
        }

        /// <summary>
        /// IsFloatValue is only stored here; in DevExpress false limits the editor to whole
        /// numbers.
        /// </summary>
        public bool IsFloatValue { get; set; }

        /// <summary>
        /// MinValue and MaxValue both 0 mean no limit.
        /// </summary>
        public decimal MinValue
        {
            get { return minValue; }
            set { minValue = value; ApplyRange(); }
        }

        public decimal MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; ApplyRange(); }
        }

        private void ApplyRange()
        {
            bool noLimit = minValue == 0 && maxValue == 0;
            owner.Minimum = noLimit ? decimal.MinValue : minValue;
            owner.Maximum = noLimit ? decimal.MaxValue : maxValue;
        }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// What every editor has: a value, its change event and a tab stop.
    /// </summary>
    public interface BaseEdit : BaseControl
    {
        object EditValue { get; set; }
        bool TabStop { get; set; }
        event EventHandler EditValueChanged;
    }

    public interface BaseControl
    {
        SuperToolTip SuperTip { get; set; }
        string ToolTip { get; set; }
        UserLookAndFeel LookAndFeel { get; }
        DefaultBoolean AllowHtmlTextInToolTip { get; set; }
    }

    public interface BaseButton : BaseControl
    {
        DialogResult DialogResult { get; set; }
    }

    public partial class SimpleButton : BaseButton
    {
    }

    public partial class LabelControl
    {
        // A label is never lower than one line of its font: Mono draws no text in a lower label. With
        // vertical auto-size it is as high as its text wrapped at its width.
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            int least = AutoSizeMode == LabelAutoSizeMode.Vertical ? GetPreferredSize(new Size(width, 0)).Height : PreferredHeight;
            base.SetBoundsCore(x, y, width, Math.Max(height, least), specified);
        }
    }

    public partial class TextEdit : BaseEdit, BaseControl
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private ToolTip errorTip;
        private string errorText = "";
        private Color backColor;

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public bool EnterMoveNextControl { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }

        /// <summary>
        /// The error of the editor: while set, the box is tinted and the error is its tooltip. It clears when
        /// the text changes.
        /// </summary>
        public string ErrorText
        {
            get { return errorText; }
            set
            {
                // backColor keeps the colour from before the first error so that clearing the
                // error restores it; DevExpress leaves the background as it is and draws an error
                // icon in the editor instead.
                if (errorText.Length == 0)
                    backColor = BackColor;
                errorText = value ?? "";
                BackColor = errorText.Length > 0 ? Color.MistyRose : backColor;
                if (errorTip == null)
                    errorTip = new ToolTip();
                errorTip.SetToolTip(this, errorText);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && errorTip != null)
                errorTip.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (errorText.Length > 0)
                ErrorText = "";
            if (EditValueChanged != null)
                EditValueChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Asks the EditValueChanging handlers; false when one cancels the change.
        /// </summary>
        protected bool OnEditValueChanging(object oldValue, object newValue)
        {
            // TextEdit itself never calls this while typing, so a plain TextEdit raises no
            // EditValueChanging, whereas DevExpress raises it before each change of the value.
            ChangingEventArgs args = new ChangingEventArgs(oldValue, newValue);
            if (EditValueChanging != null)
                EditValueChanging(this, args);
            return !args.Cancel;
        }
    }

    public partial class CheckEdit : BaseEdit
    {
        public event EventHandler EditValueChanged;

        protected override void OnClick(EventArgs e)
        {
            // A ticked radio-style box stays ticked when clicked again.
            if (Properties.RadioGroupIndex >= 0 && Checked)
                return;
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
            {
                foreach (Control control in Parent.Controls)
                {
                    CheckEdit other = control as CheckEdit;
                    if (other != null && other != this && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex)
                        other.Checked = false;
                }
            }
            base.OnCheckedChanged(e);
            if (EditValueChanged != null)
                EditValueChanged(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// A drop-down list whose EditValue is the chosen item, or the typed text when the style allows typing.
    /// </summary>
    public class ComboBoxEdit : ComboBox, BaseEdit
    {
        private readonly RepositoryItemComboBox properties;
        private object editValue;

        public ComboBoxEdit()
        {
            properties = new RepositoryItemComboBox(this);
        }

        public RepositoryItemComboBox Properties { get { return properties; } }

        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public UserLookAndFeel LookAndFeel { get { return properties.LookAndFeel; } }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                bool changed = !Equals(editValue, value);
                editValue = value;
                ShowEditValue();
                if (changed && EditValueChanged != null)
                    EditValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Selects the item equal to EditValue, or shows it as text when it is not in the list.
        /// </summary>
        internal void ShowEditValue()
        {
            for (int i = 0; i < Items.Count; i++)
            {
                if (Equals(Items[i], editValue))
                {
                    SelectedIndex = i;
                    return;
                }
            }
            SelectedIndex = -1;
            if (DropDownStyle != ComboBoxStyle.DropDownList)
                Text = editValue == null ? "" : editValue.ToString();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (SelectedIndex >= 0 && !Equals(editValue, SelectedItem))
            {
                editValue = SelectedItem;
                if (EditValueChanged != null)
                    EditValueChanged(this, EventArgs.Empty);
            }
            base.OnSelectedIndexChanged(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (DropDownStyle != ComboBoxStyle.DropDownList && SelectedIndex < 0 && !Equals(Text, editValue == null ? "" : editValue.ToString()))
            {
                editValue = Text;
                if (EditValueChanged != null)
                    EditValueChanged(this, EventArgs.Empty);
            }
            base.OnTextChanged(e);
        }
    }

    /// <summary>
    /// A number box with up and down buttons; Value stays inside MinValue..MaxValue.
    /// </summary>
    public class SpinEdit : NumericUpDown, BaseEdit
    {
        private readonly RepositoryItemSpinEdit properties;

        public SpinEdit()
        {
            properties = new RepositoryItemSpinEdit(this);
        }

        public RepositoryItemSpinEdit Properties { get { return properties; } }

        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public UserLookAndFeel LookAndFeel { get { return properties.LookAndFeel; } }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }

        public event EventHandler EditValueChanged;

        public new decimal Value
        {
            get { return base.Value; }
            set { base.Value = Math.Min(Math.Max(value, Minimum), Maximum); }
        }

        public object EditValue
        {
            get { return Value; }
            set { Value = Convert.ToDecimal(value ?? 0m); }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            if (EditValueChanged != null)
                EditValueChanged(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// A number editor: the text is the value; typed text is taken when the editor loses focus.
    /// </summary>
    public class CalcEdit : TextEdit
    {
        private string acceptedText = "";

        /// <summary>
        /// No calculator drops down in this stub and CloseUpKey is only stored; DevExpress opens a
        /// calculator popup from the editor's button.
        /// </summary>
        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemCalcEdit();
        }

        public new RepositoryItemCalcEdit Properties { get { return (RepositoryItemCalcEdit)base.Properties; } }

        public override object EditValue
        {
            get
            {
                decimal value;
                if (decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out value))
                    return value;
                return Properties.AllowNullInput == DefaultBoolean.False ? (object)0m : null;
            }
            set
            {
                object newValue = value == null || value is DBNull ? null : (object)Convert.ToDecimal(value);
                if (!OnEditValueChanging(EditValue, newValue))
                    return;
                acceptedText = newValue == null ? "" : ((decimal)newValue).ToString("0." + new string('#', Math.Max(Properties.Precision, 0)));
                Text = acceptedText;
            }
        }

        public decimal Value
        {
            get { return Convert.ToDecimal(EditValue ?? 0m); }
            set { EditValue = value; }
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            decimal value;
            bool parsed = decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out value);
            if (Text == acceptedText || (parsed && OnEditValueChanging(acceptedText, value)) || (!parsed && Text.Length == 0))
                acceptedText = Text;
            else
                Text = acceptedText;
        }
    }

    /// <summary>
    /// Shows a colour as its name on that colour; a click opens the colour dialog.
    /// </summary>
    public class ColorEdit : TextEdit
    {
        private object colorValue = Color.Empty;

        public ColorEdit()
        {
            ReadOnly = true;
            Cursor = Cursors.Hand;
        }

        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemColorEdit();
        }

        public new RepositoryItemColorEdit Properties { get { return (RepositoryItemColorEdit)base.Properties; } }

        public override object EditValue
        {
            get { return colorValue; }
            set
            {
                colorValue = value is Color ? value : Color.Empty;
                Color color = Color;
                BackColor = color.IsEmpty ? SystemColors.Window : Color.FromArgb(255, color);
                ForeColor = color.IsEmpty || color.GetBrightness() >= 0.5 ? Color.Black : Color.White;
                Text = color.IsEmpty ? "" : color.IsNamedColor ? color.Name : string.Format("{0}, {1}, {2}", color.R, color.G, color.B);
            }
        }

        public Color Color
        {
            get { return (Color)colorValue; }
            set { EditValue = value; }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // DevExpress drops down a colour palette from the editor's button; this stub opens the
            // system colour dialog on any click in the box instead.
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = Color;
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                    Color = dialog.Color;
            }
        }
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
    }

    /// <summary>
    /// Only Add and AddRange exist here; the DevExpress collection also indexes, removes and counts
    /// pages.
    /// </summary>
    public class XtraTabPageCollection
    {
        private readonly TabControl owner;

        internal XtraTabPageCollection(TabControl owner)
        {
            this.owner = owner;
        }

        public void Add(XtraTabPage page)
        {
            owner.TabPages.Add(page);
        }

        public void AddRange(XtraTabPage[] pages)
        {
            owner.TabPages.AddRange(pages);
        }
    }

    public class XtraTabControl : TabControl
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private readonly XtraTabPageCollection tabPages;

        public XtraTabControl()
        {
            tabPages = new XtraTabPageCollection(this);
        }

        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }

        public new XtraTabPageCollection TabPages { get { return tabPages; } }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }
    }
}
