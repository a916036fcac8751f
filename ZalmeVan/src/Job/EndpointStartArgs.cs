/*
 * Carries what StartAsyncWihTask needs: the parsed job parameters, the logger, the parent progress
 * node and an optional name filter for query definitions.
 */
using ZalmeVan.Database;
using ZalmeVan.Warehouse;
using log4net;
using ZalmeVan.ClientEndpoints.Helpers;
using System.Collections.Generic;

namespace ZalmeVan.Job
{
    public class EndpointStartArgs : IHasParentXTask
    {
        public EndpointStartArgs()
        {
            // The list starts empty, which means no filtering.
            LimitToQueryDefinitionDtoList = new List<QueryDefinitionDto>();
        }
        public JobParameters JobParameters { get; set; }
        public IList<QueryDefinitionDto> LimitToQueryDefinitionDtoList { get; set; }
        public XTask ParentXTask { get; set; }
        public ILog Logger { get; set; }
    }
}
