// The database's view ViewDocumentManagement, written for the data-file store (SQL Server computes the database's view): each attachment of an attachment group linked to a chart (a patient, visit, responsible party, message, observation, deposit, procedure history, referral or provider relationship), with its group's name and type, the patient and where and how it is attached, as document management lists them.
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    /// <summary>
    /// Walks each attachment-group link and then each attachment of its group, so an attachment
    /// appears once for each active link of its group.
    /// </summary>
    public class ViewDocumentManagement : StoredProcedure
    {
        public ViewDocumentManagement() : base("ViewDocumentManagement")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewDocumentManagement));
            ObjectContext oc = call.Context;
            // The patient, visit and responsible party are looked up once per link and shared by
            // all rows of that link's attachments.
            foreach (RelAttachmentGroup relation in new RelAttachmentGroupFactory(oc).FindAllObjects())
            {
                AttachmentGroup group = relation.AttachmentGroup;
                // A link whose group is missing, or an inactive link, gives no rows.
                if (group == null || relation.Inactive)
                    continue;
                Visit visit = relation.VisitUid == Guid.Empty ? null : new VisitFactory(oc).FindObject(relation.VisitUid);
                // The patient is the link's own person, else the visit's patient, else none, in
                // which case PatientUid and Patient become DBNull.
                Guid patientUid = relation.PersonUid != Guid.Empty ? relation.PersonUid : visit?.PatientUid ?? Guid.Empty;
                Person patient = patientUid == Guid.Empty ? null : new PersonFactory(oc).FindObject(patientUid);
                AccountResponsibleParty party = relation.AccountResponsiblePartyUid == Guid.Empty ? null : new AccountResponsiblePartyFactory(oc).FindObject(relation.AccountResponsiblePartyUid);
                // Without a party, or when its person isn't found, ResponsibleParty is DBNull.
                Person partyPerson = party == null ? null : new PersonFactory(oc).FindObject(party.PersonUid);
                foreach (Attachment attachment in new AttachmentFactory(oc).Find("AttachmentGroupUid = {0}", group.AttachmentGroupUid))
                {
                    // Inactive attachments are skipped, while the other attachments of the same
                    // group still give rows.
                    if (attachment.Inactive)
                        continue;
                    DataRow row = rows.NewRow();
                    row["RelAttachmentGroupUid"] = relation.RelAttachmentGroupUid;
                    row["AttachmentGroupUid"] = group.AttachmentGroupUid;
                    row["AttachmentUid"] = attachment.AttachmentUid;
                    row["AttachmentGroup"] = (object)group.Name ?? DBNull.Value;
                    // Notes and Color are copied from the raw rows, so a DBNull there passes
                    // through unchanged.
                    row["Notes"] = group.Row["Notes"];
                    row["AttachmentTypeUid"] = Value(group.AttachmentTypeUid);
                    if (group.AttachmentType != null)
                    {
                        row["AttachmentType"] = group.AttachmentType.Name;
                        row["AttachmentTypeColor"] = group.AttachmentType.Row["Color"];
                    }
                    foreach (string column in new[] { "AttachmentContentType", "AttachmentContentSize", "UncompressedAttachmentContentSize", "ThumbnailAttachmentContent",
                                                      "FilePath", "FileName", "FileExtension", "FileDate", "DisplayOrder", "GraphicNoteUid" })
                        row[column] = attachment.Row[column];
                    row["AttachmentName"] = attachment.Row["Name"];
                    bool compressed = attachment.CompressionUid != Guid.Empty;
                    row["Compressed"] = compressed;
                    // Gives the share saved by compression: 300 stored of 1000 uncompressed gives
                    // 100 × (1 − 0.3) = 70. The cast to double keeps the ratio fractional. An
                    // uncompressed size of 0 skips the step, which avoids dividing by zero, and
                    // leaves the column unset.
                    if (compressed && attachment.UncompressedAttachmentContentSize > 0)
                        row["CompressionPercent"] = 100.0 * (1.0 - (double)attachment.AttachmentContentSize / attachment.UncompressedAttachmentContentSize);
                    row["PatientUid"] = Value(patientUid);
                    row["Patient"] = (object)patient?.FullName ?? DBNull.Value;
                    row["VisitUid"] = Value(relation.VisitUid);
                    row["VisitDate"] = visit == null ? DBNull.Value : visit.Row["VisitDate"];
                    row["AccountResponsiblePartyUid"] = Value(relation.AccountResponsiblePartyUid);
                    row["ResponsibleParty"] = (object)partyPerson?.FullName ?? DBNull.Value;
                    row["ObservationOrderUid"] = Value(relation.ObservationOrderUid);
                    row["MessageUid"] = Value(relation.MessageUid);
                    row["DepositUid"] = Value(relation.DepositUid);
                    row["PatientProviderRelationshipUid"] = Value(relation.PatientProviderRelationshipUid);
                    row["PatientReferralUid"] = Value(relation.PatientReferralUid);
                    // A linked attachment keeps only its file's path; an imported one holds its content (or a graphic note).
                    bool linked = attachment.AttachmentContentSize == 0 && attachment.GraphicNoteUid == Guid.Empty && !string.IsNullOrEmpty(attachment.FilePath);
                    row["AttachmentMethod"] = linked ? "Linked" : "Imported";
                    // Only one label is chosen even when the link sets several uids; see Location
                    // for the order.
                    row["AttachmentLocation"] = Location(relation);
                    // The row is struck out when either the group or the attachment is.
                    row["StrikeOut"] = group.StrikeOut || attachment.StrikeOut;
                    // The attachment's strike-out notes win over the group's, and DBNull is used
                    // when neither has any.
                    row["StrikeOutNotes"] = (object)(attachment.StrikeOutNotes ?? group.StrikeOutNotes) ?? DBNull.Value;
                    row["LastModifiedDate"] = attachment.Row["LastModifiedDate"];
                    rows.Rows.Add(row);
                }
            }
            call.Return(rows);
        }

        /// <summary>What the group is attached to, most particular first, as the document management filter's location boxes name it.</summary>
        private static string Location(RelAttachmentGroup relation)
        {
            // The first non-empty uid in this order decides the label, so a link with both a visit
            // and a deposit reads "Deposit". A link that sets none of these, such as one with only
            // a person, falls through to "Patient".
            if (relation.PatientProcedureHistoryUid != Guid.Empty) return "Patient Procedure History";
            if (relation.PatientReferralUid != Guid.Empty) return "Patient Referral";
            if (relation.PatientProviderRelationshipUid != Guid.Empty) return "Provider Relationship";
            if (relation.DepositUid != Guid.Empty) return "Deposit";
            if (relation.ObservationOrderUid != Guid.Empty) return "Observation";
            if (relation.MessageUid != Guid.Empty) return "Message";
            if (relation.AccountResponsiblePartyUid != Guid.Empty) return "Responsible Party";
            if (relation.VisitUid != Guid.Empty) return "Visit";
            return "Patient";
        }

        /// <summary>
        /// Maps the empty Guid to DBNull, so unset references read as null in the view.
        /// </summary>
        private static object Value(Guid uid)
        {
            return uid == Guid.Empty ? (object)DBNull.Value : uid;
        }
    }
}
