// The database's stored procedure CreatePatientCareManagementTitle, written for the data-file store (SQL Server runs the database's T-SQL): answers the patient toolbar's care management title, one cell.
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    /// <summary>
    /// The title names the care types (CCM, CPO, ...) of the patient's care management cases that are accepted
    /// and in effect on @AsOfDate, as the note's care management minutes take them; no row when there are none,
    /// so the toolbar shows no title.
    /// </summary>
    public class CreatePatientCareManagementTitle : StoredProcedure
    {
        public CreatePatientCareManagementTitle() : base("CreatePatientCareManagementTitle", "@PatientUid", "@AsOfDate")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DateTime asOf = call.Get("@AsOfDate", DateTime.Now);
            string[] careTypes = new PatientCareManagementFactory(call.Context)
                .Find("PatientUid = {0} AND EffectiveDate <= {1}", call.Get<Guid>("@PatientUid"), asOf)
                .Cast<PatientCareManagement>()
                .Where(cm => cm.StatusUid == SystemGuid.CareManagementsStatusAccepted && (cm.ExpirationDate == NeoDate.Null || cm.ExpirationDate > asOf))
                .Select(cm => cm.CareType == null ? null : cm.CareType.Name)
                .Where(name => !string.IsNullOrEmpty(name))
                .Distinct()
                .ToArray();
            DataTable title = new DataTable();
            title.Columns.Add("Title", typeof(string));
            if (careTypes.Length > 0)
                title.Rows.Add(string.Join(", ", careTypes));
            call.Return(title);
        }
    }
}
