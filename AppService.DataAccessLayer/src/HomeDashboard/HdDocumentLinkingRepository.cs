/*
 * Fetches the document linking folder list by opening a named, audited object context and passing
 * it with the request to the injected folder service. A failed result is logged with its
 * validation messages and still returned to the caller. An exception is logged and rethrown. The
 * context is disposed when the method exits, after the awaited service call has completed.
 */
using System;
using System.Threading.Tasks;
using AppService.Core.Models.HomeDashboard.DocumentLinking;
using AppService.Core.Repositories.HomeDashboard;
using AppService.Frameworks.Validation;
using FrameworkBO.MobileLogging;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.HomeDashboard.DocumentLinking;
using Neo.Extensions;

namespace AppService.DataAccessLayer.HomeDashboard;

public class HdDocumentLinkingRepository : IHdDocumentLinkingRepository
{
    private readonly IHdDocumentLinkingService _hdDocumentLinkingService;
    private readonly IAppServerDbContext _dbContextProvider;

    /// <summary>
    /// The logger comes from the static current logger when the instance is built, rather than
    /// through the constructor.
    /// </summary>
    private readonly IMobileLog _logger = MobileLogger.Current;

    public HdDocumentLinkingRepository(IHdDocumentLinkingService hdDocumentLinkingService,
        IAppServerDbContext dbContextProvider)
    {
        _hdDocumentLinkingService = hdDocumentLinkingService;
        _dbContextProvider = dbContextProvider;
    }

    public async Task<CommandResult<DocumentLinkingFoldersDto>> GetFolderListAsync(
        DocumentLinkingGetRequest request)
    {
        // The context label is built from the class and method names, so it follows any rename of
        // either.
        using var objectContext = _dbContextProvider
            .GetDefaultObjectContext($"{nameof(HdDocumentLinkingRepository)}.{nameof(GetFolderListAsync)}")
            .AuditDescription("Get Document Linking Folder List");
        try
        {
            var result = await _hdDocumentLinkingService.GetFoldersAsync(objectContext, request);
            // Successful results pass straight through without logging.
            if (result.IsSuccess) return result;

            _logger.Error($"{nameof(GetFolderListAsync)} IsFailure Error " + result.GetValidationResultErrorMessages());
            return result;
        }
        catch (Exception exception)
        {
            _logger.Error($"{nameof(GetFolderListAsync)} Exception ", exception);
            // A bare throw keeps the original stack trace after logging.
            throw;
        }
    }
}
