/*
 * Resolves MIME types through MimeTypeMapping, either per file extension or from buffer contents,
 * wrapping the extension lookups in result DTOs.
 */
namespace AppService.PrmUtilities.MimeType
{
    using System;
    using System.Linq;
    using FrameworkBO.Util.DirectMail;
    using System.Collections.Generic;

    public class MimeTypeService : IMimeTypeService
    {
        public IEnumerable<MimeTypeDto> GetMimeTypeFromFileExtension(MimeTypesDto requestedMimeTypes)
        {
            IList<MimeTypeDto> resultSet = new List<MimeTypeDto>();
            // Produces one result for each requested type, in input order, with duplicates kept.
            foreach (var item in requestedMimeTypes.Types)
            {
                resultSet.Add(new MimeTypeDto
                {
                    FileExtension = item.FileExtension,
                    MimeType = MimeTypeMapping.GetMimeTypeFromFileName(item.FileExtension)
                });
            }

            return resultSet;
        }

        public string GetMimeTypeFromBuffer(byte[] buffer)
        {
            var result = string.Empty;
            // A null or empty buffer returns an empty string without calling the mapper.
            if (buffer != null && buffer.Count() > 0)
            {
                result = MimeTypeMapping.GetMimeTypeFromBuffer(buffer);
            }

            return result;
        }

    }
}
