// Stand-in for the DevExpress editors of the report screens: RadioGroup is a panel of radio buttons, one per item.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public enum VertAlignment { Default, Top, Center, Bottom }
}

namespace DevExpress.XtraEditors.Controls
{
    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        internal event EventHandler Changed;

        public void AddRange(RadioGroupItem[] items)
        {
            foreach (RadioGroupItem item in items)
                Add(item);
        }

        /// <summary>
        /// Only added items raise Changed, so removing or replacing items leaves the old radio
        /// buttons in place, whereas a DevExpress RadioGroup follows every change of its items.
        /// </summary>
        protected override void InsertItem(int index, RadioGroupItem item)
        {
            base.InsertItem(index, item);
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// BaseStyleControl is an interface here, while in DevExpress it is a class.
    /// </summary>
    public interface BaseStyleControl : BaseControl
    {
        AppearanceObject Appearance { get; }
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    /// <summary>
    /// One radio button per item, side by side; SelectedIndex is the checked one (-1 for none).
    /// </summary>
    public class RadioGroup : Panel
    {
        private int selectedIndex = -1;

        public RadioGroup()
        {
            Properties.Items.Changed += (s, e) => MakeButtons();
        }

        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value == selectedIndex || value >= Properties.Items.Count)
                    return;
                selectedIndex = value;
                for (int i = 0; i < Controls.Count; i++)
                    ((RadioButton)Controls[i]).Checked = i == value;
                if (SelectedIndexChanged != null)
                    SelectedIndexChanged(this, EventArgs.Empty);
            }
        }

        private void MakeButtons()
        {
            Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                RadioButton button = new RadioButton { Text = Properties.Items[i].Description, AutoSize = true, Checked = i == selectedIndex };
                button.Location = new Point(i == 0 ? 2 : Controls[i - 1].Right + 6, 2);
                button.CheckedChanged += (s, e) => { if (button.Checked) SelectedIndex = index; };
                Controls.Add(button);
            }
        }
    }
}
