// The database's view ViewRPNAttachment, written for the data-file store (SQL Server computes the database's view): each attachment group linked to a patient, with its type's and its visit's date and type, as the patient's attachment list shows them.
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    public class ViewRPNAttachment : StoredProcedure
    {
        public ViewRPNAttachment() : base("ViewRPNAttachment")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewRPNAttachment));
            foreach (RelAttachmentGroup relation in new RelAttachmentGroupFactory(call.Context).FindAllObjects())
            {
                AttachmentGroup group = relation.AttachmentGroup;
                if (relation.PersonUid == Guid.Empty || group == null)
                    continue;
                DataRow row = rows.NewRow();
                row["RelAttachmentGroupUid"] = relation.RelAttachmentGroupUid;
                row["PatientUid"] = relation.PersonUid;
                Visit visit = relation.VisitUid == Guid.Empty ? null : new VisitFactory(call.Context).FindObject(relation.VisitUid);
                if (visit != null)
                {
                    row["VisitDate"] = visit.Row["VisitDate"];
                    row["VisitTypeUid"] = visit.Row["VisitTypeUid"];
                }
                row["AttachmentTypeName"] = group.AttachmentType == null ? (object)DBNull.Value : group.AttachmentType.Name;
                row["AttachmentGroupName"] = group.Name;
                row["LastModifiedDate"] = group.Row["LastModifiedDate"];
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
