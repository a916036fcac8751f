using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Neo.Core.Qualifiers;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find {
    /// <summary>
    /// Summary description for ControlFindUser.
    /// </summary>
    public class ControlFindUser : ControlFindPerson {

		private PrmLabel labelLoginID;
		
		private PrmTextBox _textLoginID;
    
        private System.ComponentModel.IContainer components;

        protected ControlFindUser() : base() {
            InitializeComponent();        
            includeExternalID = false;
            includeSSNDOB = false;
        }
    
        public ControlFindUser(FindDBAccess findDBAccess) : base(findDBAccess) {
            InitializeComponent();
            includeExternalID = false;
            includeSSNDOB = false;
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._textLoginID = new PrmTextBox();
            this.labelLoginID = new PrmLabel();


            ((System.ComponentModel.ISupportInitialize)(this.textFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLastName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            this.panelPerson.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textResponsiblePartyID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textSSN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textLoginID)).BeginInit();
            this.SuspendLayout();

            // 
            // textFirstName
            // 
            this.textFirstName.Size = new Size(451, 23);
            // 
            // textLastName
            // 
            this.textLastName.Size = new System.Drawing.Size(451, 22);
            // 
            // textExternalId
            // 
            this.textExternalId.Size = new System.Drawing.Size(451, 22);
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(1, 88);
            // 
            // panelPerson
            // 
            this.panelPerson.Location = new System.Drawing.Point(3, 32);
            this.panelPerson.Size = new System.Drawing.Size(550, 115);
            // 
            // textResponsiblePartyID
            // 
            this.textResponsiblePartyID.Location = new System.Drawing.Point(146, 88);
            this.textResponsiblePartyID.Size = new System.Drawing.Size(393, 23);
            this.textResponsiblePartyID.Visible = false;
            //
            // _textLoginID
            //
            this._textLoginID.Anchor = AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | AnchorStyles.Right;
            this._textLoginID.ColumnName = "Login";
            this._textLoginID.ControlContextKey = "Login";
            this._textLoginID.Label = this.labelLoginID;
            this._textLoginID.Location = new System.Drawing.Point(89, 5);
            this._textLoginID.Mask = null;
            this._textLoginID.Name = "_textLoginID";
            this._textLoginID.OnEnterValue = null;
            this._textLoginID.Size = new System.Drawing.Size(449, 22);
            this._textLoginID.TabIndex = 7;
            this._textLoginID.ToolTipText = "enter the Login ID of the user to find";
            //
            // labelLoginID
            //
            this.labelLoginID.AutoSize = true;
            this.labelLoginID.Location = new System.Drawing.Point(3, 8);
            this.labelLoginID.Name = "labelLoginID";
            this.labelLoginID.Size = new System.Drawing.Size(73, 17);
            this.labelLoginID.TabIndex = 6;
            this.labelLoginID.Text = "Username";
            this.labelLoginID.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ControlFindUser
            // 

            this.Controls.Add(this._textLoginID);
            this.Controls.Add(this.labelLoginID);
            this.Name = "ControlFindUser";
            this.Size = new System.Drawing.Size(556, 150);
            this.Controls.SetChildIndex(this._textDOB, 0);
            this.Controls.SetChildIndex(this._labelDOB, 0);
            this.Controls.SetChildIndex(this._labelSSN, 0);
            this.Controls.SetChildIndex(this._textSSN, 0);
            this.Controls.SetChildIndex(this.labelLoginID, 0);
            this.Controls.SetChildIndex(this._textLoginID, 0);
            this.Controls.SetChildIndex(this.panelPerson, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLastName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            this.panelPerson.ResumeLayout(false);
            this.panelPerson.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textResponsiblePartyID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textSSN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textLoginID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public override bool OnDeleteOrMerge(Guid selectedGuid) {
            if (selectedGuid == PrmApplication.RuntimeContext.CurrentUserGuid) {
                MessageBox.Show(this, "You cannot try to delete or merge the currently logged in user");
                return false;
            }

            //94339 - You should not be able to merge or delete providers
            if (EPCS.EPCSGold.IsProviderEPCSGold(Context, selectedGuid) || EPCS.EPCSNet.IsProviderEPCSLegacy(Context, selectedGuid)) {
                MessageBox.Show(this, "EPCS enabled providers cannot be deleted or merged. Please select a different item.", "EPCS Delete Error");
                return false;
            }

            return base.OnDeleteOrMerge(selectedGuid);
        }

		// sub code (added by PRM)
        protected override bool CanMerge(Guid selectedGuid, Guid newGuid) {
            Provider selectedProvider = FindDBAccess.ObjectContext.GetObjectFromTable<Provider>(selectedGuid, Neo.Core.ObjectContext.LoadRules.Preferred);
            Provider newProvider = FindDBAccess.ObjectContext.GetObjectFromTable<Provider>(newGuid, Neo.Core.ObjectContext.LoadRules.Preferred);

            if (selectedProvider != null && newProvider == null) {
                MessageBox.Show(this,"You cannot merge a user that is also a provider into a user that isn't a provider", "Merge Error",MessageBoxButtons.OK);
                return false;
            }

            return base.CanMerge(selectedGuid, newGuid);
        }
        // end sub (added by PRM)
    }
}
