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
    public class AppearanceObjectEx : AppearanceObject
    {
    }

}

namespace DevExpress.XtraEditors.Controls
{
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
        private readonly AppearanceObject appearanceReadOnly = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get { return appearanceReadOnly; } }
    }

    public partial class RepositoryItemTextEdit
    {
        public string NullValuePrompt { get; set; }
    }

}

namespace DevExpress.XtraEditors
{
    public partial class TextEdit
    {
        /// <summary>
        /// When EnterMoveNextControl is set, the Enter key moves the focus to the next control.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (EnterMoveNextControl && e.KeyCode == Keys.Enter && Parent != null)
                Parent.SelectNextControl(this, true, true, true, true);
        }
    }

    public partial class CheckEdit
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }

    }

    public partial class SimpleButton
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public string ToolTip { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
    }

    public partial class LabelControl : BaseControl
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public string ToolTip { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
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
