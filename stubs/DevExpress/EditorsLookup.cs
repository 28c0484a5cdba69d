// Stand-in for the DevExpress editors of the analysis and journal screens: CheckedComboBoxEdit is a read-only text box whose
// EditValue is the checked items' values joined by ","; a click drops down their check list. GridLookUpEdit is a
// ComboBox bound to its Properties.DataSource (DisplayMember shown, ValueMember as EditValue); text typed that is
// not in the list is its EditValue. Look-and-feel and the lookup's grid view are plain properties.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Controls
{
    public class CheckedListBoxItem
    {
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public bool Enabled { get; set; }
    }

    public class CheckedListBoxItemCollection : IEnumerable
    {
        private readonly List<CheckedListBoxItem> items = new List<CheckedListBoxItem>();

        internal event EventHandler Changed;

        public int Count { get { return items.Count; } }

        public CheckedListBoxItem this[int index] { get { return items[index]; } }

        public int Add(object value, string description, CheckState checkState, bool enabled)
        {
            items.Add(new CheckedListBoxItem { Value = value, Description = description, CheckState = checkState, Enabled = enabled });
            OnChanged();
            return items.Count - 1;
        }

        internal void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemButtonEdit
    {
        private readonly CheckedListBoxItemCollection items = new CheckedListBoxItemCollection();
        public CheckedListBoxItemCollection Items { get { return items; } }
        public bool ShowButtons { get; set; }
        public bool ShowPopupCloseButton { get; set; }
        public string SelectAllItemCaption { get; set; }
        public int DropDownRows { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Shows the checked items' descriptions; EditValue is their values joined by ",".
    /// </summary>
    public class CheckedComboBoxEdit : TextEdit
    {
        public CheckedComboBoxEdit()
        {
            ReadOnly = true;
            Properties.Items.Changed += (s, e) => ShowChecked();
        }

        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemCheckedComboBoxEdit();
        }

        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }

        private IEnumerable<CheckedListBoxItem> CheckedItems
        {
            get { return Properties.Items.Cast<CheckedListBoxItem>().Where(i => i.CheckState == CheckState.Checked); }
        }

        public override object EditValue
        {
            get { return string.Join(",", CheckedItems.Select(i => Convert.ToString(i.Value))); }
            set
            {
                string[] values = Convert.ToString(value).Split(',').Select(v => v.Trim()).ToArray();
                foreach (CheckedListBoxItem item in Properties.Items)
                    item.CheckState = values.Contains(Convert.ToString(item.Value)) ? CheckState.Checked : CheckState.Unchecked;
                ShowChecked();
            }
        }

        /// <summary>
        /// Shows the checked descriptions and tells EditValueChanged.
        /// </summary>
        private void ShowChecked()
        {
            string text = string.Join(", ", CheckedItems.Select(i => i.Description));
            if (Text == text)
                OnTextChanged(EventArgs.Empty);
            else
                Text = text;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            CheckedListBox list = new CheckedListBox { CheckOnClick = true, Width = Math.Max(Width, 120) };
            // Enabled is not used here: an item whose Enabled is false can still be ticked,
            // whereas DevExpress shows such an item disabled.
            foreach (CheckedListBoxItem item in Properties.Items)
                list.Items.Add(item.Description, item.CheckState == CheckState.Checked);
            // Unlike the DevExpress popup, this list has no select-all item and no OK or Cancel
            // buttons, since SelectAllItemCaption, ShowButtons and ShowPopupCloseButton are not
            // used. Each tick also changes EditValue at once, rather than when the popup is closed
            // with OK.
            list.Height = (Math.Min(list.Items.Count, Math.Max(Properties.DropDownRows, 1)) + 1) * list.ItemHeight;
            list.ItemCheck += (s, args) =>
            {
                Properties.Items[args.Index].CheckState = args.NewValue;
                ShowChecked();
            };
            ToolStripDropDown dropDown = new ToolStripDropDown();
            dropDown.Items.Add(new ToolStripControlHost(list));
            dropDown.Show(this, 0, Height);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus }

    public class GridOptionsSelection : DevExpress.XtraGrid.Views.Base.ColumnViewOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; }
    }
}
