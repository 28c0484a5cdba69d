// Stand-in for DevExpress.Utils and DevExpress.LookAndFeel: appearance, tooltips and skins are plain properties.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }

    public enum HorzAlignment { Default, Near, Center, Far }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseImage { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class AppearanceObject
    {
        private readonly AppearanceOptions options = new AppearanceOptions();
        private readonly TextOptions textOptions = new TextOptions();
        /// <summary>
        /// Setting BackColor, ForeColor, Font or Image here leaves the matching Use flag in Options
        /// as it was, unlike DevExpress, which turns that flag on when the property is set.
        /// </summary>
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public Image Image { get; set; }
        public AppearanceOptions Options { get { return options; } }
        public TextOptions TextOptions { get { return textOptions; } }
    }

    public partial class ToolTipItem
    {
        public string Text { get; set; }
        public Image Image { get; set; }
    }

    public class SuperToolTip
    {
        private readonly ToolTipItemCollection items = new ToolTipItemCollection();
        public ToolTipItemCollection Items { get { return items; } }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; }
    }

    /// <summary>The look and feel of the whole program; skins are plain properties here.</summary>
    public class DefaultLookAndFeel : System.ComponentModel.Component
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        public DefaultLookAndFeel(System.ComponentModel.IContainer container) { container.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
    }
}
