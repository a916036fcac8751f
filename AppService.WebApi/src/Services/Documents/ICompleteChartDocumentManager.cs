using AppService.Frameworks.Validation;
using AppService.WebApi.Models.Attachments;
using AppService.WebApi.Models.Documents;
using System;
using System.Security.Principal;

namespace AppService.WebApi.Services.Documents
{
    /// <summary>
    /// Builds the complete chart portion of the generated pdf service
    /// </summary>
    public interface ICompleteChartDocumentManager
    {
        /// <summary>
        /// Retrieves the values to build the patient requested complete chart document url. 
        ///	Does not actually 'push' the pushes the dynamic document request to the generated pdf service.
        /// </summary>
        /// <param name="documentRequestSettings">Settings that will be converted into url parameters for the request</param>
        /// <param name="patientId">Patient's id (GUID) for the complete chart</param>
        /// <returns>The command results containing the attachment</returns>
        CommandResult<AttachmentDto> GetCompleteChart(DocumentRequestSettings documentRequestSettings, Guid patientId);
    }
}
