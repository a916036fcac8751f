/*
 * Handles a downloaded transmission for an inbound message routing registration. Process finds the
 * eRxPRVBRDOutbound row linked to the transmission and the TransmissionData row, then branches on
 * the Description text. "Error Report" goes to ProcessErrorReport, and any other non-empty
 * description goes to ProcessGeneralStatusUpdate. Both decode the Base64 DataContent, fill the
 * outbound row, call UpdateStatus and mark the transmission processed. When the transmission is
 * flagged as an error, UpdateStatus marks the outbound row failed, saves it and throws
 * ProcessingException, so the exception leaves Process before its final save.
 */
using System;
using Neo.Core;
using Neo.Core.Qualifiers;
using log4net;
using log4net.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Util;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.InterfaceEngine.DralanoVault;

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
  public class InboundRoutingRegistrationDownloadProcessor : eRxCorepointDownloadProcessor<InboundRoutingRegistrationDownloadProcessor>
  {
    public InboundRoutingRegistrationDownloadProcessor()
    {
    }

    protected override void Process(IDBContext dbContext, Guid transmissionDataUid)
    {
      using (ObjectContext objectContext = dbContext.GetObjectContext(this.GetType().ToString(), true, null))
      {
        // The stored query is keyed by both the transmission uid and the outbound table name, so
        // only an eRxPRVBRDOutbound row tied to this transmission is returned.
        eRxPRVBRDOutbound eRxOutbound = objectContext.FetchObjectGraph<eRxPRVBRDOutbound>("LoadeRxOutboundByTransmissionDataUid",
                                                                                          new object[]{"@TransmissionDataUid", transmissionDataUid.ToString(),
                                                                                          "@TableName", "eRxPRVBRDOutbound"});
        if (eRxOutbound == null)
        {
          if(eRxCorepointUtil.Logger.IsDebugEnabled)
          {
            Logging.LogMessage(eRxCorepointUtil.Logger, "No Inbound Message Routing Registration Request to process.", null);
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
        
        // A transmission with no Description is left untouched: nothing is changed and nothing is
        // saved.
        if (string.IsNullOrEmpty(transmissionData.Description))
        {
          return;
        }

        // The match is exact and case-sensitive; any other non-empty text, including unknown
        // descriptions, is treated as a general status update.
        if (transmissionData.Description == "Error Report")
        {
          ProcessErrorReport(objectContext, transmissionData, eRxOutbound, eRxCorepointUtil.Logger);
        }
        else
        {
          ProcessGeneralStatusUpdate(objectContext, transmissionData, eRxOutbound, eRxCorepointUtil.Logger);
        }

        // Saves only when a handler changed something; if UpdateStatus threw, this line is never
        // reached.
        if(objectContext.HasChanges)
        {
          objectContext.SaveChanges(true);
        }
      }
    }

    protected void ProcessGeneralStatusUpdate(ObjectContext objectContext, TransmissionData transmissionData, eRxPRVBRDOutbound outbound, ILog logger)
    {
      // The decoded payload becomes the outbound response. If UpdateStatus finds the transmission
      // already flagged as an error, it overwrites both values set here.
      string sendResponse = eRxCorepointUtil.FromBase64(transmissionData.DataContent);

      outbound.Successful = true;
      outbound.SendResponse = sendResponse;

      UpdateStatus(transmissionData, outbound);

      transmissionData.MessageProcessed = true;
    }

    protected void ProcessErrorReport(ObjectContext objectContext, TransmissionData transmissionData, eRxPRVBRDOutbound outbound, ILog logger)
    {
      string errorDetails = eRxCorepointUtil.FromBase64(transmissionData.DataContent);

      // An error already recorded on the transmission is kept; the decoded details only become
      // LastError when no error was flagged yet.
      if (!string.IsNullOrEmpty(errorDetails) && !transmissionData.IsError)
      {
        transmissionData.IsError = true;
        transmissionData.LastError = errorDetails;
      }

      // This branch runs only when DataContent decoded to empty and no earlier error existed, so
      // SendResponse is set to DBNull.
      if (!transmissionData.IsError)
      {
        outbound.Successful = true;
        outbound.SetProperty("SendResponse", string.IsNullOrEmpty(errorDetails) ? (object)DBNull.Value : (object)errorDetails);
      }

      UpdateStatus(transmissionData, outbound);

      transmissionData.MessageProcessed = true;
    }

    /// <summary>
    /// Does nothing unless both objects exist and the transmission is flagged as an error, so
    /// callers can call it unconditionally.
    /// </summary>
    protected void UpdateStatus(TransmissionData transmissionData, eRxPRVBRDOutbound outbound)
    {
      if (transmissionData == null || outbound == null || !transmissionData.IsError)
        return;

      outbound.Successful = false;
      outbound.SendResponse = transmissionData.LastError;
      // The failure is saved through the outbound row's own context before throwing, so it is
      // stored even though the exception skips the caller's save.
      outbound.Context.SaveChanges(true);

      throw new ProcessingException(outbound.SendResponse);
    }

  }
}
