/*
 * Edits one attachment-type list record. LoadData caches the business object from DataObject.GO,
 * sets the display-type radio buttons, previews the stored color on the name text, fills the
 * SNOMED field and locks some checkboxes before handing off to the base class. SaveData writes the
 * display type and color back, clears the SNOMED ID when its field is blank, then defers to the
 * base save. The record is cached only in LoadData, so SaveData and the Result handler need
 * LoadData to have run first.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Neo.Core;
using Neo.Framework;


using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit {
    public partial class ControlAttachmentType : ControlGenericList {

        #region Private Data

        /// <summary>
        /// Cached business object from DataObject.GO, set in LoadData and read by SaveData and the
        /// Result radio handler.
        /// </summary>
        private cyviRix.Prm.BusinessObject.ListAttachmentType mobjListAttachmentType;

        #endregion

        #region Initialization

        public ControlAttachmentType() 
            : base() {

            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        #endregion

        #region Data Handling

        public override void LoadData() {
            mobjListAttachmentType = (cyviRix.Prm.BusinessObject.ListAttachmentType)this.DataObject.GO;

            // A DBNull display type is shown as Attachment.
            if (mobjListAttachmentType.IsDBNullValue("DisplayTypeID")) {
                //set default
                this.chkDisplayAttachment.Checked = true;
                this.chkDisplayResult.Checked = false;
            }

            //Display Type
            if (mobjListAttachmentType.DisplayTypeID == ListAttachmentType.DisplayTypeIDs.Result) {
                this.chkDisplayResult.Checked = true;
              
                // Setting Checked here raises the CheckedChanged handlers, so loading a Result
                // record also marks the control Modified and locks the portal checkbox on. A
                // DBNull Name additionally disables the Attachment option.
                this.chkDisplayAttachment.Checked = false;               
                
                //if Attachment Type name is null(the data is loaded from the database)
                if (mobjListAttachmentType.IsDBNullValue("Name")) 
                    this.chkDisplayAttachment.Enabled = false;                

            }
            else { //attachment
                this.chkDisplayAttachment.Checked = true;
                this.chkDisplayResult.Checked = false;
            }

            // The color is stored as a packed ARGB int and shown as the text box's foreground
            // color; SaveData packs it back with ToArgb.
            _textBoxColor.ForeColor = Color.FromArgb(mobjListAttachmentType.Color);
            // Calling the name handler directly copies the name into the color box, so the color
            // is previewed on the name text.
            _textBoxName_TextBoxChanged(null, null);

            // When EO is not a ListAttachmentType, the cast gives null and the SNOMED field is
            // left untouched.
            var result = this.DataObject.EO as ListAttachmentType;
            if (result != null)
            {
                // A linked description wins. Otherwise the stored concept ID is looked up, and if
                // no match is found the field shows the stored concept ID.
                if (result.DescriptionUid != Guid.Empty)
                {
                    findSnomedConceptId.LoadData(result.DescriptionUid);
                }
                else if (!result.IsDBNullValue("SnomedConceptID") && !string.IsNullOrEmpty(result.SnomedConceptID))
                {
                    MasterSnomedDescriptionFactory fac = new MasterSnomedDescriptionFactory(this.DataObject.Context);
                    // Only the first description matching the stored concept ID is used.
                    MasterSnomedDescription conceptId = fac.FindFirst("conceptId", result.SnomedConceptID);
                    if (conceptId != null)
                    {
                        findSnomedConceptId.Text = MasterSnomedDescription.ConceptIdLongDescription(conceptId);
                    }
                    else
                    {
                        findSnomedConceptId.Text = result.SnomedConceptID;
                    }
                }
            }

            // Runs before base.LoadData; only the Archive Note type changes anything.
            DisableCheckboxesByAttachmentType(mobjListAttachmentType.AttachmentTypeUid);
            base.LoadData();
        }

        /// <summary>
        /// Show in patient portal
        /// </summary>
        public bool ShowInPatientPortal
        {
            get { return prmCheckBoxShowInPatientPortal.Checked; }
            set { prmCheckBoxShowInPatientPortal.Checked = value; }
        }

        public override bool SaveData(bool bBypassRequiredCheck) {
            // Result maps to 1; any other state, including neither radio checked, saves 0
            // (Attachment).
            if (this.chkDisplayResult.Checked) {
                this.DataObject.SetProperty("DisplayTypeID", DISPLAYTYPERESULT);
                                
            } else {
                this.DataObject.SetProperty("DisplayTypeID", DISPLAYTYPEATTACHMENT);
            }

            mobjListAttachmentType.Color = _textBoxColor.ForeColor.ToArgb();

            var result = this.DataObject.EO as ListAttachmentType;
            if(result != null)
            {
                // Whitespace-only text counts as blank and clears the stored ID to null; nonblank
                // text leaves the stored ID as it is.
                if(string.IsNullOrEmpty(findSnomedConceptId.Text.Trim()))
                {
                    result.SnomedConceptID = null;
                }
            }

            return base.SaveData(bBypassRequiredCheck);
        }

        #endregion

        #region Event Handling
        private void chkDisplayAttachment_CheckedChanged(object sender, System.EventArgs e) {
            this.Modified = true;
        }

        private void chkDisplayResult_CheckedChanged(object sender, System.EventArgs e) {
            this.Modified = true;
            // Choosing Result forces Show In Patient Portal on, in both the record and the
            // checkbox, and locks the checkbox; switching back re-enables it but leaves it
            // checked.
            if (this.chkDisplayResult.Checked)
            {
                mobjListAttachmentType.ShowInPatientPortal = true;
                prmCheckBoxShowInPatientPortal.Checked = true;
            }
            prmCheckBoxShowInPatientPortal.Enabled = !this.chkDisplayResult.Checked;
        }

        private void mDefaultToResultType() {
            this.chkDisplayResult.Checked = true;
            
            this.chkDisplayAttachment.Checked = false;

            this.chkDisplayAttachment.Enabled = false;

        }
        #endregion

        private void _buttonChangeColor_Click(object sender, EventArgs e) {
            // The dialog opens on the current color; on Cancel neither the color nor Modified
            // changes.
            using (var colorDialog = new ColorDialog() { ShowHelp = true, SolidColorOnly = true, Color = _textBoxColor.ForeColor }) {
                if (colorDialog.ShowDialog() == DialogResult.OK) {
                    _textBoxColor.ForeColor = colorDialog.Color;
                    this.Modified = true;
                }
            }
        }

        private void _textBoxName_TextBoxChanged(object sender, EventArgs e) {
            _textBoxColor.Text = _textBoxName.Text;
        }

        private void _textBoxColor_Enter(object sender, EventArgs e) {
            // The color box is never edited directly: entering it moves focus to the button, so
            // the color changes only through the dialog.
            _buttonChangeColor.Focus();
        }

        /// <summary>
        /// If the Attachment Type selected is Archive Note then disable:
        /// "Require Approval",
        /// "Show In FNC",
        /// "Summary Of Care",
        /// and "Inactive"
        /// </summary>
        /// <param name="attachmentTypeUid"></param>
        private void DisableCheckboxesByAttachmentType(Guid attachmentTypeUid)
        {
            // Only the Archive Note type disables these; no other type re-enables them.
            if (attachmentTypeUid == SystemGuid.AttachmentTypeArchiveNote)
            {
                prmCheckApprovalRequired.Enabled = false;
                chkBoxShowInFNC.Enabled = false;
                chkBoxSummaryOfCare.Enabled = false;
                _checkBoxInactive.Enabled = false;
            }
        }
    }
}
