/*
 * SetArgs takes the bill's common info, and Print outputs the bill, as a preview when bPreview is
 * true.
 */
namespace BrideDex.Contract
{
    /// <summary>
    /// 单据的打印格式
    /// </summary>
    public interface IBillPrint
    {
        void SetArgs(CashFlowManager.BillPrint.BillCommonInfo info);
        void Print(bool bPreview);
    }
}
