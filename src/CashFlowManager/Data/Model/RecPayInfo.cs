/*
 * A bill record that adds customer, account and amount fields to the shared bill base.
 */
namespace CashFlowManager.Data.Model
{
    public class RecPayInfo : BillInfoBase
    {
        public long 客户ID = 0;
        public double 应收应付 = 0;
        public long 科目ID = 0;
        public double 入账金额 = 0;
        public double 尚欠金额 = 0;
    }
}
