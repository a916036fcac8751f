/*
 * Edits the enrollment transmission fields of a claim clearing house record. InitDOControl reads
 * the clearing house object, captures the first transmission configuration's uid and enables
 * polling only when there is one to poll. The poll button passes that uid to EnrollmentStatusUtils
 * and reports the outcome. ConfigureNewTransmissionSettings fills defaults on a new configuration,
 * while ConfigureTransmissionSettings stores the child controls' saved string as
 * AdditionalOutboundXML. The document generation checkbox decides whether the template and
 * attachment lookups are required.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public partial class ControlCHFieldsMagellan : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl, cyviRix.Prm.Client.Interfaces.IStandardTransmissionFieldsEditor
	{
		private Guid _claimClearingHouseUid = Guid.Empty;
		private bool _isClearingHouseInactive = true;
		/// <summary>
		/// Stays Guid.Empty unless InitDOControl finds an active clearing house with at least one
		/// transmission configuration; the poll button sends whatever value is held here.
		/// </summary>
		private Guid _transmissionConfigurationUid = Guid.Empty;

		public string TransmissionType { get { return "Enroll_Magellan"; } }

		public override void LoadDataString(string strData)
		{
			base.LoadDataString(strData);

			// After the base load, an empty attachment type falls back to the generated-document
			// type and is flagged as modified, so the default counts as a change.
			if (attachmentFindControl.SelectedGuid == Guid.Empty)
			{
				attachmentFindControl.LoadData(SystemGuid.AttachmentTypeGeneratedDocument);
				attachmentFindControl.Modified = true;
			}
		}

		public override void InitDOControl(PrmDataObject dataObject)
		{
			base.InitDOControl(dataObject);

			// A null object or GO leaves the fields and the button's Enabled state as they were.
			if (dataObject != null && dataObject.GO != null)
			{
				ListClaimClearingHouse listClaimClearingHouse = (ListClaimClearingHouse)dataObject.GO;
				_claimClearingHouseUid = listClaimClearingHouse.ClaimClearingHouseUid;
				_isClearingHouseInactive = listClaimClearingHouse.Inactive;

				// Only the first configuration in the list is used; an inactive house, a null list
				// or an empty list disables polling.
				if (!_isClearingHouseInactive && listClaimClearingHouse.TransmissionConfigurationClaimClearingHouse != null && listClaimClearingHouse.TransmissionConfigurationClaimClearingHouse.Count > 0)
				{
					_transmissionConfigurationUid = listClaimClearingHouse.TransmissionConfigurationClaimClearingHouse[0].TransmissionConfigurationUid;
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
			transConfig.Description = "Goodness goes here";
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
			string strData;
			// When the child controls can't be saved into a string, false is returned and
			// transConfig is left untouched.
			if (!DOControlUtility.SaveDataString(this.Controls, out strData))
			{
				return false;
			}

			transConfig.AdditionalOutboundXML = strData;
			return true;
		}

		private void btnPollForResponseFiles_Click(object sender, EventArgs e)
		{
			EnrollmentStatusUtils utl = new EnrollmentStatusUtils();
			string ret = utl.PollCarrierForResponseFiles(this._transmissionConfigurationUid);

			// A non-empty return is an error message to show; null or empty means success, so the
			// confirmation follows instead.
			if (!String.IsNullOrEmpty(ret))
			{
				MessageBox.Show(ret, "Enrollment Configuration Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			else
			{
				string strConfirmation = "A request has been submitted to download and process available response files from the carrier.";
				strConfirmation += System.Environment.NewLine + System.Environment.NewLine + "Please check the status in a few minutes.";
				MessageBox.Show(strConfirmation, "Checking For Response Files", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void cbEnableAutoDocumentGeneration_CheckedChanged(object sender, EventArgs e)
		{
			// Only a fully checked box makes both lookups required; Indeterminate is handled like
			// Unchecked.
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
