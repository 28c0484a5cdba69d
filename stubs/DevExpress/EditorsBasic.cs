// Stand-in for the DevExpress.XtraEditors editors of the basic-data screens, each on the WinForms control that does
// its work: ButtonEdit on TextBox (its buttons are small buttons inside the box), DateEdit on DateTimePicker,
// CalcEdit on NumericUpDown, ComboBoxEdit on ComboBox; XtraMessageBox on MessageBox. Skins, display formats and
// the time part of a date editor are plain properties.
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        public string FormatString { get; set; }
        public FormatType FormatType { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, SpinUp, SpinDown, SpinRight, SpinLeft, Minus, Plus, Redo, Undo, Delete, OK, DropDown, Separator, Clear, Search }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton()
            : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public event EventHandler Changed;

        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons)
                Add(button);
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; private set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ComboBoxItemCollection : Collection<object>
    {
        internal ComboBox Owner;

        public void AddRange(object[] items)
        {
            foreach (object item in items)
                Add(item);
        }

        protected override void InsertItem(int index, object item)
        {
            base.InsertItem(index, item);
            Owner.Items.Insert(index, item);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private readonly EditorButtonCollection buttons = new EditorButtonCollection();
        public EditorButtonCollection Buttons { get { return buttons; } }
        public DefaultBoolean AllowNullInput { get; set; }
        public string NullText { get; set; }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        private readonly RepositoryItemTimeEdit vistaTimeProperties = new RepositoryItemTimeEdit();
        public RepositoryItemTimeEdit VistaTimeProperties { get { return vistaTimeProperties; } }
    }

    public class RepositoryItemCalcEdit : RepositoryItemButtonEdit
    {
        private readonly FormatInfo displayFormat = new FormatInfo();
        internal NumericUpDown Owner;

        public FormatInfo DisplayFormat { get { return displayFormat; } }

        public int Precision
        {
            get { return Owner.DecimalPlaces; }
            set { Owner.DecimalPlaces = value; }
        }

        public bool ReadOnly
        {
            get { return Owner.ReadOnly; }
            set { Owner.ReadOnly = value; Owner.Increment = value ? 0 : 1; }
        }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        private readonly ComboBoxItemCollection items = new ComboBoxItemCollection();
        private ComboBox owner;

        public ComboBoxItemCollection Items { get { return items; } }

        internal ComboBox Owner
        {
            set { owner = value; items.Owner = value; }
        }

        /// <summary>
        /// DisableTextEditor lets the user only pick an item.
        /// </summary>
        public TextEditStyles TextEditStyle
        {
            get { return owner.DropDownStyle == ComboBoxStyle.DropDownList ? TextEditStyles.DisableTextEditor : TextEditStyles.Standard; }
            set { owner.DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList; }
        }
    }
}

namespace DevExpress.XtraEditors
{
    public partial class SimpleButton
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
    }

    public partial class GroupControl
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
    }

    public partial class PanelControl
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
    }

    internal static class EnterKey
    {
        /// <summary>
        /// Enter moves the focus to the next control, as EnterMoveNextControl asks.
        /// </summary>
        public static bool MoveNext(Control control, bool enterMoveNextControl, KeyEventArgs e)
        {
            if (!enterMoveNextControl || e.KeyCode != Keys.Enter || control.Parent == null)
                return false;
            control.Parent.SelectNextControl(control, true, true, true, true);
            e.Handled = true;
            return true;
        }
    }

    public partial class TextEdit
    {
        public bool EnterMoveNextControl { get; set; }

        public event EventHandler EditValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (EditValueChanged != null)
                EditValueChanged(this, e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!EnterKey.MoveNext(this, EnterMoveNextControl, e))
                base.OnKeyDown(e);
        }
    }

    public class ButtonEdit : TextEdit
    {
        public ButtonEdit()
        {
            Properties.Buttons.Changed += (s, e) => MakeButtons();
        }

        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemButtonEdit();
        }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        public event ButtonPressedEventHandler ButtonPressed;
        public event ButtonPressedEventHandler ButtonClick;

        private void MakeButtons()
        {
            foreach (EditorButton editorButton in Properties.Buttons)
            {
                Button button = new Button();
                button.Text = editorButton.Kind == ButtonPredefines.Delete ? "X" : "...";
                button.Dock = DockStyle.Right;
                button.Width = 18;
                button.FlatStyle = FlatStyle.Flat;
                button.FlatAppearance.BorderSize = 0;
                button.Cursor = Cursors.Default;
                EditorButton pressed = editorButton;
                button.Click += (s, e) => PerformButtonClick(pressed);
                Controls.Add(button);
            }
        }

        public void PerformButtonClick(EditorButton button)
        {
            ButtonPressedEventArgs args = new ButtonPressedEventArgs(button);
            if (ButtonPressed != null)
                ButtonPressed(this, args);
            if (ButtonClick != null)
                ButtonClick(this, args);
        }
    }

    public class DateEdit : DateTimePicker
    {
        private readonly RepositoryItemDateEdit properties = new RepositoryItemDateEdit();

        public DateEdit()
        {
            Format = DateTimePickerFormat.Short;
        }

        public RepositoryItemDateEdit Properties { get { return properties; } }

        public bool EnterMoveNextControl { get; set; }

        public event EventHandler EditValueChanged;

        /// <summary>
        /// The date; a value that is no date (null, DBNull) leaves the shown date as it is.
        /// </summary>
        public object EditValue
        {
            get { return Value; }
            set
            {
                if (value is DateTime)
                    Value = (DateTime)value;
            }
        }

        public DateTime DateTime
        {
            get { return Value; }
            set { Value = value; }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            if (EditValueChanged != null)
                EditValueChanged(this, e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!EnterKey.MoveNext(this, EnterMoveNextControl, e))
                base.OnKeyDown(e);
        }
    }

    public class CalcEdit : NumericUpDown
    {
        private readonly RepositoryItemCalcEdit properties = new RepositoryItemCalcEdit();

        public CalcEdit()
        {
            properties.Owner = this;
            Minimum = -1000000000000m;
            Maximum = 1000000000000m;
        }

        public RepositoryItemCalcEdit Properties { get { return properties; } }

        public bool EnterMoveNextControl { get; set; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return Value; }
            set { Value = Convert.ToDecimal(value); }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            if (EditValueChanged != null)
                EditValueChanged(this, e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!EnterKey.MoveNext(this, EnterMoveNextControl, e))
                base.OnKeyDown(e);
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        private readonly RepositoryItemComboBox properties = new RepositoryItemComboBox();

        public ComboBoxEdit()
        {
            properties.Owner = this;
        }

        public RepositoryItemComboBox Properties { get { return properties; } }

        public object EditValue
        {
            get { return Text; }
            set { Text = value == null ? "" : value.ToString(); }
        }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
