// The database's view ViewFindWaitingListDetail, written for the data-file store (SQL Server computes the database's view): each patient waiting on a waiting list, with the patient's, the priority's, the appointment type's, the provider's and the service site's names, as the waiting lists show them.
using System;
using System.Collections.Generic;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    /// <summary>
    /// Builds the view's rows in memory by walking the waiting-list-to-detail links and copying
    /// each linked detail's own columns, then filling name and display columns from the related
    /// person, patient, priority, appointment type, provider and service site. A detail appears at
    /// most once, so the first link that reaches it decides its WaitingListUid. Lookups that find
    /// nothing leave their columns at the empty table's defaults.
    /// </summary>
    public class ViewFindWaitingListDetail : StoredProcedure
    {
        public ViewFindWaitingListDetail() : base("ViewFindWaitingListDetail")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewFindWaitingListDetail));
            // Holds the detail Uids already emitted. A detail linked to lists A and B yields one
            // row, carrying whichever link comes first.
            var added = new HashSet<Guid>();
            foreach (RelWaitingListWaitingListDetail link in new RelWaitingListWaitingListDetailFactory(call.Context).FindAllObjects())
            {
                WaitingListDetail detail = link.WaitingListDetail;
                // A link with no detail gives no row.
                if (detail == null || !added.Add(detail.WaitingListDetailUid))
                    continue;
                DataRow row = rows.NewRow();
                // These columns have the same names in the detail row and the view, so they copy
                // straight across.
                foreach (string column in new[] { "WaitingListDetailUid", "ExternalID", "Phone", "StartDateTime", "EndDateTime", "Inactive", "Notes", "ExpiredOn",
                    "PatientUid", "ProviderUid", "AppointmentTypeUid", "WaitingListPriorityUid", "ServiceSiteUid", "AppointmentUid" })
                    row[column] = detail.Row[column];
                row["RelWaitingListWaitingListDetailUid"] = link.RelWaitingListWaitingListDetailUid;
                row["WaitingListUid"] = link.WaitingListUid;
                row["PhoneNumber"] = detail.Phone.PhoneNumber;
                // Person and Patient are both found by PatientUid. Name, birthdate and gender come
                // from the person, the record number from the patient, and either may be missing
                // on its own.
                Person person = new PersonFactory(call.Context).FindObject(detail.PatientUid);
                if (person != null)
                {
                    row["PatientName"] = person.FullName;
                    row["Birthdate"] = person.Row["Birthdate"];
                    row["Gender"] = person.Gender == null ? (object)DBNull.Value : person.Gender.Name;
                }
                Patient patient = new PatientFactory(call.Context).FindObject(detail.PatientUid);
                if (patient != null)
                    row["MedicalRecordNumber"] = patient.Row["MedicalRecordNumber"];
                ListWaitingListPriority priority = detail.WaitingListPriority;
                if (priority != null)
                {
                    row["PriorityDescription"] = priority.Name;
                    row["Priority"] = priority.Row["Priority"];
                    row["Color"] = priority.Row["Color"];
                }
                ListAppointmentType appointmentType = detail.AppointmentType;
                if (appointmentType != null)
                {
                    row["AppointmentType"] = appointmentType.Name;
                    row["ApptTypeColor"] = appointmentType.Row["Color"];
                }
                // An empty ProviderUid skips the lookup, leaving ProviderName as DBNull.
                Person provider = detail.ProviderUid == Guid.Empty ? null : new PersonFactory(call.Context).FindObject(detail.ProviderUid);
                row["ProviderName"] = provider == null ? (object)DBNull.Value : provider.FullName;
                row["ServiceSiteName"] = detail.ServiceSite == null ? (object)DBNull.Value : detail.ServiceSite.Name;
                rows.Rows.Add(row);
            }
            // The table is returned once, after every link has been visited.
            call.Return(rows);
        }
    }
}
