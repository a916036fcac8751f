// The database's stored procedure LoadeRxBenefitsDownload, written for the data-file store (SQL Server runs the database's T-SQL): answers the patient @patientUid's eRx benefits download row (keyed by the patient), none when the patient has none yet.
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadeRxBenefitsDownload : StoredProcedure
    {
        public LoadeRxBenefitsDownload() : base("LoadeRxBenefitsDownload", "@patientUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            call.Return(new[] { new eRxBenefitsDownloadFactory(call.Context).FindObject(call.Get<Guid>("patientUid")) });
        }
    }
}
