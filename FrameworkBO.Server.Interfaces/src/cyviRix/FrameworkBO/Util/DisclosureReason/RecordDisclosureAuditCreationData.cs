/*
 * Collects the values for one record disclosure audit, which RecordDisclosureAuditCreator copies
 * onto a new row. The constructors set the discloser and, optionally, either the chosen reason and
 * recipient or a reason uid with a patient referral; callers set the remaining fields directly.
 * SetDisclosedByText and SetReasonText fill text fields from uids through an object context. They
 * overwrite only when the uid is set and the row is found. Init resets the object in place for
 * reuse.
 */
using System;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Util.DisclosureReason
{
    public class RecordDisclosureAuditCreationData
    {
        public RecordDisclosureAuditCreationData()
        {
        }

        /// <summary>
        /// Sets only the discloser; the other two parameterized constructors chain through here
        /// first.
        /// </summary>
        public RecordDisclosureAuditCreationData(Guid disclosedByUid, string disclosedBy)
        {
            DisclosedByUid = disclosedByUid;
            DisclosedBy = disclosedBy;
        }

        /// <summary>
        /// A null disclosureReason leaves only the discloser set, since SetDisclosureReason returns
        /// early.
        /// </summary>
        public RecordDisclosureAuditCreationData(DisclosureReasonData disclosureReason, Guid disclosedByUid, string disclosedBy)
            : this(disclosedByUid, disclosedBy)
        {
            SetDisclosureReason(disclosureReason);
        }

        /// <summary>
        /// Stores the reason uid without its text; SetReasonText can fill DisclosureReason later.
        /// </summary>
        public RecordDisclosureAuditCreationData(Guid disclosureReasonUid, Guid patientReferralUid, Guid disclosedByUid, string disclosedBy)
            : this(disclosedByUid, disclosedBy)
        {
            DisclosureReasonUid = disclosureReasonUid;
            PatientReferralUid = patientReferralUid;
        }

        public Guid AttachmentGroupUid { get; set; }
        public Guid CustomNotePrintUid { get; set; }
        public string DisclosedBy { get; set; }
        public Guid DisclosedByUid { get; set; }
        public string DisclosedTo { get; set; }
        public string DisclosedToDescription { get; set; }
        public DateTime DisclosureDate { get; set; }
        public string DisclosureDescription { get; set; }
        public RecordDisclosureAuditBase.DisclosureMethods DisclosureMethod { get; set; }
        public string DisclosureReason { get; set; }
        public Guid DisclosureReasonUid { get; set; }
        public Guid DisclosureRecipientUid { get; set; }
        public RecordDisclosureAuditBase.DisclosureTypes DisclosureType { get; set; }
        public string DocumentName { get; set; }
        public RecordDisclosureAuditBase.IsPortals IsPortal { get; set; }
        public Guid LastModifiedByUid { get; set; }
        public Guid PatientReferralUid { get; set; }
        public Guid PatientUid { get; set; }
        public RecordDisclosureAuditBase.RecipientTypes RecipientType { get; set; }
        public Guid RecordDisclosureAuditUid { get; set; }
        /// <summary>
        /// The creator copies this only when HasValue is true, so an unset date leaves the row's
        /// requested date untouched.
        /// </summary>
        public NeoDate RequestedDate { get; set; }
        public Guid RequestedOfProviderUid { get; set; }
        public string Status { get; set; }
        public Guid VisitUid { get; set; }

        /// <summary>Sets every field back to its default, in place.</summary>
        public void Init()
        {
            // Reflection covers every public instance property, so a newly added property is reset
            // too without editing this method.
            foreach (var property in GetType().GetProperties())
            {
                // Value types get their default, e.g. Guid.Empty or DateTime.MinValue; reference
                // types, strings included, become null. Properties without a setter are skipped.
                if (property.CanWrite)
                    property.SetValue(this, property.PropertyType.IsValueType ? Activator.CreateInstance(property.PropertyType) : null);
            }
        }

        /// <summary>DisclosedBy: the name of the person DisclosedByUid (when set).</summary>
        public void SetDisclosedByText(ObjectContext context)
        {
            // Guid.Empty means no discloser was given, so no lookup is made and DisclosedBy keeps
            // its value.
            if (DisclosedByUid == Guid.Empty)
                return;
            var person = context.GetObjectFromTable<Person>(DisclosedByUid);
            // An unknown uid leaves the earlier DisclosedBy, such as the one a constructor set, in
            // place.
            if (person != null)
                DisclosedBy = person.FullName;
        }

        /// <summary>DisclosureReason: the name of the reason DisclosureReasonUid (when set).</summary>
        public void SetReasonText(ObjectContext context)
        {
            // Same rule as for the discloser: no uid means no lookup.
            if (DisclosureReasonUid == Guid.Empty)
                return;
            var reason = context.GetObjectFromTable<ListDisclosureReason>(DisclosureReasonUid);
            // An unknown uid keeps the reason text that is already set.
            if (reason != null)
                DisclosureReason = reason.Name;
        }

        /// <summary>
        /// Takes the reason and the recipient the user chose.
        /// </summary>
        public void SetDisclosureReason(DisclosureReasonData disclosureReason)
        {
            // A null choice changes nothing.
            if (disclosureReason == null)
                return;
            DisclosureReason = disclosureReason.Reason;
            DisclosureReasonUid = disclosureReason.ReasonUid;
            DisclosedTo = disclosureReason.RecipientName;
            DisclosedToDescription = disclosureReason.RecipientDescription;
            DisclosureRecipientUid = disclosureReason.RecipientUid;
            RequestedOfProviderUid = disclosureReason.RequestedOfProviderUid;
        }

        /// <summary>
        /// The description of the disclosure: the patient's name followed by what was disclosed.
        /// </summary>
        public void FillInDisclosureDescription(Person patient, string disclosed)
        {
            // Trim drops the separator when a part is missing: LastName "Doe" with a null or empty
            // FirstName gives "Doe, ", trimmed to "Doe"; both empty give an empty string.
            var name = patient == null ? string.Empty : (patient.LastName + ", " + patient.FirstName).Trim(' ', ',');
            // The text is appended with no separator, e.g. "Doe, Jane" plus " - Lab results" gives
            // "Doe, Jane - Lab results".
            DisclosureDescription = name + disclosed;
        }
    }
}
