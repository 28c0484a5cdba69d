using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;

namespace CashFlowManager.Data
{
    public static partial class ThisPublic
    {
        /// <summary>
        /// 打印可打印的控件。这里只有树形列表
        /// </summary>
        public static void Print(IPrintable printable, string title)
        {
            Print((TreeList)printable, title);
        }
    }
}
