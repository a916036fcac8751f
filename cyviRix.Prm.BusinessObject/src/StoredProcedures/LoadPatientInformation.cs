// The database's stored procedure LoadPatientInformation, written for the data-file store (SQL Server runs the database's T-SQL): answers the patient of @guid with the patient's visits (ViewVisit rows); the person, accounts and pharmacies load through the patient's relations.
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadPatientInformation : StoredProcedure
    {
        public LoadPatientInformation() : base("LoadPatientInformation", "@guid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            Guid patientUid = call.Get<Guid>("guid");
            call.Return(new[] { new PatientFactory(call.Context).FindObject(patientUid) });
            call.Return(new ViewVisitFactory(call.Context).Find("PatientUid = {0}", patientUid));
        }
    }
}
