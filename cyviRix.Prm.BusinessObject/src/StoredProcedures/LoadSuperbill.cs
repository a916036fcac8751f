// The database's stored procedure LoadSuperbill, written for the data-file store (SQL Server runs the database's T-SQL): answers the superbill @guid (none for Guid.Empty) with its procedures and diagnoses, and its patient (or the patient @patientUid) with the patient's person and accounts, as a new superbill and the superbill updates read them.
using System;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadSuperbill : StoredProcedure
    {
        public LoadSuperbill() : base("LoadSuperbill", "@guid", "@patientUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            Guid superbillUid = call.Get<Guid>("guid");
            Superbill superbill = superbillUid == Guid.Empty ? null : new SuperbillFactory(call.Context).FindObject(superbillUid);
            call.Return(new[] { superbill });
            call.Return(superbill == null ? new SuperbillProcedure[0] : new SuperbillProcedureFactory(call.Context).Find("SuperbillUid = {0}", superbillUid).ToArray());
            call.Return(superbill == null ? new SuperbillDiagnosis[0] : new SuperbillDiagnosisFactory(call.Context).Find("SuperbillUid = {0}", superbillUid).ToArray());
            Guid patientUid = superbill != null ? superbill.PatientUid : call.Get<Guid>("patientUid");
            Patient patient = patientUid == Guid.Empty ? null : new PatientFactory(call.Context).FindObject(patientUid);
            call.Return(new[] { patient });
            call.Return(new[] { patient?.Person });
            call.Return(patient == null ? new Account[0] : new AccountFactory(call.Context).Find("PersonUid = {0}", patientUid).ToArray());
        }
    }
}
