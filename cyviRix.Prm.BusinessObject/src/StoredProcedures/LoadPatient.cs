// The database's stored procedure LoadPatient, written for the data-file store (SQL Server runs the database's T-SQL):
// answers the patient of @guid (its person, accounts and insurances load through its relations).
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadPatient : StoredProcedure
    {
        public LoadPatient() : base("LoadPatient", "@guid", "@useCache")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            call.Return(new[] { new PatientFactory(call.Context).FindObject(call.Get<System.Guid>("guid")) });
        }
    }
}
