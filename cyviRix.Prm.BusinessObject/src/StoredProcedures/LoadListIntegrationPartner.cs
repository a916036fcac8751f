// The database's stored procedure LoadListIntegrationPartner, written for the data-file store (SQL Server runs the database's T-SQL):
// answers the integration partner of @IntegrationPartnerUid.
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadListIntegrationPartner : StoredProcedure
    {
        public LoadListIntegrationPartner() : base("LoadListIntegrationPartner", "@IntegrationPartnerUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            call.Return(new[] { new ListIntegrationPartnerFactory(call.Context).FindObject(call.Get<Guid>("IntegrationPartnerUid")) });
        }
    }
}
