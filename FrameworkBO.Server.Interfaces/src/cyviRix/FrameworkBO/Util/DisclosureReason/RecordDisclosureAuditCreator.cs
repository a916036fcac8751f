/*
 * Turns a RecordDisclosureAuditCreationData into a new RecordDisclosureAudit in the given object
 * context, copying the data field by field. Defaults fill the gaps: the current time for an unset
 * disclosure date, and the discloser for an unset last modifier. Status is parsed from text and is
 * applied only when it matches the enum.
 */
using System;
using Neo.Core;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Util.DisclosureReason
{
    /// <summary>
    /// Adds the RecordDisclosureAudit row the creation data describes to the object context; the caller saves.
    /// </summary>
    public class RecordDisclosureAuditCreator : IRecordDisclosureAuditCreator
    {
        public void CreateAudit(ObjectContext objectContext, RecordDisclosureAuditCreationData creationData)
        {
            var factory = new RecordDisclosureAuditFactory(objectContext);
            // A uid given in advance (e.g. the one a direct message already carries) keys the row.
            RecordDisclosureAudit audit = creationData.RecordDisclosureAuditUid == Guid.Empty
                ? factory.CreateObject()
                : factory.CreateObject(creationData.RecordDisclosureAuditUid);

            // DateTime.MinValue is the default of an unset DateTime, so data that is new or reset
            // by Init is stamped with the local time now.
            audit.DisclosureDate = creationData.DisclosureDate == DateTime.MinValue ? DateTime.Now : creationData.DisclosureDate;
            // The discloser's uid is stored as the audit's UserUid.
            audit.UserUid = creationData.DisclosedByUid;
            audit.DisclosedBy = creationData.DisclosedBy;
            audit.PatientUid = creationData.PatientUid;
            audit.DisclosedTo = creationData.DisclosedTo;
            audit.DisclosedToDescription = creationData.DisclosedToDescription;
            audit.DisclosureDescription = creationData.DisclosureDescription;
            // The reason text is stored as DisclosurePurpose.
            audit.DisclosurePurpose = creationData.DisclosureReason;
            audit.DisclosureReasonUid = creationData.DisclosureReasonUid;
            audit.DisclosureRecipientUid = creationData.DisclosureRecipientUid;
            audit.AttachmentGroupUid = creationData.AttachmentGroupUid;
            audit.CustomNotePrintUid = creationData.CustomNotePrintUid;
            audit.DocumentName = creationData.DocumentName;
            audit.IsPortal = creationData.IsPortal;
            audit.DisclosureMethod = creationData.DisclosureMethod;
            audit.DisclosureType = creationData.DisclosureType;
            audit.RecipientType = creationData.RecipientType;
            audit.VisitUid = creationData.VisitUid;
            audit.PatientReferralUid = creationData.PatientReferralUid;
            // An unset RequestedDate is not copied, so the row keeps whatever value the factory
            // gave it.
            if (creationData.RequestedDate.HasValue)
                audit.RequestedDate = creationData.RequestedDate;
            audit.RequestedOfProviderUid = creationData.RequestedOfProviderUid;
            // An empty last modifier falls back to the discloser; e.g. Guid.Empty with discloser X
            // records X.
            audit.LastModifiedByUid = creationData.LastModifiedByUid == Guid.Empty ? creationData.DisclosedByUid : creationData.LastModifiedByUid;

            RecordDisclosureAudit.Statuss status;
            // The text is matched to the enum case-insensitively; null, empty or unknown text
            // leaves the row's status as the factory set it.
            if (Enum.TryParse(creationData.Status, true, out status))
            {
                audit.Status = status;
            }
        }
    }
}
