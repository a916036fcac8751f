using AppService.Frameworks.Validation;
using AppService.WebApi.Models.Attachments;
using AppService.WebApi.Models.Documents;
using System;
using System.Security.Principal;

namespace AppService.WebApi.Services.Documents
{
    /// <summary>
    /// Builds the document request for the generated pdf service
    /// </summary>
    public interface ITestResultDocumentManager
    {
        /// <summary>
        /// Retrieves the values to build the requested observation order document url. 
        ///	Does not actually 'push' the pushes the dynamic document request to the generated pdf service.
        /// </summary>
        /// <param name="documentRequestSettings">Settings that will be converted into url parameters for the request</param>
        /// <param name="patientId">Patient's id (GUID) for the observation order</param>
        /// <returns>The command results containing the attachment</returns>
        CommandResult<AttachmentDto> GetObservationOrder(DocumentRequestSettings documentRequestSettings, Guid patientId);
    }
}
