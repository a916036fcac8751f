// The database's stored procedure LoadPatientHMRule, written for the data-file store (SQL Server runs the database's
// T-SQL): answers the health maintenance rules of the patient @PatientUid, the inactive ones too when @IncludedAll is 1.
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadPatientHMRule : StoredProcedure
    {
        public LoadPatientHMRule() : base("LoadPatientHMRule", "@PatientUid", "@IncludedAll")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            Guid patientUid = call.Get<Guid>("PatientUid");
            call.Return(call.Get<bool>("IncludedAll")
                ? new PatientHMRuleFactory(call.Context).Find("PatientUid = {0}", patientUid)
                : new PatientHMRuleFactory(call.Context).Find("PatientUid = {0} AND Inactive = {1}", patientUid, false));
        }
    }
}
