/*
 * Edits the settings of a clearing house's demographics transmission: FTP credentials and
 * document-generation lookups laid out by the designer, whose values are packed into an XML string
 * on the transmission configuration. InitDOControl reads the clearing house to remember its uid,
 * its inactive flag and its first transmission configuration uid, and enables polling only for an
 * active clearing house that has one. LoadDataString restores saved field values and supplies a
 * default attachment type. ConfigureNewTransmissionSettings seeds fixed values for a new
 * configuration, and ConfigureTransmissionSettings writes the user's field values back. The check
 * box decides whether both lookups are required.
 */
using System;
using System.Windows.Forms;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlCHFieldsCenpatico2Demographics : PrmDOUserControl, IStandardTransmissionFieldsEditor
    {
        /// <summary>
        /// These default to an empty uid and inactive until InitDOControl is given a clearing house
        /// object.
        /// </summary>
        private Guid _claimClearingHouseUid = Guid.Empty;
        private bool _isClearingHouseInactive = true;

        /// <summary>
        /// Holds the first configuration's uid from the clearing house list; it is the value the
        /// poll button sends.
        /// </summary>
        private Guid _transmissionConfigurationUid = Guid.Empty;

        public string TransmissionType
        {
            // Fixed key naming the transmission type this editor handles.
            get { return "Demographics_Cenpatico2"; }
        }

        public ControlCHFieldsCenpatico2Demographics()
        {
            InitializeComponent();

            // Clearing first leaves RootObjectType=Patient as the only context entry for the
            // template lookup.
            this.templateFindControl.ControlContext.Clear();
            this.templateFindControl.ControlContext.Add("RootObjectType", "Patient");
        }

        public override void LoadDataString(string strData)
        {
            base.LoadDataString(strData);

            // Runs after the base class restores saved values, so a saved attachment type is kept;
            // only an empty one falls back to the generated-document system type, and Modified
            // marks that default as a change.
            if ( attachmentFindControl.SelectedGuid == Guid.Empty )
            {
                attachmentFindControl.LoadData(cyviRix.Prm.BusinessObject.SystemGuid.AttachmentTypeGeneratedDocument);
                attachmentFindControl.Modified = true;
            }
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);

            if (dataObject != null && dataObject.GO != null)
            {
                // The cast expects the data object to wrap a ListClaimClearingHouse; any other
                // type throws InvalidCastException.
                ListClaimClearingHouse listCH = (ListClaimClearingHouse)dataObject.GO;
                _claimClearingHouseUid = listCH.ClaimClearingHouseUid;
                // Store whether the Clearing House is Inactive and any other information for use in determining
                // Control state.
                _isClearingHouseInactive = listCH.Inactive;
                // For example, an active clearing house with two configurations takes the uid of
                // the first and enables polling; an inactive one, or one with none, disables the
                // button and leaves the stored uid as it was.
                if ((!listCH.Inactive) &&
                   (listCH.TransmissionConfigurationClaimClearingHouse != null)
                   && (listCH.TransmissionConfigurationClaimClearingHouse.Count > 0))
                {
                    _transmissionConfigurationUid = listCH.TransmissionConfigurationClaimClearingHouse[0].TransmissionConfigurationUid;
                    this.btnPollForResponseFiles.Enabled = true;
                }
                else
                {
                    this.btnPollForResponseFiles.Enabled = false;
                }
            }
        }

        #region IStandardTransmissionFieldsEditor Members
        // ConfigureNewTransmissionSettings provides a way to configure a new transmission configuration with settings specific to 
        // its operation.
        public void ConfigureNewTransmissionSettings(TransmissionConfiguration transConfig)
        {
            transConfig.Description = "Goodness goes here";
            transConfig.AutoDownload = true;
            transConfig.AutoProcessDownloads = true;
            // Download and send processors are named by assembly-qualified type name, resolved
            // elsewhere by the interface engine.
            transConfig.CorepointDownloadProcessorAQN = "cyviRix.Framework.InterfaceEngine.DralanoVault.EnrollmentCorepointDownloadProcessor,InterfaceEngine";

            transConfig.AutoSend = true;
            transConfig.CorepointDataExportGeneratorAQN = null;
            transConfig.CorepointSenderAQN = "cyviRix.Framework.InterfaceEngine.DralanoVault.DemographicsCorepointSender,InterfaceEngine";

            transConfig.ExportXMLLayout = "DemographicCenpatico";
            transConfig.ExportBusinessObjectName = "eDemographicsOutbound";
            transConfig.ExportKeyLookupFieldName = "DemographicsOutboundUid";

            transConfig.AutoQueue = false;
        }

        // ConfigureTransmissionSettings causes the settings specific to the operation of the transmission to be generated and 
        // saved to the transConfig member.
        public bool ConfigureTransmissionSettings(TransmissionConfiguration transConfig, bool bBypassRequiredCheck)
        {
            string strAdditionalData;

            // Unpack the user controls data into a simple XML string.
            if (!DOControlUtility.SaveDataString(this.Controls, out strAdditionalData))
            {
                return false;
            }
            transConfig.AdditionalOutboundXML = strAdditionalData;

            return true;
        }
        #endregion

        private void btnPollForResponseFiles_Click(object sender, EventArgs e)
        {
            EnrollmentStatusUtils enrollmentStatusUtils = new EnrollmentStatusUtils();
            // A null or empty result means the request was accepted; any other text is the error
            // shown to the user.
            string strError = enrollmentStatusUtils.PollCarrierForResponseFiles(_transmissionConfigurationUid);

            if (!string.IsNullOrEmpty(strError))
            {
                MessageBox.Show(strError, "Enrollment Configuration Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                string strMsg = "A request has been submitted to download and process available response files from the carrier.";
                strMsg += Environment.NewLine + Environment.NewLine + "Please check the status in a few minutes.";

                MessageBox.Show(strMsg, "Checking For Response Files", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void cbEnableAutoDocumentGeneration_CheckedChanged(object sender, EventArgs e)
        {
            // Only Checked makes both lookups required; Unchecked and Indeterminate both clear the
            // requirement.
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
