/*
 * Edits the Magellan demographics transmission settings of a claim clearing house: FTP username
 * and password, a poll button, and document-generation options. InitDOControl reads the clearing
 * house data object and records its uid, its inactive flag and the first transmission
 * configuration's uid, which the poll button handler later sends to EnrollmentStatusUtils.
 * LoadDataString fills the fields from stored data and picks a default attachment type when none
 * is set. ConfigureNewTransmissionSettings writes fixed values into a new configuration, while
 * ConfigureTransmissionSettings saves the child controls' values into AdditionalOutboundXML. The
 * checkbox handler makes the template and attachment pickers required when it is checked and not
 * required otherwise.
 */
using System;
using System.Windows.Forms;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlCHFieldsMagellanDemographics : PrmDOUserControl,
                                                               IStandardTransmissionFieldsEditor
    {
        /// <summary>
        /// Filled from the clearing house business object in InitDOControl.
        /// </summary>
        private Guid _claimClearingHouseUid = Guid.Empty;
        /// <summary>
        /// Starts true, so the clearing house counts as inactive until InitDOControl reads its real
        /// flag.
        /// </summary>
        private bool _isClearingHouseInactive = true;
        /// <summary>
        /// Stays Guid.Empty unless InitDOControl finds an active clearing house with at least one
        /// transmission configuration; the poll handler sends this uid as it stands.
        /// </summary>
        private Guid _transmissionConfigurationUid = Guid.Empty;

        #region Constructors

        public ControlCHFieldsMagellanDemographics()
        {
            InitializeComponent();

            // make sure we aren't dealing with shared instances
            this.templateFindControl.ControlContext.Clear( );
            // Gives the template picker a RootObjectType of Patient; clearing first drops any
            // entries already in the context.
            this.templateFindControl.ControlContext.Add( "RootObjectType", "Patient" );
        }
        #endregion


        #region Public Properties

        public string TransmissionType
        {
            // Fixed key that names the transmission type this editor handles.
            get { return "Demographics_Magellan"; }
        }


        #endregion

        #region Control Events

        public override void LoadDataString(string strData)
        {
            // The base loads the saved values first, so the check below can tell whether a stored
            // attachment type exists.
            base.LoadDataString(strData);

            // Select a proper attachment type upon creation of Transmission configuration for the CH.
            if ( this.attachmentFindControl.SelectedGuid == Guid.Empty )
            {
                this.attachmentFindControl.LoadData( SystemGuid.AttachmentTypeGeneratedDocument );
                // Marked modified because the value was set by code, not by the user.
                this.attachmentFindControl.Modified = true;
            }
        }
        #endregion

        #region Control Event Handlers

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);

            // A null data object or a null GO leaves the cached fields and the button state as
            // they were.
            if (dataObject != null && dataObject.GO != null)
            {
                // The cast throws InvalidCastException if GO is any other type.
                ListClaimClearingHouse listClaimClearingHouseGO = (ListClaimClearingHouse)dataObject.GO;
                _claimClearingHouseUid = listClaimClearingHouseGO.ClaimClearingHouseUid;
                _isClearingHouseInactive = listClaimClearingHouseGO.Inactive;

                // Disable the Poll For Response Files button if the clearing house is marked as inactive
                // or if no transmission configuration exists.
                if (!_isClearingHouseInactive &&
                    listClaimClearingHouseGO.TransmissionConfigurationClaimClearingHouse != null &&
                    listClaimClearingHouseGO.TransmissionConfigurationClaimClearingHouse.Count > 0)
                {
                    // Only the configuration at index 0 is used; with two configurations, the
                    // second is ignored.
                    _transmissionConfigurationUid = listClaimClearingHouseGO.TransmissionConfigurationClaimClearingHouse[0].TransmissionConfigurationUid;
                    this.btnPollForResponseFiles.Enabled = true;
                }
                else
                {
                    this.btnPollForResponseFiles.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Sets constant values without reading any control: automatic download, processing and
        /// sending on, automatic queueing off, and no data export generator.
        /// </summary>
        public void ConfigureNewTransmissionSettings(TransmissionConfiguration transConfig)
        {
            transConfig.Description = "Goodness goes here";
            transConfig.AutoDownload = true;
            transConfig.AutoProcessDownloads = true;
            transConfig.CorepointDownloadProcessorAQN = "cyviRix.Framework.InterfaceEngine.DralanoVault.EnrollmentCorepointDownloadProcessor,InterfaceEngine";
            transConfig.AutoSend = true;
            transConfig.CorepointDataExportGeneratorAQN = null;
            transConfig.CorepointSenderAQN = "cyviRix.Framework.InterfaceEngine.DralanoVault.DemographicsCorepointSender,InterfaceEngine";
            transConfig.ExportXMLLayout = "DemographicMaricopa";
            transConfig.ExportBusinessObjectName = "eDemographicsOutbound";
            transConfig.ExportKeyLookupFieldName = "DemographicsOutboundUid";
            transConfig.AutoQueue = false;

        }

        public bool ConfigureTransmissionSettings(TransmissionConfiguration transConfig, bool bBypassRequiredCheck)
        {
            string strXml;
            // Serializes the child controls' values to XML; on a false result the method returns
            // early and transConfig is left unchanged.
            bool bResult = DOControlUtility.SaveDataString(this.Controls, out strXml);
            if (!bResult)
            {
                return false;
            }

            transConfig.AdditionalOutboundXML = strXml;
            return true;
        }

        #endregion


        #region Event Handlers

        private void btnPollForResponseFiles_Click(object sender, System.EventArgs e)
        {
            EnrollmentStatusUtils enrollmentStatusUtils = new EnrollmentStatusUtils();
            // A null or empty message means the request was submitted.
            string errorMsg = enrollmentStatusUtils.PollCarrierForResponseFiles(_transmissionConfigurationUid);

            if (!string.IsNullOrEmpty(errorMsg))
            {
                MessageBox.Show(errorMsg, "Enrollment Configuration Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                string successMsg = "A request has been submitted to download and process available response files from the carrier.";
                // The two newlines leave a blank line between the two sentences.
                successMsg += Environment.NewLine + Environment.NewLine + "Please check the status in a few minutes.";
                MessageBox.Show(successMsg, "Checking For Response Files", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        private void cbEnableAutoDocumentGeneration_CheckedChanged( object sender, System.EventArgs e )
        {
            // Checked requires both pickers; Unchecked and Indeterminate both clear the
            // requirement.
            if ( this.cbEnableAutoDocumentGeneration.CheckState == CheckState.Checked ) 
            {
                this.templateFindControl.Required = true;
                this.attachmentFindControl.Required = true;
            } 
            else if ( this.cbEnableAutoDocumentGeneration.CheckState == CheckState.Unchecked ) 
            {
                this.templateFindControl.Required = false;
                this.attachmentFindControl.Required = false;
            } 
            else if ( this.cbEnableAutoDocumentGeneration.CheckState == CheckState.Indeterminate )
            {
                this.templateFindControl.Required = false;
                this.attachmentFindControl.Required = false;
            }
           
        }
    }
}
