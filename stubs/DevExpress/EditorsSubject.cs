// Stand-in for the DevExpress editors, editor buttons and base types that the subject-type screen uses:
// ComboBoxEdit on ComboBox, ButtonEdit on TextEdit with its buttons beside the text, the radio groups of CheckEdit,
// the repository settings (Items, Buttons, MaxLength, NullText, ...) and the base types BaseControl, BaseEdit and
// BaseButton. Those three are interfaces here, because each stand-in control derives from a different WinForms control.
// Look-and-feel, appearance and tooltips are plain properties.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public class AppearanceObjectEx : AppearanceObject
    {
    }

    public class BaseToolTipItem
    {
    }

    public partial class ToolTipItem : BaseToolTipItem
    {
    }

    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
        public new int Add(BaseToolTipItem item)
        {
            base.Add(item);
            return Count - 1;
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo, Right, Delete, Ellipsis }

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
        public string ToolTip { get; set; }
    }

    public class EditorButtonCollection : IEnumerable
    {
        private readonly List<EditorButton> items = new List<EditorButton>();

        internal event EventHandler Changed;

        public EditorButton this[int index] { get { return items[index]; } }

        public void AddRange(EditorButton[] buttons)
        {
            items.AddRange(buttons);
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class ComboBoxItemCollection : IEnumerable
    {
        private readonly ComboBox.ObjectCollection items;

        internal ComboBoxItemCollection(ComboBox.ObjectCollection items)
        {
            this.items = items;
        }

        public void AddRange(object[] values)
        {
            items.AddRange(values);
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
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
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private readonly AppearanceObject appearanceReadOnly = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public AppearanceObject AppearanceReadOnly { get { return appearanceReadOnly; } }
        public string NullText { get; set; }
    }

    public partial class RepositoryItemTextEdit
    {
        public int MaxLength { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public string NullValuePrompt { get; set; }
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

        internal RepositoryItemComboBox(ComboBoxEdit owner)
        {
            this.owner = owner;
            items = new ComboBoxItemCollection(owner.Items);
        }

        public ComboBoxItemCollection Items { get { return items; } }
        public AppearanceObject AppearanceDropDown { get { return appearanceDropDown; } }

        /// <summary>
        /// DisableTextEditor and HideTextEditor let the user only pick an item, as a drop-down list does.
        /// </summary>
        public override TextEditStyles TextEditStyle
        {
            get { return base.TextEditStyle; }
            set
            {
                base.TextEditStyle = value;
                owner.DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            }
        }
    }

    public partial class RepositoryItemCheckEdit
    {
        private int radioGroupIndex = -1;

        /// <summary>
        /// Check editors of one parent with the same index (not -1) act as one radio group.
        /// </summary>
        public int RadioGroupIndex
        {
            get { return radioGroupIndex; }
            set { radioGroupIndex = value; }
        }
    }
}

namespace DevExpress.XtraEditors
{
    public interface BaseControl
    {
        UserLookAndFeel LookAndFeel { get; }
        SuperToolTip SuperTip { get; set; }
    }

    public interface BaseEdit : BaseControl
    {
        object EditValue { get; set; }
        bool TabStop { get; set; }
    }

    public interface BaseButton : BaseControl
    {
        DialogResult DialogResult { get; set; }
    }

    public partial class TextEdit : BaseEdit
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public SuperToolTip SuperTip { get; set; }
        public string ErrorText { get; set; }

        /// <summary>
        /// When set, the Enter key moves the focus to the next control.
        /// </summary>
        public bool EnterMoveNextControl { get; set; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (EnterMoveNextControl && e.KeyCode == Keys.Enter && Parent != null)
                Parent.SelectNextControl(this, true, true, true, true);
        }
    }

    public partial class CheckEdit : BaseEdit
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public SuperToolTip SuperTip { get; set; }

        /// <summary>
        /// A checked editor of a radio group stays checked when clicked.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            if (properties.RadioGroupIndex != -1 && Checked)
                return;
            base.OnClick(e);
        }

        /// <summary>
        /// Checking an editor of a radio group first unchecks the others of its group.
        /// </summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && properties.RadioGroupIndex != -1 && Parent != null)
            {
                foreach (Control control in Parent.Controls)
                {
                    CheckEdit other = control as CheckEdit;
                    if (other != null && other != this && other.properties.RadioGroupIndex == properties.RadioGroupIndex)
                        other.Checked = false;
                }
            }
            base.OnCheckedChanged(e);
        }
    }

    public partial class SimpleButton : BaseButton
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
    }

    public partial class LabelControl : BaseControl
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
    }

    public class ComboBoxEdit : ComboBox, BaseEdit
    {
        private readonly RepositoryItemComboBox properties;
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public ComboBoxEdit()
        {
            properties = new RepositoryItemComboBox(this);
        }

        public RepositoryItemComboBox Properties { get { return properties; } }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public SuperToolTip SuperTip { get; set; }

        /// <summary>
        /// The selected item, or the text when no item is selected.
        /// </summary>
        public object EditValue
        {
            get { return SelectedIndex >= 0 ? SelectedItem : Text; }
            set
            {
                int index = value == null ? -1 : Items.IndexOf(value);
                if (index >= 0)
                    SelectedIndex = index;
                else
                    Text = value == null ? "" : value.ToString();
            }
        }
    }

    /// <summary>
    /// A text editor with its buttons at the right (labels, which Mono draws inside a text box); a click on one
    /// raises ButtonClick.
    /// </summary>
    public class ButtonEdit : TextEdit
    {
        public ButtonEdit()
        {
            Properties.Buttons.Changed += (s, e) => ShowButtons();
        }

        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemButtonEdit();
        }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        public event ButtonPressedEventHandler ButtonPressed;
        public event ButtonPressedEventHandler ButtonClick;

        private void ShowButtons()
        {
            Controls.Clear();
            foreach (EditorButton button in Properties.Buttons)
            {
                EditorButton pressed = button;
                Label control = new Label { Text = button.Kind == ButtonPredefines.Combo ? "v" : button.Kind == ButtonPredefines.Delete ? "X" : ">", Width = 16, Dock = DockStyle.Right, BorderStyle = BorderStyle.FixedSingle, BackColor = SystemColors.Control, TextAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Default };
                control.Click += (s, e) => OnButtonClick(new ButtonPressedEventArgs(pressed));
                Controls.Add(control);
            }
        }

        protected virtual void OnButtonClick(ButtonPressedEventArgs e)
        {
            if (ButtonPressed != null)
                ButtonPressed(this, e);
            if (ButtonClick != null)
                ButtonClick(this, e);
        }
    }
}
