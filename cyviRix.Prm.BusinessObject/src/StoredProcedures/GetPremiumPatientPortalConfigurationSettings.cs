// The database's stored procedure GetPremiumPatientPortalConfigurationSettings, written for the data-file store (SQL Server runs the database's T-SQL): answers the premium patient portal's (DravaTo's) settings, its active "DravaTo.*" product parameters (ListProductParameter rows) by name.
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    /// <summary>
    /// ControlPremiumPatientPortalSettings.ConfigurePremiumPatientPortalSettings edits the first row; a database that holds
    /// none answers none (the screen then starts a new row).
    /// </summary>
    public class GetPremiumPatientPortalConfigurationSettings : StoredProcedure
    {
        public GetPremiumPatientPortalConfigurationSettings() : base("GetPremiumPatientPortalConfigurationSettings")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            call.Return(new ListProductParameterFactory(call.Context).Find("ParameterName LIKE {0} AND Inactive = {1}", "DravaTo.%", false)
                .Cast<ListProductParameter>()
                .OrderBy(p => p.ParameterName));
        }
    }
}
