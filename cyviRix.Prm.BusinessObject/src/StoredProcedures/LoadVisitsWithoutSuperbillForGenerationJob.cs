// The database's stored procedure LoadVisitsWithoutSuperbillForGenerationJob, written for the data-file store (SQL Server runs the database's T-SQL):
// answers the rows of the view ViewVisitsWithoutSuperbill, the visits the superbill generation job makes superbills for: those
// that require a superbill and have none.
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadVisitsWithoutSuperbillForGenerationJob : StoredProcedure
    {
        public LoadVisitsWithoutSuperbillForGenerationJob() : base("LoadVisitsWithoutSuperbillForGenerationJob")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            new Views.ViewVisitsWithoutSuperbill().Run(call);
        }
    }
}
