/*
 * Gathers IDs and one column's value from a tree node and everything below it.
 */
using System.Collections.Generic;
using DevExpress.XtraTreeList.Nodes;

namespace BrideDex.Dev
{
    /// <summary>
    /// 树形列表的常用操作
    /// </summary>
    public static class DevTree
    {
        /// <summary>
        /// 节点及其下所有节点的 ID（树的 KeyFieldName 列）和指定列的值
        /// </summary>
        public static List<KeyValuePairEx<int, object>> GetChildIDValue(TreeListNode node, string field)
        {
            List<KeyValuePairEx<int, object>> list = new List<KeyValuePairEx<int, object>>();
            // The node comes first, then each child's whole subtree in order (depth-first,
            // pre-order). A null or DBNull key becomes 0 through Dev.IntEx.
            list.Add(new KeyValuePairEx<int, object>(Dev.IntEx(node.GetValue(node.TreeList.KeyFieldName)), node.GetValue(field)));
            foreach (TreeListNode child in node.Nodes)
                list.AddRange(GetChildIDValue(child, field));
            return list;
        }
    }
}
