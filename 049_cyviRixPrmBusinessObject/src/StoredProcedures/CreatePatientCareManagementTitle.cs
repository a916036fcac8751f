// The database's stored procedure CreatePatientCareManagementTitle, written for the data-file store (SQL Server runs the
// database's T-SQL): answers the title of the patient toolbar's care-management button, the care types of @PatientUid's
// care management in effect on @AsOfDate (blank when none is).
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class CreatePatientCareManagementTitle : StoredProcedure
    {
        public CreatePatientCareManagementTitle() : base("CreatePatientCareManagementTitle", "@PatientUid", "@AsOfDate")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DateTime asOf = call.Get("AsOfDate", DateTime.Now);
            var inEffect = new PatientCareManagementFactory(call.Context).Find("PatientUid = {0}", call.Get<Guid>("PatientUid"))
                .Where(c => c.EffectiveDate.HasValue && c.EffectiveDate.DateTime <= asOf && (!c.ExpirationDate.HasValue || c.ExpirationDate.DateTime >= asOf.Date))
                .Select(c => c.CareType?.Name)
                .Where(name => !string.IsNullOrEmpty(name));
            DataTable title = new DataTable();
            title.Columns.Add("Title", typeof(string));
            title.Rows.Add(string.Join(", ", inEffect.Distinct()));
            call.Return(title);
        }
    }
}
