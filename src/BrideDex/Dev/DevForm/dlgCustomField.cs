/*
 * A modal dialog edits the item list of a CustomFieldConfig: a spin editor sets how many rows are
 * shown, and each row holds a number label, a name box, a type combo and a decimals combo. When
 * the form loads, it builds every row's controls once into a flat list and fills the rows from the
 * existing items. Changing the spin value adds or removes whole rows from the group box and grows
 * or shrinks the group box and the form together. OK checks the shown rows, then replaces the
 * config's list with new items, and the static Show returns the config only when the dialog closes
 * with OK.
 */
#region ------------------------------------------------ IMPORT LIBS. --------------------------------------------------
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using System.Drawing;
using BrideDex.Utility;
#endregion ------------------------------------------- END OF IMPORT LIBS. ------------------------------------------

namespace BrideDex.Dev.DevForm
{
    public class dlgCustomField : DevExpress.XtraEditors.XtraForm
    {
        #region ------------------------------------------------ VARIABLES. ----------------------------------------------
        // controls
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Group box that holds the header controls and the shown rows; its height changes by one
        /// row pitch for each row added or removed.
        /// </summary>
        private GroupControl    grpCustomField;
        private SimpleButton    btnCancel;
        private LabelControl    lblHelp;
        private SimpleButton    btnOK;
        private LabelControl    lblCount;
        /// <summary>
        /// Row count editor; its integer value is the number of rows shown and the number of items
        /// saved on OK.
        /// </summary>
        private SpinEdit        seCount;
        private LabelControl    lblItemCount;

        // value
        private Size    m_szLbl     = new Size( 100, 14 );
        /// <summary>
        /// Size shared by the name boxes and seCount, so a name box starting at X 87 lines up with
        /// the spin editor above it.
        /// </summary>
        private Size    m_szSe      = new Size( 200, 21 );
        /// <summary>
        /// Size shared by each row's type and decimals combos.
        /// </summary>
        private Size    m_szSeSpin  = new Size(  55, 21 );
        /// <summary>
        /// Vertical pitch between rows, and the height the group box and form change by for each
        /// row shown or hidden.
        /// </summary>
        private int     m_nHeight   = 28;
        /// <summary>
        /// Controls per row and the stride of m_pControlList: a row's controls sit at row*4 through
        /// row*4+3 in the order label, name, type, decimals.
        /// </summary>
        private int     m_nItemCount = 4;
        /// <summary>
        /// Number of rows currently attached to grpCustomField; it starts at 0, matching seCount's
        /// initial value.
        /// </summary>
        private int     m_nShownCount;
        /// <summary>
        /// Every row's controls in row order, including rows that are not currently attached to the
        /// group box.
        /// </summary>
        private List<Control>   m_pControlList;

        /// <summary>
        /// Config passed in by Show; it must be set before Load because the row builder and the
        /// Load handler read its m_list, and on OK its m_list is replaced with the edited items.
        /// </summary>
        public CustomFieldConfig m_configInput = null;
        #endregion //END - GLOBAL DATA

        #region ------------------------------------------------ SUB METHODS. --------------------------------------------
        /// <summary>
        /// Disposes the designer container when disposing explicitly, then lets the XtraForm base
        /// finish.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        
        /// <summary>
        /// Builds the fixed part of the dialog (header, spin editor, help label and buttons) in
        /// designer style; the per-item rows are built later in Load.
        /// </summary>
        private void InitializeWindow()
        {            
            #region ------------------------------------------------ CONTROLS. -----------------------------------------------
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( dlgCustomField ) );
            DevExpress.Utils.SuperToolTip   sttHelp     = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem    ttiHelp     = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip   sttCancel   = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem    ttiCancel   = new DevExpress.Utils.ToolTipItem();

            // Main Control
            //
            this.grpCustomField         = new GroupControl();
            this.lblItemCount           = new LabelControl();
            this.seCount                = new SpinEdit();
            this.lblCount               = new LabelControl();
            this.lblHelp                = new LabelControl();
            this.btnCancel              = new SimpleButton();
            this.btnOK                  = new SimpleButton();
            ( (System.ComponentModel.ISupportInitialize)( this.grpCustomField ) ).BeginInit();
            // BeginInit and SuspendLayout bracket all the property assignments below, so the
            // matching EndInit and ResumeLayout calls run layout only once.
            this.grpCustomField.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.seCount.Properties ) ).BeginInit();
            this.SuspendLayout();

            // Basic properties
            //
            // grpCustomField
            this.grpCustomField.Controls.Add( this.lblItemCount );
            this.grpCustomField.Controls.Add( this.seCount );
            this.grpCustomField.Controls.Add( this.lblCount );
            this.grpCustomField.Controls.Add( this.lblHelp );
            this.grpCustomField.Location    = new Point(12, 12);
            this.grpCustomField.Name        = "grpCustomField";
            this.grpCustomField.Size        = new Size(437, 93);
            this.grpCustomField.TabIndex    = 0;
            this.grpCustomField.Text        = "사용자 정의 항목";

            // lblItemCount
            this.lblItemCount.Location  = new Point( 27, 59 );
            this.lblItemCount.Name      = "lblItemCount";
            this.lblItemCount.Size      = new Size( 60, 14 );
            this.lblItemCount.TabIndex  = 5;
            this.lblItemCount.Text      = "항목 수";

            // seCount
            this.seCount.EditValue      = new decimal( 0 );
            this.seCount.Location       = new Point( 87, 56 );
            this.seCount.Name           = "seCount";
            this.seCount.Properties.Appearance.Options.UseTextOptions = true;
            this.seCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seCount.Properties.Buttons.AddRange( new EditorButton[] { new EditorButton( ButtonPredefines.Down ) } );
            // With IsFloatValue false and the "d" mask the editor takes whole numbers only, so the
            // (int) cast of Value in the handlers drops no fraction.
            this.seCount.Properties.IsFloatValue    = false;
            this.seCount.Properties.Mask.EditMask   = "d";
            // Upper bound of the row count; the handlers index m_pControlList up to row count
            // times 4, so the list must hold at least this many rows.
            this.seCount.Properties.MaxValue        = new decimal( 10 );
            this.seCount.Size           = m_szSe;
            this.seCount.TabIndex       = 4;

            // lblCount
            this.lblCount.Appearance.ForeColor          = Color.Red;
            this.lblCount.Appearance.Options.UseForeColor = true;
            this.lblCount.Location      = new Point( 27, 32 );
            this.lblCount.Name          = "lblCount";
            this.lblCount.Size          = new Size( 319, 14 );
            this.lblCount.TabIndex      = 3;
            this.lblCount.Text          = "추가 항목 개수를 입력하세요.";

            // lblHelp
            this.lblHelp.Anchor         = ( ( AnchorStyles.Top | AnchorStyles.Right ) );
            // The help label's image is read from the form's resources under the given key.
            this.lblHelp.Appearance.Image           = ( (System.Drawing.Image)( resources.GetObject( "PersonDescription" ) ) );
            this.lblHelp.Appearance.Options.UseImage = true;
            this.lblHelp.AutoSizeMode   = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblHelp.Location       = new Point( 387, 0 );
            this.lblHelp.Name           = "lblHelp";
            this.lblHelp.Size           = new Size( 49, 22 );
            ttiHelp.Text                = "도움말을 표시합니다.";
            sttHelp.Items.Add( ttiHelp );
            this.lblHelp.SuperTip       = sttHelp;
            this.lblHelp.TabIndex       = 0;
            this.lblHelp.Text           = "도움말";

            // btnCancel
            this.btnCancel.Anchor        = ( ( AnchorStyles.Bottom | AnchorStyles.Right ) );
            // Clicking Cancel closes the modal dialog with Cancel, so Show returns null and leaves
            // the config unchanged.
            this.btnCancel.DialogResult  = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location      = new System.Drawing.Point(373, 120);
            this.btnCancel.Name          = "btnCancel";
            this.btnCancel.Size          = new System.Drawing.Size(75, 23);
            ttiCancel.Text               = "저장하지 않고 창을 닫습니다.";
            sttCancel.Items.Add( ttiCancel );
            this.btnCancel.SuperTip      = sttCancel;
            this.btnCancel.TabIndex      = 2;
            this.btnCancel.Text          = "취소";

            // btnOK
            this.btnOK.Anchor   = ( ( AnchorStyles.Bottom | AnchorStyles.Right ) );
            this.btnOK.Location = new System.Drawing.Point(267, 120);
            this.btnOK.Name     = "btnOK";
            this.btnOK.Size     = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text     = "확인";

            // userformCustomField
            this.AutoScaleDimensions    = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode          = System.Windows.Forms.AutoScaleMode.Font;
            // Esc also triggers btnCancel.
            this.CancelButton           = this.btnCancel;
            this.ClientSize             = new System.Drawing.Size(462, 155);
            this.Controls.Add( this.btnCancel );
            this.Controls.Add( this.btnOK );
            this.Controls.Add( this.grpCustomField );
            this.FormBorderStyle    = System.Windows.Forms.FormBorderStyle.FixedSingle;

            this.MaximizeBox        = false;
            this.MinimizeBox        = false;
            this.Name               = "userformCustomField";
            this.StartPosition      = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text               = "사용자 정의 항목 설정";
            // Row building and loading of existing values wait for Load, after Show has assigned
            // m_configInput.
            this.Load += new System.EventHandler( this.userformCustomField_Load );
            ( (System.ComponentModel.ISupportInitialize)( this.grpCustomField ) ).EndInit();
            this.grpCustomField.ResumeLayout(false);
            this.grpCustomField.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.seCount.Properties ) ).EndInit();
            this.ResumeLayout(false);
            #endregion //End - CONTROLS

            // Set Buttons
            this.AcceptButton = this.btnOK;
            // btnOK has no DialogResult of its own, so the dialog closes with OK only when
            // BtnOk_Click sets it after validation; Enter reaches the same handler through
            // AcceptButton.
            this.btnOK.Click += new EventHandler( this.BtnOk_Click );
        }

        /// <summary>
        /// Registers the form and the help label with HelpManager under the same help type; it is
        /// called at the end of Load.
        /// </summary>
        private void RegisterHelp()
        {
            // Register help messages.
            //
            HelpManager.Instance.Add( this, HelpType.自定字段 );
            HelpManager.Instance.AddClick( this.lblHelp, HelpType.自定字段 );
        }

        /// <summary>
        /// Shows the dialog modally on the given config and returns that same config object with
        /// its m_list replaced on OK, or null on Cancel or any other close; the using block
        /// disposes the form either way.
        /// </summary>
        public static CustomFieldConfig Show( CustomFieldConfig config )
        {
            using( dlgCustomField frmInput = new dlgCustomField() )
            {
                frmInput.m_configInput = config;

                if( frmInput.ShowDialog() == DialogResult.OK )
                {
                    return frmInput.m_configInput;
                }
            }
            
            return null;
        }

        /// <summary>
        /// The control list must exist before Load, because GenerateControls appends to it.
        /// </summary>
        public dlgCustomField()
        {
            m_pControlList  = new List<Control>();
            
            InitializeWindow();
        }
        #endregion //End - SUB METHODS

        #region ------------------------------------------------ EVENT HANDLER. ------------------------------------------

        /// <summary>
        /// Edit Value가 변경되었을 때, 이벤트가 발생합니다.
        /// </summary>
        /// <param name="sender">Source.</param>
        /// <param name="e">arguments.</param>
        private void seCount_EditValueChanged( object sender, System.EventArgs e )
        {
            // The new row count. It is compared with m_nShownCount to decide which rows to attach
            // or detach.
            int     nSpecifiedCount     = (int)seCount.Value;
            int     lnLoop;
            int     lnLoop2;

            // Growing: attach rows from the old count up to the new one. Example: going from 2 to
            // 5 attaches rows 2, 3 and 4, which are list entries 8 through 19.
            if( nSpecifiedCount > m_nShownCount )
            {
                for( lnLoop = m_nShownCount; lnLoop < nSpecifiedCount; lnLoop++ )
                {
                    for( lnLoop2 = 0; lnLoop2 < m_nItemCount; lnLoop2 ++ )
                    {
                        grpCustomField.Controls.Add( m_pControlList[ ( lnLoop * m_nItemCount ) + lnLoop2 ] );
                    }
                }
            }
            else
            {
                // Shrinking or unchanged: detach rows from the new count up to the old one; the
                // controls stay in m_pControlList with their text, so raising the count again
                // shows them as they were.
                for( lnLoop = nSpecifiedCount; lnLoop < m_nShownCount; lnLoop++ )
                {
                    for( lnLoop2 = 0; lnLoop2 < m_nItemCount; lnLoop2 ++ )
                    {
                        grpCustomField.Controls.Remove( m_pControlList[ ( lnLoop * m_nItemCount ) + lnLoop2 ] );
                    }
                }
            }

            // The delta is signed, so the same call grows or shrinks. Example: 2 to 5 adds 28*3 =
            // 84 pixels, and 5 to 2 removes 84 to the group box and to each parent above it, which
            // also moves the bottom-anchored buttons.
            ResizeParent( grpCustomField, m_nHeight * ( nSpecifiedCount - m_nShownCount ) );
            // Must be updated after the resize, since the delta above uses the old count.
            m_nShownCount   = nSpecifiedCount;
        }

        /// <summary>
        /// 폼을 로드했을 때, 이벤트가 발생합니다.
        /// </summary>
        /// <param name="sender">Source.</param>
        /// <param name="e">arguments.</param>
        private void userformCustomField_Load( object sender, EventArgs e )
        {
            // The handler is attached before Value is set, so setting it below attaches the
            // existing rows and resizes the form.
            this.seCount.EditValueChanged += this.seCount_EditValueChanged;
            // Rows must exist before Value is set, because the handler indexes m_pControlList.
            GenerateControls();
            // If the list is empty the value stays 0 and no change event occurs, which matches
            // m_nShownCount being 0.
            this.seCount.Value = m_configInput.m_list.Count;
            RegisterHelp();
        }
        #endregion //End - EVENT HANDLER

        #region ---------------------------------------- UTILITY ----------------------------------------

        /// <summary>
        /// Creates MAX_COUNT rows of controls, one row pitch apart, without attaching any of them;
        /// the change handler for seCount attaches them later.
        /// </summary>
        private void GenerateControls()
        {
            // Start point for the first row's number label, placed so its right edge meets
            // lblItemCount's right edge. With the sizes set in InitializeWindow: X = 27 + 60 - 100
            // = -13 and Y = 59 + 14 + 20 = 93.
            Point p = new Point( lblItemCount.Location.X + lblItemCount.Width - m_szLbl.Width,
                                 lblItemCount.Location.Y + lblItemCount.Height + 20 );
            int nIndex;

            // Create Controls For Custom Features.
            for ( nIndex = 0; nIndex < CustomFieldConfig.MAX_COUNT ; nIndex ++ )
            {
                CreateItemControls( nIndex + 1, p );
                // Each next row goes m_nHeight (28) pixels lower: 93, 121, 149 and so on.
                p = new Point( p.X, p.Y + m_nHeight );
            }
        }

        /// <summary>
        /// Builds the four controls of row nNo (counting from 1) at point p, appends them to
        /// m_pControlList in label, name, type, decimals order, and fills them from the matching
        /// existing item if there is one.
        /// </summary>
        private void CreateItemControls( int nNo, Point p )
        {
            CustomFieldItem     afeat;
            LabelControl        lblNo;
            TextEdit            txtName;
            ComboBoxEdit        cmbType;
            ComboBoxEdit        cmbDecimals;
            int                 nX      = p.X;

            // lblNo
            lblNo                           = new LabelControl();
            lblNo.Text                      = string.Format( "추가 [{0}]", nNo );
            lblNo.Appearance.Options.UseTextOptions = true;
            lblNo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblNo.AutoSizeMode              = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblNo.Size                      = m_szLbl;
            lblNo.Location                  = p;
            // Each control starts where the previous one ends; for the first row X runs -13, 87,
            // 287, 342.
            nX                              += lblNo.Width;

            // txtName
            txtName = new TextEdit();
            txtName.Properties.AutoHeight   = false;
            txtName.Properties.EnterMoveNextControl = true;
            txtName.ToolTip                 = "항목의 이름을 입력하세요";
            // The editors are raised 3 pixels so their text lines up with the label.
            txtName.Location                = new Point( nX, p.Y - 3 );
            txtName.Size                    = m_szSe;
            nX                              += txtName.Width;

            // cmbType
            cmbType = new ComboBoxEdit();
            cmbType.EditValue               = "문자열";
            cmbType.Name                    = "cmbType" + nNo.ToString();
            cmbType.Properties.Appearance.Options.UseTextOptions = true;
            cmbType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cmbType.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            cmbType.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // With the text editor hidden, the type can only be chosen from the list items.
            cmbType.Properties.TextEditStyle    = TextEditStyles.HideTextEditor;
            cmbType.Properties.Items.AddRange(new object[] { "문자열", "숫자"} );
            cmbType.ToolTip                 = "항목의 형식을 선택하세요";
            cmbType.Location                = new Point( nX, p.Y - 3 );
            cmbType.Size                    = m_szSeSpin;
            nX                              += cmbType.Width;

            // cmbDecimals
            cmbDecimals = new ComboBoxEdit();
            cmbDecimals.EditValue           = 0;
            cmbDecimals.Name                = "cmbDecimals" + nNo.ToString();
            cmbDecimals.Properties.Appearance.Options.UseTextOptions = true;
            cmbDecimals.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cmbDecimals.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            cmbDecimals.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cmbDecimals.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            cmbDecimals.Properties.Items.AddRange( new object[]{ 0,1,2,3,4,5,6 } );
            cmbDecimals.ToolTip             = "합계 항목이 해당 소숫점 단위까지 표시되도록 변경됩니다.";
            cmbDecimals.Location            = new Point( nX, p.Y - 3 );
            cmbDecimals.Size                = m_szSeSpin;
            // Decimals start locked; cmbType_SelectedIndexChanged unlocks them only when the
            // second type item is selected.
            cmbDecimals.Properties.ReadOnly = true;

            // Subscribed before the stored values are written below, so a selection change caused
            // by writing the stored type also passes through the handler.
            cmbType.SelectedIndexChanged    += this.cmbType_SelectedIndexChanged;

            m_pControlList.Add( lblNo );
            m_pControlList.Add( txtName );
            m_pControlList.Add( cmbType );
            m_pControlList.Add( cmbDecimals );

            // After the four Adds, Count / 4 is this row's 1-based number. Example: for the third
            // row Count is 12, 12 / 4 = 3, and if at least 3 items exist the row loads m_list[2].
            if( m_pControlList.Count / m_nItemCount <= m_configInput.m_list.Count )
            {
                afeat                       = m_configInput.m_list[ m_pControlList.Count / m_nItemCount - 1 ];
                txtName.Text                = afeat.Name;
                cmbType.Text                = afeat.Type;
                cmbDecimals.Text            = ( afeat.Decimals ).ToString();
            }
        }

        /// <summary>
        /// Keeps a row's decimals combo in step with its type combo, finding the partner by
        /// position in m_pControlList.
        /// </summary>
        private void cmbType_SelectedIndexChanged( object sender, EventArgs e )
        {
            ComboBoxEdit cbo = ( sender as ComboBoxEdit );
            // The decimals combo always comes right after its type combo in the list.
            int          idx = m_pControlList.IndexOf( cbo );
            ComboBoxEdit cmbDecimals = m_pControlList[ idx + 1 ] as ComboBoxEdit;

            // Only the second type item (index 1) unlocks decimals; index 0 or no selection (-1)
            // keeps them read-only.
            cmbDecimals.Properties.ReadOnly = (cbo.SelectedIndex == 1)? false : true;

            if( cbo.SelectedIndex == 0 )
            {
                // Choosing the first type resets decimals to the first item, 0; with no selection
                // the decimals value is left as it is.
                cmbDecimals.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Validates the shown rows and builds new items from them; on any failed check it returns
        /// with the dialog still open and m_list unchanged.
        /// </summary>
        private void BtnOk_Click( object sender ,EventArgs e )
        {
            List<CustomFieldItem>   arr         = new List<CustomFieldItem>();
            int             nSpecifiedCount     = (int)seCount.Value;        
            int             nIndex;
            int             nOffset;
            TextEdit        txtName;
            string          strName;
            string          strType;
            string          strDecimals;
            CustomFieldItem afeat;
            
            // Rows beyond the spin value are ignored even if they still hold text.
            for( nIndex = 0; nIndex < nSpecifiedCount ; nIndex ++ )
            {
                nOffset         = nIndex * m_nItemCount;
                txtName         = m_pControlList[nOffset+1] as TextEdit;

                // When DevFunc.TextEditMsgEmpty reports true for this name box, the whole save is
                // abandoned at this row.
                if ( DevFunc.TextEditMsgEmpty( txtName, "항목명이 비어있을 경우, 해당 항목은 제외됩니다." ) == true )
                {
                    return;
                }

                // Names are trimmed before the duplicate check and before saving, so padding with
                // spaces neither creates a new name nor survives.
                strName         = txtName.Text.Trim();

                // Checks only against rows already accepted, with case-sensitive ordinal string
                // equality; the later duplicate is the one flagged.
                foreach( CustomFieldItem item in arr )
                {
                    if( item.Name == strName )
                    {
                        DevFunc.TextEditMsgError( txtName, "이미 같은 이름의 항목이 있습니다." );
                        return;
                    }
                }

                // Type and decimals are stored as the combos' display text.
                strType         = ( (ComboBoxEdit)m_pControlList[nOffset+2] ).Text;
                strDecimals     = ( (ComboBoxEdit)m_pControlList[nOffset+3] ).Text;
                
                // strDecimals is the combo's display text, which always comes from the items 0..6 or
                // from a stored Decimals value, so it parses as an int.
                afeat = new CustomFieldItem( strName, strType, int.Parse( strDecimals ) );
                arr.Add( afeat );
            }

            // The config gets a new list object; the items in the old list are not modified.
            m_configInput.m_list    = arr;
            // Setting DialogResult closes the modal dialog, so ShowDialog in Show returns OK.
            this.DialogResult = DialogResult.OK;
        }
        #endregion //End - UTILITY

        #region ---------------------------------------- COMMON UTILITY ----------------------------------------
        /// <summary>
        /// Resize the child and full parent..
        /// </summary>
        /// <param name="ctrl">parent</param>
        /// <param name="nHeightAdded">added height</param>
        public static void ResizeParent( Control ctrl, int nHeightAdded )
        {
            // Adds the same signed height to ctrl and then to every ancestor in turn, so the form
            // grows or shrinks by exactly as much as the group box. Example: +28 on a 93-pixel
            // group box gives 121, and the form grows by 28 too.
            ctrl.Size           = new Size( ctrl.Width, ctrl.Height + nHeightAdded );

            // Recursion ends at the first control that has no parent.
            if ( ctrl.Parent != null )
            {
                ResizeParent( ctrl.Parent, nHeightAdded );
            }
        }
        #endregion //End - COMMON UTILITY
    }
}
