/*
 * Issues and redeems token-protected download links for visit summaries and patient attachments.
 * GetVisitSummaryUrl and GetAttachmentUrl put the current user's client id and the document ids
 * into a token from the token handler. They then build a URL on the caller's host under the
 * generated-documents route, with the document id as the file name. GetVisitSummary and
 * GetAttachment take that token back, validate it and check it against the request's clientId and
 * file name through CanRedeem. They then pass the request to the visit or provider attachment
 * document manager. GetResponse turns the manager's result into a file response or 404, and any
 * failed token or check yields 401.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using AppService.Frameworks.Validation;
using AppService.Core.Services.Security;
using AppService.Core.Services.Users;
using AppService.WebApi.Core.Interfaces;
using AppService.WebApi.Interfaces;
using AppService.WebApi.Models.Attachments;
using AppService.WebApi.Models.Documents;
using AppService.WebApi.Utilities;

namespace AppService.WebApi.Services.Documents
{
    /// <summary>
    /// Builds token-protected download links that point back at the provider API on the host the
    /// current request came in on.
    /// </summary>
    public class GeneratedDocumentService : IGeneratedDocumentService
    {
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IGeneratedDocumentJsonWebTokenHandler _generatedDocumentJsonWebTokenHandler;
        private readonly ILoginService _loginService;
        private readonly IProviderAttachmentDocumentManager _providerAttachmentDocumentManager;

        private readonly IVisitDocumentManager _visitDocumentManager;

        public GeneratedDocumentService(ICurrentUserContext currentUserContext, IGeneratedDocumentJsonWebTokenHandler generatedDocumentJsonWebTokenHandler, ILoginService loginService, IProviderAttachmentDocumentManager providerAttachmentDocumentManager,
            IVisitDocumentManager visitDocumentManager)
        {
            _currentUserContext = currentUserContext;
            _generatedDocumentJsonWebTokenHandler = generatedDocumentJsonWebTokenHandler;
            _loginService = loginService;
            _visitDocumentManager = visitDocumentManager;
            _providerAttachmentDocumentManager = providerAttachmentDocumentManager;
        }

        /// <summary>
        /// Path prefixes searched in the request URL to find where the host part ends. For a path
        /// such as "/portal/api/patient/v1/visits", the kept prefix ends at "/portal".
        /// </summary>
        const string ProviderBaseUrl = "/api/v1/";
        const string PatientPortalBaseUrl = "/api/patient/v1/";
        const string FacilityPortalBaseUrl = "/api/facility/v1/";

        /// <summary>
        /// The clientId and fileName come from the redeeming request, and the token supplies the
        /// client, patient and visit it was issued for.
        /// </summary>
        public HttpResponseMessage GetVisitSummary(HttpRequestMessage httpRequest, string clientId, string fileName, string token)
        {
            var request = _generatedDocumentJsonWebTokenHandler.ValidateAndExtractToken<GeneratedVisitSummaryRequestDto>(token);
            // Because || short-circuits, request.Result is read only once IsSuccess is true.
            if (!request.IsSuccess || !CanRedeem(request.Result.ClientId, request.Result.VisitId, clientId, fileName))
            {
                return httpRequest.CreateResponse(HttpStatusCode.Unauthorized);
            }

            // Only the visit id and RetainOriginalFormat are set;
            // VisitDocumentManager.GetVisitSummary fills in the template and cache key itself.
            var settings = new DocumentRequestSettings { DocumentUid = request.Result.VisitId, RetainOriginalFormat = true };
            return GetResponse(httpRequest, _visitDocumentManager.GetVisitSummary(settings, request.Result.PatientId));
        }

        public HttpResponseMessage GetAttachment(HttpRequestMessage httpRequest, string clientId, string fileName, string token)
        {
            var request = _generatedDocumentJsonWebTokenHandler.ValidateAndExtractToken<GeneratedPatientAttachmentRequestDto>(token);
            if (!request.IsSuccess || !CanRedeem(request.Result.ClientId, request.Result.AttachmentId, clientId, fileName))
            {
                return httpRequest.CreateResponse(HttpStatusCode.Unauthorized);
            }

            // Unlike the visit summary path, the cache key is set here, to the attachment id in
            // default Guid format.
            var settings = new DocumentRequestSettings
            {
                DocumentUid = request.Result.AttachmentId,
                RetainOriginalFormat = true,
                CacheKey = request.Result.AttachmentId.ToString()
            };
            return GetResponse(httpRequest, _providerAttachmentDocumentManager.GetAttachment(settings));
        }

        /// <summary>
        /// The token must be for this client and name the requested file; the client's database is then
        /// opened without a user.
        /// </summary>
        private bool CanRedeem(string tokenClientId, Guid documentId, string clientId, string fileName)
        {
            // Checks run left to right and stop at the first false, so UnauthenticatedLogin runs
            // only after client and file id match. The client id comparison ignores case. Example:
            // fileName "{id}.pdf" yields that Guid and must equal the token's id. "report.pdf"
            // fails TryParse, and a null fileName becomes empty and fails too.
            return !string.IsNullOrWhiteSpace(clientId)
                && string.Equals(tokenClientId, clientId, StringComparison.OrdinalIgnoreCase)
                && Guid.TryParse(Path.GetFileNameWithoutExtension(fileName ?? string.Empty), out var fileId)
                && fileId == documentId
                && _loginService.UnauthenticatedLogin(clientId);
        }

        /// <summary>
        /// A null result and a failed result both become 404, so the caller cannot tell a missing
        /// document from a failed fetch.
        /// </summary>
        private static HttpResponseMessage GetResponse(HttpRequestMessage httpRequest, CommandResult<AttachmentDto> result)
        {
            return result != null && result.IsSuccess
                ? AttachmentUtility.GetHttpResponseFromAttachment(httpRequest, result.Result)
                : httpRequest.CreateResponse(HttpStatusCode.NotFound);
        }

        /// <summary>
        /// CurrentUser must be set, since its ClientId goes into both the token and the query
        /// string.
        /// </summary>
        public string GetVisitSummaryUrl(HttpRequestMessage httpRequest, Guid patientId, Guid visitId)
        {
            var visitSummaryToken = new GeneratedVisitSummaryRequestDto
            {
                ClientId = _currentUserContext.CurrentUser.ClientId,
                PatientId = patientId,
                VisitId = visitId
            };

            // The token encodes client, patient and visit, so the link works without the caller's
            // session.
            var token = Uri.EscapeUriString(_generatedDocumentJsonWebTokenHandler.GetToken(visitSummaryToken));
            // Everything before the patient portal base path is kept as the host prefix; if the
            // request URL lacks that path, IndexOf returns -1 and Substring throws.
            var url = httpRequest.RequestUri.OriginalString.Substring(0, httpRequest.RequestUri.OriginalString.IndexOf(PatientPortalBaseUrl, StringComparison.InvariantCultureIgnoreCase));
            // The file name is {visitId}.pdf so that CanRedeem can match it against the token's
            // VisitId. The link always uses the provider /api/v1/ route, whichever base path the
            // request came in on.
            return $"{url}/api/v1/generated-documents/visit-summary/{visitId}.pdf?clientId={visitSummaryToken.ClientId}&token={token}";
        }
        /// <summary>
        /// The token carries only client and attachment ids, no patient id. Redemption goes through
        /// the provider attachment manager with no patient.
        /// </summary>
        public string GetAttachmentUrl(HttpRequestMessage httpRequest, Guid attachmentId)
        {
            var visitSummaryToken = new GeneratedPatientAttachmentRequestDto
            {
                ClientId = _currentUserContext.CurrentUser.ClientId,
                AttachmentId = attachmentId
            };

            var token = Uri.EscapeUriString(_generatedDocumentJsonWebTokenHandler.GetToken(visitSummaryToken));
            // Same as above, but the request may come through the provider, the patient portal or the facility portal base path.
            var baseIndex = httpRequest.RequestUri.OriginalString.IndexOf(ProviderBaseUrl, StringComparison.InvariantCultureIgnoreCase);
            if (baseIndex < 0)
                baseIndex = httpRequest.RequestUri.OriginalString.IndexOf(PatientPortalBaseUrl, StringComparison.InvariantCultureIgnoreCase);
            if (baseIndex < 0)
                baseIndex = httpRequest.RequestUri.OriginalString.IndexOf(FacilityPortalBaseUrl, StringComparison.InvariantCultureIgnoreCase);
            var url = httpRequest.RequestUri.OriginalString.Substring(0, baseIndex);
            // The file name is {attachmentId}.pdf, which CanRedeem compares with the token's
            // AttachmentId.
            return $"{url}/api/v1/generated-documents/attachments/{attachmentId}.pdf?clientId={visitSummaryToken.ClientId}&token={token}";
        }
    }
}
