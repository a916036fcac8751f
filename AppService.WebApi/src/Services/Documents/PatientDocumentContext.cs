/*
 * Extends the request context with a patient id, which the billing and complete-chart managers
 * pass to their repositories when fetching documents.
 */
using System;
using AppService.WebApi.Models.Documents;

namespace AppService.WebApi.Services.Documents
{
    public class PatientDocumentContext : DocumentContext
    {


        public PatientDocumentContext(DocumentRequestSettings documentRequestSettings, Guid patientId) : base(documentRequestSettings)
        {
            PatientId = patientId;
        }

        public Guid PatientId { get; set; }
    }
}
