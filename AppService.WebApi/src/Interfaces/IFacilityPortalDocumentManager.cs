using AppService.Frameworks.Validation;
using AppService.WebApi.Models.Attachments;
using System;
using System.Net.Http;
using System.Security.Principal;

namespace AppService.WebApi.Interfaces
{
    /// <summary>
    /// Manages the retrieval of FacilityPortal interactive pdfs through the GeneratedPdfService
    /// </summary>
    public interface IFacilityPortalDocumentManager
    {
        /// <summary>
        /// Retrieves the values to build the visit requested visit summary document url. 
        ///	Does not actually 'push' the pushes the dynamic document request to the generated pdf service.
        /// </summary>
        /// <param name="patientId">Patient's id (GUID) for the summary</param>
        /// <param name="visitId">Visit's id (GUID) for the particular embedded visit summary</param>
        /// <returns>The command results containing the attachment</returns>
        CommandResult<AttachmentDto> GetVisitDocument(Guid patientId, Guid visitId);

        /// <summary>
        /// Retrieves the values to build the visit requested visit summary document url for an image. 
        ///	Does not actually 'push' the pushes the dynamic document request to the generated pdf service.
        /// </summary>
        /// <param name="patientId">Patient's id (GUID) for the summary</param>
        /// <param name="visitId">Visit's id (GUID) for the particular embedded visit summary</param>
        /// <param name="height">height of the image</param>
        /// <param name="width">width of the image</param>
        /// <param name="page">page number to retrieve image from</param>
        /// <returns>The command results containing the attachment</returns>
        CommandResult<AttachmentDto> GetVisitDocumentImage(Guid patientId, Guid visitId, int height, int width, int page);
    }
}
