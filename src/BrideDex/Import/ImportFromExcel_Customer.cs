/*
 * Imports customer records from a spreadsheet into the database. InitTitle registers the ten
 * expected column headers. ParseRowData turns one data row into a DataCustomerInfo and queues it
 * in m_listData, or returns an error message when a required cell is empty. DoImport then saves
 * the queued records in one transaction, stopping at the first existing customer name or failed
 * save and rolling everything back. Progress and errors are reported through m_worker.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using BrideDex.Sys;
using BrideDex.Utility;
using CashFlowManager.Data;

namespace BrideDex.Import
{
    public class ImportFromExcel_Customer : ImportFromExcelEx
    {
        /// <summary>
        /// The customer-name column is the only one registered with false; the other nine are
        /// passed true, and ParseRowData reads this flag back through m_dictCol as AllowEmpty.
        /// </summary>
        protected override void InitTitle()
        {
            AddCol(Lang.GetLang(Lang.String_ImportFile_Customer_Name), false);
            AddCol(Lang.GetLang(Lang.String_ImportFile_Customer_Bank), true);
            AddCol(Lang.GetLang(Lang.String_ImportFile_Customer_AccoutNo), true);
            AddCol(Lang.GetLang(Lang.String_ImportFile_Customer_Adjunct), true);
            AddCol(Lang.GetLang(Lang.String_ImportFile_Customer_RegDate), true);
            AddCol(Lang.GetLang(Lang.String_ImportFile_Customer_Address), true);
            AddCol(Lang.GetLang(Lang.String_ImportFile_Customer_Linkman), true);
            AddCol(Lang.GetLang(Lang.String_ImportFile_Customer_CreditLines), true);
            AddCol(Lang.GetLang(Lang.String_ImportFile_Customer_InitDept), true);
            AddCol(Lang.GetLang(Lang.String_ImportFile_Customer_Memo), true);

        }

        /// <summary>
        /// Maps the same localized header texts to the switch cases in ParseRowData, so its keys
        /// must match the titles InitTitle registers. A column whose name is not found here is
        /// skipped without error.
        /// </summary>
        private static readonly Dictionary<string, int> m_dictColIndex = new Dictionary<string, int>(10)
        {
            {Lang.GetLang(Lang.String_ImportFile_Customer_Name), 0},
            {Lang.GetLang(Lang.String_ImportFile_Customer_Bank), 1},
            {Lang.GetLang(Lang.String_ImportFile_Customer_AccoutNo), 2},
            {Lang.GetLang(Lang.String_ImportFile_Customer_Adjunct), 3},
            {Lang.GetLang(Lang.String_ImportFile_Customer_RegDate), 4},
            {Lang.GetLang(Lang.String_ImportFile_Customer_Address), 5},
            {Lang.GetLang(Lang.String_ImportFile_Customer_Linkman), 6},
            {Lang.GetLang(Lang.String_ImportFile_Customer_CreditLines), 7},
            {Lang.GetLang(Lang.String_ImportFile_Customer_InitDept), 8},
            {Lang.GetLang(Lang.String_ImportFile_Customer_Memo), 9}
        };

        public override string ParseRowData(DataRow dr, int nRowIndex)
        {
            DataCustomerInfo info = new DataCustomerInfo();
            // c is the cell position and follows the column enumeration. Each path through the
            // loop increments it, so dr[c] stays on the same column as col.
            int c = 0;
            string strValue;
            DateTime dt;
            foreach (DataColumn col in ExcelData.Columns)
            {
                strValue = dr[c].ToString();

                // Returns on the first empty required cell, so a row with an error never reaches
                // m_listData.
                if (!m_dictCol[col.ColumnName].AllowEmpty && strValue == "")
                {
                    return string.Format("第{0}行中，{1}不能为空！", nRowIndex, col.ColumnName);
                }

                string colName = col.ColumnName as string;
                if (colName == null)
                {
                    c++;
                    continue;
                }

                int nIndex;
                if (m_dictColIndex.TryGetValue(colName, out nIndex))
                {
                    switch (nIndex)
                    {
                        case 0://客户名称
                            info.客户名称 = strValue;
                            // 简拼 is derived from the name, so it is set here rather than read from
                            // its own column.
                            info.简拼 = JianPin2.GetJP(info.客户名称);
                            break;
                        case 1://开户银行
                            info.开户银行 = strValue;
                            break;
                        case 2://账号
                            info.账号 = strValue;
                            break;
                        case 3://联系方式
                            info.联系方式 = strValue;
                            break;
                        case 4://登记日期
                            // A date cell that GetDateValue turns into DateTime.MinValue, such as
                            // an empty one, is stored as the current time.
                            dt = GetDateValue(strValue);
                            if (dt == DateTime.MinValue)
                                dt = DateTime.Now;
                            info.登记日期 = dt;
                            break;
                        case 5://地址
                            info.地址 = strValue;
                            break;
                        case 6://联系人
                            info.联系人 = strValue;
                            break;
                        case 7://信用额度
                            info.信用额度 = GetDoubleValue(strValue, 2);
                            break;
                        case 8://初始应收
                            info.初始应收 = GetDoubleValue(strValue, 2);
                            // 应收应付 starts equal to the initial receivable.
                            info.应收应付 = info.初始应收;
                            break;
                        case 9://备注
                            info.备注 = strValue;
                            break;
                        default:
                            break;
                    }
                }

                c++;
            }
            m_listData.Add(info);
            // An empty string tells the caller that the row parsed and was queued.
            return "";
        }

        protected override bool DoImport()
        {
            m_worker.ReportProgress(0, new MsgInfo(MsgType.start, m_listData.Count, "分析数据"));
            bool bSuccess = true;
            // The first queued record is reported as row 2 and the counter advances once per saved
            // record. After three saves rownum is 5, and progress reports 5 - 2 = 3.
            int rownum = 2;
            // The transaction spans the whole loop, so either every record is kept or none is.
            DataMgr.Instance.BeginTrans();
            foreach (DataCustomerInfo info in m_listData)
            {
                bSuccess = !DataCRUD.IsCustomerExist(info.客户名称);
                if (!bSuccess)
                {
                    PostErrorData(string.Format("第{0}行中，客户{1}已存在！", rownum, info.客户名称));
                    // bSuccess stays false after the break, which selects the rollback below.
                    break;
                }

                bSuccess = DataCRUD.SaveCustomer(info) > 0;
                if (!bSuccess)
                {
                    m_worker.ReportProgress(0, new MsgInfo(MsgType.errorData, 0, string.Format("第{0}行数据，导入失败！", rownum)));
                    break;
                }

                rownum++;
                m_worker.ReportProgress(0, new MsgInfo(MsgType.start, rownum - 2, "分析数据"));
            }
            // When m_listData is empty, bSuccess keeps its initial true and an empty transaction
            // is committed.
            if (bSuccess)
            {
                DataMgr.Instance.Commit();
                return true;
            }
            else
            {
                DataMgr.Instance.Rollback();
                return false;
            }
           
        }
    }
}
