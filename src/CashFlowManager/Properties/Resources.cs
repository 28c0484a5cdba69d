using System.Drawing;
using System.Resources;

namespace CashFlowManager.Properties
{
    /// <summary>
    /// 程序的图片资源，来自 Resources.resx；其中没有的图片为 null
    /// </summary>
    internal partial class Resources
    {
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
    }
}
