/*
 * Lays out an edit form for a clearing-house contact: a person editor bound to PersonUid, a lookup
 * that searches ListClaimClearingHouse and stores ClaimClearingHouseUid, and a multiline Notes
 * box. The constructor builds and places these children through InitializeComponent, and both base
 * hooks for a name text box and a user-defined checkbox return null.
 */
using System.ComponentModel;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Collections
{
    public class ControlEditClearingHouseContact : PrmDOFormEditControl
    {
        #region Class Data Members

        private System.ComponentModel.IContainer components;
        private cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPerson controlpersonContact;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textboxNotes;
        private PrmLabel prmLabel3;
        private FindTextControl findtextClearingHouse;
        private PrmLabel prmLabel2;
        #endregion Class Data Members

        #region Constructors and Destructors

        public ControlEditClearingHouseContact()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        #endregion Constructors and Destructors

        #region Properties

        /// <summary>
        /// Null because no child on this form is a standalone name text box.
        /// </summary>
        public override PrmTextBox NameTextBox
        {
            get { return null; }
        }

        public override PrmCheckBox UserDefinedCheckBox
        {
            get { return null; }
        }

        #endregion Properties

        #region Methods

        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on explicit disposal, and a null container
            // is skipped; the base control then disposes its own resources either way.
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.controlpersonContact = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPerson();
            this.textboxNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabel3 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findtextClearingHouse = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textboxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextClearingHouse)).BeginInit();
            this.SuspendLayout();
            // 
            // controlpersonContact
            // 
            this.controlpersonContact.CanChangePerson = true;
            this.controlpersonContact.ColumnName = "PersonUid";
            this.controlpersonContact.ControlContextKey = "PersonUid";
            this.controlpersonContact.HideOtherInformation = false;
            this.controlpersonContact.Location = new System.Drawing.Point(3, 3);
            this.controlpersonContact.Name = "controlpersonContact";
            this.controlpersonContact.Size = new System.Drawing.Size(482, 500);
            this.controlpersonContact.TabIndex = 20;
            this.controlpersonContact.TextEmail1 = "";
            this.controlpersonContact.TextFirst = "";
            this.controlpersonContact.TextLast = "";
            this.controlpersonContact.TextPhonePrimary = "";
            // 
            // textboxNotes
            // 
            this.textboxNotes.ColumnName = "Notes";
            this.textboxNotes.ControlContextKey = "Notes";
            this.textboxNotes.Location = new System.Drawing.Point(41, 533);
            this.textboxNotes.Mask = null;
            this.textboxNotes.Multiline = true;
            this.textboxNotes.Name = "textboxNotes";
            this.textboxNotes.OnEnterValue = null;
            this.textboxNotes.Size = new System.Drawing.Size(419, 76);
            this.textboxNotes.TabIndex = 19;
            // 
            // prmLabel3
            // 
            this.prmLabel3.AutoSize = true;
            this.prmLabel3.Location = new System.Drawing.Point(0, 533);
            this.prmLabel3.Name = "prmLabel3";
            this.prmLabel3.Size = new System.Drawing.Size(35, 13);
            this.prmLabel3.TabIndex = 18;
            this.prmLabel3.Text = "Notes";
            this.prmLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findtextClearingHouse
            // 
            this.findtextClearingHouse.BackColor = System.Drawing.SystemColors.Control;
            this.findtextClearingHouse.ColumnName = "ClaimClearingHouseUid";
            this.findtextClearingHouse.ControlContextKey = "ClaimClearingHouseUid";
            this.findtextClearingHouse.FindTableName = "ListClaimClearingHouse";
            this.findtextClearingHouse.Location = new System.Drawing.Point(92, 509);
            this.findtextClearingHouse.Name = "findtextClearingHouse";
            this.findtextClearingHouse.NameColumnName = null;
            this.findtextClearingHouse.RelationStoredProcedure = null;
            this.findtextClearingHouse.RelationTable = null;
            this.findtextClearingHouse.Size = new System.Drawing.Size(210, 20);
            this.findtextClearingHouse.TabIndex = 22;
            // 
            // prmLabel2
            // 
            this.prmLabel2.AutoSize = true;
            this.prmLabel2.Location = new System.Drawing.Point(-2, 509);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new System.Drawing.Size(79, 13);
            this.prmLabel2.TabIndex = 21;
            this.prmLabel2.Text = "Clearing House";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlEditClearingHouseContact
            // 
            this.Controls.Add(this.findtextClearingHouse);
            this.Controls.Add(this.prmLabel2);
            this.Controls.Add(this.controlpersonContact);
            this.Controls.Add(this.textboxNotes);
            this.Controls.Add(this.prmLabel3);
            this.Name = "ControlEditClearingHouseContact";
            this.Size = new System.Drawing.Size(484, 619);
            ((System.ComponentModel.ISupportInitialize)(this.textboxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextClearingHouse)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Methods
    }
}
