/*
 * Extension methods on WarehouseEndpoint for the warehouse's CustomerDatabase API: deleting a
 * customer table, reading the last sync time, uploading a stored procedure's enumeration file, and
 * recording sync times. Each call builds a new certificate-bearing client through
 * CreateRestClient, sends one request, and returns the REST helper's PostResult or parsed
 * response. The delete and upload calls time themselves and write the elapsed time to a child
 * trace task in a finally block, so the trace is saved whether the request returns or throws.
 */
using ZalmeVan.ClientEndpoints.Helpers;
using ZalmeVan.Warehouse.Management;
using log4net;
using RestSharp;
using System;
using System.Diagnostics;
using System.Threading.Tasks;

namespace ZalmeVan.Warehouse.Customer
{
    public static class CustomerExtensions
    {
        private const int BufferSize = 1024 * 1024 * 4; // 4MB buffer

        /// <summary>
        /// Posts the DeleteRequest as a JSON body. Any exception reaches the caller unchanged after
        /// the finally block records timing.
        /// </summary>
        public static async Task<PostResult<string>> PostDeleteAsync(this WarehouseEndpoint @this, DeleteRequest deleteRequest, ILog logger, XTask xTaskParent)
        {
            Stopwatch swProcess = new Stopwatch();
            swProcess.Start();
            XTask xTask = null;
            if (xTaskParent != null)
            {
                // Without a parent, xTask stays null and the null-conditional calls in finally
                // skip tracing.
                xTask = xTaskParent.CreateChild("WarehouseCustomerDatabaseClient.PostDeleteAsync");
                xTask.SetAttributeValue("StartDelete", "");
            }
            try
            {
                var restClient = @this.CreateRestClient();

                var restRequest = new RestRequest("customerdatabase/postcustomerdatabasedelete2") { Method = Method.POST };

                restRequest.AddHeader("Content-Type", "application/json");
                restRequest.AddJsonBody(deleteRequest);

                // 600000 ms is ten minutes, set on the client rather than on the request.
                restClient.Timeout = 600000;
                var postResult = await restClient.ExecutePostTaskAsync<string>(restRequest, logger);

                return postResult;
            }
            catch
            {
                throw;
            }
            finally
            {
                swProcess.Stop();
                xTask?.SetAttributeValue("sw", swProcess.ElapsedMilliseconds.ToTimeString());
                xTask?.SaveSelf();
            }
        }

        /// <summary>
        /// Sends a GET whose parameters are the public properties of customerInfo, added by
        /// AddObject, and converts the response with GetResponse; nothing is logged or traced.
        /// </summary>
        public static async Task<CustomerLastSyncDto> GetLastSyncDateTime(this WarehouseEndpoint @this, CustomerInfoDto customerInfo)
        {
            var restClient = @this.CreateRestClient();
            var restRequest = new RestRequest("CustomerDatabase/GetCustomerLastSync2");
            restRequest.AddObject(customerInfo);
            var result = await restClient.ExecuteGetTaskAsync(restRequest);
            var lastSyncData = result.GetResponse<CustomerLastSyncDto>();
            return lastSyncData;
        }

		/// <summary>
		/// xTaskParent must be non-null, since the child task is made before the try. Failures do
		/// not propagate: any exception is logged at Info, recorded on the task, and returned as a
		/// PostResult with a null Value and an Exception whose message starts with "Failure on
		/// Post: ".
		/// </summary>
		public static async Task<PostResult<string>> PostCustomerDatabaseEnumerationAsync(this WarehouseEndpoint @this, Guid customerUid, string storedProcedureName, FileParameter fileParameter, ILog logger, XTask xTaskParent)
		{
			XTask xTask = xTaskParent.CreateChild("WarehouseCustomerDatabaseClient.PostCustomerDatabaseEnumerationAsync");
			xTask.SetAttributeValue("customerUid", customerUid);
			xTask.SetAttributeValue("storedProcedureName", storedProcedureName);

			var swProcess = new Stopwatch();
			swProcess.Start();
			try
			{
				var restClient = @this.CreateRestClient();
				var restRequest = new RestRequest("CustomerDatabase/PostCustomerDatabaseEnumeration") { Method = Method.POST };
                restRequest.AddParameter("customerUid", customerUid, ParameterType.QueryString);
                restRequest.AddParameter("storedProcedureName", storedProcedureName, ParameterType.QueryString);
                // Forces a multipart body so the attached file travels as a form part while the
                // two identifiers stay on the query string.
                restRequest.AlwaysMultipartFormData = true;
                restRequest.RequestFormat = DataFormat.Json;

                restRequest.Files.Add(fileParameter);
                // This timeout is set on the request, unlike PostDeleteAsync, which sets it on the
                // client.
                restRequest.Timeout = Constants.WAREHOUSE_REST_POST_TIMEOUT;

				var postResult = await restClient.ExecutePostTaskAsync<string>(restRequest, logger, xTask);

				return postResult;
			}
			catch (Exception ex)
			{
				logger.Info("Exception: " + ex.Message, ex);
				xTask.SetAttributeValue("exception", ex.Message);
				return new PostResult<string>(null, new Exception("Failure on Post: " + ex.Message), xTask);
			}
			finally
			{
				swProcess.Stop();
				xTask.SetAttributeValue("sw", swProcess.ElapsedMilliseconds.ToTimeString());
				xTask.SaveSelf();
			}
		}

		/// <summary>
		/// Sends everything on the query string with no body; the stored procedure name goes in the
		/// tableName parameter. No trace task is made and exceptions reach the caller.
		/// </summary>
		public static async Task<PostResult<object>> PostStoredProcedureLastSyncDateTimeAsync(this WarehouseEndpoint @this, Guid customerUid, string storedProcedureName, int rowsUploaded, long totalTime, DateTime? lastSyncDateTime, ILog logger)
		{
			var restClient = @this.CreateRestClient();
			var restRequest = new RestRequest("CustomerDatabase/PostTableLastSyncDateTime") { Method = Method.POST };

			restRequest.AddHeader("Content-Type", "application/xml");
            restRequest.AddParameter("customerUid", customerUid, ParameterType.QueryString);
            restRequest.AddParameter("tableName", storedProcedureName, ParameterType.QueryString);
            restRequest.AddParameter("rowsUploaded", rowsUploaded, ParameterType.QueryString);
            restRequest.AddParameter("totalTime", totalTime, ParameterType.QueryString);
            restRequest.AddParameter("lastSyncDateTime", lastSyncDateTime, ParameterType.QueryString);

			var postResult = await restClient.ExecutePostTaskAsync<object>(restRequest, logger);

			return postResult;
		}

        /// <summary>
        /// xTaskParent must be non-null because CreateChild is called on it before anything else;
        /// the inputs are recorded on the child task, and the request mirrors
        /// PostStoredProcedureLastSyncDateTimeAsync without the table and row values.
        /// </summary>
        public static async Task<PostResult<object>> PostLastSyncDateTimeAsync(this WarehouseEndpoint @this, Guid customerUid, DateTime? lastSyncDateTime, ILog logger, XTask xTaskParent)
        {
            XTask xTask = xTaskParent.CreateChild("WarehouseCustomerDatabaseClient.PostLastSyncDateTimeAsync");
            xTask.SetAttributeValue("customerUid", customerUid);
            xTask.SetAttributeValue("lastSyncDateTime", lastSyncDateTime);

			var restClient = @this.CreateRestClient();
			var restRequest = new RestRequest("CustomerDatabase/PostLastSyncDateTime") { Method = Method.POST };

			restRequest.AddHeader("Content-Type", "application/xml");
            restRequest.AddParameter("customerUid", customerUid, ParameterType.QueryString);
            restRequest.AddParameter("lastSyncDateTime", lastSyncDateTime, ParameterType.QueryString);

			var postResult = await restClient.ExecutePostTaskAsync<object>(restRequest, logger);

			return postResult;
		}
	}
}
