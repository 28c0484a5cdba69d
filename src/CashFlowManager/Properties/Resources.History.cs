/*
 * Adds the Certificate bitmap, fetched by name from the shared resource manager.
 */
using System.Drawing;

namespace CashFlowManager.Properties
{
    internal partial class Resources
    {
        internal static Bitmap Certificate
        {
            get { return (Bitmap)ResourceManager.GetObject("Certificate"); }
        }
    }
}
