using System.IO;
using System.Net;
using System.Net.Http;
using System.Reflection;
using AppService.Frameworks.Core.Extensions;

namespace AppService.WebApi.Utilities
{
    /// <summary>
    /// The patient portal's product documents, read from the Documents folder beside this assembly
    /// (they don't ship with the source); null when a file is absent.
    /// </summary>
    public static class PDFUtility
    {
        public static byte[] GetPatientPortalProductPrivacyPolicy() => ReadDocument("PrivacyPolicy.pdf");

        public static byte[] GetPatientPortalProductApiDocumentation() => ReadDocument("APIPatientAuthentication.pdf");

        public static HttpResponseMessage GetHttpResponseFromPDF(HttpRequestMessage request, byte[] pdf)
        {
            if (pdf == null)
            {
                return request.CreateResponse(HttpStatusCode.NotFound);
            }

            return AttachmentUtility.GetHttpResponse(request, pdf, "PrivacyPolicy", "pdf");
        }

        private static byte[] ReadDocument(string fileName)
        {
            var path = Path.Combine(Assembly.GetExecutingAssembly().GetDirectory(), "Documents", fileName);
            return File.Exists(path) ? File.ReadAllBytes(path) : null;
        }
    }
}
