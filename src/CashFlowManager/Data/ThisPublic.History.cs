/*
 * Sets up the history grid and edits ledger rows. InitDetailGridHistory builds eight columns named
 * after DataMgr.SQL_All fields plus a picture column, and SetDtFieldNull blanks zero cells in the
 * given columns. DataCRUD.SaveRecordTag writes a TagColorType number into the tag column of one 收支
 * row.
 */
using System;
using System.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace CashFlowManager.Data
{
    /// <summary>
    /// 记录的标签，数值即收支表中标签列的值；标签 1..8 的颜色在 SysCfg.m_clrTags 中
    /// </summary>
    public enum TagColorType
    {
        /// <summary>
        /// As the first member, the default tag is stored as 0; tctColor1 to tctColor8 are stored
        /// as 1 to 8.
        /// </summary>
        tctColorDefault,
        tctColor1,
        tctColor2,
        tctColor3,
        tctColor4,
        tctColor5,
        tctColor6,
        tctColor7,
        tctColor8
    }

    public static partial class ThisPublic
    {
        /// <summary>
        /// 所有发生的记录的表格列（字段取自 DataMgr.SQL_All），最后一列为凭证图片
        /// </summary>
        public static void InitDetailGridHistory(GridView view)
        {
            string[] fields = { "日期", "单据编号", "账户名称", "科目", "客户名称", "收入", "支出", "摘要" };
            string[] captions = { "日期", "单据编号", "账户", "科目", "客户", "收入", "支出", "摘要" };
            // BeginInit and EndInit hold back layout updates while the columns are added.
            view.BeginInit();
            for (int i = 0; i < fields.Length; i++)
            {
                // Name is "col" plus the field, for example col收入; VisibleIndex follows array
                // order, 0 to 7.
                GridColumn col = new GridColumn { Caption = captions[i], FieldName = fields[i], Name = "col" + fields[i], Visible = true, VisibleIndex = i };
                // Only the two money columns get two decimals and right alignment.
                if (fields[i] == "收入" || fields[i] == "支出")
                {
                    col.DisplayFormat.FormatType = FormatType.Numeric;
                    col.DisplayFormat.FormatString = "0.00";
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                }
                view.Columns.Add(col);
            }
            // The picture column comes last, at VisibleIndex 8, and shows its cell through a
            // picture editor; its field name comes from a resource lookup.
            view.Columns.Add(new GridColumn { Caption = "凭证", FieldName = (string)ObjectBoxer.ResourceStrings.Gg5ttdlfOgY(123142),
                Name = "colCertificate", Visible = true, VisibleIndex = fields.Length, ColumnEdit = new RepositoryItemPictureEdit() });
            view.EndInit();
        }

        /// <summary>
        /// 表中 fields 各列（有这一列时）值为 0 的格子置为空，不显示 0
        /// </summary>
        public static void SetDtFieldNull(DataTable dt, string[] fields)
        {
            foreach (string field in fields)
            {
                if (!dt.Columns.Contains(field))
                    continue;
                // ReadOnly is cleared so the assignment below cannot fail on a read-only column.
                dt.Columns[field].ReadOnly = false;
                foreach (DataRow row in dt.Rows)
                {
                    if (row[field] != DBNull.Value && Convert.ToDouble(row[field]) == 0)
                        row[field] = DBNull.Value;
                }
            }
            // AcceptChanges makes the blanked values the rows' original state, so they do not
            // count as pending edits.
            dt.AcceptChanges();
        }
    }

    public static partial class DataCRUD
    {
        /// <summary>
        /// 把一条记录的标签设为 tctType；opType 为记录的单据类型（每种单据都存在收支表中）
        /// </summary>
        public static bool SaveRecordTag(OperType opType, long nID, TagColorType tctType)
        {
            // Matching on both ID and 类型ID updates nothing when the type differs, and the method
            // then returns false.
            return DataMgr.Instance.ExecuteNonQuery("UPDATE 收支 SET 标签=@tag WHERE ID=@id AND 类型ID=@type",
                "tag", (int)tctType, "id", nID, "type", (int)opType) > 0;
        }
    }
}
