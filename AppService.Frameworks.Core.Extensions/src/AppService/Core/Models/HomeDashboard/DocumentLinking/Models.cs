/*
 * Carries the document linking folders. A request lists folder type ids, and the reply lists
 * folders, each with its type id, its name and two separate counts, unlinked and process.
 */
using System;
using System.Collections.Generic;

namespace AppService.Core.Models.HomeDashboard.DocumentLinking
{
    /// <summary>The document linking folders (DocumentLinkingDesktop's rows): each folder type with its unlinked documents.</summary>
    public partial class DocumentLinkingFoldersDto
    {
        public List<DocumentLinkingFolderDto> Folders { get; set; }
    }

    public partial class DocumentLinkingFolderDto
    {
        public Guid DocumentLinkingFolderTypeId { get; set; }
        public string FolderName { get; set; }
        public int UnlinkedCount { get; set; }
        public int ProcessCount { get; set; }
    }

    public partial class DocumentLinkingGetRequest
    {
        public List<Guid> FolderTypeIds { get; set; }
    }
}
