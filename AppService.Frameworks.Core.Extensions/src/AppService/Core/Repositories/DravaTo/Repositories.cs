/*
 * Declares one call that sends a document callback DTO and returns a payload-free CommandResult.
 */
using AppService.Core.Models.DravaTo;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.DravaTo
{
    public interface IDravaToRepository
    {
        CommandResult SendDocumentToDravaTo(SendDocumentDataCallbackDto sendDocumentDataCallbackDto);
    }
}
