/*
 * Sends a file's name and text content for a collector to the warehouse's files/transfer endpoint
 * and reports the server's boolean reply.
 */
using ZalmeVan.Warehouse.Management;
using log4net;
using RestSharp;
using System;
using System.Threading.Tasks;

namespace ZalmeVan.Warehouse.Files
{
    /// <summary>
    /// Class to handle magic around warehouse file transfers
    /// </summary>
    public static class FilesExtensions
    {
        /// <summary>
        /// Posts the request as JSON and returns only PostResult.Value; nothing is caught here, so
        /// CreateRestClient errors reach the caller.
        /// </summary>
        public static async Task<bool> FileTransfer(this WarehouseEndpoint @this, FileTransferRequest fileTransferRequest, ILog logger)
        {
            var restClient = @this.CreateRestClient();
            var restRequest = new RestRequest("files/transfer") { Method = Method.POST };

            restRequest.AddHeader("Content-Type", "application/json");
            restRequest.AddJsonBody(fileTransferRequest);

            var postResult = await restClient.ExecutePostTaskAsync<bool>(restRequest, logger);

            return postResult.Value;
        }
    }

    /// <summary>
    /// Immutable request body; Content carries the file as a string rather than bytes.
    /// </summary>
    public class FileTransferRequest
    {
        public FileTransferRequest(Guid collectorUid, string fileName, string content)
        {
            CollectorUid = collectorUid;
            FileName = fileName;
            Content = content;
        }

        public Guid CollectorUid { get; }

        public string FileName { get; }

        public string Content { get; }
    }
}
