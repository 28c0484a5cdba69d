/*
 * Two bill forms reuse TelvoNorr.dlgInOutIn unchanged; they differ only in the operation type each
 * sets, 其他收入 or 其他支出.
 */
using CashFlowManager.Data;

namespace CashFlowManager.SybedorManager
{
    /// <summary>
    /// 其他收入单
    /// </summary>
    public class dlgIncomeExpenseIncome : TelvoNorr.dlgInOutIn
    {
        public dlgIncomeExpenseIncome()
        {
            m_operType = OperType.其他收入;
        }
    }

    /// <summary>
    /// 其他支出单
    /// </summary>
    public class dlgIncomeExpenseExpense : TelvoNorr.dlgInOutIn
    {
        public dlgIncomeExpenseExpense()
        {
            m_operType = OperType.其他支出;
        }
    }
}
