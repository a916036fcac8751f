using System;
using System.Net.Http;
using AppService.Core.Services.Security;
using AppService.Core.Services.Users;
using AppService.WebApi.Core.Interfaces;
using AppService.WebApi.Interfaces;
using AppService.WebApi.Models.Documents;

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

        const string ProviderBaseUrl = "/api/v1/";
        const string PatientPortalBaseUrl = "/api/patient/v1/";
        const string FacilityPortalBaseUrl = "/api/facility/v1/";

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
            return $"{url}/api/v1/generated-documents/visit-summary/{visitId}.pdf?clientId={visitSummaryToken.ClientId}&token={token}";
        }
        public string GetAttachmentUrl(HttpRequestMessage httpRequest, Guid attachmentId)
        {
            var visitSummaryToken = new GeneratedPatientAttachmentRequestDto
            {
                ClientId = _currentUserContext.CurrentUser.ClientId,
                AttachmentId = attachmentId
            };

            var token = Uri.EscapeUriString(_generatedDocumentJsonWebTokenHandler.GetToken(visitSummaryToken));
            // Same as above, but the request must come through the provider base path.
            var url = httpRequest.RequestUri.OriginalString.Substring(0, httpRequest.RequestUri.OriginalString.IndexOf(ProviderBaseUrl, StringComparison.InvariantCultureIgnoreCase));
            return $"{url}/api/v1/generated-documents/attachments/{attachmentId}.pdf?clientId={visitSummaryToken.ClientId}&token={token}";
        }
    }
}
