/*
 * Opens a print preview for an IPrintable control, such as a grid or tree list, by wrapping it in
 * a component link on its own new printing system.
 */
using System.Drawing;
using DevExpress.XtraPrinting;

namespace CashFlowManager.Data
{
    public static partial class ThisPublic
    {
        /// <summary>
        /// 打印预览可打印的控件（表格、树形列表），title 印在页首
        /// </summary>
        public static void Print(IPrintable printable, string title)
        {
            PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem());
            link.Component = printable;
            // The title alone, centred in bold 14-point 宋体, forms the page header.
            link.PageHeaderFooter = new PageHeaderFooter(new PageHeaderArea(new string[] { title }, new Font("宋体", 14F, FontStyle.Bold), BrickAlignment.Center), null);
            link.ShowPreview();
        }
    }
}
