/*
 * Shared base for the bill entry dialogs. OnLoad either shows a row set earlier by LoadBill or
 * fills in defaults for a new bill. Subclasses bind their lookups in Load handlers and supply the
 * bill-specific parts through the virtual ShowBill, GetBillInfo, SaveBill and GetPrintingInfo.
 * They refresh their read-only balances in ShowAmounts. Saving takes validated data from the
 * subclass, adds the common fields and stores it, then closes for an edit or gets ready for the
 * next new bill.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BrideDex.Dev;
using CashFlowManager.BillPrint;
using CashFlowManager.Data;
using CashFlowManager.Data.Model;
using CashFlowManager.TempInstance;
using DevExpress.XtraEditors;

namespace CashFlowManager.Temp
{
    /// <summary>
    /// 单据录入窗口的基类。日期、单据编号、经手人、备注和保存、打印、退出按钮由各单据的设计器建立；
    /// 这里按单据设置填默认值，保存（新单据存后按设置清空，窗口留着录下一张），打印。
    /// 存过单据的窗口关闭时返回 OK。
    /// </summary>
    public class dlgBaseAddEdit : XtraForm
    {
        protected System.ComponentModel.IContainer components;
        protected DateEdit dateEdit日期;
        protected TextEdit textEdit单据编号;
        protected GridLookUpEdit gridLookUpEdit经手人员;
        protected MemoEdit textEdit备注;
        protected SimpleButton buttonSave;
        protected SimpleButton buttonPrint;
        protected SimpleButton buttonExit;

        /// <summary>
        /// 单据的类型，由各窗口的构造函数设定
        /// </summary>
        protected OperType m_operType;

        /// <summary>
        /// 修改的单据（收支表的一行），新单据时为 null
        /// </summary>
        protected DataRow m_rowEdit;

        /// <summary>
        /// Set by a successful save and read only when the form closes.
        /// </summary>
        private bool m_bSaved;

        /// <summary>
        /// 打开已保存的单据以便修改
        /// </summary>
        public void LoadBill(long id)
        {
            // When this is called before the form loads, OnLoad shows this row. An ID with no
            // matching row sets m_rowEdit to null, so the dialog behaves as a new bill.
            DataTable dt = DataMgr.Instance.ExecuteForTable("SELECT * FROM 收支 WHERE ID=@id", "id", id);
            m_rowEdit = dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnLoad(EventArgs e)
        {
            // The title is set before base.OnLoad raises Load, so a subclass Load handler can
            // replace it. Lookups bound in those handlers are filled before ShowBill sets their
            // values below.
            Text = m_operType + "单";
            DevGridLookUpEditListInstance.EmployeeQuery(gridLookUpEdit经手人员, true, true, true);
            base.OnLoad(e);
            // Editing shows the stored row and skips every new-bill default.
            if (m_rowEdit != null)
            {
                ShowBill(m_rowEdit);
                return;
            }
            dateEdit日期.EditValue = DateTime.Today;
            textEdit单据编号.Text = NewBillNo();
            // The default handler is looked up by name in 员工. The default subject is looked up by
            // name and passed to SetSubject, which does nothing unless a subclass overrides it.
            if (SysCfg.m_strBillPerson != "")
                gridLookUpEdit经手人员.EditValue = DataMgr.Instance.GetRecordID("员工", "姓名", SysCfg.m_strBillPerson);
            if (SysCfg.Config_BillUseDefault)
                SetSubject(DataMgr.Instance.GetRecordID("CF_SubjectType", "SName", DefaultSubject()));
        }

        /// <summary>
        /// 单据设置中此类单据的默认科目
        /// </summary>
        private string DefaultSubject()
        {
            // Types without a case here, such as transfers, get an empty subject name.
            switch (m_operType)
            {
                case OperType.收入: return SysCfg.Config_BillUseDefault_In;
                case OperType.支出: return SysCfg.Config_BillUseDefault_Out;
                case OperType.应收款项: return SysCfg.Config_BillUseDefault_Rec;
                case OperType.应付款项: return SysCfg.Config_BillUseDefault_Pay;
                case OperType.借款: return SysCfg.Config_BillUseDefault_Borrow;
                case OperType.报账还款: return SysCfg.Config_BillUseDefault_BorrowPay;
                case OperType.其他收入: return SysCfg.Config_BillUseDefault_InnerIn;
                case OperType.其他支出: return SysCfg.Config_BillUseDefault_InnerOut;
                default: return "";
            }
        }

        /// <summary>
        /// 重新显示只读的金额框（余额、尚欠金额）
        /// </summary>
        protected virtual void ShowAmounts()
        {
        }

        /// <summary>
        /// 选定科目（科目的 ID，没有时为 null）
        /// </summary>
        protected virtual void SetSubject(object id)
        {
        }

        /// <summary>
        /// 新单据的编号：设置了自动编号时为日期加当天此类单据最大序号的下一个，否则为空
        /// </summary>
        private string NewBillNo()
        {
            if (!SysCfg.m_bGenerateBillNo)
                return "";
            // Example: suppose today's bills of this type with this prefix end in 001 and 007. MAX
            // over the part after the eight-character prefix is then 7, and the new number is the
            // prefix plus 008. With no such bills, IFNULL gives 0 and the number ends in 001. The
            // 000 format pads to three digits but does not cap them.
            string prefix = DateTime.Today.ToString("yyyyMMdd");
            long last = Convert.ToInt64(DataMgr.Instance.ExecuteScale("SELECT IFNULL(MAX(CAST(SUBSTR(单据编号, 9) AS INTEGER)), 0) FROM 收支 WHERE 类型ID=@t AND 单据编号 LIKE @p",
                "t", (long)m_operType, "p", prefix + "%"));
            return prefix + (last + 1).ToString("000");
        }

        /// <summary>
        /// 显示要修改的单据
        /// </summary>
        protected virtual void ShowBill(DataRow row)
        {
            dateEdit日期.EditValue = row["日期"];
            textEdit单据编号.Text = row["单据编号"] as string;
            textEdit备注.Text = row["摘要"] as string;
            gridLookUpEdit经手人员.EditValue = row["经手人ID"];
        }

        /// <summary>
        /// 按所填的值给出单据；有不对的地方时提示并返回 null
        /// </summary>
        protected virtual BillInfoBase GetBillInfo()
        {
            return null;
        }

        protected virtual long SaveBill(BillInfoBase info)
        {
            return DataCRUD.SaveBill(info);
        }

        protected void buttonSave_Click(object sender, EventArgs e)
        {
            // GetBillInfo shows its own message on invalid input. A null result stops the save and
            // leaves the form unchanged.
            BillInfoBase info = GetBillInfo();
            if (info == null)
                return;
            // ID 0 marks a new bill. An edit reuses the row's ID, which must be stored as Int64
            // for this cast to succeed.
            info.ID = m_rowEdit == null ? 0 : (long)m_rowEdit["ID"];
            info.类型ID = (long)m_operType;
            info.日期 = dateEdit日期.DateTime;
            info.单据编号 = textEdit单据编号.Text.Trim();
            info.摘要 = textEdit备注.Text.Trim();
            info.经手人ID = ID(gridLookUpEdit经手人员);
            // A result of 0 or less counts as a failure and leaves everything as entered.
            if (SaveBill(info) <= 0)
                return;
            // Balances are refreshed after storing so they show the effect of this bill. Printing
            // happens before clearing so the printout has the saved values.
            ShowAmounts();
            if (SysCfg.PrintBillAfterSave)
                BillPrintManage.ShowPrint(GetPrintingInfo());
            m_bSaved = true;
            // An edit closes the dialog after one save; a new bill keeps it open.
            if (m_rowEdit != null)
            {
                Close();
                return;
            }
            if (!SysCfg.Config_BillAddNotClear)
                ClearBill(this);
            // A new number is drawn even when the fields were kept, so the next bill does not
            // reuse the saved number.
            textEdit单据编号.Text = NewBillNo();
        }

        /// <summary>
        /// 清空金额和备注，以便录下一张单据
        /// </summary>
        private static void ClearBill(Control parent)
        {
            // Recurses through containers. Only editable CalcEdits are zeroed and MemoEdits
            // emptied, so lookups, date, bill number and read-only balances keep their values.
            foreach (Control control in parent.Controls)
            {
                CalcEdit calc = control as CalcEdit;
                if (calc != null && !calc.Properties.ReadOnly)
                    calc.Value = 0;
                else if (control is MemoEdit)
                    control.Text = "";
                else
                    ClearBill(control);
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Reports OK whenever at least one save succeeded, even when the user closes with the
            // Exit (Cancel) button.
            if (m_bSaved)
                DialogResult = DialogResult.OK;
            base.OnFormClosing(e);
        }

        protected void buttonPrint_Click(object sender, EventArgs e)
        {
            BillPrintManage.ShowPrint(GetPrintingInfo());
        }

        /// <summary>
        /// 打印的内容：各单据在这些共有的项之外加上自己的
        /// </summary>
        protected virtual BillCommonInfo GetPrintingInfo()
        {
            BillCommonInfo bci = new BillCommonInfo();
            // Uses the current title, which a subclass Load handler may have replaced.
            bci.标题 = Text;
            bci.操作类型 = m_operType;
            bci.单据编号 = textEdit单据编号.Text.Trim();
            bci.日期 = dateEdit日期.DateTime;
            bci.经手人 = gridLookUpEdit经手人员.Text;
            bci.摘要 = textEdit备注.Text.Trim();
            return bci;
        }

        /// <summary>
        /// 查找框所选记录的 ID；没有选或是未保存的新名称时为 0
        /// </summary>
        protected static long ID(GridLookUpEdit edit)
        {
            // Only a boxed long above zero counts as a selection. Null, the -1 that marks a typed
            // new name, or a value of another boxed type all give 0.
            return edit.EditValue is long && (long)edit.EditValue > 0 ? (long)edit.EditValue : 0;
        }

        /// <summary>
        /// 没有选择时提示并返回 true
        /// </summary>
        protected static bool IsEmpty(GridLookUpEdit edit, string strMsg)
        {
            if (ID(edit) > 0)
                return false;
            PublicFunc.MsgInformation(strMsg);
            edit.Focus();
            return true;
        }

        /// <summary>
        /// 金额不大于零时提示并返回 true
        /// </summary>
        protected static bool IsZero(CalcEdit edit, string strMsg)
        {
            // Negative amounts are refused as well as zero.
            if (edit.Value > 0)
                return false;
            PublicFunc.MsgInformation(strMsg);
            edit.Focus();
            return true;
        }

        /// <summary>
        /// 表中一条记录的金额（余额、尚欠金额），没有这条记录时为 0
        /// </summary>
        protected static decimal Amount(string table, string column, long id)
        {
            // Table and column names are put into the SQL text in brackets, while the ID is passed
            // as a parameter. A missing row or a NULL value gives 0.
            object value = DataMgr.Instance.ExecuteScale("SELECT [" + column + "] FROM [" + table + "] WHERE ID=@id", "id", id);
            return value == null || value == DBNull.Value ? 0m : Convert.ToDecimal(value);
        }

        protected static object TrimString(object text)
        {
            // Casts first, so an argument that is not a string throws.
            return ((string)text).Trim();
        }

        protected static object GetControlText(Control control)
        {
            return control.Text;
        }

        protected static double GetCalcEditValue(CalcEdit edit)
        {
            return (double)edit.Value;
        }

        protected static object GetEditValue(DateEdit edit)
        {
            return edit.EditValue;
        }
    }
}
