/*
 * Values are not given explicitly, so each stored 类型ID is the member's position, from 收入 = 0 up to
 * ModifyTag = 15.
 */
namespace CashFlowManager.Data
{
    /// <summary>
    /// 单据的业务类型，存入收支表的类型ID
    /// </summary>
    public enum OperType
    {
        收入,
        支出,
        转入,
        转出,
        应收款项,
        应付款项,
        应收入账,
        应付入账,
        借款,
        报账还款,
        其他收入,
        其他支出,
        费用分摊,
        费用计提,
        删除,
        ModifyTag
    }
}
