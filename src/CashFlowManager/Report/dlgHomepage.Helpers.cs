/*
 * Thin static adapters that take and return plain object values, cast them to DevExpress chart
 * types, the application Settings or string, and then read or set a single property or make one
 * call. A caller can work with charts, series and saved settings without those types, but each
 * cast throws InvalidCastException when given the wrong type.
 */
using System.Windows.Forms;
using CashFlowManager.Properties;
using DevExpress.XtraCharts;
using BrideDex;
using BrideDex.Dev;
using BrideDex.Interface;
using WeifenLuo.WinFormsUI.Docking;

namespace CashFlowManager.Report
{
    public partial class dlgHomepage : DockContent, IRefresh, IPrint, IExport
    {
        internal static void SetChartDataSource(object chart, object dataSource)
        {
            ((ChartControl)chart).DataSource = dataSource;
        }

        internal static object GetChartSeries(object chart)
        {
            return ((ChartControl)chart).Series;
        }

        /// <summary>
        /// Looks a series up by its name, so name must be a string.
        /// </summary>
        internal static object GetSeriesByName(object seriesCollection, object name)
        {
            return ((SeriesCollection)seriesCollection)[(string)name];
        }

        internal static void SetSeriesVisible(object series, bool visible)
        {
            ((SeriesBase)series).Visible = visible;
        }

        internal static object GetHomepageBalanceConfig(object settings)
        {
            return ((Settings)settings).dlgHomepageBalanceConfig;
        }

        /// <summary>
        /// The cast lets a null value through, but any non-string throws.
        /// </summary>
        internal static void SetHomepageBalanceConfig(object settings, object value)
        {
            ((Settings)settings).dlgHomepageBalanceConfig = (string)value;
        }

        internal static object FormatStringWithArray(object format, object args)
        {
            // The args must be an object array, and the array's elements fill the numbered
            // placeholders in order.
            return string.Format((string)format, (object[])args);
        }

        internal static void ApplyChangePercentType(object chart, bool percent)
        {
            DevChart.ChangePercentType((ChartControl)chart, percent);
        }

        internal static object GetSeriesAt(object seriesCollection, int index)
        {
            return ((SeriesCollection)seriesCollection)[index];
        }

        internal static void SetShowInLegend(object series, bool show)
        {
            ((SeriesBase)series).ShowInLegend = show;
        }

        internal static void SetTopNCount(object topNOptions, int count)
        {
            ((TopNOptions)topNOptions).Count = count;
        }

        internal static object FormatTwoArgs(object format, object arg0, object arg1)
        {
            // For example, format "{0} of {1}" with 3 and 5 gives "3 of 5".
            return string.Format((string)format, arg0, arg1);
        }

        internal static void SetSeriesDataSource(object series, object dataSource)
        {
            ((Series)series).DataSource = dataSource;
        }
    }
}
