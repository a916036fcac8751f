/*
 * Edits the default patient consent of the bound data object, which is kept as a short
 * ConsentStatus property, through three radio buttons shown under the designer-bound Consent
 * Required check box. LoadData maps the stored value to a radio button, sets visibility and clears
 * Modified. SaveData maps the checked button back before the base save. A NotApplicable value
 * hides every option and stops the status from being written.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    /// <summary>
    /// Control to configure patient consent
    /// </summary>
    public partial class ControlPatientConsent : BaseControls.PrmDOUserControl
    {
        /// <summary>
        /// Available patient conset statuses
        /// </summary>
        private enum ConsentStatus
        { 
            /// <summary>
            /// Stored as shorts 0 to 3 and compared in both SelectConsentStatus and
            /// UpdateConsentStatus.
            /// </summary>
            DefaultNo = 0,
            DefaultYes,
            DefaultUndetermined,
            NotApplicable
        }

        /// <summary>
        /// Only a stored NotApplicable sets this, and only to true. While it is true the options
        /// stay hidden and the stored status is left unchanged.
        /// </summary>
        private bool hideConsent;

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ControlPatientConsent()
        {
            InitializeComponent();
        }
        #endregion 

        #region BaseControls.PrmDOUserControl Implemented methods
        /// <summary>
        /// Load the data into the control and screen
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            SelectConsentStatus();
            EnableControls();
            // Cleared last, after the steps above have set the radio buttons and their visibility.
            Modified = false;
        }

        private void SelectConsentStatus()
        {
            // Convert.ToInt16 turns a null property into 0, which checks Disagree. A value outside
            // 0 to 3 matches no case and leaves no button checked, so UpdateConsentStatus later
            // saves it as 2.
            switch (Convert.ToInt16(DataObject.GO.GetProperty("ConsentStatus")))
            {
                case (short)ConsentStatus.DefaultYes:
                    prmRadioButtonConsentAgree.Checked = true;
                    break;
                case (short)ConsentStatus.DefaultNo:
                    prmRadioButtonConsentDisagree.Checked = true;
                    break;
                case (short)ConsentStatus.DefaultUndetermined:
                    prmRadioButtonConsentUndetermined.Checked = true;
                    break;
                case (short)ConsentStatus.NotApplicable:
                    hideConsent = true;
                    break;
            }
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            UpdateConsentStatus();
            return base.SaveData(bBypassRequiredCheck);
        }
        #endregion

        private void UpdateConsentStatus()
        {
            if (!hideConsent)
            {
                short consentStatus;
                // Agree takes precedence over Disagree, and with neither checked Undetermined is
                // saved. The Consent Required box is not consulted, so hidden buttons still decide
                // the value.
                if (prmRadioButtonConsentAgree.Checked)
                    consentStatus = (short)ConsentStatus.DefaultYes;
                else if (prmRadioButtonConsentDisagree.Checked)
                    consentStatus = (short)ConsentStatus.DefaultNo;
                else
                    consentStatus = (short)ConsentStatus.DefaultUndetermined;

                DataObject.GO.SetProperty("ConsentStatus", consentStatus);
            }
        }

        private void prmCheckBoxConsentRequired_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the options' visibility in step with the check box as the user toggles it.
            EnableControls();
        }

        private void EnableControls()
        {
            if (hideConsent)
            {
                prmCheckBoxConsentRequired.Visible = false;
                prmRadioButtonConsentUndetermined.Visible = false;
                prmRadioButtonConsentDisagree.Visible = false;
                prmRadioButtonConsentAgree.Visible = false;
                prmCheckBoxConsentProtectSharing.Visible = false;
            }
            else
            {
                prmRadioButtonConsentUndetermined.Visible = prmCheckBoxConsentRequired.Checked;
                prmRadioButtonConsentDisagree.Visible = prmCheckBoxConsentRequired.Checked;
                prmRadioButtonConsentAgree.Visible = prmCheckBoxConsentRequired.Checked;
                prmCheckBoxConsentProtectSharing.Visible = prmCheckBoxConsentRequired.Checked;
            }

            HL7Partner _hl7Partner = DataObject.EO as HL7Partner;
            // Enabled is AND-ed with its current value, so this step can only disable the control.
            // It does so when the edited object is the HL7Partner with that particular uid.
            Enabled = (_hl7Partner == null || !(_hl7Partner.HL7PartnerUid==SystemGuid.EmedixElectronicStatementsHL7PartnerUid)) && Enabled;
        }

        private void IsModified(object sender, EventArgs e)
        {
            // Shared by the ModifiedChanged events of all five option controls.
            Modified = true;
        }
    }
}
