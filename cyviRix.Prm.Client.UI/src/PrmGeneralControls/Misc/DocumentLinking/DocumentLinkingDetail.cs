/*
 * Holds the settings for one document to be linked, such as the person, visit, deposit, attachment
 * type, urgency, reviewers, name, description and page count. It also sorts an existing
 * RelAttachmentGroup into a DocumentLinkingAttachToType. Each instance gets its own Guid when it
 * is constructed. The static classifier reads the record's own Guids in a fixed order of priority,
 * and for referral and provider-relationship records it also queries sibling records in the same
 * attachment group.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using Neo.Framework;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.DocumentLinking
{
    public class DocumentLinkingDetail
    {
        public DocumentLinkingDetail()
        { }

        private SelectedItemsCollection _reviewerSelectedItems;
        /// <summary>
        /// Set fresh for each instance and never reassigned, so two details with identical fields
        /// still count as different rows in the grid control, which matches rows by this value.
        /// </summary>
        private Guid _detailInstance = Guid.NewGuid();
        public Guid DetailInstance { get { return _detailInstance; } }
        public Guid[] OrderReferralUid = new Guid[] { };
        public Guid[] ReviewerUid = new Guid[] { };
        public bool CreateApproveMessage;
        public bool IncludeInSummary;
        public bool ResultTracking;
        public Guid PersonUid;
        public Guid AttachmentTypeUid;
        public Guid VisitUid;
        public Guid DepositUid;
        public Guid UrgencyUid;
        public string DocumentName;
        public bool UserDefinedDocumentName;
        public string Description;
        public string MessageNote;
        public DateTime ResultDate;

        public Array SelectedItems = new ListViewItem[] { };

        public DocumentLinkingAttachToType AttachTo;
        public int PageCount;
        public bool Completed;
        public SelectedItemsCollection ReviewerSelectedItems
        {
            get { return _reviewerSelectedItems; }
            // The setter copies each item of the given collection into a new
            // SelectedItemsCollection, so later adds or removals on the caller's collection leave
            // this detail unchanged, although the items themselves are shared. The getter returns
            // null until a value is set.
            set
            {
                SelectedItemsCollection ReviewerSelectedItems = new SelectedItemsCollection();
                foreach (SelectedItem si in value)
                {
                    ReviewerSelectedItems.Add(si);
                }
                _reviewerSelectedItems = ReviewerSelectedItems;
            }
        }

        /// <summary>
        /// Checks run in priority order: observation order, referral, provider relationship,
        /// deposit, visit, then person. For example, a record with both DepositUid and VisitUid set
        /// yields Deposit. A person record yields Patient_Photo only when the person's photo
        /// attachment belongs to this same attachment group, and otherwise yields Patient.
        /// </summary>
        public static DocumentLinkingAttachToType GetDocumentLinkingAttachToType(RelAttachmentGroup rag)
        {
            if (rag == null)
                return DocumentLinkingAttachToType.None;

            if (rag.ObservationOrderUid != Guid.Empty)
            {
                // Reads the linked ObservationOrder: a set VisitProcedureUid gives SP_SO, and
                // otherwise the result is PatientResult.
                if (rag.ObservationOrder.VisitProcedureUid != Guid.Empty)
                    return DocumentLinkingAttachToType.SP_SO;
                else
                    return DocumentLinkingAttachToType.PatientResult;
            }
            else if (rag.PatientReferralUid != Guid.Empty)
            {
                using (new ObjectContextUnloadType(rag.Context, typeof(RelAttachmentGroup)))
                {
                    // Any other record in the same attachment group that carries an observation
                    // order makes the whole group SP_SO, even though this record points to a
                    // referral.
                    if (new RelAttachmentGroupFactory(rag.Context).FindFirst("AttachmentGroupUid = {0} and ObservationOrderUid != {1}", rag.AttachmentGroupUid, Guid.Empty) != null)
                        return DocumentLinkingAttachToType.SP_SO;
                    else
                        return DocumentLinkingAttachToType.Referral;
                }

            }
            else if (rag.PatientProviderRelationshipUid != Guid.Empty)
            {
                using (new ObjectContextUnloadType(rag.Context, typeof(RelAttachmentGroup)))
                {
                    // Uses the same precedence as the classifier itself: a sibling with an
                    // observation order wins over one with a referral, and only when neither
                    // exists is the result PatientProviderRelationship.
                    if (new RelAttachmentGroupFactory(rag.Context).FindFirst("AttachmentGroupUid = {0} and ObservationOrderUid != {1}", rag.AttachmentGroupUid, Guid.Empty) != null)
                        return DocumentLinkingAttachToType.SP_SO;
                    else if (new RelAttachmentGroupFactory(rag.Context).FindFirst("AttachmentGroupUid = {0} and PatientReferralUid != {1}", rag.AttachmentGroupUid, Guid.Empty) != null)
                        return DocumentLinkingAttachToType.Referral;
                    else
                        return DocumentLinkingAttachToType.PatientProviderRelationship;
                }
            }
            else if (rag.DepositUid != Guid.Empty)
                return DocumentLinkingAttachToType.Deposit;
            else if (rag.VisitUid != Guid.Empty)
                return DocumentLinkingAttachToType.Visit;
            else if (rag.PersonUid != Guid.Empty && rag.Person.PhotoAttachmentUid != Guid.Empty && rag.Person.PhotoAttachment.AttachmentGroupUid == rag.AttachmentGroupUid)
                return DocumentLinkingAttachToType.Patient_Photo;
            else if (rag.PersonUid != Guid.Empty)
                return DocumentLinkingAttachToType.Patient;
            else
                return DocumentLinkingAttachToType.None;
        }
    }
}
