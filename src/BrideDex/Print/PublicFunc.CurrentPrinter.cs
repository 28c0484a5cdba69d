namespace BrideDex.Print
{
    public static partial class PublicFunc
    {
        /// <summary>
        /// 单据打印所用的打印机
        /// </summary>
        public static string CurrPrinterName = DEFAULT_PRINTER_NAME;
    }
}
