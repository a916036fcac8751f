/*
 * Handles downloaded NCPDP SCRIPT inbound message transmissions in two phases, each with its own
 * object context. The first phase loads the TransmissionData row, records an EPCS queued audit
 * entry and dispatches on Description: status updates, responses and error reports. It then saves,
 * and any exception is wrapped with the processor type and transmission uid. The second phase
 * reloads the same row in a fresh context, runs the EPCS audit with the prescribe service and
 * saves again. ProcessResponse unwraps Base64 ParsedContent when it is present and picks a message
 * processor by type name through InboundMessageXMLAQN. It creates the processor, lets it process
 * the message and then disposes it.
 */
using System;
using Neo.Core;
using Framework.Activation;
using FrameworkBO;
using FrameworkBO.Services;
using log4net;
using log4net.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;
using cyviRix.Framework.Interfaces;
using System.Xml.Linq;
using System.Xml.XPath;
using cyviRix.FrameworkBO.Services.NCPDP;
using cyviRix.FrameworkBO.Services.DrFirst;
using cyviRix.EPCS;
using System.Text.RegularExpressions;

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
  public class eRxInboundMessageDownloadProcessor_V6R1 : eRxCorepointDownloadProcessor<eRxInboundMessageDownloadProcessor_V6R1>
  {
    /// <summary>
    /// Passed to EPCSAudit in the second phase of Process.
    /// </summary>
    protected readonly IPrescribeService _prescribeService;
    private readonly IPatientRxNotificationService _patientRxNotificationService;

    public eRxInboundMessageDownloadProcessor_V6R1()
    {
      _prescribeService = new PrescribeService();
      _patientRxNotificationService = new PatientRxNotificationService();
    }

    protected override void Process(IDBContext dbContext, Guid transmissionDataUid)
    {
      // 1. Process transmission data missage
      using (ObjectContext objectContext = dbContext.GetObjectContext(this.GetType().ToString(), true, null))
      { 
        // Unlike the sibling processors, this loads the row straight from the table and does not
        // need a linked outbound row.
        TransmissionData transmissionData = objectContext.GetObjectFromTable<TransmissionData>(transmissionDataUid, ObjectContext.LoadRules.Preferred);
        if (transmissionData == null)
        {
          Logging.LogMessage(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve TransmissionData entry for TransmissionDataUid = '{1}'.",
                                                         this.GetType().ToString(), transmissionDataUid.ToString()), null);
          return;
        }

        try
        {
          // The queued audit entry is inserted before dispatch and inside the try, so a failure
          // here is wrapped like any handler failure.
          EPCSGold.InsertAuditQueued(dbContext, transmissionData);
          if (transmissionData.Description == "Status Update")
          {
            // Only the exact DataContent text "Conversion Successful" turns a status update into
            // parsed-content processing; any other content, including null, is just marked
            // processed.
            if (!transmissionData.IsDBNullValue("DataContent") && !string.IsNullOrEmpty(transmissionData.DataContent) && transmissionData.DataContent == "Conversion Successful")
            {
              ProcessUpdateParsedContent(dbContext, transmissionData);
            }
            else
            {
              ProcessGeneralStatusUpdate(dbContext, transmissionData);
            }
          }
          else if (transmissionData.Description == "InboundMessage Response" ||
                   transmissionData.Description == "RHXRES Response")
          {
            ProcessResponse(dbContext, transmissionData);
          }
          else if (transmissionData.Description == "Error Report")
          {
            ProcessErrorReport(dbContext, transmissionData);
          }

          // Saves the phase-one changes, such as MessageProcessed, before the second context
          // reloads the row.
          if(objectContext.HasChanges)
          {
            objectContext.SaveChanges(true);
          }
        }
        catch(Exception ex)
        {
          throw new Exception(String.Format("Error occurs in [{0}, {1}].", this.GetType().ToString(), transmissionDataUid), ex);
        }
      }

      // A second context reloads the transmission from the table, which gives the audit the row
      // state saved by phase one.
      using (ObjectContext childObjectContext = dbContext.GetObjectContext(this.GetType().ToString(), true, null))
      {
        TransmissionData transmissionData = childObjectContext.GetObjectFromTable<TransmissionData>(transmissionDataUid, ObjectContext.LoadRules.Preferred);
        if (transmissionData == null)
        {
          Logging.LogMessage(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve TransmissionData entry for TransmissionDataUid = '{1}'.",
                                                         this.GetType().ToString(), transmissionDataUid.ToString()), null);
          return;
        }

        try
        {
          // 2. Process EPCS audit transmission data message
          eRxCorepointUtil.EPCSAudit(dbContext, transmissionData, _prescribeService);
          if (childObjectContext.HasChanges)
          {
            childObjectContext.SaveChanges(true);
          }
        }
        catch (Exception ex)
        {
          throw new Exception(String.Format("Error occurs in [{0}, {1}].", this.GetType().ToString(), transmissionDataUid), ex);
        }
      }
    }

    protected virtual void ProcessUpdateParsedContent(IDBContext dbContext, TransmissionData transmissionData)
    {
      string ParsedData = transmissionData.RawMessage;

      if (!string.IsNullOrEmpty(ParsedData))
      {
        try
        {
          // XElement.Parse throws on malformed RawMessage, and the exception propagates to the
          // wrapper in Process. ParsedContent must be a direct child of the root element.
          XElement parsedContent = XElement.Parse(ParsedData).XPathSelectElement("ParsedContent");
          if (parsedContent != null)
          {
            // ProcessResponse parses RawMessage again itself, so nothing found here is passed on.
            ProcessResponse(dbContext, transmissionData);
          }
        }
        finally
        {
        }
      }

      // Also set when RawMessage is empty or has no ParsedContent, so such conversions end as
      // processed without any message handling.
      transmissionData.MessageProcessed = true;
    }

    protected virtual void ProcessResponse(IDBContext dbContext, TransmissionData transmissionData)
    {
      string responseXML = transmissionData.RawMessage;

      if (!string.IsNullOrEmpty(responseXML))
      {
        try
        {
          // When RawMessage has a ParsedContent child, its Base64 text is decoded into the
          // message. Otherwise, the raw message itself is treated as the inbound message XML.
          XElement parsedContent = XElement.Parse(responseXML).XPathSelectElement("ParsedContent");
          if (parsedContent != null)
          {
            responseXML = eRxCorepointUtil.FromBase64(parsedContent.Value);
          }
        }
        finally
        {
        }
      }

      if (!string.IsNullOrEmpty(responseXML))
      {
        IeRxMessageXML_V6R1 eRxMessageXML = null;

        try
        {
          //Determine rxprocessinboundaqn for MessageType <INBOUNDMESSAGE>
          string sRxProcessInboundAQN = InboundMessageXMLAQN(responseXML);
          // A message that does not qualify for a known processor is a hard error, and its full
          // content goes into the exception text.
          if (string.IsNullOrEmpty(sRxProcessInboundAQN))
          {
            throw new Exception(string.Format("Inbound message processor aqn is not implemented. Message content={0}", responseXML));
          }
          // When the created type does not implement IeRxMessageXML_V6R1, the as-cast returns null
          // and the message is skipped without error.
          eRxMessageXML = TypeResolver.CreateInstance(sRxProcessInboundAQN) as IeRxMessageXML_V6R1;
          if (eRxMessageXML != null)
          {
            eRxMessageXML.ProcessMessage(dbContext, null, responseXML, eRxCorepointUtil.Logger, transmissionData, true);
          }
        }
        catch(Exception ex)
        {
          Logging.LogException("Error occurs in " + this.GetType().ToString() + " .", ex);
          // The exception is logged here and rethrown unchanged, so Process wraps it and the
          // phase-one save is skipped.
          throw;
        }
        finally
        {
          // The processor is disposed in the finally block, so it is released even when
          // ProcessMessage throws.
          if (eRxMessageXML != null)
          {
            ((IDisposable)eRxMessageXML).Dispose();
            eRxMessageXML = null;
          }
        }
      }

      transmissionData.MessageProcessed = true;
    }

    /*
     * when received transmission status db message is not interpreted.
     */
    protected virtual void ProcessGeneralStatusUpdate(IDBContext dbContext, TransmissionData transmissionData)
    {
      transmissionData.MessageProcessed = true;
    }

    /// <summary>
    /// An error report is only marked processed; its content is not read.
    /// </summary>
    protected virtual void ProcessErrorReport(IDBContext dbContext, TransmissionData transmissionData)
    {
      transmissionData.MessageProcessed = true;
    }

    protected virtual string InboundMessageXMLAQN(string messageXML)
    {
      string sRxProcessInboundAQN = string.Empty;

      if (!String.IsNullOrEmpty(messageXML))
      {
        try
        {
          // Captures the first TransactionDomain attribute value anywhere in the text, matched
          // case-insensitively and stopping at the first closing quote. This gives a cheap check
          // before the full XML parse.
          Regex pRegEx = new Regex("(?=)TransactionDomain=\"(?<TransactionDomain>.*?)\"",
                                   RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Multiline);
          //Fetch message type node
          Match pMatch = pRegEx.Match(messageXML);
          if (pMatch.Success)
          {
            string tansactionDomain = pMatch.Groups["TransactionDomain"].ToString();
            // The Equals check is case-sensitive, so TransactionDomain="script" passes the regex
            // but is rejected here.
            if (!string.IsNullOrEmpty(tansactionDomain) && tansactionDomain.Equals("SCRIPT"))
            {
              //verify all message attribute version value are >= 20170715
              XElement xelement = XElement.Parse(messageXML);
              // Each version string is compared as text with "20170715", which orders like a date
              // for eight-digit yyyyMMdd values. For example, "20180101" passes, "20170101" fails,
              // and a single failing attribute leaves the result empty.
              if (xelement != null &&
                  string.Compare(xelement.GetAttributeValue("DatatypesVersion", string.Empty), "20170715") >= 0 && 
                  string.Compare(xelement.GetAttributeValue("TransportVersion", string.Empty), "20170715") >= 0 &&
                  xelement.GetAttributeValue("TransactionDomain", string.Empty).Equals("SCRIPT") &&
                  string.Compare(xelement.GetAttributeValue("TransactionVersion", string.Empty), "20170715") >= 0 && 
                  string.Compare(xelement.GetAttributeValue("StructuresVersion", string.Empty), "20170715") >= 0 &&
                  string.Compare(xelement.GetAttributeValue("ECLVersion", string.Empty), "20170715") >= 0)
              {
                // The V6R1 message processor is returned only when the domain is SCRIPT and every
                // listed version is at least 20170715; in every other case, the empty string is
                // returned.
                sRxProcessInboundAQN = "cyviRix.FrameworkBO.Services.NCPDP.eRxMessageXML_V6R1, FrameworkBO";
              }
            }
          }
        }
        finally
        {
        }
      }

      return sRxProcessInboundAQN;
    }
  }
}
