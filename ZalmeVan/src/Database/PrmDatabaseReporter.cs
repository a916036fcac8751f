/*
 * Tracks, per database, a list of query definition names, each with a status that only moves
 * forward. AddQueryDefinition registers a name once, UpdateStatus raises that entry's status, and
 * ReporterQueryDefinitionList exposes the entries read-only.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZalmeVan.Database
{
    public class PrmDatabaseReporter
    {
        private readonly List<PrmDatabaseReporterQueryDefinition> reporterQueryDefinitionList;

        public PrmDatabaseReporter(string name)
        {
            Name = name;
            reporterQueryDefinitionList = new List<PrmDatabaseReporterQueryDefinition>();
        }

        public string Name { get; }

        /// <summary>
        /// Names are compared with ordinal string equality. A name that is already present is
        /// ignored, so its status is not reset to Initialized.
        /// </summary>
        public void AddQueryDefinition(string queryDefinitionName)
        {
            if (reporterQueryDefinitionList.FirstOrDefault(qdl => qdl.QueryDefinitionName == queryDefinitionName) == null)
            {
                var reporterQueryDefinition = new PrmDatabaseReporterQueryDefinition(queryDefinitionName);
                reporterQueryDefinitionList.Add(reporterQueryDefinition);
            }
        }

        /// <summary>
        /// An unknown name is silently ignored, so AddQueryDefinition must be called for that name
        /// first.
        /// </summary>
        public void UpdateStatus(string queryDefinitionName, PrmDatabaseReporterQueryDefinitionStatusEnum status)
        {
            var reporterQueryDefinitionList = this.reporterQueryDefinitionList.FirstOrDefault(qdl => qdl.QueryDefinitionName == queryDefinitionName);
            reporterQueryDefinitionList?.UpdateStatus(status);
        }

        /// <summary>
        /// AsReadOnly wraps the live list, so entries added later also appear in a collection
        /// obtained earlier.
        /// </summary>
        public IReadOnlyCollection<PrmDatabaseReporterQueryDefinition> ReporterQueryDefinitionList => reporterQueryDefinitionList.AsReadOnly();
    }

    public class PrmDatabaseReporterQueryDefinition
    {
        public PrmDatabaseReporterQueryDefinition(string queryDefinitionName)
        {
            QueryDefinitionName = queryDefinitionName;
            Status = PrmDatabaseReporterQueryDefinitionStatusEnum.Initialized;
        }

        /// <summary>
        /// Status advances only to a higher enum value. A lower or equal value leaves it unchanged,
        /// so a later, smaller update cannot undo progress.
        /// </summary>
        public void UpdateStatus(PrmDatabaseReporterQueryDefinitionStatusEnum status)
        {
            if (Status < status)
            {
                Status = status;
            }
        }

        public string QueryDefinitionName { get; }
        public PrmDatabaseReporterQueryDefinitionStatusEnum Status { get; private set; }
    }
}
