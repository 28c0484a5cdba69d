/*
 * Handles adding, editing and deleting subject rows in a tree list bound to a DataTable. Each row
 * has an ID, a parent ID column and a path built from its ancestors' names. Each handler first
 * checks the focused node and the name in nameEdit, and stops with a message or an ErrorText when
 * a check fails. Otherwise it writes the table or node values and calls Dev.RefreshNameTable. When
 * an edit changes the subject type, the row gets parent ID 0, and recursive UpdateChildRows calls
 * rebuild the paths of its whole branch.
 */
namespace CashFlowManager.Basic {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Resources;
    using System.Windows.Forms;

    using DevExpress.XtraTreeList;
    using DevExpress.XtraEditors;
    using DevExpress.XtraTreeList.Nodes;

    using WeifenLuo.WinFormsUI.Docking;

    using BrideDex.Dev;
    using BrideDex.Interface;
    using BrideDex.Utility;

    using CashFlowManager.Data;

    public partial class dlgSubjectType : DockContent, IRefresh, IPrint, IExport {

        /// <summary>
        /// Adds a new subject row below the focused node.
        /// </summary>
        void AddSubject(object sender, System.EventArgs e) {
            string name;
            int parentID;
            string parentPath, path;
            DataTable dataTable;
            DataRow rw;

            // Stops early when CheckEditEmpty returns true for the name editor; nothing is added
            // then and rowCounter keeps its value.
            if (DevMisc.CheckEditEmpty(nameEdit, GetLocalizedString(109404)))
                return;

            if (treeList.FocusedNode == null) {
                DevMisc.ShowErrorMsg(GetLocalizedString(109424));
                return;
            }
            // With the root at level 0, nodes at level 3 or deeper cannot take children, so new
            // subjects are created at level 3 at most.
            if (treeList.FocusedNode.Level >= 3) {
                DevMisc.ShowErrorMsg(GetLocalizedString(109462));
                return;
            }

            // check is exist
            name = nameEdit.Text.Trim();
            // The name is compared only with the direct children of the focused node, by exact
            // value after trimming; a match sets ErrorText on the editor and adds nothing.
            foreach (TreeListNode node in treeList.FocusedNode.Nodes) {
                if (object.Equals(node["SName"], name)) {
                    nameEdit.ErrorText = string.Format(GetLocalizedString(109496), name);
                    return;
                }
            }

            // get parent and path
            parentID = Dev.IntEx(treeList.FocusedNode.GetValue("ID"));
            parentPath = "";
            path = name;
            // Children of a root node get an empty parent path and a path equal to their name;
            // deeper ones combine the parent's path with the name through the format string from
            // GetLocalizedString(109360).
            if (treeList.FocusedNode.Level > 0) {
                parentPath = treeList.FocusedNode.GetValue(GetLocalizedString(99696)) as string;
                path = string.Format(GetLocalizedString(109360), parentPath, name);
            }

            // add new record
            dataTable = treeList.DataSource as DataTable;
            rw = dataTable.NewRow();
            // The new ID is taken from rowCounter, which is advanced only after the row has been
            // added, so the next call uses the next value.
            rw["ID"] = rowCounter;
            rw[GetLocalizedString(109560)] = parentID;
            rw["SName"] = name;
            rw[GetLocalizedString(85916)] = Dev.GetSpell(nameEdit.Text.Trim());
            rw[GetLocalizedString(109380)] = parentPath;
            rw[GetLocalizedString(99696)] = path;
            rw[GetLocalizedString(107318)] = codeEdit.Text.Trim();
            rw[GetLocalizedString(109348)] = subjectTypeComboBox.SelectedIndex;
            rw["State"] = includeCheckBox.Checked ? 1 : 0;
            // FlagState is written only when the include box is checked; otherwise it keeps
            // whatever value NewRow gave it.
            if (includeCheckBox.Checked)
                rw["FlagState"] = "○";
            // GroupType stores the name of the SubjectType value whose number equals the combo box
            // index, so the combo order must match the SubjectType values.
            rw["GroupType"] = ((SubjectType)subjectTypeComboBox.SelectedIndex).ToString();
            dataTable.Rows.Add(rw);

            // refresh
            treeList.FocusedNode.ExpandAll();
            // After ExpandAll shows the children, focus moves to the last child of the node that
            // was focused.
            treeList.FocusedNode = treeList.FocusedNode.Nodes.LastNode;
            rowCounter++;
            Dev.RefreshNameTable();
        }

        /// <summary>
        /// Writes the edited values into the focused node.
        /// </summary>
        void EditSubject(object sender, System.EventArgs e) {
            TreeListNode node;
            string name, parentPath, path;
            int oldType, id;
            DataTable dataTable;

            node = treeList.FocusedNode;
            if (node == null) {
                DevMisc.ShowErrorMsg(GetLocalizedString(109580));
                return;
            }
            // Root nodes cannot be edited, which also ensures that ParentNode is set for the
            // sibling check below.
            if (node.Level == 0) {
                DevMisc.ShowErrorMsg(GetLocalizedString(109616));
                return;
            }
            if (DevMisc.CheckEditEmpty(nameEdit, GetLocalizedString(109404)))
                return;

            // check is exist
            name = nameEdit.Text.Trim();
            foreach (TreeListNode sibling in node.ParentNode.Nodes) {
                // The node itself is skipped by reference, so saving it with an unchanged name is
                // not reported as a duplicate.
                if (sibling == treeList.FocusedNode)
                    continue;
                if (object.Equals(sibling["SName"], name)) {
                    nameEdit.ErrorText = string.Format(GetLocalizedString(109496), name);
                    return;
                }
            }

            oldType = Dev.IntEx(node.GetValue(GetLocalizedString(109348)));
            // When the type changes, only name, spell and code are set on the node. SaveNode ends
            // its edit first. UpdateChildRows then gives the row parent ID 0, an empty parent path
            // and the new type and state, and passes these down the whole branch.
            if (oldType != subjectTypeComboBox.SelectedIndex) {
                // type changed: write the name, spell and code, then move the branch
                node.SetValue("SName", name);
                node.SetValue(GetLocalizedString(85916), Dev.GetSpell(nameEdit.Text.Trim()));
                node.SetValue(GetLocalizedString(107318), codeEdit.Text.Trim());
                SaveNode(node);
                dataTable = treeList.DataSource as DataTable;
                id = Dev.IntEx(node.GetValue("ID"));
                UpdateChildRows(dataTable, id, 0, subjectTypeComboBox.SelectedIndex, includeCheckBox.Checked ? 1 : 0, "");
            } else {
                parentPath = node.ParentNode.GetValue(GetLocalizedString(99696)) as string;
                path = name;
                // A level-1 node lies directly under a root, so its parent path is cleared and its
                // path is just its name, as in AddSubject.
                if (node.Level == 1)
                    parentPath = "";
                else
                    path = string.Format(GetLocalizedString(109360), parentPath, name);

                node.SetValue("SName", name);
                node.SetValue(GetLocalizedString(85916), Dev.GetSpell(nameEdit.Text.Trim()));
                node.SetValue(GetLocalizedString(109380), parentPath);
                node.SetValue(GetLocalizedString(99696), path);
                node.SetValue(GetLocalizedString(107318), codeEdit.Text.Trim());
                node.SetValue(GetLocalizedString(109348), subjectTypeComboBox.SelectedIndex);
                node.SetValue("GroupType", ((SubjectType)subjectTypeComboBox.SelectedIndex).ToString());
                node.SetValue("State", includeCheckBox.Checked ? 1 : 0);
                // Unlike AddSubject, this branch clears FlagState when the box is unchecked, so it
                // matches State.
                if (includeCheckBox.Checked)
                    node.SetValue("FlagState", "○");
                else
                    node.SetValue("FlagState", "");
                // The children take the new path and state.
                CopyNodeChildren(node);
                SaveNode(node);
            }

            // refresh
            treeList.RefreshDataSource();
            Dev.RefreshNameTable();
        }

        /// <summary>
        /// Ends any edit still open on the node's row, so that the values set on the node count as a change to save.
        /// </summary>
        void SaveNode(TreeListNode node) {
            ((DataRowView)treeList.GetDataRecordByNode(node)).EndEdit();
        }

        /// <summary>
        /// Sets type, parent and path of a row and of all rows below it.
        /// </summary>
        void UpdateChildRows(DataTable dataTable, int id, int parentID, int type, int state, string parentPath) {
            string path;

            // Select() with no filter returns the rows as an array, so columns can be written
            // while it is iterated. Because of the break, only the first row with a matching ID is
            // changed.
            foreach (DataRow rw in dataTable.Select()) {
                if (Dev.IntEx(rw["ID"]) == id) {
                    rw[GetLocalizedString(109348)] = type;
                    rw[GetLocalizedString(109560)] = parentID;
                    path = rw["SName"] as string;
                    // An empty parent path makes the row's path its bare name. For example, a
                    // branch top called with "" whose SName is "Rent" gets the path "Rent", and
                    // its child then gets "Rent" and its own name combined by the format.
                    if (!string.IsNullOrEmpty(parentPath))
                        path = string.Format(GetLocalizedString(109360), parentPath, rw["SName"]);
                    rw[GetLocalizedString(109380)] = parentPath;
                    rw[GetLocalizedString(99696)] = path;
                    rw["GroupType"] = ((SubjectType)type).ToString();
                    rw["State"] = state;
                    rw["FlagState"] = state == 1 ? "○" : "";

                    // Children are the rows whose parent column holds this ID. Each is updated by
                    // a recursive call with this row's ID as parent and its new path as parent
                    // path, so the whole branch takes the same type and state.
                    foreach (DataRow child in dataTable.Select()) {
                        if (Dev.IntEx(child[GetLocalizedString(109560)]) != id)
                            continue;
                        UpdateChildRows(dataTable, Dev.IntEx(child["ID"]), id, type, state, path);
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Removes the focused subject once none of its branch is in use.
        /// </summary>
        void DeleteSubject(object sender, System.EventArgs e) {
            TreeListNode node;
            List<KeyValuePairEx<int, object>> children;
            string sql, message;

            node = treeList.FocusedNode;
            if (node == null) {
                DevMisc.ShowErrorMsg(GetLocalizedString(109656));
                return;
            }
            if (node.Level == 0) {
                DevMisc.ShowErrorMsg(GetLocalizedString(109692));
                return;
            }

            // check is used
            children = DevTree.GetChildIDValue(node, GetLocalizedString(99696));
            sql = Dev.Str(GetLocalizedString(53784));
            foreach (KeyValuePairEx<int, object> child in children) {
                if (!DevMisc.GetSqlOperation().NotExists(sql, child.Key)) {
                    DevMisc.ShowErrorMsg(string.Format(GetLocalizedString(109718), child.Value));
                    return;
                }
            }

            // del
            if (node.Level == 1)
                message = string.Format(GetLocalizedString(109826), node["SName"]);
            else
                message = string.Format(GetLocalizedString(109908), node["SName"], node.ParentNode["SName"]);
            // Level-1 nodes get a message with their own name only, and deeper nodes one that also
            // names their parent; the node stays if the user declines.
            if (!DevMisc.ShowQuestionMsg(message))
                return;

            // The node is removed from its parent's nodes only after the usage check passed and the user confirmed.
            node.ParentNode.Nodes.Remove(node);
            Dev.RefreshNameTable();
        }
    }
}
