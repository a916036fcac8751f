/*
 * Contract for resolving MIME types, either for each requested file extension or from a byte
 * buffer.
 */
using System.Collections.Generic;

namespace AppService.PrmUtilities.MimeType
{
    public interface IMimeTypeService
    {
        IEnumerable<MimeTypeDto> GetMimeTypeFromFileExtension(MimeTypesDto requestedMimeTypes);
        string GetMimeTypeFromBuffer(byte[] buffer);
    }
}
