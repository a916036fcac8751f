/*
 * Fetches query definitions from the warehouse: GetVersions lists those available for a product
 * version and customer, and GetDefinition downloads one definition as XML. Each request object
 * bundles the logger and parent trace task with the query values. Both methods use these without
 * null checks, so callers must supply them. Results are written to the debug log and to a child
 * trace task.
 */
using ZalmeVan.ClientEndpoints.Helpers;
using ZalmeVan.Warehouse.Management;
using log4net;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace ZalmeVan.Warehouse.QueryDefinition
{
	/// <summary>
	/// Inputs for GetDefinition; Version is sent as productVersion and QueryDefinitionType as
	/// queryType.
	/// </summary>
	public class DefinitionRequest
	{
        public DefinitionRequest(double version, string queryDefinitionName, QueryDefinitionDto.QueryType queryDefinitionType, ILog logger, XTask xTask)
		{
			Version = version;
			QueryDefinitionName = queryDefinitionName;
			QueryDefinitionType = queryDefinitionType;
            Logger = logger;
            XTask = xTask;
		}

        public double Version { get; }
	    public string QueryDefinitionName { get; }
	    public QueryDefinitionDto.QueryType QueryDefinitionType { get; }
        public ILog Logger { get; }
        public XTask XTask { get; }
	}

    /// <summary>
    /// Inputs for GetVersions; DatabaseVersion is sent as productVersion alongside the customer
    /// info's properties.
    /// </summary>
    public class VersionsRequest
    {
        public VersionsRequest(double databaseVersion, CustomerInfoDto customerInfo, ILog logger, XTask xTask)
        {
            DatabaseVersion = databaseVersion;
            CustomerInfo = customerInfo;
            Logger = logger;
            XTask = xTask;
        }

        public double DatabaseVersion { get; }
        public CustomerInfoDto CustomerInfo { get; }
        public XTask XTask { get; }
        public ILog Logger { get; }
    }

	/// <summary>
	/// Class to handle magic around warehouse query definitions
	/// </summary>
	public static class QueryDefinitionExtensions
    {
        /// <summary>
        /// Method call roundtrip to data warehouse services. Get available query definitions
        /// </summary>
        public static async Task<IList<QueryDefinitionDto>> GetVersions(this WarehouseEndpoint @this, VersionsRequest getVersionsRequest)
        {
            ILog logger = getVersionsRequest.Logger;

            logger.Debug("QueryDefinitionExtensions.GetVersions Start");

            XTask xTask = getVersionsRequest.XTask.CreateChild("QueryDefinitionExtensions.GetVersions");

            CustomerInfoDto customerInfo = getVersionsRequest.CustomerInfo;

            var restClient = @this.CreateRestClient();

            var restRequest = new RestRequest("querydefinitions/getversions");

            // AddObject adds the public properties of customerInfo as further GET parameters.
            restRequest.AddParameter("productVersion", getVersionsRequest.DatabaseVersion);
            restRequest.AddObject(customerInfo);

            var result = await restClient.ExecuteGetTaskAsync<List<QueryDefinitionDto>>(restRequest);

            // GetResponse runs twice, once here for the count and again for the return value.
            var queryDefinitionList = result.GetResponse<IList<QueryDefinitionDto>>();

            xTask.SetAttributeValue("QueryDefinitionListCount", queryDefinitionList.Count);

            logger.Debug($"QueryDefinitionExtensions.GetVersions QueryDefinitionListCount: {queryDefinitionList.Count}");

            return result.GetResponse<IList<QueryDefinitionDto>>();
        }

        /// <summary>
        /// Method call roundtrip to data warehouse services. Get a query definition
        /// </summary>
        public static async Task<XElement> GetDefinition(this WarehouseEndpoint @this, DefinitionRequest definitionRequest)
        {
            ILog logger = definitionRequest.Logger;

            logger.Debug("QueryDefinitionExtensions.GetDefinition Start");

            XTask xTask = definitionRequest.XTask.CreateChild("QueryDefinitionExtensions.GetDefinition");

            var restClient = @this.CreateRestClient();

            var restRequest = new RestRequest("querydefinitions/getdefinition");

            restRequest.AddParameter("productVersion", definitionRequest.Version);
            restRequest.AddParameter("name", definitionRequest.QueryDefinitionName);
            restRequest.AddParameter("queryType", definitionRequest.QueryDefinitionType);

            // The typed Data is not used; the method reads the raw Content and parses it itself
            // below.
            var result = await restClient.ExecuteGetTaskAsync<XElement>(restRequest);

            // Only the first 120 characters go to the trace and the log, which keeps large
            // definitions out of them. A null Content is passed through by GetFirstCharacters.
            xTask.SetAttributeValue("restResponse", GetFirstCharacters(result.Content));

            logger.Debug("QueryDefinitionExtensions.GetVersions restResponse: " + GetFirstCharacters(result.Content));

            // Checked after logging, so the trace still records the null; the exception carries
            // RestSharp's ErrorMessage and ErrorException.
            if (result.Content == null)
                throw new InvalidOperationException("QueryDefinitionExtensions.GetDefinition returned no content: " + result.ErrorMessage, result.ErrorException);

            // Json.NET converts the JSON body into an XElement; malformed content throws from here
            // to the caller.
            var xml = JsonConvert.DeserializeObject<XElement>(result.Content);

            return xml;
        }

        /// <summary>
        /// Returns source unchanged when it is null or no longer than characterCount, and otherwise
        /// returns its prefix. With the default of 120, a 500-character string yields characters 0
        /// through 119, while a 90-character string comes back whole.
        /// </summary>
        private static string GetFirstCharacters(string source, int characterCount = 120)
        {
            if (source == null || source.Length <= characterCount)
                return source;
            return source.Substring(0 , characterCount);
        }

    }
}
