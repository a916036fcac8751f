/*
 * Reads product version data and feature-switch state from the configured PRM database.
 * GetPrmDatabaseVersion runs a Dapper query over a fresh SqlConnection built from the context's
 * connection string. GetPrmFeatures reads three feature records through an object context obtained
 * from the same provider. Both methods return an empty result object when the provider has no
 * database context, so callers receive defaults instead of an error.
 */
using cyviRix.FrameworkBO.Interfaces;
using FrameworkBO.Server.Interfaces.Versions;
using System.Linq;
using Dapper;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Features;
using Neo.Core;
using System.Data.SqlClient;

namespace AppService.DataAccessLayer.Versions
{
    public class VersionRepository : IVersionRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;

        public VersionRepository(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        public PrmVersions GetPrmDatabaseVersion()
        {
            const string commandText =
                "SELECT PRMBuild, PRMVersion, PRMSeq FROM VersionPRM WHERE Status = 0 ";

            // Without a database context there is no connection string, so an all-default
            // PrmVersions is returned and no query is attempted.
            if (_dbContextProvider.DBContext is null)
            {
                return new PrmVersions();
            }

            using (var conn = new SqlConnection(_dbContextProvider.DBContext.ConnectString))
            {
                // With no row whose Status is 0 this yields null, which GetProductVersions reports
                // as an empty database build and version.
                return conn.Query<PrmVersions>(commandText).FirstOrDefault();
            }
        }

        public PrmFeatures GetPrmFeatures()
        {
            var features = new PrmFeatures();

            if (_dbContextProvider.DBContext is null)
                return features;

            // The injected provider must also implement IObjectContextCreator, or this cast throws
            // InvalidCastException.
            using (var objContext = ((IObjectContextCreator)_dbContextProvider).GetDefaultObjectContext(nameof(VersionRepository)))
            {
                var nowFnc = NOW_FNC.Get(objContext);
                var pmbc = Surescripts_PatientMedicationBenefitCheck.Get(objContext);
                var rfs = Surescripts_RepresentativeFormularyService.Get(objContext);

                // A feature record that does not exist counts as disabled.
                features.IsNOWFNCEnabled = !(nowFnc is null) && nowFnc.IsEnabled;
                features.IsSurescriptsPMBCEnabled = !(pmbc is null) && pmbc.IsEnabled;
                features.IsSurescriptsRFSEnabled = !(rfs is null) && rfs.IsEnabled;
            }

            return features;
        }
    }
}
