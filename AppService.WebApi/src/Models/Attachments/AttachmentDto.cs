/*
 * Carries an attachment, or one rendered page of it, back to callers; Data holds Base64 text, and
 * the page fields are filled in for rendered pages.
 */
using System.Web;

namespace AppService.WebApi.Models.Attachments
{
    public class AttachmentDto
    {
        public string AttachmentUid { get; set; }
        public string FileName { get; set; }
        public string Extension { get; set; }
        public string Data { get; set; }
        public bool IsMultiPageContent { get; set; }
        public int? PageNumber { get; set; }
        public int? PageCount { get; set; }
        public bool PatientHeaderIncluded { get; set; }
    }
}
