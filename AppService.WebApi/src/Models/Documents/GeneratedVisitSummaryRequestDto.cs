/*
 * Carries a client id plus the patient and visit Guids that name one visit.
 */
using System;
using System.Web;

namespace AppService.WebApi.Models.Documents
{
    public class GeneratedVisitSummaryRequestDto
    {
        public string ClientId { get; set; }
        public Guid PatientId { get; set; }
        public Guid VisitId { get; set; }
    }
}
