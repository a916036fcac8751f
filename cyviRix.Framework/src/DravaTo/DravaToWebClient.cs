/*
 * Sends JSON packages to a remote web API for a configured client and vendor, and handles both
 * getting a bearer token and a per-minute call quota. PostMessage is the entry point. It gets a
 * new token when none is held or the current one is older than 58 minutes, and it blocks while no
 * calls remain in the current minute. It then posts through the injected endpoint and retries once
 * with a fresh token when the error reply says the token expired or was not given. Each attempt
 * writes the sent text, reply text, status and timestamps onto the package, updates the quota
 * counters from response headers and hands the package to the message logger. Token and quota
 * state live in instance fields, so callers sharing one instance share that state.
 */
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.DravaTo;
using cyviRix.FrameworkBO.Models.DravaTo;
using FrameworkBO.Server.DravaTo.Interfaces;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace cyviRix.Framework.DravaTo
{
   public class DravaToWebClient
   {
      /// <summary>
      /// One HttpClient instance is shared by every DravaToWebClient through this static field.
      /// </summary>
      private static readonly HttpClient client = new HttpClient();
      /// <summary>
      /// Used by every pretty-printing path so that logged JSON omits null-valued properties.
      /// </summary>
      private static readonly JsonSerializerSettings supressNulls = new JsonSerializerSettings()
      {
         NullValueHandling = NullValueHandling.Ignore
      };



      /// <summary>
      /// All HTTP traffic goes through this endpoint, including setting the bearer token; this
      /// class never sends requests itself.
      /// </summary>
      readonly IDravaToWebEndPoint _webEndPoint;
      readonly IDravaToIcMessageLogger _icMessageLogger;

      /// <summary>
      /// These values are read once in the constructor, so configuration changes made later are not
      /// seen by an existing instance.
      /// </summary>
      string ClientID;
      string VendorID;
      string BaseUrl;
      string AuthenticationAddress;
      /// <summary>
      /// Starts empty and is set to null after a failed or empty token fetch; IsThisTheToken
      /// compares against whatever value it holds.
      /// </summary>
      string AuthorizationToken = string.Empty;

      public const string ContentType = "application/json";
      /// <summary>
      /// Length of one quota window in milliseconds (60000, one minute).
      /// </summary>
      int callVolumeWaitPeriod = 1000 * 60;
      DateTime? callVolumeLastResetTime;
      /// <summary>
      /// Null until a successful response carries a parseable remaining-calls header; after that it
      /// keeps the last parsed value.
      /// </summary>
      int? callsPerMinuteRemaining;

      public const string ThrottleVolumneLeft = "THROTTLE_CALL_VOLUME_LEFT_PER_MINUTE";
      public const string ThrottleVolumneAllowed = "THROTTLE_CALL_VOLUME_ALLOWED_PER_MINUTE";
      /// <summary>
      /// Local time when the current token was received; null means no usable token, which forces a
      /// fetch.
      /// </summary>
      DateTime? AuthorizationTokenFetched;
      public DravaToWebClient(IDravaToWebEndPoint webEndPoint, IDravaToConfigurationService configurationService,
                                    IDravaToIcMessageLogger icMessageLogger)
      {
         _icMessageLogger = icMessageLogger;
         _webEndPoint = webEndPoint;
         ClientID = configurationService.GetClientID();
         VendorID = configurationService.GetVendorID();
         BaseUrl = configurationService.GetBaseURL();
         AuthenticationAddress = configurationService.GetAuthenticationAddress();
      }

      /// <summary>
      /// A token counts as expired when none was fetched or more than 58 minutes have passed. For
      /// example, a token fetched at 10:00 is expired at 10:58:30, because 58.5 is greater than 58.
      /// </summary>
      public bool IsAuthorizationTokenExpired()
      {
         if (AuthorizationTokenFetched == null) return true;
         TimeSpan ts = DateTime.Now.Subtract(AuthorizationTokenFetched.Value);
         if (ts.TotalMinutes > 58) return true;
         return false;
      }

      public DateTime? CallVolumeLastResetTime() => this.callVolumeLastResetTime;
      public int? CallsPerMinuteRemaining() => this.callsPerMinuteRemaining;
      void ResetCallVolumeLastResetTime() => this.callVolumeLastResetTime = DateTime.Now;

      /// <summary>
      /// Blocks the calling thread only when the last response reported zero or fewer calls left
      /// and the window that began at the last reset has not yet run out. It does not change the
      /// counters; the next successful response updates them.
      /// </summary>
      void WaitForCallVolumeLastResetTime()
      {
         if (callVolumeLastResetTime == null) return;     //  No history
         if (callsPerMinuteRemaining == null) return;     //  This shouldn't happen but lets be safe.
         if (callsPerMinuteRemaining > 0) return;         //  If we have more calls left we don't need to check anything else.


         DateTime now = DateTime.Now;
         TimeSpan ts = now.Subtract(callVolumeLastResetTime.Value);

         if (ts.TotalMilliseconds >= callVolumeWaitPeriod) return;   //  No need to wait the waitperiod has already passed.

         // Sleeps for the rest of the window. For example, 45000 ms after the reset it sleeps
         // 60000 - 45000 = 15000 ms.
         Thread.Sleep(callVolumeWaitPeriod - (int)(ts.TotalMilliseconds));


      }

      /// <summary>
      /// Generalized rest helper that joins all values of a response header.
      /// </summary>
      public static string PullHeaderValue(HttpResponseHeaders headers, string headerName)
      {
         // Returns null for a missing header. The caller's int.TryParse then fails, and so does a
         // repeated header joined as "5,5", which leaves the package's count null.
         if (!headers.Contains(headerName)) return null;
         IEnumerable<string> values = headers.GetValues(headerName);
         return string.Join(",", values);
      }


      /// <summary>
      /// Only successful responses change the quota state. Failed responses leave the counters and
      /// the reset time as they were.
      /// </summary>
      public void UpdateCallsPerMinuteAllowed(VendorID package, HttpResponseMessage Result)
      {
         //  Governor
         if (Result.IsSuccessStatusCode)
         {
            string remaingCalls = PullHeaderValue(Result.Headers, ThrottleVolumneLeft);

            if (int.TryParse(remaingCalls, out int i))
               package.CallsLeftPerMinute = i;
            else
               package.CallsLeftPerMinute = null;

            // If 1 is left that last call gets processed and sends us back the signal.
            if (package.CallsLeftPerMinute != null)      //  This should never be false if the location is right.
            {
               callsPerMinuteRemaining = package.CallsLeftPerMinute;
               string callsLeft = PullHeaderValue(Result.Headers, ThrottleVolumneAllowed);
               // A reset is recorded when the remaining count is one below the allowance or
               // higher, which marks the first call of a new window. With 60 allowed, 59 left
               // gives 59 + 1 >= 60 and resets the time; 58 left does not.
               if (int.TryParse(callsLeft, out int cpmAllowed))
               {
                    //  If this number strictly drops by 1 the number going out doesn't matter.
                    //  clearly they can and are modifying it on their side or it would be constant.
                    if (package.CallsLeftPerMinute + 1 >= cpmAllowed)
                       ResetCallVolumeLastResetTime();
               }
            }
         }
      }


      /// <summary>
      /// Plain string equality, so a null argument matches while the token is null after a failed
      /// fetch.
      /// </summary>
      public bool IsThisTheToken(string test)
      {
         return test == AuthorizationToken;
      }

      /// <summary>
      /// Captures the outgoing text before posting. The auth body is logged whether or not the
      /// fetch succeeded.
      /// </summary>
      public bool GetAuthToken()
      {
         HttpContent content = GenerateAuthContent(out AuthBody authbody);
         string RawSend = HttpContentFormatter(content);
         HttpResponseMessage Result = PostAuthMessage(authbody, content, out string RawReturn);

         bool success = ProcessAuthMessage(authbody, Result, RawReturn, RawSend);

         _icMessageLogger.WriteTo_IcMessageLog(authbody);
         return success;
      }

      private HttpContent GenerateAuthContent(out AuthBody authbody)
      {
         authbody = new AuthBody();
         authbody.client_id = ClientID;
         authbody.scope = "All";
         var jsonSting = JsonConvert.SerializeObject(authbody, Formatting.Indented);
         return new StringContent(jsonSting, Encoding.UTF8, ContentType);
      }
      private HttpResponseMessage PostAuthMessage(AuthBody authbody, HttpContent content, out String RawReturn)
      {
         authbody.SentDateTime = DateTime.UtcNow;
         // The reply body is read synchronously by blocking on the task, so this method runs on
         // the caller's thread.
         HttpResponseMessage Result = _webEndPoint.Post(AuthenticationAddress, content);
         authbody.RepliedDateTime = DateTime.UtcNow;
         Task<byte[]> resultContent = Result.Content.ReadAsByteArrayAsync();
         RawReturn = Encoding.UTF8.GetString(resultContent.Result);
         return Result;
      }
      private bool ProcessAuthMessage(AuthBody authbody, HttpResponseMessage Result, string RawReturn, string RawSend)
      {
         authbody.RawReturn = RawReturn;
         authbody.RawSend = RawSend;
         authbody.StatusCode = Result.StatusCode;
         authbody.SuccesfullyTransmitted = Result.IsSuccessStatusCode;

         if (Result.IsSuccessStatusCode)
         {
            // The fetch time is set before the token is checked, and both are cleared again if the
            // reply holds no usable access_token.
            AuthorizationTokenFetched = DateTime.Now;         
            AuthToken token = JsonConvert.DeserializeObject<AuthToken>(RawReturn);
            AuthorizationToken = token.access_token;
            if (string.IsNullOrWhiteSpace(AuthorizationToken))
            {
               AuthorizationTokenFetched = null;
               AuthorizationToken = null;
               return false;
            }
            // Removes the token from the recorded reply so the logged auth body does not contain
            // it.
            authbody.RawReturn = RawReturn?.Replace(AuthorizationToken, "[redacted]");
            return true;
         }
         AuthorizationTokenFetched = null;
         AuthorizationToken = null;
         return false;
      }

      /// <summary>
      /// The body comes first, then the content headers.
      /// </summary>
      public static string HttpContentFormatter(HttpContent content)
      {
         string headers = BuildHeader(content);
         string body = Body(content);

         return body + Environment.NewLine + headers;
      }

      public static string Body(HttpContent content)
      {
         Task<byte[]> resultContent = content.ReadAsByteArrayAsync();
         string body = Encoding.UTF8.GetString(resultContent.Result);
         // The body is parsed and re-serialized, so the content must hold JSON; the result is
         // indented and has nulls removed.
         object json = JsonConvert.DeserializeObject(body);
         string formatedJsonString = JsonConvert.SerializeObject(json, Formatting.Indented, supressNulls);
         return "Body:" + Environment.NewLine + formatedJsonString;
      }

      public static string BuildHeader(HttpContent content)
      {
         StringBuilder sb = new StringBuilder();
         // Headers are written only when a positive content length is known. Otherwise the result
         // is an empty string.
         if (content.Headers?.ContentLength > 0)
         {
            sb.AppendLine("Headers:");
            foreach(var header in content.Headers)
            {
               sb.Append("  " + header.Key + ": ");
               sb.AppendLine(string.Join(", ", header.Value));
            }
         }
         return sb.ToString();
      }



      public bool PostMessage(VendorID package)
      {

         if (IsAuthorizationTokenExpired())
            if (!GetAuthToken()) return false;


         // The quota wait runs once, before the first attempt; the token-refresh retry below does
         // not wait again.
         WaitForCallVolumeLastResetTime();
         package.VendorId.EncryptedValue = VendorID;
         string FullQualifiedWepApi = BaseUrl + package.WebApiDirectory();

         bool successCode = PostMesage(package, FullQualifiedWepApi);

         #region HandleSessionExpired
         // A failed reply is read as an error object. Only the two listed descriptions, compared
         // after lowercasing, trigger one new token fetch and one repost.
         if (!successCode)
         {
            try
            {
               Error_Result result = JsonConvert.DeserializeObject<Error_Result>(package.RawReturn);
               if (result?.error_description != null)
               {
                  //  This is a fix condition for Forms where the Authorization Expired
                  bool fix1 = result.error_description.ToLower() == "access_token and or client_id not provided";
                  bool fix2 = result.error_description.ToLower() == "access token has expired";

                  if (fix1 || fix2)
                  {
                     successCode = GetAuthToken();
                     // The repost builds new content, which hands the new token to the endpoint,
                     // and it is logged as a separate attempt.
                     if (successCode) successCode = PostMesage(package, FullQualifiedWepApi);
                  }
               }
            }
            catch
            {
               // Replies that are not valid JSON end up here, with a note put in front of the
               // recorded reply text.
               successCode = false;
               package.RawReturn = "DeserializeObject<Error_Result> failed." + Environment.NewLine + package.RawReturn;
            }
         }
         #endregion

         return successCode;
      }

      bool PostMesage(VendorID package, string FullQualifiedWepApi)
      {

         HttpContent content = GeneratePostContent(package);
         string RawSend = HttpContentFormatter(content);
         HttpResponseMessage Result = SendPostMessage(package, content, FullQualifiedWepApi, out String RawReturn);

         bool successCode = ProcessPostMessage(package, Result, RawReturn, RawSend);


         UpdateCallsPerMinuteAllowed(package, Result);

         _icMessageLogger.WriteTo_IcMessageLog(package);
         return successCode;
      }

      public static string JsonSerializeObject(object package)
      {
         return JsonConvert.SerializeObject(package, Formatting.Indented, supressNulls);

      }
      private HttpContent GeneratePostContent(object package)
      {

         #region JsonPackage
         string jsonSting = JsonSerializeObject(package);
         HttpContent content = new StringContent(jsonSting, Encoding.UTF8, ContentType);
         #endregion
         content.Headers.Add("clientID", ClientID);
         // The token is set on the shared endpoint each time content is built, so the retry after
         // GetAuthToken sends the new token.
         _webEndPoint.SetAuthorizationToken(AuthorizationToken);      //  This is one call that spans an 'all' session.

         return content;
      }

      private HttpResponseMessage SendPostMessage(VendorID package, HttpContent content, string FullQualifiedWepApi, out string message)
      {
         package.SentDateTime = DateTime.UtcNow;
         HttpResponseMessage Result = _webEndPoint.Post(FullQualifiedWepApi, content);
         package.RepliedDateTime = DateTime.UtcNow;
         Task<byte[]> resultContent = Result.Content.ReadAsByteArrayAsync();

         // The reply is indented when it parses as JSON; otherwise the raw text is kept.
         message = PrettyPrintMessage(Encoding.UTF8.GetString(resultContent.Result));
         return Result;
      }


      public static string PrettyPrintMessage(string message)
      {
         String RawReturn;
         try
         {
            object replyObj = JsonConvert.DeserializeObject(message);
            RawReturn = JsonConvert.SerializeObject(replyObj, Formatting.Indented, supressNulls);
         }
         catch
         {
            // Non-JSON text, such as an HTML error page, is returned unchanged.
            RawReturn = message;
         }
         return RawReturn;
      }

      private bool ProcessPostMessage(VendorID package, HttpResponseMessage Result, string RawReturn, string RawSend)
      {
         package.RawReturn = RawReturn;
         package.RawSend = RawSend;
         package.StatusCode = Result.StatusCode;
         package.SuccesfullyTransmitted = Result.IsSuccessStatusCode;
         // A status in the 2xx range counts as success.
         return Result.IsSuccessStatusCode;
      }
   }
}
