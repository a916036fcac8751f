// The database's stored procedure GetPatientPortalConfigurationSettings, written for the data-file store (SQL Server runs the database's T-SQL): answers the practice's settings (its PracticeSettings rows), which the patient portal settings edit.
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    /// <summary>
    /// ControlPatientPortalSettings.ConfigurePatientPortalSettings edits the first row; a database that holds none answers none
    /// (the screen then starts a new row).
    /// </summary>
    public class GetPatientPortalConfigurationSettings : StoredProcedure
    {
        public GetPatientPortalConfigurationSettings() : base("GetPatientPortalConfigurationSettings")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            call.Return(new PracticeSettingsFactory(call.Context).FindAllObjects());
        }
    }
}
