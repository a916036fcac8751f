using System;
using System.Collections.Generic;

namespace AppService.Core.Models.HomeDashboard.DocumentLinking
{
    public partial class DocumentLinkingFoldersDto
    {
    }

    public partial class DocumentLinkingGetRequest
    {
        public List<Guid> FolderTypeIds { get; set; }
    }
}
