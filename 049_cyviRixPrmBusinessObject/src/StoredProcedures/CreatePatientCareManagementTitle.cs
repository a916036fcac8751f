// The database's stored procedure CreatePatientCareManagementTitle, written for the data-file store (SQL Server runs the database's T-SQL): answers the title of the patient's care management in effect on @AsOfDate (its care types' names), blank when none is.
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
            var names = new PatientCareManagementFactory(call.Context).Find("PatientUid = {0}", call.Get<Guid>("PatientUid"))
                .Where(m => (m.IsDBNullValue("EffectiveDate") || m.EffectiveDate.DateTime <= asOf) && (m.IsDBNullValue("ExpirationDate") || m.ExpirationDate.DateTime >= asOf))
                .Select(m => m.CareType?.Name).Where(n => !string.IsNullOrEmpty(n)).Distinct();
            var title = new DataTable();
            title.Columns.Add("Title", typeof(string));
            title.Rows.Add(string.Join(", ", names));
            call.Return(title);
        }
    }
}
