// Stand-in for the DevExpress members the detail history (所有发生的记录) uses: the picture editor of a grid column,
// whose Click and DoubleClick come from a click on one of the column's cells, and the appearance of a drawn cell.
using System;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPictureEdit : RepositoryItem
    {
    }

    public partial class RepositoryItem
    {
        /// <summary>Raised when a grid cell shown with this editor is clicked or double-clicked.</summary>
        public event EventHandler Click;
        public event EventHandler DoubleClick;

        internal void RaiseClick(bool bDouble)
        {
            EventHandler handler = bDouble ? DoubleClick : Click;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class CustomDrawEventArgs : EventArgs
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        public AppearanceObject Appearance { get { return appearance; } }
    }
}
