/*
 * Adds public long ids and double amounts to BillInfoBase as plain fields, with no behaviour of
 * its own.
 */
using System.Data.SQLite;

namespace CashFlowManager.Data.Model
{
    public class InOutInfo : BillInfoBase
    {
        public long 账户ID;
        public long 科目ID;
        public long 客户ID;
        public double 收入;
        public double 支出;
        public long 支付方式ID;
        public long 凭证ID;
        public double 应收应付;
        public long 相关账户ID;
        public long 相关单据ID;
    }
}
