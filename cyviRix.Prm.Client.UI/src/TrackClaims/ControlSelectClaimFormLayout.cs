/*
 * Lets the user pick a claim form layout and toggle print preview before claims for selected
 * superbills are printed. InitDOControl switches off the host form's automatic saving and
 * load/save firing, and keeps the claim format type from the data object. LoadData then passes
 * that type's uid into the layout lookup's context. The chosen layout is read through
 * SelectedListClaimFormLayout, and the preview choice through the static isPrintPreview flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;


namespace cyviRix.Prm.Client.UI.TrackClaims
{
    public class ControlSelectClaimFormLayout : PrmDOUserControl
    {
        /// <summary>
        /// Set only by InitDOControl; stays null when no data object or a non-format-type object
        /// arrives.
        /// </summary>
        ListClaimFormatType claimFormatType = null;
        /// <summary>
        /// Static, so one value is shared by every instance; each constructor resets it to false,
        /// and the check box handler then mirrors cbPrintPreview.Checked.
        /// </summary>
        public static Boolean isPrintPreview = false;

        private System.ComponentModel.IContainer components = null;
        private FindTextControl _findListClaimFormLayout;
        private PrmLabel prmLabel1;
        protected PrmCheckBox cbPrintPreview;

        /// <summary>
        /// A null selection casts to null rather than throwing.
        /// </summary>
        public ListClaimFormLayout SelectedListClaimFormLayout
        {
            get
            {
                return (ListClaimFormLayout)_findListClaimFormLayout.SelectedEntityObject;
            }
        }

        public ControlSelectClaimFormLayout()
        {
            InitializeComponent();
            isPrintPreview = false;           
        }

        #region base class methods

        /// <summary>
        /// Both switches are set before the base init runs, so it runs with auto save and auto
        /// load/save already off.
        /// </summary>
        public override void InitDOControl(cyviRix.Prm.Client.Data.PrmDataObject dataObject)
        {
            if (this.ParentForm is BaseControls.FormEdit)
                ((PrmDOForm)(FormEdit)(ParentForm)).AutoSaveToDatabase = false;
            if (ParentDOForm != null)
                ParentDOForm.AutoFireLoadSave = false;
            // Any other object type leaves claimFormatType as it was.
            if (dataObject != null && dataObject.GO is ListClaimFormatType)
                claimFormatType = (ListClaimFormatType)dataObject.GO;

            base.InitDOControl(dataObject);
        }

        public override void LoadData()
        {
            base.LoadData();
            // Sends an empty Guid when InitDOControl captured no format type.
            _findListClaimFormLayout.ControlContext.Add("ClaimFormatTypeUid", claimFormatType != null ? claimFormatType.ClaimFormatTypeUid : Guid.Empty);

        }
        #endregion

        private void cbPrintPreview_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (cbPrintPreview.Checked)
            {
                isPrintPreview = true;
            }
            else
            {
                isPrintPreview = false;
            }
        }

        private void ControlSelectClaimFormLayout_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this._findListClaimFormLayout = new FindTextControl();
            this.prmLabel1 = new PrmLabel();
            this.cbPrintPreview = new PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this._findListClaimFormLayout)).BeginInit();
            this.SuspendLayout();
            // 
            // _findListClaimFormLayout
            // 
            this._findListClaimFormLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._findListClaimFormLayout.BackColor = System.Drawing.SystemColors.Control;
            this._findListClaimFormLayout.FindTableName = "ListClaimFormLayout";
            this._findListClaimFormLayout.Label = this.prmLabel1;
            this._findListClaimFormLayout.Location = new System.Drawing.Point(12, 35);
            this._findListClaimFormLayout.Name = "_findListClaimFormLayout";
            this._findListClaimFormLayout.Required = true;
            this._findListClaimFormLayout.Size = new System.Drawing.Size(358, 20);
            this._findListClaimFormLayout.TabIndex = 0;
            this._findListClaimFormLayout.ToolTipText = "";
            // 
            // prmLabel1
            // 
            this.prmLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(9, 10);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(361, 13);
            this.prmLabel1.TabIndex = 1;
            this.prmLabel1.Text = "Print claims for the selected superbills using the following Claim Form Layout";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbPrintPreview
            // 
            this.cbPrintPreview.Location = new System.Drawing.Point(12, 61);
            this.cbPrintPreview.Name = "cbPrintPreview";
            this.cbPrintPreview.Size = new System.Drawing.Size(96, 20);
            this.cbPrintPreview.TabIndex = 477;
            this.cbPrintPreview.Text = "Print Preview";
            this.cbPrintPreview.CheckedChanged += new System.EventHandler(this.cbPrintPreview_CheckedChanged);
            // 
            // ControlSelectClaimFormLayout
            // 
            this.Controls.Add(this.cbPrintPreview);
            this.Controls.Add(this.prmLabel1);
            this.Controls.Add(this._findListClaimFormLayout);
            this.Name = "ControlSelectClaimFormLayout";
            this.Size = new System.Drawing.Size(395, 84);
            this.Load += new System.EventHandler(this.ControlSelectClaimFormLayout_Load);
            ((System.ComponentModel.ISupportInitialize)(this._findListClaimFormLayout)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
