// The database's stored procedure LoadNotesByNoteFilter, written for the data-file store (SQL Server runs the database's
// T-SQL): answers the ViewVisitNote rows of the visit notes the note filter @NoteFilterUid lists for the user
// @CurrentUserUid. With ShowIncomplete, the incomplete notes (struck-out visits aside) of its users (the current user
// when it names none): those of their visits (IncompleteScheduled) and those they modified last (IncompleteLastModified).
// With ShowApproval, the notes forwarded for cosigning to its approvers by its forwarders (any, when it names none)
// whose approval is awaited (ApprovalStatus 1: waiting, or needing attention and not completed), given (0: approved,
// or needing attention and completed) or either (NULL).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadNotesByNoteFilter : StoredProcedure
    {
        public LoadNotesByNoteFilter() : base("LoadNotesByNoteFilter", "@NoteFilterUid", "@CurrentUserUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable view = ViewTable.Empty(typeof(ViewVisitNote));
            ListNoteFilter filter = new ListNoteFilterFactory(call.Context).FindObject(call.Get<Guid>("NoteFilterUid"));
            var visits = new Dictionary<Guid, Visit>();
            if (filter != null && filter.ShowIncomplete)
            {
                var users = new NoteFilterUserFactory(call.Context).Find("NoteFilterUid = {0}", filter.NoteFilterUid).Cast<NoteFilterUser>().Select(u => u.UserUid).ToList();
                if (users.Count == 0)
                    users.Add(call.Get<Guid>("CurrentUserUid"));
                foreach (Visit visit in new VisitFactory(call.Context).Find("IsCompleted = {0}", false))
                    if (visit.VisitTypeUid != SystemGuid.VisitType_StrikeOut
                        && ((filter.IncompleteScheduled && users.Contains(visit.ProviderUid)) || (filter.IncompleteLastModified && users.Contains(visit.LastModifiedByUid))))
                        visits[visit.VisitUid] = visit;
            }
            if (filter != null && filter.ShowApproval)
            {
                var approvers = new NoteFilterApproverFactory(call.Context).Find("NoteFilterUid = {0}", filter.NoteFilterUid).Cast<NoteFilterApprover>().Select(a => a.ApproverUid).ToList();
                var forwarders = new NoteFilterForwarderFactory(call.Context).Find("NoteFilterUid = {0}", filter.NoteFilterUid).Cast<NoteFilterForwarder>().Select(f => f.ForwarderUid).ToList();
                bool? awaiting = filter.Row["ApprovalStatus"] == DBNull.Value ? (bool?)null : filter.ApprovalStatus;
                foreach (VisitCoSign cosign in new VisitCoSignFactory(call.Context).Find("Inactive = {0}", false))
                {
                    Visit visit = cosign.Visit;
                    bool isAwaiting = cosign.IsApproved == VisitCoSignBase.IsApproveds.WaitingForApprove
                        || (cosign.IsApproved == VisitCoSignBase.IsApproveds.WaitingForAttention && !cosign.IsCompleted);
                    if (visit != null && (approvers.Count == 0 || approvers.Contains(cosign.CosignUid))
                        && (forwarders.Count == 0 || forwarders.Contains(cosign.CompletedUid) || forwarders.Contains(visit.ProviderUid))
                        && (awaiting == null || awaiting == isAwaiting))
                        visits[visit.VisitUid] = visit;
                }
            }
            foreach (Visit visit in visits.Values)
                view.Rows.Add(Row(view, visit));
            call.Return(view);
        }

        private static DataRow Row(DataTable view, Visit visit)
        {
            DataRow row = view.NewRow();
            foreach (string column in new[] { "VisitUid", "AppointmentUid", "VisitDate", "IsCompleted", "PatientUid", "LastModifiedByUid", "LastModifiedDate" })
                row[column] = visit.Row[column];
            Appointment appointment = visit.Appointment;
            row["VisitDateTime"] = appointment != null ? appointment.StartDateTime : visit.Row["VisitDate"];
            row["Reason"] = (object)appointment?.Reason ?? DBNull.Value;
            Patient patient = visit.Patient;
            row["MedicalRecordNumber"] = (object)patient?.MedicalRecordNumber ?? DBNull.Value;
            row["Birthdate"] = patient?.Person != null && patient.Person.Birthdate.HasValue ? patient.Person.Birthdate.DateTime : (object)DBNull.Value;
            return row;
        }
    }
}
