/*
 * Two contracts for importing attachments: one takes raw image bytes with a metadata string, the
 * other a JSON upload DTO.
 */
namespace AppService.PrmUtilities
{
    using AppService.Core.Models.External;

    public interface IInterfaceImportUtilities
    {
        AttachmentExternalDto ImportAttachments(byte[] image, string imageMetaData);
    }

    public interface IInterfaceImportUtilitiesJson
    {
        AttachmentExternalJsonDto ImportAttachments(DocumentUploadJsonDto documentUpload);
    }
}
