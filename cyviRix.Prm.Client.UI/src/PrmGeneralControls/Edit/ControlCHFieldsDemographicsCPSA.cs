/*
 * Edits the transmission settings of one clearing house for the "Demographics_CPSA" transmission
 * type. InitDOControl reads the clearing house object, keeps its ids and enables the poll button
 * when the house is active and has a transmission configuration. LoadDataString restores the
 * stored field values and picks a default attachment type when none is set.
 * ConfigureNewTransmissionSettings fills defaults on a new configuration.
 * ConfigureTransmissionSettings stores the child controls' values in AdditionalOutboundXML. The
 * document generation checkbox decides whether the template and attachment lookups must be filled.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Leadtools;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using log4net;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Framework;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
  public partial class ControlCHFieldsDemographicsCPSA : PrmDOUserControl, IStandardTransmissionFieldsEditor
  {
    
    /// <summary>
    /// Stays Guid.Empty until InitDOControl sees an active house with at least one transmission
    /// configuration; the poll handler passes it on unchanged.
    /// </summary>
    private Guid _claimClearingHouseUid = Guid.Empty;
    /// <summary>
    /// Starts as true, so the house counts as inactive until InitDOControl reads the object.
    /// </summary>
    private bool _isClearingHouseInactive = true;
    private Guid _transmissionConfigurationUid = Guid.Empty;

    public ControlCHFieldsDemographicsCPSA()
    {
      InitializeComponent();
      // Clearing first leaves "RootObjectType" = "Patient" as the only entry in the template
      // lookup's context.
      templateFindControl.ControlContext.Clear();
      templateFindControl.ControlContext.Add("RootObjectType", "Patient");
    }

    public string TransmissionType
    {
      get { return "Demographics_CPSA"; }
    }


    public override void LoadDataString(string strData)
    {
      base.LoadDataString(strData);
      //if this is a new Enrollment, set default Attachment Type 
      if(attachmentFindControl.SelectedGuid == System.Guid.Empty)
      {
        //set default Attachment Type: ACH - Generated Document
        attachmentFindControl.LoadData(SystemGuid.AttachmentTypeGeneratedDocument);
        // Set after LoadData so the default attachment type counts as an edit of this control, not
        // as loaded data.
        attachmentFindControl.Modified = true;
      }
    }
    
    public override void InitDOControl(PrmDataObject dataObject)
    {
      base.InitDOControl(dataObject);
      if (dataObject != null && dataObject.GO != null)
      {
        // The cast assumes GO is a ListClaimClearingHouse; any other type throws
        // InvalidCastException.
        ListClaimClearingHouse lch = (ListClaimClearingHouse)dataObject.GO;
        _claimClearingHouseUid = lch.ClaimClearingHouseUid;
        _isClearingHouseInactive = lch.Inactive;
        // An inactive house, or one whose configuration list is null or empty, gets a disabled
        // button and keeps the earlier uid.
        if (_isClearingHouseInactive == false && lch.TransmissionConfigurationClaimClearingHouse != null && lch.TransmissionConfigurationClaimClearingHouse.Count > 0)
        {
          // Only the first configuration in the list is used.
          _transmissionConfigurationUid = lch.TransmissionConfigurationClaimClearingHouse[0].TransmissionConfigurationUid;
          btnPollForResponseFiles.Enabled = true;
        }
        else
        {
          btnPollForResponseFiles.Enabled = false;
        }
      }
    }    

    /// <summary>
    /// Turns on auto download, download processing and sending, turns off queuing, and leaves no
    /// export generator.
    /// </summary>
    public void ConfigureNewTransmissionSettings(TransmissionConfiguration transConfig)
    {
      //Description
      transConfig.Description = @"Goodness goes here";

      //Auto Polling
      transConfig.AutoDownload = true; //set default to ON
      transConfig.AutoProcessDownloads = true;  //set default to ON
      transConfig.CorepointDownloadProcessorAQN = @"cyviRix.Framework.InterfaceEngine.DralanoVault.EnrollmentCorepointDownloadProcessor,InterfaceEngine";

      //Auto Sending
      transConfig.AutoSend = true; //set default to ON
      transConfig.CorepointDataExportGeneratorAQN = null;
      transConfig.CorepointSenderAQN = @"cyviRix.Framework.InterfaceEngine.DralanoVault.DemographicsCorepointSender,InterfaceEngine";
      transConfig.ExportXMLLayout = @"DemographicMaricopa";
      transConfig.ExportBusinessObjectName = @"eDemographicsOutbound";
      transConfig.ExportKeyLookupFieldName = @"DemographicsOutboundUid";

      //Auto Queuing
      transConfig.AutoQueue = false;             

    }

    public bool ConfigureTransmissionSettings(TransmissionConfiguration transConfig, bool bBypassRequiredCheck)
    {
      string strData;
      // If saving fails, transConfig is left untouched and false tells the caller to stop.
      if(!DOControlUtility.SaveDataString(this.Controls, out strData))
      {
        return false;
      }

      transConfig.AdditionalOutboundXML = strData;

      return true;
    }    

#region Misc Events

    private void btnPollForResponseFiles_Click(object sender, EventArgs e)
    {
      EnrollmentStatusUtils eStatusUtil = new EnrollmentStatusUtils();
      string sReturnMessage = eStatusUtil.PollCarrierForResponseFiles(_transmissionConfigurationUid);

      // A non-empty string from the poll is an error message; null or empty means the request went
      // through.
      if (!String.IsNullOrEmpty(sReturnMessage))
      {
        //display error message
        MessageBox.Show(sReturnMessage, "Enrollment Configuration Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      else
      {
        string sMsg = "A request has been submitted to download and process available response files from the carrier.";
        sMsg += Environment.NewLine + Environment.NewLine + "Please check the status in a few minutes.";
        MessageBox.Show(sMsg, "Checking For Response Files", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
    }
           
#region Document Generation

    private void cbEnableAutoDocumentGeneration_CheckedChanged(object sender, EventArgs e)
    {
      // Indeterminate is handled like unchecked, so only a fully checked box makes both lookups
      // required.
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
#endregion

#endregion
  }
}
