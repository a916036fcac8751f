/*
 * Reads document linking folders for a request asynchronously; callers await a Task that wraps the
 * CommandResult.
 */
using System.Threading.Tasks;
using AppService.Core.Models.HomeDashboard.DocumentLinking;
using AppService.Frameworks.Validation;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.HomeDashboard.DocumentLinking
{
    public interface IHdDocumentLinkingService
    {
        Task<CommandResult<DocumentLinkingFoldersDto>> GetFoldersAsync(ObjectContext objectContext, DocumentLinkingGetRequest request);
    }
}
