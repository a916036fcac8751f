/*
 * Reads a polled prior-authorization case that arrives as plain properties, and turns it into a
 * Statuss value, notes, reasons, an authorization number, an appeal flag and ids. Every getter is
 * delegated down one chain: EpaPollResponse to PAMetaData to PAResponse, and from there to
 * whichever outcome object (open, closed, approved, denied or partially denied) is set. A null at
 * any level stops the chain and returns that getter's default: ePA_Success for status, an empty
 * list for notes and reasons, and null for the rest. GetStatusMessage sits at the top and combines
 * the status label, the authorization number and the notes into one line of text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public partial class EpaPollResponse
    {
        public PATask[] tasks { get; set; }
        /// <summary>
        /// Every Get method on this class reads only through this object. When it is null, each
        /// getter returns its default without looking at any of the other properties.
        /// </summary>
        public PAMetaData metadata { get; set; }
        public string product { get; set; }
        public int processId { get; set; }
        public string processName { get; set; }
        public string initiatorsProcessId { get; set; }
        public PAActor initiator { get; set; }
        public string patientId { get; set; }
        public string facility { get; set; }
        public string patientFirstName { get; set; }
        public string patientLastName { get; set; }
        public string patientDob { get; set; }
        public string createdDate { get; set; }
        public string completedDate { get; set; }
        /// <summary>
        /// GetStatuss does not read this number or statusName. The Statuss value is worked out from
        /// metadata alone.
        /// </summary>
        public int status { get; set; }
        public string statusName { get; set; }
        public string description { get; set; }

        /// <summary>
        /// Builds the text in a fixed order: the status label, then the authorization number if
        /// there is one, then each note, each part joined by ": ". For example, an approved case
        /// with authorization "A1" and notes "x" and "y" gives "ePA Approved: Authorization Number
        /// - A1: x: y".
        /// </summary>
        public string GetStatusMessage(string currentStatusMessage)
        {
            StringBuilder messageBuilder = new StringBuilder();
            // Walks metadata, then response, then the first outcome branch that is set. With no
            // metadata or no branch, the result is ePA_Success, which has no case below and so
            // falls to default.
            RelVisitMedicationBase.Statuss status = GetStatuss();
            switch (status)
            {
                case RelVisitMedicationBase.Statuss.ePA_Approved:
                    messageBuilder.Append("ePA Approved");
                    break;
                case RelVisitMedicationBase.Statuss.ePA_PartiallyDenied:
                    messageBuilder.Append("ePA Partially Denied - Appeal Allowed");
                    break;
                case RelVisitMedicationBase.Statuss.ePA_PartiallyDeniedNoAppeal:
                    messageBuilder.Append("ePA Partially Denied - Appeal Not Allowed");
                    break;
                case RelVisitMedicationBase.Statuss.ePA_Closed:
                    messageBuilder.Append("ePA Closed");
                    break;
                case RelVisitMedicationBase.Statuss.ePA_Denied:
                    messageBuilder.Append("ePA Denied - Appeal Allowed");
                    break;
                case RelVisitMedicationBase.Statuss.ePA_DeniedNoAppeal:
                    messageBuilder.Append("ePA Denied - Appeal Not Allowed");
                    break;
                case RelVisitMedicationBase.Statuss.ePA_Open:
                    messageBuilder.Append("ePA Open");
                    break;
                // Reached for ePA_Success and any other Statuss value. The caller's own message is
                // kept, and the authorization number and notes are still appended after it.
                default:
                    messageBuilder.Append(currentStatusMessage);
                    break;
            }

            // Only the closed, approved and partially denied branches can supply a number. Open,
            // denied and a missing chain all give null, so nothing is appended.
            string authorizationNumber = GetAuthorizationNumber();
            if (!string.IsNullOrEmpty(authorizationNumber))
            {
                messageBuilder.Append(": Authorization Number - " + authorizationNumber);
            }

            // In the chain shown here every level returns a new list rather than null, so the loop
            // needs no null check. An empty list adds nothing.
            List<string> paNotes = GetPANotes();
            foreach (string paNote in paNotes)
            {
                messageBuilder.Append(": ");
                messageBuilder.Append(paNote);
            }

            return messageBuilder.ToString();
        }

        /// <summary>
        /// Returns ePA_Success when metadata is missing, which is the same value PAResponse gives
        /// when none of its outcome branches is set.
        /// </summary>
        public RelVisitMedicationBase.Statuss GetStatuss()
        {
            if (metadata == null)
            {
                return RelVisitMedicationBase.Statuss.ePA_Success;
            }
            return (metadata.GetStatuss());
        }
        /// <summary>
        /// Returns a fresh empty list when metadata is null, so callers can enumerate the result
        /// directly.
        /// </summary>
        public List<string> GetPANotes()
        {
            if (metadata == null)
            {
                return (new List<string>());
            }
            return (metadata.GetPANotes());
        }
        /// <summary>
        /// Only a closed outcome produces reasons. Every other path, including missing metadata,
        /// yields an empty list.
        /// </summary>
        public List<EpaPollResponse.PAReason> GetClosedReasons()
        {
            if (metadata == null)
            {
                return (new List<EpaPollResponse.PAReason>());
            }
            return (metadata.GetClosedReasons());
        }
        public string GetAuthorizationNumber()
        {
            if (metadata == null)
            {
                return (null);
            }
            return (metadata.GetAuthorizationNumber());
        }
        /// <summary>
        /// The result stays tri-state. Null means either that the chain is missing or that the
        /// appeal flag is absent or unrecognised, and callers cannot tell these cases apart.
        /// </summary>
        public bool? GetIsEAppealSupported()
        {
            if (metadata == null)
            {
                return (null);
            }
            return (metadata.GetIsEAppealSupported());
        }
        /// <summary>
        /// The case id comes from the selected outcome branch. PAMetaData.paCaseId is never
        /// consulted by this chain.
        /// </summary>
        public string GetPACaseId()
        {
            if (metadata == null)
            {
                return (null);
            }
            return (metadata.GetPACaseId());
        }
        /// <summary>
        /// Unlike the other getters, this one depends only on PAResponse.referenceNumber and not on
        /// which outcome branch is set.
        /// </summary>
        public string GetReferenceNumber()
        {
            if (metadata == null)
            {
                return (null);
            }
            return (metadata.GetReferenceNumber());
        }

        public partial class PAMetaData
        {
            /// <summary>
            /// Not read by GetPACaseId. That method takes the id from the outcome object under
            /// response instead.
            /// </summary>
            public string paCaseId { get; set; }
            /// <summary>
            /// When this is null, every getter below returns the same defaults that EpaPollResponse
            /// uses for a missing metadata.
            /// </summary>
            public PAResponse response { get; set; }
            public RelVisitMedicationBase.Statuss GetStatuss()
            {
                // A missing response is treated like a response with no outcome set.
                if (response == null)
                {
                    return RelVisitMedicationBase.Statuss.ePA_Success;
                }
                return (response.GetStatuss());
            }
            public List<string> GetPANotes()
            {
                if (response == null)
                {
                    return (new List<string>());
                }
                return (response.GetPANotes());
            }
            public List<EpaPollResponse.PAReason> GetClosedReasons()
            {
                if (response == null)
                {
                    return (new List<EpaPollResponse.PAReason>());
                }
                return (response.GetClosedReasons());
            }
            public string GetAuthorizationNumber()
            {
                if (response == null)
                {
                    return (null);
                }
                return (response.GetAuthorizationNumber());
            }
            public bool? GetIsEAppealSupported()
            {
                if (response == null)
                {
                    return (null);
                }
                return (response.GetIsEAppealSupported());
            }
            public string GetPACaseId()
            {
                if (response == null)
                {
                    return (null);
                }
                return (response.GetPACaseId());
            }
            public string GetReferenceNumber()
            {
                if (response == null)
                {
                    return (null);
                }
                return (response.GetReferenceNumber());
            }
        }
        public partial class PATask
        {
            /// <summary>
            /// Task data is carried as received. None of the status or note logic in this type
            /// reads it.
            /// </summary>
            public int taskId { get; set; }
            public string taskName { get; set; }
            public PAActor recipient { get; set; }
            public PAActor[] recipients { get; set; }
            public PAActor acceptedBy { get; set; }
            public string dueDate { get; set; }
            public string acceptedDate { get; set; }
            public string responseDate { get; set; }
            public int status { get; set; }
            public string statusName { get; set; }
            /// <summary>
            /// Nullable, so an absent priority stays distinct from zero.
            /// </summary>
            public Nullable<int> priority { get; set; }
        }
        public partial class PAActor
        {
            public string id { get; set; }
            public string qualifier { get; set; }
            public string name { get; set; }
        }
        public partial class PAResponse
        {
            /// <summary>
            /// Only one of these five outcome properties is expected to matter. Each getter below
            /// checks them in the order open, closed, approved, denied, partiallydenied and uses
            /// the first non-null one.
            /// </summary>
            public PAOpen open { get; set; }
            public PAClosed closed { get; set; }
            public PAApproved approved { get; set; }
            public PADenied denied { get; set; }
            public PAPartiallyDenied partiallydenied { get; set; }
            public string referenceNumber { get; set; }

            /// <summary>
            /// The order of the checks decides the result when more than one branch is set. For
            /// example, with both closed and approved present the status is ePA_Closed and the
            /// approved data is ignored.
            /// </summary>
            public RelVisitMedicationBase.Statuss GetStatuss()
            {
                if (open != null)
                {
                    return (open.GetStatuss());
                }
                if (closed != null)
                {
                    return (closed.GetStatuss());
                }
                if (approved != null)
                {
                    return (approved.GetStatuss());
                }
                if (denied != null)
                {
                    return (denied.GetStatuss());
                }
                if (partiallydenied != null)
                {
                    return (partiallydenied.GetStatuss());
                }
                // No outcome branch is set.
                return (RelVisitMedicationBase.Statuss.ePA_Success);
            }
            /// <summary>
            /// Notes come from the single selected branch only. Notes held on any other branch that
            /// is also set are never merged in.
            /// </summary>
            public List<string> GetPANotes()
            {
                if (open != null)
                {
                    return (open.GetPANotes());
                }
                if (closed != null)
                {
                    return (closed.GetPANotes());
                }
                if (approved != null)
                {
                    return (approved.GetPANotes());
                }
                if (denied != null)
                {
                    return (denied.GetPANotes());
                }
                if (partiallydenied != null)
                {
                    return (partiallydenied.GetPANotes());
                }
                return (new List<string>());
            }
            public List<EpaPollResponse.PAReason> GetClosedReasons()
            {
                if (open != null)
                {
                    return (open.GetClosedReasons());
                }
                if (closed != null)
                {
                    return (closed.GetClosedReasons());
                }
                if (approved != null)
                {
                    return (approved.GetClosedReasons());
                }
                if (denied != null)
                {
                    return (denied.GetClosedReasons());
                }
                if (partiallydenied != null)
                {
                    return (partiallydenied.GetClosedReasons());
                }
                return (new List<EpaPollResponse.PAReason>());
            }
            /// <summary>
            /// Open and denied branches always answer null here, so a number is returned only when
            /// closed, approved or partiallydenied is the first set branch.
            /// </summary>
            public string GetAuthorizationNumber()
            {
                if (open != null)
                {
                    return (open.GetAuthorizationNumber());
                }
                if (closed != null)
                {
                    return (closed.GetAuthorizationNumber());
                }
                if (approved != null)
                {
                    return (approved.GetAuthorizationNumber());
                }
                if (denied != null)
                {
                    return (denied.GetAuthorizationNumber());
                }
                if (partiallydenied != null)
                {
                    return (partiallydenied.GetAuthorizationNumber());
                }
                return (null);
            }
            /// <summary>
            /// Open and closed branches always report null, so a real true or false can only come
            /// from approved, denied or partially denied.
            /// </summary>
            public bool? GetIsEAppealSupported()
            {
                if (open != null)
                {
                    return (open.GetIsEAppealSupported());
                }
                if (closed != null)
                {
                    return (closed.GetIsEAppealSupported());
                }
                if (approved != null)
                {
                    return (approved.GetIsEAppealSupported());
                }
                if (denied != null)
                {
                    return (denied.GetIsEAppealSupported());
                }
                if (partiallydenied != null)
                {
                    return (partiallydenied.GetIsEAppealSupported());
                }
                return (null);
            }
            public string GetPACaseId()
            {
                if (open != null)
                {
                    return (open.GetPACaseId());
                }
                if (closed != null)
                {
                    return (closed.GetPACaseId());
                }
                if (approved != null)
                {
                    return (approved.GetPACaseId());
                }
                if (denied != null)
                {
                    return (denied.GetPACaseId());
                }
                if (partiallydenied != null)
                {
                    return (partiallydenied.GetPACaseId());
                }
                return (null);
            }
            /// <summary>
            /// Returned regardless of which outcome is set, even when none is.
            /// </summary>
            public string GetReferenceNumber()
            {
                return (referenceNumber);
            }
        }
        public partial class PAOpen
        {
            public string paCaseId { get; set; }
            public PADateTime deadlineForReply { get; set; }
            public string paNote { get; set; }
            public string appealCaseId { get; set; }
            /// <summary>
            /// An open case always maps to ePA_Open. It carries no authorization number, no reasons
            /// and no appeal flag.
            /// </summary>
            public RelVisitMedicationBase.Statuss GetStatuss()
            {
                return (RelVisitMedicationBase.Statuss.ePA_Open);
            }
            public List<string> GetPANotes()
            {
                // Holds at most one entry, because an open case only has its own paNote.
                List<string> result = new List<string>();
                if (!string.IsNullOrEmpty(paNote))
                {
                    result.Add(paNote);
                }
                return (result);
            }
            public List<EpaPollResponse.PAReason> GetClosedReasons()
            {
                return (new List<EpaPollResponse.PAReason>());
            }
            public string GetAuthorizationNumber()
            {
                return (null);
            }
            public bool? GetIsEAppealSupported()
            {
                return (null);
            }
            public string GetPACaseId()
            {
                return (paCaseId);
            }
        }
        public partial class PAClosed
        {
            public string paCaseId { get; set; }
            public PAReason[] reasons { get; set; }
            public string authorizationNumber { get; set; }
            public PAAuthorizationDetail[] authorizationDetail { get; set; }
            public PAAuthorizationPeriod authorizationPeriod { get; set; }
            public string appealCaseId { get; set; }
            public string paNote { get; set; }
            /// <summary>
            /// A closed case maps to ePA_Closed whatever reasons or authorization data it holds.
            /// </summary>
            public RelVisitMedicationBase.Statuss GetStatuss()
            {
                return (RelVisitMedicationBase.Statuss.ePA_Closed);
            }
            /// <summary>
            /// Collects the case note first, then each authorization detail's note in array order.
            /// Null and empty notes are skipped, so a case with no notes at all gives an empty
            /// list.
            /// </summary>
            public List<string> GetPANotes()
            {
                List<string> result = new List<string>();
                if (!string.IsNullOrEmpty(paNote))
                {
                    result.Add(paNote);
                }
                if (authorizationDetail != null)
                {
                    for (int authDetailIndex = 0; authDetailIndex < authorizationDetail.Length; authDetailIndex++)
                    {
                        if (!string.IsNullOrEmpty(authorizationDetail[authDetailIndex].paNote))
                        {
                            result.Add(authorizationDetail[authDetailIndex].paNote);
                        }
                    }
                }
                return (result);
            }

            /// <summary>
            /// Copies the reasons into a new list, so a caller that changes the result does not
            /// alter the reasons array. A null reasons array gives an empty list.
            /// </summary>
            public List<EpaPollResponse.PAReason> GetClosedReasons()
            {
                List<EpaPollResponse.PAReason> result = new List<EpaPollResponse.PAReason>();
                if (this.reasons != null)
                {
                    foreach (EpaPollResponse.PAReason paReason in this.reasons)
                    {
                        result.Add(paReason);
                    }
                }
                return (result);
            }

            public string GetAuthorizationNumber()
            {
                return (authorizationNumber);
            }

            /// <summary>
            /// Always null for a closed case. The appealCaseId property is not read by any getter
            /// here.
            /// </summary>
            public bool? GetIsEAppealSupported()
            {
                return (null);
            }

            public string GetPACaseId()
            {
                return (paCaseId);
            }
        }
        public partial class PAApproved
        {
            public string paCaseId { get; set; }
            public string authorizationNumber { get; set; }
            public PAAuthorizationDetail[] authorizationDetail { get; set; }
            public PAAuthorizationPeriod authorizationPeriod { get; set; }
            public PAAppeal appeal { get; set; }
            public string paNote { get; set; }
            public RelVisitMedicationBase.Statuss GetStatuss()
            {
                return (RelVisitMedicationBase.Statuss.ePA_Approved);
            }
            /// <summary>
            /// The order is case note, then appeal note, then authorization detail notes. For
            /// example, paNote "a", appeal.paNote "b" and details with notes "c" and "" give ["a",
            /// "b", "c"].
            /// </summary>
            public List<string> GetPANotes()
            {
                List<string> result = new List<string>();
                if (!string.IsNullOrEmpty(paNote))
                {
                    result.Add(paNote);
                }
                // The null-conditional access covers a missing appeal, which is skipped like an
                // empty note.
                if (!string.IsNullOrEmpty(this.appeal?.paNote))
                {
                    result.Add(this.appeal?.paNote);
                }
                if (authorizationDetail != null)
                {
                    for (int authDetailIndex = 0; authDetailIndex < authorizationDetail.Length; authDetailIndex++)
                    {
                        if (!string.IsNullOrEmpty(authorizationDetail[authDetailIndex].paNote))
                        {
                            result.Add(authorizationDetail[authDetailIndex].paNote);
                        }
                    }
                }
                return (result);
            }
            public List<EpaPollResponse.PAReason> GetClosedReasons()
            {
                return (new List<EpaPollResponse.PAReason>());
            }
            public string GetAuthorizationNumber()
            {
                return (authorizationNumber);
            }
            /// <summary>
            /// Accepts "Y" or "N" in either case through ToUpper. For example, "y" gives true and
            /// "N" gives false, while "yes", an empty string or a null flag give null.
            /// </summary>
            public bool? GetIsEAppealSupported()
            {
                if (appeal == null)
                {
                    return (null);
                }
                switch (this.appeal.isEAppealSupported?.ToUpper())
                {
                    case "Y":
                        return (true);
                    case "N":
                        return (false);
                    default:
                        return (null);
                }
            }
            public string GetPACaseId()
            {
                return (paCaseId);
            }
        }
        public partial class PADenied
        {
            public string paCaseId { get; set; }
            public PAAppeal appeal { get; set; }
            public string paNote { get; set; }
            /// <summary>
            /// Only an explicit true selects ePA_Denied. False, no appeal object, or an
            /// unrecognised flag all fall to ePA_DeniedNoAppeal. For example, a flag of "" gives
            /// null, so the status is ePA_DeniedNoAppeal.
            /// </summary>
            public RelVisitMedicationBase.Statuss GetStatuss()
            {
                if (GetIsEAppealSupported() == true)
                {
                    return (RelVisitMedicationBase.Statuss.ePA_Denied);
                }
                else
                {
                    return (RelVisitMedicationBase.Statuss.ePA_DeniedNoAppeal);
                }
            }
            /// <summary>
            /// A denied case has no authorization details, so only the case note and the appeal
            /// note can appear, in that order.
            /// </summary>
            public List<string> GetPANotes()
            {
                List<string> result = new List<string>();
                if (!string.IsNullOrEmpty(paNote))
                {
                    result.Add(paNote);
                }
                if (!string.IsNullOrEmpty(this.appeal?.paNote))
                {
                    result.Add(this.appeal?.paNote);
                }
                return (result);
            }
            public List<EpaPollResponse.PAReason> GetClosedReasons()
            {
                return (new List<EpaPollResponse.PAReason>());
            }
            /// <summary>
            /// A denied case never supplies an authorization number, so GetStatusMessage shows no
            /// number for it.
            /// </summary>
            public string GetAuthorizationNumber()
            {
                return (null);
            }
            public bool? GetIsEAppealSupported()
            {
                if (appeal == null)
                {
                    return (null);
                }
                switch (this.appeal.isEAppealSupported?.ToUpper())
                {
                    case "Y":
                        return (true);
                    case "N":
                        return (false);
                    default:
                        return (null);
                }
            }
            public string GetPACaseId()
            {
                return (paCaseId);
            }
        }
        public partial class PAPartiallyDenied
        {
            public string paCaseId { get; set; }
            public string authorizationNumber { get; set; }
            public PAAuthorizationDetail[] authorizationDetail { get; set; }
            public PAAuthorizationPeriod authorizationPeriod { get; set; }
            public PAAppeal appeal { get; set; }
            public string paNote { get; set; }
            /// <summary>
            /// Uses the same rule as PADenied: only an explicit true flag gives
            /// ePA_PartiallyDenied, and anything else gives ePA_PartiallyDeniedNoAppeal.
            /// </summary>
            public RelVisitMedicationBase.Statuss GetStatuss()
            {
                if (GetIsEAppealSupported() == true)
                {
                    return (RelVisitMedicationBase.Statuss.ePA_PartiallyDenied);
                }
                else
                {
                    return (RelVisitMedicationBase.Statuss.ePA_PartiallyDeniedNoAppeal);
                }
            }
            /// <summary>
            /// Same order as PAApproved: case note, then appeal note, then each non-empty
            /// authorization detail note.
            /// </summary>
            public List<string> GetPANotes()
            {
                List<string> result = new List<string>();
                if (!string.IsNullOrEmpty(paNote))
                {
                    result.Add(paNote);
                }
                if (!string.IsNullOrEmpty(this.appeal?.paNote))
                {
                    result.Add(this.appeal?.paNote);
                }
                if (authorizationDetail != null)
                {
                    for (int authDetailIndex = 0; authDetailIndex < authorizationDetail.Length; authDetailIndex++)
                    {
                        if (!string.IsNullOrEmpty(authorizationDetail[authDetailIndex].paNote))
                        {
                            result.Add(authorizationDetail[authDetailIndex].paNote);
                        }
                    }
                }
                return (result);
            }
            public List<EpaPollResponse.PAReason> GetClosedReasons()
            {
                return (new List<EpaPollResponse.PAReason>());
            }
            public string GetAuthorizationNumber()
            {
                return (authorizationNumber);
            }
            /// <summary>
            /// Parsed the same way as the other outcomes: case-insensitive "Y" or "N", and null for
            /// any other value.
            /// </summary>
            public bool? GetIsEAppealSupported()
            {
                if (appeal == null)
                {
                    return (null);
                }
                switch (this.appeal.isEAppealSupported?.ToUpper())
                {
                    case "Y":
                        return (true);
                    case "N":
                        return (false);
                    default:
                        return (null);
                }
            }
            public string GetPACaseId()
            {
                return (paCaseId);
            }
        }
        public partial class PAAppeal
        {
            /// <summary>
            /// Kept as text. The outcome classes turn it into a bool? and treat any value other
            /// than Y or N as null.
            /// </summary>
            public string isEAppealSupported { get; set; }
            public PADateTime expirationDate { get; set; }
            public string paNote { get; set; }
        }
        public partial class PAReason
        {
            /// <summary>
            /// Returned to callers only through PAClosed.GetClosedReasons.
            /// </summary>
            public string code { get; set; }
            public string description { get; set; }
        }
        public partial class PAAuthorizationDetail
        {
            /// <summary>
            /// The quantities and counts stay as strings. The logic in this type reads only paNote
            /// from these details.
            /// </summary>
            public string pharmacyType { get; set; }
            public PAQuantity quantity { get; set; }
            public string daysSupply { get; set; }
            public string numberOfCycles { get; set; }
            public string numberOfRefills { get; set; }
            public string paNote { get; set; }
        }
        public partial class PAQuantity
        {
            public string value { get; set; }
            public string codeListQualifier { get; set; }
            public PAQuantityUnitOfMeasure quantityUnitOfMeasure { get; set; }
        }
        public partial class PAQuantityUnitOfMeasure
        {
            public string code { get; set; }
        }
        public partial class PAAuthorizationPeriod
        {
            public PADateTime effectiveDate { get; set; }
            public PADateTime expirationDate { get; set; }
        }
        public partial class PADateTime
        {
            /// <summary>
            /// Stored as received text and never parsed by the code here.
            /// </summary>
            public string dateTime { get; set; }
        }
    }
}
