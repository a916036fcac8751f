using AppService.Frameworks.Validation;
using System;
using System.Net.Http;

namespace AppService.WebApi.Interfaces
{
    /// <summary>
    /// Provides measns to redeem tokenized requests to acquire static or generative documents
    /// </summary>
    public interface IGeneratedDocumentService
    {
        /// <summary>
        /// Retrieves a static or dynamic pdf. Redeemable only if the token is valid.
        /// </summary>
        /// <param name="httpRequest">The Http request</param>
        /// <param name="clientId">The callers client id. If null or not match logged in user will generate 401 errors</param>
        /// <param name="fileName">The filename for the document</param>
        /// <param name="token">The access token to use. Must match the clientId.</param>
        /// <returns>The response containing the document</returns>
        HttpResponseMessage GetVisitSummary(HttpRequestMessage httpRequest, string clientId, string fileName, string token);

        /// <summary>
        /// Retrieves an attachment
        /// </summary>
        /// <param name="httpRequest">The Http request</param>
        /// <param name="clientId">The INbound client id</param>
        /// <param name="fileName">The filename to use when retrieving from attachment storage. 
        ///		Finds by file name and implied logged in account</param>
        /// <param name="token">The token to use</param>
        HttpResponseMessage GetAttachment(HttpRequestMessage httpRequest, string clientId, string fileName, string token);

        /// <summary>
        /// Constructs the url for an embedded visit summary for a give patient and visit. Generated pdf service token will have only
        ///	a limited timespan to use it. The current user context's clientId is stored against the one-time-use key.
        /// </summary>
        /// <param name="httpRequest">Called to help construct the fully qualified endpoint address</param>
        /// <param name="patientId">The patient's id (GUId) to build the url for</param>
        /// <param name="visitId">The visit's id (GUID) to build the url for</param>
        string GetVisitSummaryUrl(HttpRequestMessage httpRequest, Guid patientId, Guid visitId);

        /// <summary>
        /// Constructs the url for an attachment
        /// </summary>
        /// <param name="httpRequest">Called to help construct the fully qualified endpoint address</param>
        /// <param name="attachmentId">The attachment's id (GUID) to build the url for</param>
        string GetAttachmentUrl(HttpRequestMessage httpRequest, Guid attachmentId);
    }
}
