/*
 * Adds three long fields and one double to BillInfoBase as a transfer record.
 */
namespace CashFlowManager.Data.Model
{
    public class TransferInfo : BillInfoBase
    {
        public long 账户ID;
        public double 转账金额;
        public long 相关账户ID;
        public long 相关单据ID;
    }
}
