using AppService.Frameworks.Validation;
using AppService.WebApi.Models.Attachments;
using AppService.WebApi.Models.Documents;
using System.Security.Principal;

namespace AppService.WebApi.Services.Documents
{
    /// <summary>
    /// Builds the document request for the generated pdf service for documents related to Consents
    /// </summary>
    public interface IConsentDocumentManager
    {
        /// <summary>
        /// Retrieves the values to build the privacy policy requested privacy policy document url. 
        ///	Does not actually 'push' the pushes the dynamic document request to the generated pdf service.
        /// </summary>
        /// <param name="documentRequestSettings">Settings that will be converted into url parameters for the request</param>
        /// <returns>The command results containing the attachment</returns>
        CommandResult<AttachmentDto> GetPrivacyPolicy(DocumentRequestSettings documentRequestSettings);

        /// <summary>
        /// Retrieves the values to build the ApiDocumentation document url. 
        ///	Does not actually 'push' the pushes the dynamic document request to the generated pdf service.
        /// </summary>
        /// <param name="documentRequestSettings">Settings that will be converted into url parameters for the request</param>
        /// <returns>The command results containing the attachment</returns>
        CommandResult<AttachmentDto> GetApiDocumentation(DocumentRequestSettings documentRequestSettings);
    }
}
