/*
 * Typed access to the program's embedded images. One ResourceManager, created on first use, reads
 * the CashFlowManager.Properties.Resources set from this assembly. Each property fetches one entry
 * by name and casts it. The other partial parts of this class add entries in the same way through
 * the same manager. Only the manager is kept, so every property read calls GetObject again.
 */
using System.Drawing;
using System.Resources;

namespace CashFlowManager.Properties
{
    /// <summary>
    /// 程序的图片资源，来自 Resources.resx；其中没有的图片为 null
    /// </summary>
    internal partial class Resources
    {
        /// <summary>
        /// Null until the ResourceManager property first builds it.
        /// </summary>
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("CashFlowManager.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// Each getter uses a direct cast, so an entry of another type throws InvalidCastException
        /// rather than yielding null.
        /// </summary>
        internal static Bitmap help
        {
            get { return (Bitmap)ResourceManager.GetObject("help"); }
        }

        internal static Bitmap info
        {
            get { return (Bitmap)ResourceManager.GetObject("info"); }
        }

        internal static Bitmap help_large
        {
            get { return (Bitmap)ResourceManager.GetObject("help_large"); }
        }

        internal static Bitmap ToolButton3Image
        {
            get { return (Bitmap)ResourceManager.GetObject("ToolButton3Image"); }
        }

        internal static Bitmap ToolButton4Image
        {
            get { return (Bitmap)ResourceManager.GetObject("ToolButton4Image"); }
        }

        internal static Bitmap ToolButton6Image
        {
            get { return (Bitmap)ResourceManager.GetObject("ToolButton6Image"); }
        }

        internal static Bitmap ToolButton7Image
        {
            get { return (Bitmap)ResourceManager.GetObject("ToolButton7Image"); }
        }

        internal static Bitmap ToolButton8Image
        {
            get { return (Bitmap)ResourceManager.GetObject("ToolButton8Image"); }
        }

        internal static Bitmap ToolButton10Image
        {
            get { return (Bitmap)ResourceManager.GetObject("ToolButton10Image"); }
        }

        internal static Bitmap ToolButton12Image
        {
            get { return (Bitmap)ResourceManager.GetObject("ToolButton12Image"); }
        }

        internal static Bitmap ToolButton13Image
        {
            get { return (Bitmap)ResourceManager.GetObject("ToolButton13Image"); }
        }

        internal static Bitmap ToolButton17Image
        {
            get { return (Bitmap)ResourceManager.GetObject("ToolButton17Image"); }
        }
    }
}
