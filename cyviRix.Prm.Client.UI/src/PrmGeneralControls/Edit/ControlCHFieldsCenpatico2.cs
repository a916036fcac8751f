/*
 * Edits the clearing-house settings for the "Enroll_Cenpatico2" transmission type. InitDOControl
 * reads the clearing house behind the data object and decides whether response polling is
 * possible. LoadDataString fills in a default attachment type, ConfigureNewTransmissionSettings
 * writes fixed defaults onto a new configuration, and ConfigureTransmissionSettings stores the
 * values of the child controls as XML on it. The poll button sends the transmission configuration
 * uid captured in InitDOControl, and the document-generation checkbox decides whether the template
 * and attachment lookups are required.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using System.Linq;
using Neo;
using Neo.Framework;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlCHFieldsCenpatico2 : PrmDOUserControl, Interfaces.IStandardTransmissionFieldsEditor
    {
        /// <summary>
        /// Set only by InitDOControl. The inactive flag starts true, so a control given no clearing
        /// house counts as inactive.
        /// </summary>
        private Guid _claimClearingHouseUid = Guid.Empty;
        private bool _isClearingHouseInactive = true;
        /// <summary>
        /// Uid of the first transmission configuration linked to the clearing house, which the poll
        /// button sends. It stays Guid.Empty when the clearing house is inactive or has no linked
        /// configuration.
        /// </summary>
        private Guid _transmissionConfigurationUid = Guid.Empty;

        public ControlCHFieldsCenpatico2()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Clearing before adding leaves RootObjectType=Patient as the only context entry for
            // the template lookup.
            templateFindControl.ControlContext.Clear();
            templateFindControl.ControlContext.Add("RootObjectType", "Patient");
        }

        #region IStandardTransmissionFieldsEditor Members

        public string TransmissionType
        {
            get
            {
                return "Enroll_Cenpatico2";
            }
        }

        public override void LoadDataString(string strData)
        {
            base.LoadDataString(strData);
            // Runs after the base load, so it only applies when the saved data held no attachment
            // type. It then picks the generated-document type and flags the lookup as modified.
            if (attachmentFindControl.SelectedGuid == Guid.Empty)
            {
                attachmentFindControl.LoadData(SystemGuid.AttachmentTypeGeneratedDocument);
                attachmentFindControl.Modified = true;
            }
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);

            if (dataObject != null && dataObject.GO != null)
            {
                // A direct cast, so a GO of any other type throws InvalidCastException.
                ListClaimClearingHouse clearingHouse = (ListClaimClearingHouse)dataObject.GO;
                _claimClearingHouseUid = clearingHouse.ClaimClearingHouseUid;
                _isClearingHouseInactive = clearingHouse.Inactive;

                // Polling is enabled only for an active clearing house with at least one linked
                // configuration. Only entry [0] is used; any others are ignored.
                if (!_isClearingHouseInactive && clearingHouse.TransmissionConfigurationClaimClearingHouse != null &&
                    clearingHouse.TransmissionConfigurationClaimClearingHouse.Count > 0)
                {
                    _transmissionConfigurationUid = clearingHouse.TransmissionConfigurationClaimClearingHouse[0].TransmissionConfigurationUid;
                    btnPollForResponseFiles.Enabled = true;
                }
                else
                {
                    btnPollForResponseFiles.Enabled = false;
                }
            }
        }

        public void ConfigureNewTransmissionSettings(TransmissionConfiguration transConfig)
        {
            // These are the default configuration settings for an enrollment transmission

            transConfig.Description = "Goodness goes here";
            // A new enrollment configuration downloads, processes and sends automatically but is
            // not queued automatically, and it has no export generator.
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
            string strInboundXML;

            // Collects the values of all child controls into one XML string. On failure it returns
            // false and leaves AdditionalOutboundXML as it was.
            if (!DOControlUtility.SaveDataString(Controls, out strInboundXML)) // save values in the controls
                return false;

            transConfig.AdditionalOutboundXML = strInboundXML;

            return true;
        }
        #endregion

        private void btnPollForResponseFiles_Click(object sender, EventArgs e)
        {
            EnrollmentStatusUtils utils = new EnrollmentStatusUtils();
            // A null or empty result means the request was accepted; any other text is an error
            // and is shown as is.
            string error = utils.PollCarrierForResponseFiles(_transmissionConfigurationUid);

            if (!string.IsNullOrEmpty(error))
            {
                MessageBox.Show(error, "Enrollment Configuration Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
            // The two lookups are required only while the box is checked. Unchecked and
            // indeterminate both clear the requirement.
            if (cbEnableAutoDocumentGeneration.CheckState == CheckState.Checked)
            {
                templateFindControl.Required = true;
                attachmentFindControl.Required = true;
                return;
            }
            else if (cbEnableAutoDocumentGeneration.CheckState == CheckState.Unchecked)
            {
                templateFindControl.Required = false;
                attachmentFindControl.Required = false;
                return;
            }
            else if (cbEnableAutoDocumentGeneration.CheckState == CheckState.Indeterminate)
            {
                templateFindControl.Required = false;
                attachmentFindControl.Required = false;
                return;
            }
        }
    }
}
