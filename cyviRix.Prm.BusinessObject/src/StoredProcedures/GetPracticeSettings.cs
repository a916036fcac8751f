// The database's stored procedure GetPracticeSettings, written for the data-file store (SQL Server runs the database's T-SQL): answers the practice's settings (its PracticeSettings rows).
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    /// <summary>
    /// PracticeSettings.GetPracticeSettings reads the rows through it when none are loaded; a database that holds none answers none.
    /// </summary>
    public class GetPracticeSettings : StoredProcedure
    {
        public GetPracticeSettings() : base("GetPracticeSettings")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            call.Return(new PracticeSettingsFactory(call.Context).FindAllObjects());
        }
    }
}
