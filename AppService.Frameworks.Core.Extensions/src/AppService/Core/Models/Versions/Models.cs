/*
 * Reports server version details: product version strings, and the names of features the server
 * supports as an enumerable that is null when unset.
 */
using System.Collections.Generic;

namespace AppService.Core.Models.Versions
{
    public partial class ProductVersionsDto
    {
        public string AppServiceVersion { get; set; }
        public string ClientId { get; set; }
        public string PrmAssemblyVersion { get; set; }
        public string PrmDatabaseBuild { get; set; }
        public string PrmDatabaseVersion { get; set; }
    }

    public partial class ServerVersionDto
    {
        public ProductVersionsDto ProductVersions { get; set; }
        public IEnumerable<string> SupportedFeatures { get; set; }
    }
}
