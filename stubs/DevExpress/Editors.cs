// Stand-in for the DevExpress.XtraEditors editors: each derives from the WinForms control that does its work,
// with its settings in Properties and its value in EditValue.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem : Component, ISupportInitialize
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        public AppearanceObject Appearance { get { return appearance; } }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub; in DevExpress they bracket a batch of
        /// property changes so the editor applies them once at the end.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class RepositoryItemTextEdit : RepositoryItem
    {
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemTextEdit
    {
        /// <summary>
        /// Caption is only stored here and the box shows the address itself, whereas DevExpress
        /// shows the caption in place of the link text.
        /// </summary>
        public string Caption { get; set; }
    }

    public partial class RepositoryItemCheckEdit : RepositoryItem
    {
        internal CheckEdit Owner;
        public string Caption
        {
            get { return Owner.Text; }
            set { Owner.Text = value; }
        }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        internal MarqueeProgressBarControl Owner;
        public bool Stopped
        {
            get { return Owner.Style != ProgressBarStyle.Marquee; }
            // Stopped switches the bar to block style, which then shows its Value, where
            // DevExpress only halts the marquee animation.
            set { Owner.Style = value ? ProgressBarStyle.Blocks : ProgressBarStyle.Marquee; }
        }
    }
}

namespace DevExpress.XtraEditors
{
    public partial class TextEdit : TextBox
    {
        private readonly RepositoryItemTextEdit properties;

        public TextEdit()
        {
            properties = CreateProperties();
            properties.OwnerEdit = this;
        }

        protected virtual RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemTextEdit();
        }

        public RepositoryItemTextEdit Properties { get { return properties; } }

        public virtual object EditValue
        {
            get { return Text; }
            set { Text = value == null ? "" : value.ToString(); }
        }

        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
        }

        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemMemoEdit();
        }

        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    /// <summary>
    /// A link editor: its text is the address, which a click opens.
    /// </summary>
    public class HyperLinkEdit : TextEdit
    {
        public HyperLinkEdit()
        {
            ReadOnly = true;
            ForeColor = Color.Blue;
            Cursor = Cursors.Hand;
        }

        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemHyperLinkEdit();
        }

        public new RepositoryItemHyperLinkEdit Properties { get { return (RepositoryItemHyperLinkEdit)base.Properties; } }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Text.Length > 0)
                Process.Start(Text);
        }
    }

    public partial class CheckEdit : CheckBox
    {
        private readonly RepositoryItemCheckEdit properties = new RepositoryItemCheckEdit();

        public CheckEdit()
        {
            properties.Owner = this;
        }

        public RepositoryItemCheckEdit Properties { get { return properties; } }

        public object EditValue
        {
            get { return Checked; }
            set { Checked = Convert.ToBoolean(value); }
        }
    }

    public class MarqueeProgressBarControl : ProgressBar
    {
        private readonly RepositoryItemMarqueeProgressBar properties = new RepositoryItemMarqueeProgressBar();

        public MarqueeProgressBarControl()
        {
            properties.Owner = this;
            Style = ProgressBarStyle.Marquee;
        }

        public RepositoryItemMarqueeProgressBar Properties { get { return properties; } }

        public object EditValue { get; set; }
    }
}
