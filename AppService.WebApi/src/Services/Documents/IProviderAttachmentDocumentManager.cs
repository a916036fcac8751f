using AppService.Frameworks.Validation;
using AppService.WebApi.Models.Attachments;
using AppService.WebApi.Models.Documents;
using System.Security.Principal;

namespace AppService.WebApi.Services.Documents
{
    /// <summary>
    /// Builds the document request for the generated pdf service to retrieve Provider Attachments.
    /// </summary>
    public interface IProviderAttachmentDocumentManager
    {
        /// <summary>
        /// Retrieves the values to build the specific requested Provider Attachment document url. 
        /// If the requested attachment is a document (pdf, tiff of p7m), it will be dynamically generated.
        ///	Does not actually 'push' the pushes the dynamic document request to the generated pdf service.
        /// </summary>
        /// <param name="documentRequestSettings">Settings that will be converted into url parameters for the request</param>
        /// <param name="forceDatabaseRead">If true, force a database query to get the attachment. If false it will allow from cache.</param>
        CommandResult<AttachmentDto> GetAttachment(DocumentRequestSettings documentRequestSettings, bool forceDatabaseRead = false);
    }
}
