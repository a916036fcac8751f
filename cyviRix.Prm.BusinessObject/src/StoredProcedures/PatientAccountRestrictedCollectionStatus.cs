// The database's stored procedure PatientAccountRestrictedCollectionStatus, written for the data-file store (SQL Server runs the database's T-SQL): answers the accounts of the person @PersonUid whose responsible party is in a collection status that requires security to book an appointment.
using System;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class PatientAccountRestrictedCollectionStatus : StoredProcedure
    {
        public PatientAccountRestrictedCollectionStatus() : base("PatientAccountRestrictedCollectionStatus", "@PersonUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            call.Return(new AccountFactory(call.Context).Find("PersonUid = {0}", call.Get<Guid>("PersonUid"))
                .Where(a => a.AccountResponsibleParty?.CollectionStatus?.RequireSecurityToBookAppointment == true));
        }
    }
}
