using System;
using System.Linq;
using System.Threading.Tasks;
using AppService.Core.Models.HomeDashboard.DocumentLinking;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces.HomeDashboard.DocumentLinking;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.HomeDashboard.DocumentLinking
{
    /// <summary>
    /// The document linking tile (DocumentLinkingDesktop's rows): each active document linking folder type asked for
    /// (none asked: all) with its unlinked documents (active, not rejected) and how many of them are free to link
    /// (not locked, or locked longer than the linking lock lasts, as the desktop's document linking takes them).
    /// </summary>
    public class HdDocumentLinkingService : IHdDocumentLinkingService
    {
        /// <summary>Minutes a document stays locked to the user linking it (the desktop's LockExistenceTime).</summary>
        public const int LockExistenceTime = 30;

        public Task<CommandResult<DocumentLinkingFoldersDto>> GetFoldersAsync(ObjectContext objectContext, DocumentLinkingGetRequest request)
        {
            var folderTypeIds = request?.FolderTypeIds;
            var folderTypes = new ListDocumentLinkingFolderTypeFactory(objectContext).FindAllObjects().Cast<ListDocumentLinkingFolderType>()
                .Where(type => !type.Inactive && (folderTypeIds == null || folderTypeIds.Count == 0 || folderTypeIds.Contains(type.DocumentLinkingFolderTypeUid)));
            var documents = new UnlinkedDocumentFactory(objectContext).Find("RejectedByUid = NULL").Cast<UnlinkedDocument>()
                .Where(document => !document.Inactive).ToList();
            DateTime lockedSince = DateTime.Now.AddMinutes(-LockExistenceTime);

            return Task.FromResult(CommandResult.Success(new DocumentLinkingFoldersDto
            {
                Folders = folderTypes.OrderBy(type => type.Name).Select(type =>
                {
                    var unlinked = documents.Where(document => document.DocumentLinkingFolderTypeUid == type.DocumentLinkingFolderTypeUid).ToList();
                    return new DocumentLinkingFolderDto
                    {
                        DocumentLinkingFolderTypeId = type.DocumentLinkingFolderTypeUid,
                        FolderName = type.Name,
                        UnlinkedCount = unlinked.Count,
                        ProcessCount = unlinked.Count(document => document.UnlinkedDocumentLinkingLock == null || document.UnlinkedDocumentLinkingLock.LockDateStart < lockedSince)
                    };
                }).ToList()
            }));
        }
    }
}
