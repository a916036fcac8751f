using AppService.Frameworks.Validation;
using AppService.WebApi.Models.Attachments;
using AppService.WebApi.Models.Documents;
using System;
using System.Security.Principal;

namespace AppService.WebApi.Services.Documents
{
    /// <summary>
    /// Builds the document request for the AttachmentService
    /// </summary>
    public interface IAttachmentDocumentManager
    {
        /// <summary>
        /// Retrieves the values to build the visit requested Attachment document url. 
        ///	Does not actually 'push' the pushes the dynamic document request to the generated pdf service.
        /// </summary>
        /// <param name="documentRequestSettings">Settings that will be converted into url parameters for the request</param>
        /// <param name="patientId">Patient's id (GUID) for the visit</param>
        /// <returns>The command results containing the attachment</returns>
        CommandResult<AttachmentDto> GetAttachmentDocument(DocumentRequestSettings documentRequestSettings, Guid patientId);

        /// <summary>
        /// Retrieves the values to build the visit requested Attachment document url. 
        ///	Does not actually 'push' the pushes the dynamic document request to the generated pdf service.
        /// </summary>
        /// <param name="documentRequestSettings">Settings that will be converted into url parameters for the request</param>
        /// <param name="patientId">Patient's id (GUID) for the visit</param>
        /// <param name="relPracticeFormPatientUid">This will be used as relPracticeFormPatientUid with PracticForm.</param>
        CommandResult<AttachmentDto> GetPracticeFormAttachmentDocument(DocumentRequestSettings documentRequestSettings, Guid patientId, Guid relPracticeFormPatientUid);
    }
}
