// The database's stored procedure CollectionsRemovePaidSuperbills, written for the data-file store (SQL Server runs the
// database's T-SQL): the second step of the collections processing job: a superbill in automated collections on which the
// patient owes nothing any more leaves them today.
using System;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class CollectionsRemovePaidSuperbills : StoredProcedure
    {
        public CollectionsRemovePaidSuperbills() : base("CollectionsRemovePaidSuperbills")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            foreach (Superbill superbill in new SuperbillFactory(call.Context).FindAllObjects().Where(s => Collections.InCollections(s) && Collections.PatientBalance(s) <= 0).ToList())
            {
                superbill.DateLeftAutomatedCollections = DateTime.Now;
                call.RowsAffected++;
            }
            call.Context.SaveChanges();
        }
    }
}
