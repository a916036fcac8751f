/*
 * Posts a RestSharp request and records the post as an XTask node, either under a given parent or
 * as a new root. A failed response is logged and turned into a PostResult carrying an exception
 * instead of a thrown error. A successful one is deserialized into T. Response text written to the
 * task passes through a character filter first.
 */
using System;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

using ZalmeVan.ClientEndpoints.Helpers;

using log4net;

using RestSharp;
namespace ZalmeVan.Warehouse
{
    public static class ExtensionsCommon
    {

        public static async Task<PostResult<T>> ExecutePostTaskAsync<T>(this RestClient restCient, RestRequest restRequest, ILog logger, XTask xTaskParent = null)
        {
            var xTask = xTaskParent != null ? xTaskParent.CreateChild("ExtensionsCommon.ExecutePostTaskAsync") : XTask.Create("ExtensionsCommon.ExecutePostTaskAsync");

            // The using disposes the post task once the response has been awaited.
            using (var taskPost = restCient.ExecutePostTaskAsync(restRequest))
            {
                var xTaskPost = new XTask("ExecutePostTaskAsync", taskPost);
                // Size is measured from the request body's string form; a request without a body
                // parameter gives null.
                xTaskPost.SetAttributeValue("size", GetBodySize(restRequest)?.ToSizeString());
                xTask.Add(xTaskPost);
                var response = await taskPost;


                if (!response.IsSuccessful)
                {
                    var responseStatusCode = response.StatusCode;

                    LogTaskPostUnsuccessfullResponse(responseStatusCode, response, logger, xTaskPost);

                    // Returning rather than throwing leaves the caller to inspect the result's
                    // exception.
                    return new PostResult<T>(default(T), new Exception("Failure on Post: " + responseStatusCode.ToString()), xTask);
                }

                xTaskPost.SetSuccess(true);

                return new PostResult<T>(response.GetResponse<T>(), GetBodySize(restRequest), xTask);
            }
        }

        private static void LogTaskPostUnsuccessfullResponse(HttpStatusCode responseStatusCode, IRestResponse response, ILog logger, XTask xTaskPost)
        {
            // Logging is wrapped so that a failure while recording the error does not replace the
            // failure result being returned.
            try
            {
                logger.Info("Failure: " + responseStatusCode.ToString());
                logger.Info("Error: " + response.Content);
                xTaskPost.SetAttributeValue("Failure", responseStatusCode.ToString());
                xTaskPost.WriteCleanedAttribute("Error", response.Content);
            }
            catch
            {
                logger?.Info("FailureInLogging: LogTaskPostUnsuccessfullResponse");
                xTaskPost?.SetAttributeValue("FailureInLogging", "LogTaskPostUnsuccessfullResponse");
            }
        }

        private static string CleanInput(string strIn)
        {
            // Replace invalid characters with empty strings.
            try
            {
                // Removes every character except word characters, dots, at signs and hyphens: "Bad
                // request: id=5" becomes "Badrequestid5".
                return Regex.Replace(strIn, @"[^\w\.@-]", "",
                                     RegexOptions.None, TimeSpan.FromSeconds(1.5));
            }
            // If we timeout when replacing invalid characters, 
            // we should return Empty.
            catch (RegexMatchTimeoutException)
            {
                return String.Empty;
            }
        }

        public static void WriteCleanedAttribute(this XTask xTask, string name, string value)
        {
            try
            {
                // A null value makes Regex.Replace throw, which lands in the catch below.
                var safeValue = CleanInput(value);
                xTask.SetAttributeValue(name, safeValue);
            }
            catch
            {
                xTask.SetAttributeValue(name, "WriteAttributeFailed");

            }
            
        }

        public static long? GetBodySize(RestRequest request)
        {
            // Counts characters of the body's string form, not encoded bytes.
            var length = request.Parameters.FirstOrDefault(p => p.Type == ParameterType.RequestBody)?.Value.ToString().Length;
            return length;
        }
    }
}
