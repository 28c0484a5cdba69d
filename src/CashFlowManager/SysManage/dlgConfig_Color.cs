/*
 * Lets the user pick a colour for each of eight tag slots held in SysCfg.m_clrTags. Show builds
 * the form and runs it modally. The Load handler gathers the eight ColorEdit controls into
 * colorsControl in slot order and fills them from m_clrTags. Default overwrites all eight editors
 * with the single SysCfg.m_clrTag colour without saving, and OK copies the editors back into
 * m_clrTags and calls SysCfg.SaveConfig. Cancel leaves m_clrTags untouched, since nothing is
 * written before OK.
 */
namespace CashFlowManager.SysManage
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using CashFlowManager.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using BrideDex.Utility;

    public partial class dlgConfig_Color : XtraForm
    {
        /// <summary>
        /// Built in the Load handler. The Default and OK handlers both index this list, so they
        /// rely on Load having run first.
        /// </summary>
        private List<ColorEdit> colorsControl;
        private IContainer components = null;
        private SimpleButton btCancel;
        private GroupControl groupControl1;
        private LabelControl lblTag1;
        protected LabelControl labelHelp;
        private SimpleButton btDefault;
        private SimpleButton btOK;
        private ColorEdit clrTag1;
        private ColorEdit clrTag8;
        private ColorEdit clrTag7;
        private LabelControl lblTag8;
        private ColorEdit clrTag6;
        private LabelControl lblTag7;
        private ColorEdit clrTag5;
        private LabelControl lblTag6;
        private ColorEdit clrTag4;
        private LabelControl lblTag5;
        private ColorEdit clrTag3;
        private LabelControl lblTag4;
        private ColorEdit clrTag2;
        private LabelControl lblTag3;
        private LabelControl lblTag2;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Show()
        {
            dlgConfig_Color color = new dlgConfig_Color();
            // Returns true only when the dialog closes through OK, which is after btOK_Click has
            // saved the colours. Cancel or closing the window gives false.
            return (color.ShowDialog() == DialogResult.OK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public dlgConfig_Color()
        {
            // Called before InitializeComponent, so it has already run when the designer code
            // makes its GetResourceText calls.
            RunLegacyInit();
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dlgConfig_Color_Load(object sender, EventArgs e)
        {
            this.colorsControl = new List<ColorEdit>();
            this.colorsControl.Add(this.clrTag1);
            this.colorsControl.Add(this.clrTag2);
            this.colorsControl.Add(this.clrTag3);
            this.colorsControl.Add(this.clrTag4);
            this.colorsControl.Add(this.clrTag5);
            this.colorsControl.Add(this.clrTag6);
            this.colorsControl.Add(this.clrTag7);
            this.colorsControl.Add(this.clrTag8);
            for (int i = 0; i < this.colorsControl.Count; i++)
            {
                // Control i edits tag slot i, so clrTag1..clrTag8 map to m_clrTags[0]..[7], the
                // slots that tags 1..8 are drawn with. m_clrTags must hold at least eight entries
                // or this throws.
                this.colorsControl[i].Color = SysCfg.m_clrTags[i];
            }
            this.InitHelp();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitHelp()
        {
            // The form and labelHelp are registered under the same help topic, and AddClick ties
            // that topic to clicks on the label.
            HelpManager.Instance.Add(this, HelpType.标记颜色);
            HelpManager.Instance.AddClick(this.labelHelp, HelpType.标记颜色);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btDefault_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.colorsControl.Count; i++)
            {
                // Every slot gets the same m_clrTag colour. Only the editors change here, so
                // Cancel still discards it and nothing reaches m_clrTags until OK.
                this.colorsControl[i].Color = SysCfg.m_clrTag;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btOK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.colorsControl.Count; i++)
            {
                // Uses the same slot as the load loop, so each colour goes back to the slot it was
                // read from.
                SysCfg.m_clrTags[i] = this.colorsControl[i].Color;
            }
            // Runs only after all eight slots have been written, so the saved config holds the
            // full set.
            SysCfg.SaveConfig();
            // The button's own DialogResult is also OK. Setting it here closes the modal dialog
            // once the save has returned.
            this.DialogResult = DialogResult.OK;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out eight label and editor rows 27 pixels apart, from y=37 for clrTag1 to y=226 for
        /// clrTag8. Each editor starts at Color.Empty until Load fills it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipItem toolTipItem1 = new ToolTipItem();
            SuperToolTip superToolTip2 = new SuperToolTip();
            ToolTipItem toolTipItem2 = new ToolTipItem();
            SuperToolTip superToolTip3 = new SuperToolTip();
            ToolTipItem toolTipItem3 = new ToolTipItem();
            SuperToolTip superToolTip4 = new SuperToolTip();
            ToolTipItem toolTipItem4 = new ToolTipItem();
            SuperToolTip superToolTip5 = new SuperToolTip();
            ToolTipItem toolTipItem5 = new ToolTipItem();
            SuperToolTip superToolTip6 = new SuperToolTip();
            ToolTipItem toolTipItem6 = new ToolTipItem();
            SuperToolTip superToolTip7 = new SuperToolTip();
            ToolTipItem toolTipItem7 = new ToolTipItem();
            SuperToolTip superToolTip8 = new SuperToolTip();
            ToolTipItem toolTipItem8 = new ToolTipItem();
            SuperToolTip superToolTip9 = new SuperToolTip();
            ToolTipItem toolTipItem9 = new ToolTipItem();
            SuperToolTip superToolTip10 = new SuperToolTip();
            ToolTipItem toolTipItem10 = new ToolTipItem();
            SuperToolTip superToolTip11 = new SuperToolTip();
            ToolTipItem toolTipItem11 = new ToolTipItem();
            SuperToolTip superToolTip12 = new SuperToolTip();
            ToolTipItem toolTipItem12 = new ToolTipItem();
            this.btCancel = new SimpleButton();
            this.groupControl1 = new GroupControl();
            this.clrTag8 = new ColorEdit();
            this.clrTag7 = new ColorEdit();
            this.lblTag8 = new LabelControl();
            this.clrTag6 = new ColorEdit();
            this.lblTag7 = new LabelControl();
            this.clrTag5 = new ColorEdit();
            this.lblTag6 = new LabelControl();
            this.clrTag4 = new ColorEdit();
            this.lblTag5 = new LabelControl();
            this.clrTag3 = new ColorEdit();
            this.lblTag4 = new LabelControl();
            this.clrTag2 = new ColorEdit();
            this.lblTag3 = new LabelControl();
            this.clrTag1 = new ColorEdit();
            this.lblTag2 = new LabelControl();
            this.labelHelp = new LabelControl();
            this.lblTag1 = new LabelControl();
            this.btDefault = new SimpleButton();
            this.btOK = new SimpleButton();
            ((ISupportInitialize)this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)this.clrTag8.Properties).BeginInit();
            ((ISupportInitialize)this.clrTag7.Properties).BeginInit();
            ((ISupportInitialize)this.clrTag6.Properties).BeginInit();
            ((ISupportInitialize)this.clrTag5.Properties).BeginInit();
            ((ISupportInitialize)this.clrTag4.Properties).BeginInit();
            ((ISupportInitialize)this.clrTag3.Properties).BeginInit();
            ((ISupportInitialize)this.clrTag2.Properties).BeginInit();
            ((ISupportInitialize)this.clrTag1.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = DialogResult.Cancel;
            this.btCancel.Location = new Point(317, 292);
            this.btCancel.Name = GetResourceText(68318);
            this.btCancel.Size = new Size(57, 24);
            toolTipItem1.Text = GetResourceText(68350);
            superToolTip1.Items.Add(toolTipItem1);
            this.btCancel.SuperTip = superToolTip1;
            this.btCancel.TabIndex = 3;
            this.btCancel.Text = GetResourceText(1972);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.clrTag8);
            this.groupControl1.Controls.Add(this.clrTag7);
            this.groupControl1.Controls.Add(this.lblTag8);
            this.groupControl1.Controls.Add(this.clrTag6);
            this.groupControl1.Controls.Add(this.lblTag7);
            this.groupControl1.Controls.Add(this.clrTag5);
            this.groupControl1.Controls.Add(this.lblTag6);
            this.groupControl1.Controls.Add(this.clrTag4);
            this.groupControl1.Controls.Add(this.lblTag5);
            this.groupControl1.Controls.Add(this.clrTag3);
            this.groupControl1.Controls.Add(this.lblTag4);
            this.groupControl1.Controls.Add(this.clrTag2);
            this.groupControl1.Controls.Add(this.lblTag3);
            this.groupControl1.Controls.Add(this.clrTag1);
            this.groupControl1.Controls.Add(this.lblTag2);
            this.groupControl1.Controls.Add(this.labelHelp);
            this.groupControl1.Controls.Add(this.lblTag1);
            this.groupControl1.Location = new Point(14, 14);
            this.groupControl1.Name = GetResourceText(3360);
            this.groupControl1.Size = new Size(365, 262);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = GetResourceText(119072);
            // 
            // clrTag8
            // 
            this.clrTag8.EditValue = Color.Empty;
            this.clrTag8.Location = new Point(99, 226);
            this.clrTag8.Name = GetResourceText(119118);
            this.clrTag8.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.clrTag8.Size = new Size(229, 21);
            toolTipItem2.Text = GetResourceText(119146);
            superToolTip2.Items.Add(toolTipItem2);
            this.clrTag8.SuperTip = superToolTip2;
            this.clrTag8.TabIndex = 16;
            // 
            // clrTag7
            // 
            this.clrTag7.EditValue = Color.Empty;
            this.clrTag7.Location = new Point(99, 199);
            this.clrTag7.Name = GetResourceText(119240);
            this.clrTag7.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.clrTag7.Size = new Size(229, 21);
            toolTipItem3.Text = GetResourceText(119268);
            superToolTip3.Items.Add(toolTipItem3);
            this.clrTag7.SuperTip = superToolTip3;
            this.clrTag7.TabIndex = 14;
            // 
            // lblTag8
            // 
            this.lblTag8.Location = new Point(30, 229);
            this.lblTag8.Name = GetResourceText(119362);
            this.lblTag8.Size = new Size(60, 14);
            this.lblTag8.TabIndex = 15;
            this.lblTag8.Text = GetResourceText(119402);
            // 
            // clrTag6
            // 
            this.clrTag6.EditValue = Color.Empty;
            this.clrTag6.Location = new Point(99, 172);
            this.clrTag6.Name = GetResourceText(119422);
            this.clrTag6.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.clrTag6.Size = new Size(229, 21);
            toolTipItem4.Text = GetResourceText(119450);
            superToolTip4.Items.Add(toolTipItem4);
            this.clrTag6.SuperTip = superToolTip4;
            this.clrTag6.TabIndex = 12;
            // 
            // lblTag7
            // 
            this.lblTag7.Location = new Point(30, 202);
            this.lblTag7.Name = GetResourceText(119544);
            this.lblTag7.Size = new Size(60, 14);
            this.lblTag7.TabIndex = 13;
            this.lblTag7.Text = GetResourceText(119584);
            // 
            // clrTag5
            // 
            this.clrTag5.EditValue = Color.Empty;
            this.clrTag5.Location = new Point(99, 145);
            this.clrTag5.Name = GetResourceText(119604);
            this.clrTag5.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.clrTag5.Size = new Size(229, 21);
            toolTipItem5.Text = GetResourceText(119632);
            superToolTip5.Items.Add(toolTipItem5);
            this.clrTag5.SuperTip = superToolTip5;
            this.clrTag5.TabIndex = 10;
            // 
            // lblTag6
            // 
            this.lblTag6.Location = new Point(30, 175);
            this.lblTag6.Name = GetResourceText(119726);
            this.lblTag6.Size = new Size(60, 14);
            this.lblTag6.TabIndex = 11;
            this.lblTag6.Text = GetResourceText(119766);
            // 
            // clrTag4
            // 
            this.clrTag4.EditValue = Color.Empty;
            this.clrTag4.Location = new Point(99, 118);
            this.clrTag4.Name = GetResourceText(119786);
            this.clrTag4.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.clrTag4.Size = new Size(229, 21);
            toolTipItem6.Text = GetResourceText(119814);
            superToolTip6.Items.Add(toolTipItem6);
            this.clrTag4.SuperTip = superToolTip6;
            this.clrTag4.TabIndex = 8;
            // 
            // lblTag5
            // 
            this.lblTag5.Location = new Point(30, 148);
            this.lblTag5.Name = GetResourceText(119908);
            this.lblTag5.Size = new Size(60, 14);
            this.lblTag5.TabIndex = 9;
            this.lblTag5.Text = GetResourceText(119948);
            // 
            // clrTag3
            // 
            this.clrTag3.EditValue = Color.Empty;
            this.clrTag3.Location = new Point(99, 91);
            this.clrTag3.Name = GetResourceText(119968);
            this.clrTag3.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.clrTag3.Size = new Size(229, 21);
            toolTipItem7.Text = GetResourceText(119996);
            superToolTip7.Items.Add(toolTipItem7);
            this.clrTag3.SuperTip = superToolTip7;
            this.clrTag3.TabIndex = 6;
            // 
            // lblTag4
            // 
            this.lblTag4.Location = new Point(30, 121);
            this.lblTag4.Name = GetResourceText(120090);
            this.lblTag4.Size = new Size(60, 14);
            this.lblTag4.TabIndex = 7;
            this.lblTag4.Text = GetResourceText(120130);
            // 
            // clrTag2
            // 
            this.clrTag2.EditValue = Color.Empty;
            this.clrTag2.Location = new Point(99, 64);
            this.clrTag2.Name = GetResourceText(120150);
            this.clrTag2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.clrTag2.Size = new Size(229, 21);
            toolTipItem8.Text = GetResourceText(120178);
            superToolTip8.Items.Add(toolTipItem8);
            this.clrTag2.SuperTip = superToolTip8;
            this.clrTag2.TabIndex = 4;
            // 
            // lblTag3
            // 
            this.lblTag3.Location = new Point(30, 94);
            this.lblTag3.Name = GetResourceText(120272);
            this.lblTag3.Size = new Size(60, 14);
            this.lblTag3.TabIndex = 5;
            this.lblTag3.Text = GetResourceText(120312);
            // 
            // clrTag1
            // 
            this.clrTag1.EditValue = Color.Empty;
            this.clrTag1.Location = new Point(99, 37);
            this.clrTag1.Name = GetResourceText(120332);
            this.clrTag1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.clrTag1.Size = new Size(229, 21);
            toolTipItem9.Text = GetResourceText(120360);
            superToolTip9.Items.Add(toolTipItem9);
            this.clrTag1.SuperTip = superToolTip9;
            this.clrTag1.TabIndex = 2;
            // 
            // lblTag2
            // 
            this.lblTag2.Location = new Point(30, 67);
            this.lblTag2.Name = GetResourceText(120456);
            this.lblTag2.Size = new Size(60, 14);
            this.lblTag2.TabIndex = 3;
            this.lblTag2.Text = GetResourceText(120496);
            // 
            // labelHelp
            // 
            this.labelHelp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelHelp.Appearance.Image = (Image)CashFlowManager.Properties.Resources.help;
            this.labelHelp.Appearance.Options.UseImage = true;
            this.labelHelp.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelHelp.Cursor = Cursors.Hand;
            this.labelHelp.ImageAlignToText = ImageAlignToText.LeftCenter;
            this.labelHelp.Location = new Point(311, 0);
            this.labelHelp.Name = GetResourceText(5428);
            this.labelHelp.Size = new Size(49, 22);
            toolTipItem10.Appearance.Image = (Image)CashFlowManager.Properties.Resources.info;
            toolTipItem10.Appearance.Options.UseImage = true;
            toolTipItem10.Image = (Image)CashFlowManager.Properties.Resources.info;
            toolTipItem10.Text = GetResourceText(5450);
            superToolTip10.Items.Add(toolTipItem10);
            this.labelHelp.SuperTip = superToolTip10;
            this.labelHelp.TabIndex = 0;
            this.labelHelp.Text = GetResourceText(5516);
            // 
            // lblTag1
            // 
            this.lblTag1.Location = new Point(30, 40);
            this.lblTag1.Name = GetResourceText(120516);
            this.lblTag1.Size = new Size(60, 14);
            this.lblTag1.TabIndex = 1;
            this.lblTag1.Text = GetResourceText(120556);
            // 
            // btDefault
            // 
            this.btDefault.Location = new Point(12, 292);
            this.btDefault.Name = GetResourceText(120576);
            this.btDefault.Size = new Size(57, 24);
            toolTipItem11.Text = GetResourceText(120608);
            superToolTip11.Items.Add(toolTipItem11);
            this.btDefault.SuperTip = superToolTip11;
            this.btDefault.TabIndex = 1;
            this.btDefault.Text = GetResourceText(83260);
            this.btDefault.Click += new EventHandler(this.btDefault_Click);
            // 
            // btOK
            // 
            this.btOK.DialogResult = DialogResult.OK;
            this.btOK.Location = new Point(251, 292);
            this.btOK.Name = GetResourceText(68916);
            this.btOK.Size = new Size(57, 24);
            toolTipItem12.Text = GetResourceText(68948);
            superToolTip12.Items.Add(toolTipItem12);
            this.btOK.SuperTip = superToolTip12;
            this.btOK.TabIndex = 2;
            this.btOK.Text = GetResourceText(3344);
            this.btOK.Click += new EventHandler(this.btOK_Click);
            // 
            // dlgConfig_Color
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new Size(395, 334);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btDefault);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = GetResourceText(120640);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = GetResourceText(120674);
            this.Load += new EventHandler(this.dlgConfig_Color_Load);
            ((ISupportInitialize)this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((ISupportInitialize)this.clrTag8.Properties).EndInit();
            ((ISupportInitialize)this.clrTag7.Properties).EndInit();
            ((ISupportInitialize)this.clrTag6.Properties).EndInit();
            ((ISupportInitialize)this.clrTag5.Properties).EndInit();
            ((ISupportInitialize)this.clrTag4.Properties).EndInit();
            ((ISupportInitialize)this.clrTag3.Properties).EndInit();
            ((ISupportInitialize)this.clrTag2.Properties).EndInit();
            ((ISupportInitialize)this.clrTag1.Properties).EndInit();
            this.ResumeLayout(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RunLegacyInit()
        {
            DataInitHelper.Bootstrap.REhh0wPzCyD5X();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetResourceText(int id)
        {
            // Every name, caption and tooltip in InitializeComponent comes through here by numeric
            // id, and the returned object is cast straight to string.
            return (string)ObjectBoxer.ResourceStrings.Gg5ttdlfOgY(id);
        }
    }
}
