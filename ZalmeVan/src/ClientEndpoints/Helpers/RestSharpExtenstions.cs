/*
 * Wraps a RestSharp POST so each call is recorded as an XTask child of the caller's node, then
 * turns the response into a typed value. ExecutePostTaskAsync records the body size and awaits the
 * post. On failure it stores the status and a filtered copy of the body as attributes, and returns
 * a PostResult that carries an exception instead of throwing. On success it marks the node
 * successful and hands the response to GetResponse, which picks a conversion from the media type:
 * raw string, binary-deserialized object or JSON.
 */
using RestSharp;
using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text.RegularExpressions;

namespace ZalmeVan.ClientEndpoints.Helpers
{
    public static class RestSharpExtenstions
    {
        private const int bufferSize = 4 * 1024 * 1024;
        public static async Task<PostResult<T>> ExecutePostTaskAsync<T>(this RestClient client, RestRequest request, XTask xTaskParent)
        {
            // Every record for this call hangs under this child node, and the returned PostResult
            // carries it back to the caller.
            var requestXTask = xTaskParent.CreateChild("RestSharpExtenstions.ExecutePostTaskAsync");
            using (var taskPost = client.ExecutePostTaskAsync(request))
            {
                var xTaskPost = new XTask("ExecutePostTaskAsync", taskPost);
                // The size is the character length of the body parameter's string form, or null
                // when the request has no body; with null, no size attribute is written.
                xTaskPost.SetAttributeValue("size", GetBodySize(request)?.ToSizeString());
                requestXTask.Add(xTaskPost);
                var response = await taskPost;
                if (!response.IsSuccessful)
                {
                    xTaskPost.SetAttributeValue("Failure", response.StatusCode.ToString());
                    xTaskPost.SetAttributeValue("Error", CleanInput(response.Content));
                    // A failed status does not throw: callers must check the PostResult for the
                    // exception, and its value is default(T).
                    return new PostResult<T>(default(T), new Exception("Failure on Post: " + response.StatusCode.ToString()), requestXTask);
                }
                xTaskPost.SetSuccess(true);
                // Conversion errors from GetResponse, such as an unknown content type, are not
                // caught here and propagate out of this method.
                return new PostResult<T>(response.GetResponse<T>(), GetBodySize(request), requestXTask);
            }
        }
        static string CleanInput(string strIn)
        {
            // Replace invalid characters with empty strings.
            try
            {
                // Keeps only word characters, dots, at signs and hyphens, so "Bad Request!"
                // becomes "BadRequest"; the 1.5 second limit bounds the time spent on a large
                // body.
                return Regex.Replace(strIn, @"[^\w\.@-]",
                                     "",  RegexOptions.None, TimeSpan.FromSeconds(1.5));
            }
            // If we timeout when replacing invalid characters, 
            // we should return Empty.
            catch (RegexMatchTimeoutException)
            {
                return String.Empty;
            }
        }
        private static object GetResponse(this IRestResponse response, Type type = null)
        {
            if (response.ErrorException != null)
            {
                throw response.ErrorException;
            }

            if (string.IsNullOrEmpty(response.ContentType))
            {
                // With no content type, a zero-length body maps to null and anything else is
                // returned as the raw string.
                if (response.ContentLength == 0)
                    return null;

                return response.Content;
            }

            var contentType = new System.Net.Mime.ContentType(response.ContentType);
            // MediaType drops parameters, so "application/json; charset=utf-8" is matched as
            // "application/json".
            switch (contentType.MediaType)
            {
                case "application/octet-stream":
                    var stream = response.FromStream();
                    var exception = stream as Exception;
                    if (exception != null)
                    {
                        throw exception;
                    }

                    return stream;
                case "application/json":
                    // JSON is deserialized only for 200 OK; any other status throws with the
                    // status name and the body.
                    return response.StatusCode != HttpStatusCode.OK
                        ? throw new ApplicationException(response.StatusCode.ToString() + "\r\n" + response.Content)
                        : response.Content.FromJson(type);
                case "text/html":
                    // This error can be thrown if the warehouse being connected is not yet running (under IIS) and actually signals 
                    // the json return is actually an html return, as a warning.
                    throw new ApplicationException(response.StatusCode.ToString() + "\r\n" + response.Content);
                default:
                    throw new ApplicationException("Unknown content-type " + contentType);
            }
        }

        public static T GetResponse<T>(this IRestResponse response)
        {
            return (T)GetResponse(response, typeof(T));
        }

        private static long? GetBodySize(this RestRequest request)
        {
            var body = request.Parameters.Where(p => p.Type == ParameterType.RequestBody).FirstOrDefault();
            return body == null ? (long?)null : body.Value.ToString().Length;
        }

        public static object FromStream(this IRestResponse response)
        {
            using (var ms = new MemoryStream(response.RawBytes))
            {
                var bf = new BinaryFormatter();

                return bf.Deserialize(ms);
            }
        }
    }
}
