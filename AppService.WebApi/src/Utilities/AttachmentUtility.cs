/*
 * Builds inline file responses from attachment DTOs. Both public overloads return 404 for a null
 * attachment and otherwise pass the raw bytes, file name and extension to GetHttpResponse, which
 * fixes up the name and sets the content headers.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;
using AppService.Core.Models.Attachments;
using AttachmentDto = AppService.WebApi.Models.Attachments.AttachmentDto;

namespace AppService.WebApi.Utilities
{
    /// <summary>
    /// Turns attachment content into a file response: the body is the raw bytes, typed by the file extension.
    /// </summary>
    public static class AttachmentUtility
    {
        public static HttpResponseMessage GetHttpResponseFromAttachment(HttpRequestMessage request, AttachmentDto attachment)
        {
            if (attachment == null)
            {
                return request.CreateResponse(HttpStatusCode.NotFound);
            }

            // Data is base64 text in this DTO. Null or empty gives an empty body, and text that is
            // not valid base64 makes Convert.FromBase64String throw.
            var data = string.IsNullOrEmpty(attachment.Data) ? new byte[0] : Convert.FromBase64String(attachment.Data);
            return GetHttpResponse(request, data, attachment.FileName, attachment.Extension);
        }

        public static HttpResponseMessage GetHttpResponseFromAttachment(HttpRequestMessage request, AttachmentContentsDto attachment)
        {
            if (attachment == null)
            {
                return request.CreateResponse(HttpStatusCode.NotFound);
            }

            return GetHttpResponse(request, attachment.Data ?? new byte[0], attachment.FileName, attachment.Extension);
        }

        internal static HttpResponseMessage GetHttpResponse(HttpRequestMessage request, byte[] data, string fileName, string extension)
        {
            // The extension is normalized first: " .PDF " becomes "pdf", so a name "report" turns
            // into "report.pdf", while "Report.PDF" is left as it is.
            extension = extension?.Trim().TrimStart('.').ToLowerInvariant();
            if (string.IsNullOrEmpty(fileName))
            {
                fileName = "attachment";
            }
            if (!string.IsNullOrEmpty(extension) && !fileName.EndsWith("." + extension, StringComparison.OrdinalIgnoreCase))
            {
                fileName += "." + extension;
            }

            var response = request.CreateResponse(HttpStatusCode.OK);
            response.Content = new ByteArrayContent(data);
            // The content type comes from the final file name's extension, so a name left without
            // one, such as "attachment", gets MimeMapping's generic application/octet-stream.
            response.Content.Headers.ContentType = new MediaTypeHeaderValue(MimeMapping.GetMimeMapping(fileName));
            response.Content.Headers.ContentDisposition = new ContentDispositionHeaderValue("inline") { FileName = fileName };
            return response;
        }
    }
}
