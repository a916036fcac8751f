using System;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework;
using cyviRix.Framework.Exceptions;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Flattened summary row for one RelAttachmentGroup, keyed by the same Guid so the two can be
    /// matched one to one.
    /// </summary>
    public class UDFAttachmentGroup : UDFAttachmentGroupBase
    {
        protected internal UDFAttachmentGroup(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : 
                base(aRow, aContext)
        {
        }

        /// <summary>
        /// Creates or refreshes the summary row for rag and returns it; a summary already marked
        /// deleted is returned untouched.
        /// </summary>
        public static UDFAttachmentGroup CreateUpdateFromRelAttachmentGroup(RelAttachmentGroup rag)
        {
            Neo.Core.ObjectContext oc = rag.Context;
            System.Data.DataRow row;
            System.Data.DataTable dt = null;
            // The summary shares its primary key with rag, so a local lookup by rag's key finds
            // any existing summary.
            UDFAttachmentGroup udfag = (UDFAttachmentGroup)oc.GetLocalObject(typeof(UDFAttachmentGroup), rag.GetPrimaryKeyValue<Guid>());

            if (udfag == null)
            {
                // Doesn't exist, must create.
                dt = oc.GetDataTable("UDFAttachmentGroup");
                // New rows are not added to the table until filled in, so half-built rows are
                // never visible in the context.
                row = dt.NewRow();
                row["RelAttachmentGroupUid"] = rag.GetPrimaryKeyValue<Guid>();
            }
            else
            {
                // Already defined.
                if (udfag.IsDeleted)
                    return udfag;

                row = udfag.Row;
            }

            // A deleted source still yields a summary object, which is then deleted so references
            // to it clear.
            if (rag.IsDeleted)
            {
                // Object has been deleted. Remove from dataset (once and all refs become null).
                // Delete in datatable as the cancellation of this member will further edit dataset and also remove all entries in MSAccess datastore. (We dont want that).
                if (dt != null)
                    dt.Rows.Add(row);

                // Accepting pending changes first makes the following Delete act on an unchanged
                // row rather than undoing an insert or edit.
                udfag = (UDFAttachmentGroup)oc.GetObjectForRow(row, null);
                if (udfag.RowState != System.Data.DataRowState.Unchanged)
                    udfag.Row.AcceptChanges();

                udfag.Delete();
                return udfag;
            }

            // Build the rest of it.
            row["AttachmentGroupUid"] = rag.AttachmentGroupUid;
            row["PersonUid"] = rag.PersonUid;
            row["VisitUid"] = rag.VisitUid;
            row["AccountResponsiblePartyUid"] = rag.AccountResponsiblePartyUid;
            row["DepositUid"] = rag.DepositUid;
            row["ObservationOrderUid"] = rag.ObservationOrderUid;
            row["PatientProcedureUid"] = rag.PatientProcedureHistoryUid;
            row["IncludeInSummary"] = rag.IncludeInSummary;
            // The summary is inactive if either the link or the group itself is inactive.
            row["Inactive"] = rag.Inactive || rag.AttachmentGroup.Inactive;
            row["AttachmentTypeUid"] = rag.AttachmentGroup.AttachmentTypeUid;

            // An empty type Guid means no type, so the name and colour columns keep their prior
            // values.
            if (rag.AttachmentGroup.AttachmentTypeUid != Guid.Empty)
            {
                row["AttachmentType"] = rag.AttachmentGroup.AttachmentType.Name;
                row["AttachmentTypeColor"] = rag.AttachmentGroup.AttachmentType.Color;
            }

            row["Name"] = rag.AttachmentGroup.Name;
            row["Notes"] = rag.AttachmentGroup.Notes;
            // StrikeOut is true only when the group has attachments and none has StrikeOut=0; an
            // empty group is never struck out.
            row["StrikeOut"] = (rag.AttachmentGroup.AttachmentAttachmentGroup.Count == 0 ||
                                rag.AttachmentGroup.AttachmentAttachmentGroup.Find("StrikeOut=0").Count > 0
                                    ? false
                                    : true);
            // Stored as UTC so dates compare the same across time zones.
            row["LastModifiedDate"] = rag.AttachmentGroup.LastModifiedDate.ToUniversalTime();

            // Only the first attachment supplies the blob and file details; the rest of the group
            // is not read here.
            if (rag.AttachmentGroup.AttachmentAttachmentGroup.Count > 0)
            {
                // Use first attachment for required Blob, type, and filename info.

                Attachment attachment = rag.AttachmentGroup.AttachmentAttachmentGroup[0];
                row["ThumbnailAttachmentContent"] = attachment.ThumbnailAttachmentContent;
                row["ThumbnailAttachmentContentType"] = attachment.ThumbnailAttachmentContentType;
                row["AttachmentContentType"] = attachment.AttachmentContentType;
                row["FileName"] = attachment.FileName;
                row["FileExtension"] = attachment.FileExtension;
                row["HasThumbnail"] = attachment.ThumbnailAttachmentContent != null && attachment.ThumbnailAttachmentContent.Length > 0;
            }
            else
            {
                row["HasThumbnail"] = false;
            }
            

            // Context is chosen by the first non-empty Guid in this order; ObservationOrder wins
            // over Visit, and Patient is the fallback when all are empty.
            if (rag.ObservationOrderUid != Guid.Empty)
            {
                row["AttachmentContext"] = AttachmentContextTypes.ObservationOrder;
            }
            else if (rag.VisitUid != Guid.Empty)
            {
                row["VisitDate"] = rag.Visit.VisitDate;
                row["AttachmentContext"] = AttachmentContextTypes.Visit;
            }
            else if (rag.DepositUid != Guid.Empty)
            {
                row["DepositUid"] = rag.DepositUid;
                row["AttachmentContext"] = AttachmentContextTypes.Deposit;
            }
            else if (rag.AccountResponsiblePartyUid != Guid.Empty)
            {
                row["AttachmentContext"] = AttachmentContextTypes.Account;
            }
            else if (rag.PatientProcedureHistoryUid != Guid.Empty)
            {
                row["AttachmentContext"] = AttachmentContextTypes.PatientProcedure;
            }
            else 
            {
                row["AttachmentContext"] = AttachmentContextTypes.Patient;
            }

            // dt is only set for a newly created row, so this adds and loads objects only in the
            // create path.
            if (dt != null)
            {
                // At this point we are all set to save.
                dt.Rows.Add(row);

                // Make sure it is loaded into context as an object to return.
                udfag = oc.GetObjectForRow(row, null) as UDFAttachmentGroup;
            }
            return udfag;
        }

        /// <summary>
        /// Convenience method to delete it
        /// </summary>
        /// <param name="rag"></param>
        /// <returns>false if it didn't exist</returns>
        public static bool DeleteFromRelAttachmentGroup(RelAttachmentGroup rag)
        {
            // Looks up by RelAttachmentGroupUid, the same key used when the summary is created.
            Neo.Core.ObjectContext oc = rag.Context;
            UDFAttachmentGroup udfag = (UDFAttachmentGroup)oc.GetLocalObject(
                typeof (UDFAttachmentGroup), rag.RelAttachmentGroupUid);

            if (udfag != null)
            {
                udfag.Delete();
                return true;
            }
            // Returns false when no summary is loaded in this context, without querying further.
            return false;
        }

        #region Enum AttachmentContextTypes

        /// <summary>
        /// Basically where did it originate from.
        /// </summary>
        public enum AttachmentContextTypes 
            : short
        {
            /// <summary>
            /// Values are persisted as short in AttachmentContext, so existing numbers must not be
            /// renumbered.
            /// </summary>
            Unknown = 0, 
            Patient = 1, 
            Visit = 2, 
            Account = 3, 
            Deposit = 4, 
            ObservationOrder = 5,
            Message = 6, 
            ExternalPatient = 7,
            PatientProcedure = 8,
            PatientCareManagement = 9,
            OPS = 10,
            ResponsibleParty = 11
        }

        #endregion

        #region ThumbnailAttachmentContent

        /// <summary>
        /// Loads the thumbnail on demand when the row says one exists but the column is null.
        /// </summary>
        public override byte[] ThumbnailAttachmentContent
        {
            get
            {
                // HasThumbnail guards the fetch so rows without a thumbnail never trigger a
                // lookup.
                if (this.HasThumbnail && this.IsDBNullValue("ThumbnailAttachmentContent"))
                {
                    // Virtual attempt to load ALL blobs regardless of what table it is in when viewing on empty of DS.
                    // This will hurt in not so good ways on client/server, but in SybaseBlazeSupport due to read only it is Ok otherwise what to do???

                    Attachment a = this.Context.GetObjectFromTable<Attachment>(this.FirstAttachmentUid, Neo.Core.ObjectContext.LoadRules.Preferred);
                    // Caches the blob in the row so later reads skip the fetch.
                    row["ThumbnailAttachmentContent"] = a.ThumbnailAttachmentContent;
                }
                return base.ThumbnailAttachmentContent;
            }
        }

        #endregion

    }
}
