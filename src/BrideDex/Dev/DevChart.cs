/*
 * Print, export and label-format helpers for DevExpress charts. Each one works on the chart passed
 * in and keeps no state.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;

namespace BrideDex.Dev
{
    /// <summary>
    /// 图表的打印、导出和显示方式
    /// </summary>
    public static class DevChart
    {
        /// <summary>
        /// 打印预览图表，图表的标题印在页首
        /// </summary>
        public static void Print(ChartControl chart)
        {
            PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem());
            link.Component = chart;
            // The chart's titles become the lines of a centered bold page header, so the previewed
            // page carries the same headings as the chart on screen.
            link.PageHeaderFooter = new PageHeaderFooter(new PageHeaderArea(chart.Titles.Select(t => t.Text).ToArray(),
                new Font("宋体", 14F, FontStyle.Bold), BrickAlignment.Center), null);
            link.ShowPreview();
        }

        /// <summary>
        /// 把图表导出为图片文件，title 为默认的文件名
        /// </summary>
        public static void Export(ChartControl chart, string title)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "PNG 图片 (*.png)|*.png";
                dlg.DefaultExt = "png";
                dlg.FileName = title + ".png";
                // Nothing is written when the dialog is cancelled. The suggested name already ends
                // in .png.
                if (dlg.ShowDialog() == DialogResult.OK)
                    chart.ExportToImage(dlg.FileName, ImageFormat.Png);
            }
        }

        /// <summary>
        /// 数值标签显示为百分比（bPercent）或金额
        /// </summary>
        public static void ChangePercentType(ChartControl chart, bool bPercent)
        {
            foreach (Series series in chart.Series)
                series.PointOptions.ValueNumericOptions.Format = bPercent ? NumericFormat.Percent : NumericFormat.Number;
            // Repaints so the new label format shows at once.
            chart.Invalidate();
        }
    }
}
