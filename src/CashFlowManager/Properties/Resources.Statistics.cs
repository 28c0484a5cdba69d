/*
 * Adds the StatisticsIcon icon, fetched by name from the shared resource manager.
 */
using System.Drawing;

namespace CashFlowManager.Properties
{
    internal partial class Resources
    {
        internal static Icon StatisticsIcon
        {
            get { return (Icon)ResourceManager.GetObject("StatisticsIcon"); }
        }
    }
}
