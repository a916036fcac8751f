// The database's stored procedure GetSeedValue, written for the data-file store (SQL Server runs the database's T-SQL):
// answers the value of the seed @SeedName (the eRxWSSeedTable row of that name, one int cell); a seed the database
// does not hold yet is made at the table's start value.
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class GetSeedValue : StoredProcedure
    {
        public GetSeedValue() : base("GetSeedValue", "@SeedName")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            string name = call.Get<string>("SeedName");
            var seeds = new eRxWSSeedTableFactory(call.Context);
            eRxWSSeedTable seed = seeds.Find("SeedName = {0}", name).FirstOrDefault();
            if (seed == null)
            {
                seed = seeds.CreateObject(Guid.NewGuid());
                seed.SeedName = name;
                call.Context.SaveChanges();
            }
            DataTable value = new DataTable();
            value.Columns.Add("SeedValue", typeof(int));
            value.Rows.Add((int)seed.SeedValue);
            call.Return(value);
        }
    }
}
