/*
 * Handles a returned undeliverable Direct mail notification by tracing it back to the outbound
 * record it answers and marking that record and its disclosure audit as failed. The notification
 * XML in TransmissionData.DataContent is parsed, and the original message ID is taken from its
 * delivery status. That ID selects candidate TransmissionOutbound rows through the database. Each
 * candidate's control XML is then parsed until one has an exactly matching message ID. All changes
 * are set on objects fetched through the given ObjectContext.
 */
using System;
using FrameworkBO.Util.DirectMail;
using FrameworkBO.Util.DirectMail.Nitor;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.Framework.DirectMail.Nitor
{
  public class UndeliverableMail
  {
    private readonly PrmTracing traceDirectMessage = new PrmTracing("DirectMessage");

    public void ProcessUndeliverableDirectMail(ObjectContext objectContext, TransmissionData td)
    {
      DirectMailMessage undelivered = DirectMailMessage.FromXmlString(td.DataContent);
      if (undelivered == null)
      {
        throw new InvalidOperationException("Create DirectMailMessage From TransmissionData.DataContent failed");
      }

      traceDirectMessage.TraceInformation("ProcessUndeliverableDirectMail TO: " + DirectMailMessage.BuildRecipientList(undelivered, delimeter:false) +
                                          " FROM: " + undelivered.FromEmail + " DeliveryStatus: " + undelivered.DeliveryStatus);

      // A notification without an original message ID is quietly ignored, as is one whose outbound
      // message cannot be found.
      string originalMessageId = GetOriginalMessageId(undelivered.DeliveryStatus);
      if (string.IsNullOrEmpty(originalMessageId))
      {
        return;
      }

      var originalMessage =
        FindOriginalOutboundMessage(objectContext, originalMessageId, td.TransmissionType);
      if (originalMessage == null)
        return;

      SetRecordDisclosureAuditToError(objectContext, originalMessage.Item2);
      UpdateOriginalDirectMailMessage(originalMessage, undelivered);
    }

    /// <summary>
    /// Returns the first record in list order whose control XML parses and holds exactly
    /// originalMessageId. Records with empty or unparsable XML are skipped. The parsed message is
    /// returned with the record because it carries the audit identifier.
    /// </summary>
    private Tuple<TransmissionOutbound, DirectMailMessage> FindOriginalOutboundMessage(ObjectContext objectContext, string originalMessageId, string transmissionType)
    {
      IEntityObjectList<TransmissionOutbound> toList =
        GetTransmissionOutboundList(objectContext, originalMessageId, transmissionType);

      if (toList == null)
        return null;

      foreach (TransmissionOutbound to in toList)
      {
        if (!string.IsNullOrEmpty(to.TransmissionControlXML))
        {
          var dm = DirectMailMessage.FromXmlString(to.TransmissionControlXML);
          if (dm != null &&
              !string.IsNullOrEmpty(dm.Transmission.MessageId) &&
              originalMessageId == dm.Transmission.MessageId)
          {
            return new Tuple<TransmissionOutbound, DirectMailMessage>(to, dm);
          }
        }
      }
      return null;
    }

    private IEntityObjectList<TransmissionOutbound> GetTransmissionOutboundList(ObjectContext objectContext, string originalMessageId, string transmissionType)
    {
      Neo.Core.Qualifiers.DynamicQualifier qualifier = new Neo.Core.Qualifiers.DynamicQualifier();
      qualifier.AppendCondition("TransmissionType", transmissionType);
      qualifier.AppendCondition("RawMessage", "Direct Message");
      // This LIKE match on Description only narrows the candidates, and
      // FindOriginalOutboundMessage re-checks each one for an exact message ID match.
      qualifier.AppendConditionLike("Description", originalMessageId, true, true);

      FetchSpecification<TransmissionOutbound> fetchSpec = new FetchSpecification<TransmissionOutbound>(objectContext)
      {
        Qualifier = qualifier.Qualifer
      };
      
      IEntityObjectList<TransmissionOutbound> toList = fetchSpec.GetObjects(false);
      return toList;
    }


    private void UpdateOriginalDirectMailMessage(Tuple<TransmissionOutbound, DirectMailMessage> originalMessage, DirectMailMessage undelivered)
    {
      TransmissionOutbound to = originalMessage.Item1; ;

      // A record that is already Failed keeps its existing LastError, so a second bounce for the
      // same message does not overwrite it.
      if (to.Status != TransmissionOutbound.Statuss.Failed)
      {
        to.Status = TransmissionOutbound.Statuss.Failed;
        to.LastError = "Undelivered.\n" + undelivered.DeliveryStatus;
      }
    }

    private void SetRecordDisclosureAuditToError(ObjectContext objectContext, DirectMailMessage origMessage)
    {
      if (origMessage == null)
      {
        return;
      }

      // Guid.Empty means the message has no linked disclosure audit, so there is nothing to
      // update.
      Guid auditId = origMessage.Identifier.RecordDisclosureAuditUid;
      if (auditId == Guid.Empty)
      {
        return;
      }

      var rsa = new RecordDisclosureAuditFactory(objectContext)
        .FindFirst($"RecordDisclosureAuditUid = {{0}}", auditId);
      if (rsa != null)
      {
        rsa.Status = RecordDisclosureAudit.Statuss.Error;
      }
    }

    private string GetOriginalMessageId(string deliveryStatus)
    {
      DeliveryStatusNotification dsn = DeliveryStatusNotification.Create(deliveryStatus);
      return dsn.OriginalMessageId;
    }

  }
}
