/*
 * Provides the printer choices: the installed printer names from PrinterSettings, plus
 * DEFAULT_PRINTER_NAME as the list entry for the system default rather than an actual printer
 * name.
 */
using System.Collections;
using System.Drawing.Printing;

namespace BrideDex.Print
{
    /// <summary>
    /// 打印机
    /// </summary>
    public static partial class PublicFunc
    {
        /// <summary>
        /// 打印机列表中代表系统默认打印机的一项
        /// </summary>
        public const string DEFAULT_PRINTER_NAME = "默认打印机";

        /// <summary>
        /// 已安装的打印机名称
        /// </summary>
        public static ICollection GetPrinters()
        {
            return PrinterSettings.InstalledPrinters;
        }
    }
}
