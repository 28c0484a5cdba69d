// Stand-in for the DevExpress.XtraEditors editors of the basic-data screens, each on the WinForms control that does
// its work: DateEdit on DateTimePicker; XtraMessageBox on MessageBox. (CalcEdit is in Editors2.cs.)
// Display formats and the time part of a date editor are plain properties. (ButtonEdit and
// ComboBoxEdit are in EditorsSubject.cs.)
using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        private readonly RepositoryItemTimeEdit vistaTimeProperties = new RepositoryItemTimeEdit();
        public RepositoryItemTimeEdit VistaTimeProperties { get { return vistaTimeProperties; } }
        private readonly RepositoryItemTimeEdit calendarTimeProperties = new RepositoryItemTimeEdit();
        public RepositoryItemTimeEdit CalendarTimeProperties { get { return calendarTimeProperties; } }
    }


}

namespace DevExpress.XtraEditors
{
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

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
