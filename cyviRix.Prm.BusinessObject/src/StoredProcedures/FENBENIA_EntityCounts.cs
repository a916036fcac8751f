// The database's stored procedure FENBENIA_EntityCounts, written for the data-file store (SQL Server runs the database's
// T-SQL): answers how many records of the FENBENIA element type @ElementType the database holds (Backfill: patients,
// AR: account responsible parties, Provider: providers, Charge: superbills), only those changed in the last
// @ElementTimeFrame days when it is given.
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class FENBENIA_EntityCounts : StoredProcedure
    {
        public FENBENIA_EntityCounts() : base("FENBENIA_EntityCounts", "@ElementType", "@ElementTimeFrame")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            call.Return(Count(call.Context, call.Get<string>("ElementType"), call.Get<int?>("ElementTimeFrame")));
        }

        /// <summary>The count as a one-row result set (the procedure's scalar).</summary>
        internal static DataTable Count(ObjectContext context, string elementType, int? days)
        {
            ObjectFactory factory;
            switch (elementType)
            {
                case "Backfill": factory = new PatientFactory(context); break;
                case "AR": factory = new AccountResponsiblePartyFactory(context); break;
                case "Provider": factory = new ProviderFactory(context); break;
                case "Charge": factory = new SuperbillFactory(context); break;
                default: throw new ArgumentException("Invalid ElementType " + elementType);
            }
            int count = days == null
                ? factory.FindAllObjects().Count
                : factory.Find("LastModifiedDate >= {0}", DateTime.Now.AddDays(-days.Value)).Count;
            DataTable result = new DataTable();
            result.Columns.Add("Count", typeof(int));
            result.Rows.Add(count);
            return result;
        }
    }
}
