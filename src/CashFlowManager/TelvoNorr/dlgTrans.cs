/*
 * Enters a transfer between two accounts. The store keeps an outgoing and an incoming row, but the
 * dialog shows and saves them as one bill. The dialog works on the outgoing row: opening the
 * incoming row loads its partner instead. m_nInID keeps the incoming row's ID and passes it to
 * SaveTransfer with the bill. Changing either account lookup refreshes both read-only balance
 * boxes.
 */
using System;
using System.Data;
using CashFlowManager.BillPrint;
using CashFlowManager.Data;
using CashFlowManager.Data.Model;
using CashFlowManager.Temp;
using CashFlowManager.TempInstance;
using BrideDex.Dev;

namespace CashFlowManager.TelvoNorr
{
    /// <summary>
    /// 转账单：从一个账户转到另一个账户，存为转出、转入两行
    /// </summary>
    public partial class dlgTrans : dlgBaseAddEdit, IInOutProxy
    {
        /// <summary>
        /// 修改时转入那一行的 ID
        /// </summary>
        private long m_nInID;

        public dlgTrans()
        {
            InitializeComponent();
            m_operType = OperType.转出;
        }

        private void dlgTrans_Load(object sender, EventArgs e)
        {
            // This runs inside the base OnLoad after the base has set its own title, so this title
            // replaces it.
            Text = "转账单";
            DevGridLookUpEditListInstance.AccountQuery(gridLookUpEdit转出账户, true, true, true);
            DevGridLookUpEditListInstance.AccountQuery(gridLookUpEdit转入账户, true, true, true);
        }

        private void gridLookUpEdit转出账户_EditValueChanged(object sender, EventArgs e)
        {
            ShowAmounts();
        }

        private void gridLookUpEdit转入账户_EditValueChanged(object sender, EventArgs e)
        {
            ShowAmounts();
        }

        protected override void ShowAmounts()
        {
            calcEdit转出余额.Value = Amount("账户", "账户余额", ID(gridLookUpEdit转出账户));
            calcEdit转入余额.Value = Amount("账户", "账户余额", ID(gridLookUpEdit转入账户));
        }

        /// <summary>
        /// 从转入那一行打开时，改为显示所对应的转出行
        /// </summary>
        protected override void ShowBill(DataRow row)
        {
            // The incoming row's 相关单据ID points at the outgoing row. LoadBill replaces m_rowEdit
            // with that row, so a later save also uses the outgoing row's ID.
            if (Convert.ToInt64(row["类型ID"]) == (long)OperType.转入)
            {
                LoadBill(Convert.ToInt64(row["相关单据ID"]));
                row = m_rowEdit;
            }
            // On the outgoing row 相关单据ID is the incoming row's ID; for a new transfer the field
            // stays 0.
            m_nInID = Convert.ToInt64(row["相关单据ID"]);
            base.ShowBill(row);
            gridLookUpEdit转出账户.EditValue = row["账户ID"];
            gridLookUpEdit转入账户.EditValue = row["相关账户ID"];
            // The transfer amount is read from the outgoing row's 支出 column.
            calcEdit转账金额.EditValue = row["支出"];
        }

        protected override BillInfoBase GetBillInfo()
        {
            if (IsEmpty(gridLookUpEdit转出账户, "请选择转出账户！") || IsEmpty(gridLookUpEdit转入账户, "请选择转入账户！"))
                return null;
            // This is checked only after both lookups are known to be selected. Two empty lookups,
            // which both give 0, report the missing account instead of this message.
            if (ID(gridLookUpEdit转出账户) == ID(gridLookUpEdit转入账户))
            {
                PublicFunc.MsgInformation("转出账户和转入账户不能相同！");
                return null;
            }
            if (IsZero(calcEdit转账金额, "金额必须大于零！"))
                return null;
            TransferInfo info = new TransferInfo();
            info.账户ID = ID(gridLookUpEdit转出账户);
            info.相关账户ID = ID(gridLookUpEdit转入账户);
            info.转账金额 = (double)calcEdit转账金额.Value;
            info.相关单据ID = m_nInID;
            return info;
        }

        protected override long SaveBill(BillInfoBase info)
        {
            return DataCRUD.SaveTransfer((TransferInfo)info);
        }

        protected override BillCommonInfo GetPrintingInfo()
        {
            BillCommonInfo bci = base.GetPrintingInfo();
            bci.收支账户 = gridLookUpEdit转出账户.Text;
            bci.相关账户 = gridLookUpEdit转入账户.Text;
            bci.收支金额 = (double)calcEdit转账金额.Value;
            return bci;
        }
    }
}
