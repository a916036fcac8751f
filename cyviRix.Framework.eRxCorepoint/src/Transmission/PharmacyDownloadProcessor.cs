/*
 * Handles a downloaded pharmacy directory transmission once the base class has confirmed the
 * clearinghouse is enabled. Process loads the linked eRxPRVBRDOutbound row and the
 * TransmissionData row, then dispatches on Description. "Pharmacy Download Response" goes to
 * ProcessResponse and "Error Report" goes to ProcessErrorReport; for any other description, no
 * handler runs. ProcessResponse takes the payload either from the parsed raw message or from the
 * Base64 DataContent, applies it with ProcessPharmacyUpdate_V4R6, and records the outcome and job
 * history. When RetrieveResponseFromQueue returns false, it also stamps the last successful
 * download date on the clearinghouse record.
 */
using System;
using Neo.Core;
using ApplicationServer.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Util;
using cyviRix.Framework.Interfaces;
using log4net;
using log4net.Core;
using FrameworkBO;
using FrameworkBO.Util.Surescripts;
using cyviRix.Framework.eRx;

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
  public class PharmacyDownloadProcessor : eRxCorepointDownloadProcessor<PharmacyDownloadProcessor>
  {
    public PharmacyDownloadProcessor()
    {
    }

    protected override void Process(IDBContext dbContext, Guid transmissionDataUid)
    {
      using (ObjectContext objectContext = dbContext.GetObjectContext(this.GetType().ToString(), true, null))
      {
        eRxPRVBRDOutbound eRxOutbound = objectContext.FetchObjectGraph<eRxPRVBRDOutbound>("LoadeRxOutboundByTransmissionDataUid",
                                                                                          new object[]{"@TransmissionDataUid", transmissionDataUid.ToString(),
                                                                                          "@TableName", "eRxPRVBRDOutbound"});
        if (eRxOutbound == null)
        {
          if (eRxCorepointUtil.Logger.IsDebugEnabled)
          {
            Logging.LogMessage(eRxCorepointUtil.Logger, "No pharmacy directory to process.", null);
          }
          return;
        }

        TransmissionData transmissionData = GetTransmissionData(objectContext, transmissionDataUid);
        if (transmissionData == null)
        {
          Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve TransmissionData entry for TransmissionDataUid = '{1}'.",
                                                         this.GetType().ToString(), transmissionDataUid.ToString()));
          return;
        }

        // An empty Description ends processing without saving anything.
        if (string.IsNullOrEmpty(transmissionData.Description))
        {
          return;
        }

        if (transmissionData.Description == "Pharmacy Download Response")
        {
          ProcessResponse(dbContext, transmissionData, eRxOutbound, eRxCorepointUtil.Logger);
        }
        else if (transmissionData.Description == "Error Report")
        {
          ProcessErrorReport(dbContext, transmissionData, eRxOutbound, eRxCorepointUtil.Logger);
        }

        // Saves the changes that the handlers made to the outbound row, the transmission and,
        // after a download, the clearinghouse record.
        if(objectContext.HasChanges)
        {
          objectContext.SaveChanges(true);
        }
      }
    }

    protected virtual void ProcessResponse(IDBContext dbContext, TransmissionData transmissionData, eRxPRVBRDOutbound outbound, ILog logger)
    {
      string rhapsodyParseResponse = string.Empty;
      string rhapsodyTokenId = string.Empty;

      // The raw message is parsed only when it is present, non-empty and begins with "<Response".
      // DataFromRawMessage fills both out values from it, and the token id is not used afterwards.
      if (!transmissionData.IsDBNullValue("RawMessage") &&
          !string.IsNullOrEmpty(transmissionData.RawMessage) &&
          transmissionData.RawMessage.StartsWith("<Response"))
      {
        eRxCorepointUtil.DataFromRawMessage(transmissionData.RawMessage, out rhapsodyParseResponse, out rhapsodyTokenId);
      }

      // Prefers the payload parsed from RawMessage. If that is empty, it decodes DataContent; for
      // example, a RawMessage that does not start with "<Response" always leads to the DataContent
      // path.
      string sendResponse = !string.IsNullOrEmpty(rhapsodyParseResponse) ? rhapsodyParseResponse : eRxCorepointUtil.FromBase64(transmissionData.DataContent);
      
      // An empty payload skips the update and the date stamp, but the transmission is still marked
      // processed below.
      if (!string.IsNullOrEmpty(sendResponse))
      {
        // The using block disposes the updater before the queue check runs.
        using (ProcessPharmacyUpdate_V4R6 pharmacyUpdate = new ProcessPharmacyUpdate_V4R6(dbContext, sendResponse))
        {

          pharmacyUpdate.ProcessInboundMessage();
          // The outbound row is marked successful even when the updater reports errors; in that
          // case, the error text becomes SendResponse.
          outbound.Successful = true;
          // For example, an empty error message from the updater gives "All records processed
          // successfully", and a non-empty one is stored as it is.
          outbound.SendResponse = string.IsNullOrEmpty(pharmacyUpdate.getErrorMessage()) ?
                               "All records processed successfully" : pharmacyUpdate.getErrorMessage();
          ProcessPharmacyUpdate_V24.UpdateDownloadPharmacyJobHistory(dbContext, outbound);
        }

        // The last download date is updated only when RetrieveResponseFromQueue returns false.
        if (!eRxCorepointUtil.RetrieveResponseFromQueue(dbContext, sendResponse, outbound, logger))
        {
          UpdateLastSuccessfullDownloadDate(outbound);
        }
      }

      transmissionData.MessageProcessed = true;
    }

    protected void ProcessErrorReport(IDBContext dbContext, TransmissionData transmissionData, eRxPRVBRDOutbound outbound, ILog logger)
    {
      string errorDetails = eRxCorepointUtil.FromBase64(transmissionData.DataContent);

      // An error already flagged on the transmission keeps its LastError; the decoded details are
      // used only when no error exists yet.
      if (!string.IsNullOrEmpty(errorDetails) && !transmissionData.IsError)
      {
        transmissionData.IsError = true;
        transmissionData.LastError = errorDetails;
      }

      // Success is the inverse of the error flag, so an Error Report with empty DataContent and no
      // prior error counts as successful. In that case, SendResponse is set to DBNull.
      outbound.Successful = !transmissionData.IsError;
      outbound.SetProperty("SendResponse", string.IsNullOrEmpty(errorDetails) ? (object)DBNull.Value : (object)errorDetails);

      transmissionData.MessageProcessed = true;
    }

    protected void UpdateLastSuccessfullDownloadDate(eRxPRVBRDOutbound outbound)
    {
      // Runs only when Successful is non-null and true, which ProcessResponse has just set.
      if (!outbound.IsDBNullValue("Successful") && outbound.Successful)
      {
        // Use SureScripts as default
        ListPharmacyClearinghouse pHouse = eRxCorepointUtil.GetPharmacyClearinghouse(outbound.Context, SystemGuid.PharmacyClearinghouseSureScriptsUid);

        if (pHouse != null)
        {
          // Clears the full-list request flag so the clearinghouse is not marked as needing a full
          // pharmacy list again.
          pHouse.GetFullPharmacyList = false;
          // Stores today's UTC date as a short date string, whose format follows the current
          // culture.
          pHouse.LastPharmacySuccessfullDownloadDate = DateTime.UtcNow.ToShortDateString();
        }
      }
    }
  }
}
