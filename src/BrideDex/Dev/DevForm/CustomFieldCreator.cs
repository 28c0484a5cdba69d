/*
 * Builds a label and an editor for each entry of CustomFieldConfig.m_sysConfig.m_list on a parent
 * control, laid out in two columns (CreateCtrls) or one (CreateCtrlsOneCol), then grows the parent
 * and every ancestor by the height the rows take. Each editor is kept in m_listFeld in creation
 * order, and that order is what GetFieldValue and SetFieldValue use to map editors to array slots.
 * One of the two Create methods must run before values are read or written, because m_listFeld
 * stays null until then. Numeric entries get a calculator editor whose typed value is kept within
 * ±MAX_DECIMAL_VALUE.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;

namespace BrideDex.Dev.DevForm
{
    public class CustomFieldCreator
    {
        public const int MAX_TEXT_LENGTH = 200;
        /// <summary>
        /// Upper bound checked in edit_EditValueChanging; the lower bound there is the same
        /// magnitude, written as a literal.
        /// </summary>
        public const long MAX_DECIMAL_VALUE = 10000000000;

        private Control m_ctrlParent = null;
        private Point m_ptTopLeftLabel;
        /// <summary>
        /// Left edge of the second column; only CreateCtrls sets it, and CreateOneLine also uses it
        /// to stretch an unpaired last editor.
        /// </summary>
        private Point m_ptTopLeftLabel2;
        private Size m_sizeLabel=new Size(71,14);
        private Size m_sizeEdit1 = new Size(141, 21);
        /// <summary>
        /// Vertical gap added below each label height, so with the default sizes each row advances
        /// 14 + 13 = 27 pixels.
        /// </summary>
        private int m_heightAdded=13;
        
        /// <summary>
        /// Editors in creation order: left then right within each row in two-column mode, so slot i
        /// matches list entry i.
        /// </summary>
        public List<Control> m_listFeld=null;

        public CustomFieldCreator CreateCtrls(Control parent, Point pt1, Point pt2)
        {
            m_ctrlParent = parent;
            m_ptTopLeftLabel = pt1;
            m_ptTopLeftLabel2 = pt2;
            m_listFeld = new List<Control>();
            Point pt = pt1;
            // One row per pair of entries, rounded up: 5 entries give Ceiling(2.5) = 3 rows, the
            // last holding a single field.
            for (int i = 0; i < Math.Ceiling(CustomFieldConfig.m_sysConfig.m_list.Count / 2.0); i++)
            {
                this.CreateOneLine(i, pt.Y);
                pt.Y += m_sizeLabel.Height + m_heightAdded;
            }
            // Total height of the rows; with 3 rows at 27 pixels this is 81, added to the parent
            // chain.
            int nAdded = pt.Y - m_ptTopLeftLabel.Y;
            this.ResizeParent(m_ctrlParent, nAdded);
            return this;
        }

        public CustomFieldCreator CreateCtrlsOneCol(Control parent, Point pt1, Size sizeLabel, Size sizeField)
        {
            m_ctrlParent = parent;
            m_ptTopLeftLabel = pt1;
            // These sizes stay on the instance, so later layouts by this object use them as well.
            this.m_sizeLabel = sizeLabel;
            this.m_sizeEdit1 =sizeField;
            m_listFeld = new List<Control>();
            Point pt = pt1;
            for (int i = 0; i < CustomFieldConfig.m_sysConfig.m_list.Count; i++)
            {
                this.CreateOneLineOneCol(i, pt.Y);
                pt.Y += m_sizeLabel.Height + m_heightAdded;
            }
            int nAdded = pt.Y - m_ptTopLeftLabel.Y;
            this.ResizeParent(m_ctrlParent, nAdded);
            return this;
        }

        protected void CreateOneLine(int nLine, int nY)
        {
            CustomFieldItem item;
            Control labelField;
            Control edit;
            
                // Left-column entry of this row is at index nLine * 2; row 2 takes entry 4 and, if
                // present, entry 5.
                item = CustomFieldConfig.m_sysConfig.m_list[nLine * 2];
                
                labelField = CreateLabel(item, new Point(m_ptTopLeftLabel.X, nY));
                // Editor starts 6 pixels right of its label and 3 pixels higher than the label's
                // top.
                Control editField = CreateEdit(item, new Point(m_ptTopLeftLabel.X + labelField.Width + 6,nY - 3));
                // True only on the last row when the entry count is odd, so no right-column field
                // follows.
                if (nLine * 2 + 1 == CustomFieldConfig.m_sysConfig.m_list.Count)
                {
                    // Widens the lone editor so its right edge lines up with where a right-column
                    // editor would end: pt2.X + label width + 6 + edit width, for example 300 + 71
                    // + 6 + 141 = 518.
                    editField.Width = m_ptTopLeftLabel2.X + m_sizeLabel.Width + 6 + m_sizeEdit1.Width - editField.Location.X;
                }
                m_ctrlParent.Controls.Add(labelField);                
                m_ctrlParent.Controls.Add(editField);                
                m_listFeld.Add(editField);
                
                if (nLine * 2 + 1 < CustomFieldConfig.m_sysConfig.m_list.Count)
                {
                    //第二列
                    item = CustomFieldConfig.m_sysConfig.m_list[nLine * 2 + 1];                    
                    labelField = CreateLabel(item, new Point(m_ptTopLeftLabel2.X, nY));

                    edit = CreateEdit(item, new Point(m_ptTopLeftLabel2.X + labelField.Width + 6,
                            nY - 3));
                    m_ctrlParent.Controls.Add(labelField);                
                    m_ctrlParent.Controls.Add(edit);
                    m_listFeld.Add(edit);
                }
        }

        /// <summary>
        /// 每种以下设置占1列
        /// </summary>
        /// <param name="nLine"></param>
        /// <param name="nY"></param>
        protected void CreateOneLineOneCol(int nLine, int nY)
        {
            CustomFieldItem item;
            Control labelField;
            Control edit;
            
            // In one-column mode row n shows entry n, so m_listFeld order matches the config list
            // directly.
            item = CustomFieldConfig.m_sysConfig.m_list[nLine];                    
            labelField = CreateLabel(item, new Point(m_ptTopLeftLabel.X, nY));

            edit = CreateEdit(item, new Point(m_ptTopLeftLabel.X + labelField.Width + 6,
                    nY - 3));
            m_ctrlParent.Controls.Add(labelField);                
            m_ctrlParent.Controls.Add(edit);            
            m_listFeld.Add(edit);
        }

        /// <summary>
        /// 返回创建的edit控件
        /// </summary>
        /// <param name="item"></param>
        /// <param name="ptLeft"></param>
        /// <returns></returns>
        protected Control CreateEdit(CustomFieldItem item, Point ptLeft)
        {
            Control ret;
            TextEdit edit;
            // A number field (the type "숫자" of the custom-field dialog) gets the calculator;
            // any other type gets a text box.
            if (item.Type == "CalcEdit" || item.Type == "숫자")
            {
                DevExpress.XtraEditors.CalcEdit calc = new CalcEdit();
                calc.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9);
                calc.Properties.Appearance.Options.UseFont = true;
                calc.Properties.AutoHeight = false;
                calc.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut((System.Windows.Forms.Keys.F5));
                calc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                // Decimal places shown follow the item's Decimals setting.
                calc.Properties.Precision = item.Decimals;
                // With null input disallowed, the editor starts at zero rather than empty.
                calc.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
                calc.Properties.NullText = "请输入数字";
                // Every calculator shares this handler, which rejects values beyond the allowed
                // range.
                calc.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(edit_EditValueChanging);
                calc.EnterMoveNextControl = true;
                calc.ImeMode = ImeMode.Disable;
                calc.EditValue = new decimal(0);
                calc.Size = this.m_sizeEdit1;
                calc.Location = ptLeft;
                edit = calc;
                ret = calc;
            }
            else
            {
                edit = new TextEdit();
                edit.EnterMoveNextControl = true;
                edit.Size = this.m_sizeEdit1;
                edit.Location = ptLeft;
                edit.Properties.MaxLength = MAX_TEXT_LENGTH;
                ret = edit;
            }
            // Name is built from the item name, so two items with the same name give controls with
            // the same name.
            edit.Name = "_Field" + item.Name;
            return ret;
        }

        //编辑控件的EditValueChanging消息
        protected void edit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // A null value is let through unchecked.
            if (e.NewValue == null)
            {
                return;
            }
            string s = e.NewValue.ToString();
            decimal value;
            // Text that doesn't parse is treated as 0 and so is accepted, not cancelled.
            if (!decimal.TryParse(s, out value))
            {
                value = 0;
            }
            if (value < -10000000000M)
            {
                // Cancelling keeps the editor's previous value.
                e.Cancel = true;
                return;
            }
            if (value > CustomFieldCreator.MAX_DECIMAL_VALUE)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 即创建标题控件
        /// </summary>
        /// <param name="item"></param>
        /// <param name="ptLeft"></param>
        /// <returns></returns>
        protected Control CreateLabel(CustomFieldItem item, Point ptLeft)
        {
            LabelControl label = new LabelControl();
            label.Size = m_sizeLabel;
            label.Appearance.Font = new System.Drawing.Font("宋体", 9);
            label.Appearance.Options.UseFont = true;
            label.Appearance.Options.UseTextOptions = true;
            label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            label.Location = ptLeft;
            label.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // Suffix letter counts down from 'Y' by list position: entry 0 gets 'Y', entry 1 'X',
            // entry 2 'W'. IndexOf finds the first equal item, so a repeated item gets the earlier
            // letter.
            label.Text = string.Format("{0}({1})：", item.Name, (char)('Y' - CustomFieldConfig.m_sysConfig.m_list.IndexOf(item)));
            
            label.Name = "_Label" + item.Name;
            return label;
        }

        public void ResizeParent(Control ctrl,int nHeightAdded)
        {
            // Width is kept; only height grows, and the recursion adds the same amount to every
            // ancestor up to the top-level control.
            ctrl.Size = new Size(ctrl.Width, ctrl.Height + nHeightAdded);
            if (ctrl.Parent != null)
            {
                this.ResizeParent(ctrl.Parent, nHeightAdded);
            }
        }

        //获取控件的值
        public string[] GetFieldValue()
        {
            string[] values = null;
            // Array is always MAX_COUNT long, whatever the number of editors, and unused slots
            // stay empty strings.
            values = new string[CustomFieldConfig.MAX_COUNT];
            for (int i = 0; i < CustomFieldConfig.MAX_COUNT;i++)
            {
                values[i] = "";
            }
            // Extra editors beyond MAX_COUNT are ignored; values are trimmed before being
            // returned.
            for (int i = 0; i < m_listFeld.Count && i < values.Length; i++)
            {
                values[i] = m_listFeld[i].Text.Trim();
            }
            return values;
        }

        //设置控件的值
        public void SetFieldValue(string[] values)
        {
            if (values == null)
                return;
            // values must hold at least as many entries as the editors written (up to MAX_COUNT),
            // or indexing past its end throws.
            for (int i = 0; i < m_listFeld.Count; i++)
            {
                if (i >= CustomFieldConfig.MAX_COUNT)
                    break;
                m_listFeld[i].Text = values[i];
            }
        }
    }
}
