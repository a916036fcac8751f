// The database's stored procedure eRxMapReferenceNumberToPhysician, written for the data-file store (SQL Server runs the database's T-SQL): the providers' identifiers (ClaimFormatValue) of the type with the number.
using System;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class eRxMapReferenceNumberToPhysician : StoredProcedure
    {
        public eRxMapReferenceNumberToPhysician() : base("eRxMapReferenceNumberToPhysician", "@ClaimFormatValueTypeUid", "@Referencenumber")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            var values = new ClaimFormatValueFactory(call.Context).Find("ClaimFormatValueTypeUid = {0} AND Value = {1}",
                call.Get<Guid>("ClaimFormatValueTypeUid"), call.Get<string>("Referencenumber"));
            call.Return(values.Where(v => !v.IsDBNullValue("ProviderUid")));
        }
    }
}
