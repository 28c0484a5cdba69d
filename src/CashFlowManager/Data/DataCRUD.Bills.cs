/*
 * Saves employees, subjects and bills, and keeps stored balances in step with the 收支 table. A bill
 * row is written by matching the bill object's public fields to 收支 column names. Before an update,
 * MoveBalances(id, -1) undoes the old row's effect; after the write, MoveBalances(id, 1) applies
 * the new row's. SaveBill and SaveTransfer run this inside InTrans, so the row writes and balance
 * updates commit or roll back together. A transfer is stored as an outgoing and an incoming row
 * linked through 相关单据ID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using CashFlowManager.Data.Model;

namespace CashFlowManager.Data
{
    /// <summary>
    /// 单据的保存：每张单据是收支表的一行（转账是两行），保存时移动账户余额、客户的应收应付和员工的尚欠金额
    /// </summary>
    public static partial class DataCRUD
    {
        public static long SaveEmployee(DataEmployeeInfo info)
        {
            // Arguments after the two statements are flat pairs, with each parameter name followed
            // by its value.
            return Save(info.ID,
                "INSERT INTO 员工 (姓名, 部门, 简拼, 住址, 联系方式, Email, QQ_MSN, 备注, 初始欠款, 尚欠金额, Visible) " +
                "VALUES (@姓名, @部门, @简拼, @住址, @联系方式, @Email, @QQ_MSN, @备注, @初始欠款, @尚欠金额, @Visible)",
                "UPDATE 员工 SET 姓名=@姓名, 部门=@部门, 简拼=@简拼, 住址=@住址, 联系方式=@联系方式, Email=@Email, QQ_MSN=@QQ_MSN, " +
                "备注=@备注, 初始欠款=@初始欠款, 尚欠金额=@尚欠金额, Visible=@Visible WHERE ID=@ID",
                "姓名", info.姓名, "部门", info.部门, "简拼", info.简拼, "住址", info.住址, "联系方式", info.联系方式, "Email", info.Email,
                "QQ_MSN", info.QQ_MSN, "备注", info.备注, "初始欠款", info.初始欠款, "尚欠金额", info.尚欠金额, "Visible", info.Visible);
        }

        /// <summary>
        /// 新增科目；科目表中只有名称是明文的列，类别和简拼不保存
        /// </summary>
        public static long SaveSubject(DataSubjectInfo info)
        {
            // ID 0 and a null update statement make this call insert-only, and State is written as
            // the literal 1.
            return Save(0, "INSERT INTO CF_SubjectType (SName, State) VALUES (@SName, 1)", null, "SName", info.Name);
        }

        /// <summary>
        /// 保存单据：ID 为 0 时新增；修改时先退回原单据对余额的影响
        /// </summary>
        public static long SaveBill(BillInfoBase info)
        {
            return InTrans(() => SaveBillRow(info));
        }

        /// <summary>
        /// 保存转账：转出账户一行（支出），转入账户一行（收入），两行以相关单据ID互指
        /// </summary>
        public static long SaveTransfer(TransferInfo info)
        {
            return InTrans(() =>
            {
                // The outgoing row keeps the transfer's own ID and records the amount as 支出 on the
                // source account, with the destination as its related account.
                long outID = SaveBillRow(TransferRow(info, info.ID, OperType.转出, info.账户ID, info.相关账户ID, 0, info.转账金额));
                // The incoming row uses the transfer's 相关单据ID as its own ID, so editing a transfer
                // rewrites both existing rows; when that ID is 0, the row is new.
                long inID = SaveBillRow(TransferRow(info, info.相关单据ID, OperType.转入, info.相关账户ID, info.账户ID, info.转账金额, 0));
                // The links are written only after both rows are saved, because each row needs the
                // other's ID.
                DataMgr.Instance.ExecuteNonQuery("UPDATE 收支 SET 相关单据ID=@r WHERE ID=@id", "r", inID, "id", outID);
                DataMgr.Instance.ExecuteNonQuery("UPDATE 收支 SET 相关单据ID=@r WHERE ID=@id", "r", outID, "id", inID);
                // The outgoing row's ID stands as the transfer's ID.
                return outID;
            });
        }

        /// <summary>
        /// The income and expense arguments go to 收入 and 支出. For example, a transfer of 100 gives
        /// the out row 收入 0 and 支出 100, and the in row 收入 100 and 支出 0.
        /// </summary>
        private static InOutInfo TransferRow(TransferInfo info, long id, OperType type, long account, long other, double income, double expense)
        {
            return new InOutInfo { ID = id, 日期 = info.日期, 单据编号 = info.单据编号, 摘要 = info.摘要, 经手人ID = info.经手人ID,
                类型ID = (long)type, 账户ID = account, 相关账户ID = other, 收入 = income, 支出 = expense };
        }

        private static long InTrans(Func<long> save)
        {
            DataMgr db = DataMgr.Instance;
            db.BeginTrans();
            // Commits only when save returns normally; any exception rolls back the row writes and
            // balance moves together and is then rethrown.
            try
            {
                long id = save();
                db.Commit();
                return id;
            }
            catch
            {
                db.Rollback();
                throw;
            }
        }

        /// <summary>
        /// 单据的字段中与收支表的列同名的，存入该行
        /// </summary>
        private static long SaveBillRow(BillInfoBase info)
        {
            // WHERE 0 matches no rows but still yields 收支's column list, which is used to filter
            // the bill's fields.
            DataColumnCollection columns = DataMgr.Instance.ExecuteForTable("SELECT * FROM 收支 WHERE 0").Columns;
            List<object> args = new List<object>();
            // GetFields returns public fields, including inherited ones; properties are not picked
            // up.
            foreach (FieldInfo field in info.GetType().GetFields())
            {
                if (field.Name != "ID" && columns.Contains(field.Name))
                    args.AddRange(new[] { field.Name, field.GetValue(info) });
            }
            // Names sit at the even indices of the pair list. For example, [日期, d, 收入, 100] gives
            // the names [日期, 收入].
            string[] names = args.Where((a, i) => i % 2 == 0).Cast<string>().ToArray();
            // Undoing the stored row's effect before overwriting keeps balances right on edits.
            // For example, changing 收入 from 100 to 120 moves the account by -100 and then by +120.
            if (info.ID > 0)
                MoveBalances(info.ID, -1);
            long id = Save(info.ID,
                "INSERT INTO 收支 (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", names.Select(n => "@" + n)) + ")",
                "UPDATE 收支 SET " + string.Join(", ", names.Select(n => n + "=@" + n)) + " WHERE ID=@ID", args.ToArray());
            // A non-positive id from Save gets no balance move.
            if (id > 0)
                MoveBalances(id, 1);
            return id;
        }

        /// <summary>
        /// 按单据移动余额，sign 为 -1 时退回：账户收入、还款增加，支出、借款、支现减少；应收款项增加客户的应收应付，
        /// 应付款项减少，应收入账、应付入账往回移；员工的尚欠金额随借款、支现增加，随报账、还款减少；
        /// 入账的金额计入所入账的应收应付单据
        /// </summary>
        internal static void MoveBalances(long id, int sign)
        {
            // Reads the row as currently stored, so it undoes correctly only before an update and
            // applies correctly only after the write.
            DataTable rows = DataMgr.Instance.ExecuteForTable("SELECT * FROM 收支 WHERE ID=@id", "id", id);
            if (rows.Rows.Count == 0)
                return;
            DataRow row = rows.Rows[0];
            // NULL amounts count as 0.
            Func<string, double> num = column => row[column] == DBNull.Value ? 0 : Convert.ToDouble(row[column]);
            OperType type = (OperType)Convert.ToInt32(row["类型ID"]);
            // For example, a row with 支出 50 lowers its account by 50 at sign 1, and adds the 50
            // back at sign -1.
            Move("账户", "账户余额", row["账户ID"], sign * (num("收入") - num("支出") + num("还款") - num("借款") - num("支现")));
            // Only these four types move a customer's balance; any other type gives 0, which Move
            // skips.
            double customer = type == OperType.应收款项 ? num("应收应付") : type == OperType.应付款项 ? -num("应收应付")
                : type == OperType.应收入账 ? -num("收入") : type == OperType.应付入账 ? num("支出") : 0;
            Move("客户", "应收应付", row["客户ID"], sign * customer);
            Move("员工", "尚欠金额", row["员工ID"], sign * (num("借款") + num("支现") - num("报账") - num("还款")));
            // For these rows, 相关单据ID names the receivable or payable bill being settled: its 入账金额
            // rises and its 尚欠金额 falls by the same amount. For example, entering 30 moves them by
            // +30 and -30.
            if (type == OperType.应收入账 || type == OperType.应付入账)
            {
                Move("收支", "入账金额", row["相关单据ID"], sign * (num("收入") + num("支出")));
                Move("收支", "尚欠金额", row["相关单据ID"], -sign * (num("收入") + num("支出")));
            }
        }

        private static void Move(string table, string column, object id, double amount)
        {
            // Zero amounts and NULL ids skip the query; the bracketed table and column names come
            // only from the literals in MoveBalances.
            if (amount != 0 && id != DBNull.Value)
                DataMgr.Instance.ExecuteNonQuery("UPDATE [" + table + "] SET [" + column + "]=[" + column + "]+@v WHERE ID=@id", "v", amount, "id", id);
        }
    }
}
