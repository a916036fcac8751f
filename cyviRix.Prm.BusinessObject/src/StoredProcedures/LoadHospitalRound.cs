// The database's stored procedure LoadHospitalRound, written for the data-file store (SQL Server runs the database's
// T-SQL): answers the hospital round (external patient) @HospitalRoundUid, then its providers and its diagnoses.
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadHospitalRound : StoredProcedure
    {
        public LoadHospitalRound() : base("LoadHospitalRound", "@HospitalRoundUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            Guid roundUid = call.Get<Guid>("@HospitalRoundUid");
            call.Return(new HospitalRoundFactory(call.Context).Find("HospitalRoundUid = {0}", roundUid));
            call.Return(new RelHospitalRoundProviderFactory(call.Context).Find("HospitalRoundUid = {0}", roundUid));
            call.Return(new RelHospitalRoundDiagnosisFactory(call.Context).Find("HospitalRoundUid = {0}", roundUid));
        }
    }
}
