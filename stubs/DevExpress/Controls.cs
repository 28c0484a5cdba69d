// Stand-in for the DevExpress.XtraEditors containers, labels, buttons and forms, each on its WinForms control.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public enum ImageAlignToText { None, LeftCenter, LeftTop, RightCenter, TopCenter, BottomCenter }

    public class XtraForm : Form
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
    }

    public partial class SimpleButton : Button
    {
        public SuperToolTip SuperTip { get; set; }

        // Mono draws no text on a button lower than 23 pixels.
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, width, System.Math.Max(height, 23), specified);
        }
    }

    public partial class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class LabelControl : Label
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        public AppearanceObject Appearance { get { return appearance; } }
        private LabelAutoSizeMode autoSizeMode;

        public LabelControl() { AutoSizeMode = LabelAutoSizeMode.Default; }

        /// <summary>
        /// Default and Horizontal grow the label to the width of its text, Vertical to the height of its text
        /// wrapped at its width; None keeps the size it is given.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
                if (value == LabelAutoSizeMode.Vertical)
                    Height = 0;
            }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            if (autoSizeMode == LabelAutoSizeMode.Vertical)
                Height = 0;
        }

        public ImageAlignToText ImageAlignToText { get; set; }
        public SuperToolTip SuperTip { get; set; }
    }
}
