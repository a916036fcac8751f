/*
 * Edits the settings for one clearing house's enrollment transmission, on the form laid out by the
 * designer partial class. InitDOControl reads the clearing house from the data object, keeps its
 * uid and inactive flag, and takes the uid of its first transmission configuration; the poll
 * button is enabled only when the house is active and has such a configuration. LoadDataString
 * fills the controls from a saved XML string and defaults the attachment type.
 * ConfigureTransmissionSettings writes the controls back as XML into AdditionalOutboundXML. The
 * poll handler uses the configuration uid that InitDOControl stored, so InitDOControl must run
 * first or Guid.Empty is sent.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public partial class ControlCHFieldsEnrollmentCPSA : PrmDOUserControl, IStandardTransmissionFieldsEditor
	{
        private Guid _claimClearingHouseUid = Guid.Empty;
	    private bool _isClearingHouseInactive = true;
        /// <summary>
        /// Stays Guid.Empty until InitDOControl finds an active clearing house with at least one
        /// transmission configuration.
        /// </summary>
        private Guid _transmissionConfigurationUid = Guid.Empty;
        

        #region IStandardTransmissionFieldsEditor Members
        public string TransmissionType
        {
            get { return "Enroll_CPSA"; }
        }

        #endregion
        public ControlCHFieldsEnrollmentCPSA()
        {
            InitializeComponent();
            // a little hack on the find control here -- we are manually setting the root object type for template searches
            templateFindControl.ControlContext.Clear();
            templateFindControl.ControlContext.Add("RootObjectType", "Patient");
        }

        public override void LoadDataString(string strData)
        {
            // The base call loads the controls first, so the check below sees the attachment value
            // from the string.
            base.LoadDataString(strData);
            // if the attachment value is not set in the loaded XML string, set it to the default GeneratedDocument type
            if (attachmentFindControl.SelectedGuid == Guid.Empty)
            {
                attachmentFindControl.LoadData(SystemGuid.AttachmentTypeGeneratedDocument);
                // The default did not come from the loaded string, so it is flagged as modified.
                attachmentFindControl.Modified = true;
            }
        }



        /// <summary>
        /// Need this so that we can tell if this control is being used for a current clearing house configuration, or
        /// if we are configuring a sample one for the Find screen
        /// </summary>
        /// <param name="dataObject"></param>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            // With a null object or GO, the fields keep their defaults and the poll button keeps
            // its current state.
            if (dataObject != null && dataObject.GO != null)
            {
                // The cast assumes GO is a ListClaimClearingHouse; any other type throws
                // InvalidCastException here.
                ListClaimClearingHouse objClaimClearingHouse = (ListClaimClearingHouse)dataObject.GO;
                _claimClearingHouseUid = objClaimClearingHouse.ClaimClearingHouseUid;
                _isClearingHouseInactive = objClaimClearingHouse.Inactive;
                if (!_isClearingHouseInactive &&
                     objClaimClearingHouse.TransmissionConfigurationClaimClearingHouse != null && 
                    objClaimClearingHouse.TransmissionConfigurationClaimClearingHouse.Count > 0)
                {
                    // Only index 0 is used. With two configurations, polling always targets the
                    // first one.
                    _transmissionConfigurationUid = objClaimClearingHouse.TransmissionConfigurationClaimClearingHouse[0].TransmissionConfigurationUid;
                    btnPollForResponseFiles.Enabled = true;
                }
                else
                {
                    // The stored configuration uid is not reset here, so it keeps any value from
                    // an earlier call.
                    btnPollForResponseFiles.Enabled = false;
                }
                
            }
        }

        #region IStandardTransmissionFieldsEditor Members
        public void ConfigureNewTransmissionSettings(TransmissionConfiguration transConfig)
        {
            transConfig.Description = "Goodness goes here";
            // A new configuration downloads, processes downloads and sends automatically, has no
            // export generator type and is not queued automatically.
            transConfig.AutoDownload = true;
            transConfig.AutoProcessDownloads = true;
            transConfig.CorepointDownloadProcessorAQN = "cyviRix.Framework.InterfaceEngine.DralanoVault.EnrollmentCorepointDownloadProcessor,InterfaceEngine";
            transConfig.AutoSend = true;
            transConfig.CorepointDataExportGeneratorAQN = null;
            transConfig.CorepointSenderAQN = "cyviRix.Framework.InterfaceEngine.DralanoVault.EnrollmentCorepointSender,InterfaceEngine";
            transConfig.ExportXMLLayout = "EnrollmentExport";
            transConfig.ExportBusinessObjectName = "eEnrollmentsOutbound";
            transConfig.ExportKeyLookupFieldName = "EnrollmentOutboundUid";
            transConfig.AutoQueue = false;
        }

        public bool ConfigureTransmissionSettings(TransmissionConfiguration transConfig, bool bBypassRequiredCheck)
        {
            string xmlSettingsString = string.Empty;
            // If the save fails, AdditionalOutboundXML is left unchanged and false is returned.
            if (DOControlUtility.SaveDataString(this.Controls, out xmlSettingsString))
            {
                transConfig.AdditionalOutboundXML = xmlSettingsString;
                return true;
            }
            else
                return false;
        }
        #endregion

        private void btnPollForResponseFiles_Click(object sender, EventArgs e)
        {
            EnrollmentStatusUtils pollingUtils = new EnrollmentStatusUtils();
            // A non-empty result is shown as an error. A null or empty result means the download
            // request was accepted.
            string polledResult = pollingUtils.PollCarrierForResponseFiles(_transmissionConfigurationUid);
            if (!string.IsNullOrEmpty(polledResult))
            {
                MessageBox.Show(polledResult, "Enrollment Configuration Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                string message = "A request has been submitted to download and process available response files from the carrier.";
                message += Environment.NewLine + Environment.NewLine + "Please check the status in a few minutes.";
                MessageBox.Show(message, "Checking For Response Files", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void cbEnableAutoDocumentGeneration_CheckedChanged(object sender, EventArgs e)
        {
            // Only Checked makes both lookups required. Unchecked and Indeterminate both clear
            // that requirement, so an indeterminate box acts as unchecked.
            if (cbEnableAutoDocumentGeneration.CheckState == CheckState.Checked)
            {
                templateFindControl.Required = true;
                attachmentFindControl.Required = true;
            }
            else if (cbEnableAutoDocumentGeneration.CheckState == CheckState.Unchecked)
            {
                templateFindControl.Required = false;
                attachmentFindControl.Required = false;                
            }
            else if (cbEnableAutoDocumentGeneration.CheckState == CheckState.Indeterminate)
            {
                templateFindControl.Required = false;
                attachmentFindControl.Required = false;
            }
        }
	}
}
