/*
 * Carries the client id and the patient and attachment Guids that together name one attachment.
 */
using System;
using System.Web;

namespace AppService.WebApi.Models.Documents
{
    public class GeneratedPatientAttachmentRequestDto
    {
        public string ClientId { get; set; }
        public Guid PatientId { get; set; }
        public Guid AttachmentId { get; set; }
    }
}
