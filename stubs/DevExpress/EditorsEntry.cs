// Stand-in for the DevExpress editors of the bill dialogs: GridLookUpEdit on ComboBox (a drop-down of the rows of
// its DataSource, each shown by DisplayMember, the EditValue being the row's ValueMember), PopupContainerEdit on
// ButtonEdit (its PopupControl drops down in a ToolStripDropDown).
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraTreeList
{
    public enum HitInfoType { None, Cell }
}

namespace DevExpress.XtraEditors.Controls
{
    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue)
        {
            DisplayValue = displayValue;
        }

        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEdit : RepositoryItemButtonEdit
    {
        internal GridLookUpEdit Owner;
        private object dataSource;

        /// <summary>
        /// A DataTable or DataView; DisplayMember and ValueMember are set before it.
        /// </summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Owner.FillItems();
            }
        }

        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        /// <summary>
        /// View is only stored: the list shows one DisplayMember text per row, where DevExpress
        /// drops down a grid with the view's columns.
        /// </summary>
        public GridView View { get; set; }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit
    {
        public string Name { get; set; }
        public PopupContainerControl PopupControl { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A drop-down list of rows. Typed text that names no row raises ProcessNewValue when the editor is left; unhandled,
    /// the chosen row is shown again.
    /// </summary>
    public class GridLookUpEdit : ComboBox, BaseEdit
    {
        private readonly RepositoryItemGridLookUpEdit properties = new RepositoryItemGridLookUpEdit();
        private object editValue;
        private bool filling;

        private class Item
        {
            public DataRowView Row;
            public object Value;
            public string Text;
            public override string ToString() { return Text; }
        }

        public GridLookUpEdit()
        {
            properties.Owner = this;
        }

        public RepositoryItemGridLookUpEdit Properties { get { return properties; } }
        public bool EnterMoveNextControl { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public UserLookAndFeel LookAndFeel { get { return properties.LookAndFeel; } }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }

        public event EventHandler EditValueChanged;
        public event ProcessNewValueEventHandler ProcessNewValue;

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
        /// The row of the chosen item; null when the value is in no row.
        /// </summary>
        public DataRowView GetSelectedDataRow()
        {
            Item item = SelectedItem as Item;
            return item == null ? null : item.Row;
        }

        internal void FillItems()
        {
            filling = true;
            Items.Clear();
            DataTable table = properties.DataSource as DataTable;
            // Only a DataTable or DataView fills the list; any other source, such as a list of
            // objects, leaves it empty, whereas DevExpress binds to any list.
            DataView view = table != null ? table.DefaultView : properties.DataSource as DataView;
            if (view != null)
            {
                foreach (DataRowView row in view)
                    Items.Add(new Item { Row = row, Value = row[properties.ValueMember], Text = Convert.ToString(row[properties.DisplayMember]) });
            }
            filling = false;
            ShowEditValue();
        }

        /// <summary>
        /// Chooses the item of EditValue; a value in no item keeps the typed text.
        /// </summary>
        private void ShowEditValue()
        {
            filling = true;
            string text = Text;
            int index = Items.Cast<Item>().ToList().FindIndex(i => Equals(i.Value, editValue));
            SelectedIndex = index;
            if (index < 0)
                Text = editValue == null ? "" : text;
            filling = false;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (filling || SelectedIndex < 0)
                return;
            object value = ((Item)SelectedItem).Value;
            if (Equals(value, editValue))
                return;
            editValue = value;
            if (EditValueChanged != null)
                EditValueChanged(this, EventArgs.Empty);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            string text = Text.Trim();
            Item match = Items.Cast<Item>().FirstOrDefault(i => i.Text == text);
            if (match != null)
                EditValue = match.Value;
            else if (text.Length == 0)
                EditValue = null;
            else
            {
                ProcessNewValueEventArgs args = new ProcessNewValueEventArgs(text);
                if (ProcessNewValue != null)
                    ProcessNewValue(this, args);
                if (!args.Handled)
                    ShowEditValue();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!EnterKey.MoveNext(this, EnterMoveNextControl, e))
                base.OnKeyDown(e);
        }
    }

    public class PopupContainerControl : PanelControl
    {
    }

    /// <summary>
    /// A text editor whose button drops its PopupControl down below it.
    /// </summary>
    public class PopupContainerEdit : ButtonEdit
    {
        private ToolStripDropDown dropDown;

        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemPopupContainerEdit();
        }

        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }

        public event EventHandler Popup;

        public bool IsPopupOpen { get { return dropDown != null && dropDown.Visible; } }

        public void ShowPopup()
        {
            PopupContainerControl control = Properties.PopupControl;
            if (control == null)
                return;
            if (dropDown == null)
            {
                dropDown = new ToolStripDropDown();
                dropDown.Items.Add(new ToolStripControlHost(control) { AutoSize = false, Size = control.Size });
            }
            if (Popup != null)
                Popup(this, EventArgs.Empty);
            dropDown.Show(this, new Point(0, Height));
        }

        public void ClosePopup()
        {
            if (dropDown != null)
                dropDown.Close();
        }

        protected override void OnButtonClick(ButtonPressedEventArgs e)
        {
            base.OnButtonClick(e);
            ShowPopup();
        }
    }
}
