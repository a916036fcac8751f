/*
 * Carries one message with its thread and category IDs, subject and body, sender, patient,
 * representative and care worker identities, and urgent, read, medical and read-receipt flags. It
 * also has optional links to an order, document or appointment and fields for external messaging.
 * Recipients and attachments travel as XML strings, while documents also come as a typed
 * DocumentList.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
  [Serializable]
  [DataContract]
  public class Message
  {
    /// <summary>
    /// ID and MessageID are separate members, and nothing in this class relates them.
    /// </summary>
    [DataMember]
    public string ID { get; set; }

    [DataMember]
    public string EntityID { get; set; }

    [DataMember]
    public string ThreadID { get; set; }

    [DataMember]
    public string MessageID { get; set; }

    [DataMember]
    public string CategoryID { get; set; }

    [DataMember]
    public string Subject { get; set; }

    [DataMember]
    public string Content { get; set; }

    /// <summary>
    /// DateTimeOffset keeps the offset from UTC together with the time, unlike the DateTime members
    /// on the other models here.
    /// </summary>
    [DataMember]
    public DateTimeOffset SentDate { get; set; }

    [DataMember]
    public string HealthCareWorkerID { get; set; }

    [DataMember]
    public string HealthCareWorkerName { get; set; }

    [DataMember]
    public string PatientID { get; set; }

    [DataMember]
    public string PatientRepresentativeID { get; set; }

    [DataMember]
    public string PatientName { get; set; }

    [DataMember]
    public bool IsFromPatient { get; set; }

    [DataMember]
    public bool IsUrgent { get; set; }

    [DataMember]
    public bool IsRead { get; set; }

    [DataMember]
    public bool IsMedical { get; set; }

    [DataMember]
    public string SenderName { get; set; }

    [DataMember]
    public string DocumentName { get; set; }

    [DataMember]
    public string OrderID { get; set; }

    [DataMember]
    public string DocumentID { get; set; }

    [DataMember]
    public string OrderName { get; set; }

    [DataMember]
    public int MessageTypeID { get; set; }

    [DataMember]
    public string DesignatedProviderID { get; set; }

    /// <summary>
    /// This member and AttachmentListXml hold XML as plain strings, and nothing in this class
    /// parses or validates them.
    /// </summary>
    [DataMember]
    public string RecipientListXml { get; set; }

    [DataMember]
    public string AttachmentListXml { get; set; }

    /// <summary>
    /// Null until it is assigned or deserialized.
    /// </summary>
    [DataMember]
    public List<Document> DocumentList { get; set; }

    [DataMember]
    public bool ReadReceipt { get; set; }

    [DataMember]
    public string AppointmentID { get; set; }

    /// <summary>
    /// The three ExternalMessaging members are independent strings, and no rule here ties them
    /// together.
    /// </summary>
    [DataMember]
    public string ExternalMessagingRecipientEmailAddress { get; set; }

    [DataMember]
    public string ExternalMessagingDocumentFileName { get; set; }

    [DataMember]
    public string ExternalMessagingDocumentFileID { get; set; }
  }
}
