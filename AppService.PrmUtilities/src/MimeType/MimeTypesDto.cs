/*
 * Plain data holders that pair file extensions with MIME types, collected in one list container.
 */
using System.Collections.Generic;

namespace AppService.PrmUtilities.MimeType
{
    public class MimeTypesDto
    {
        public IList<MimeTypeDto> Types { get; set; }
    }

    public class MimeTypeDto
    {
        public string FileExtension { get; set; }

        public string MimeType { get; set; }
    }
}
