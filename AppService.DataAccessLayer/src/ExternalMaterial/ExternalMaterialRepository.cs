/*
 * Marks an external material source as viewed for the signed-in user. It opens an audited object
 * context and passes it, the source uid and the current user's id to the external material
 * service. A failed result is logged and still returned to the caller, while an exception is
 * logged and rethrown.
 */
using System;
using System.Threading.Tasks;
using AppService.Core.Repositories.ExternalMaterial;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using FrameworkBO.MobileLogging;
using FrameworkBO.Server.Interfaces.ExternalMaterial;
using cyviRix.FrameworkBO.Interfaces;
using Neo.Extensions;

namespace AppService.DataAccessLayer.ExternalMaterial
{
    public class ExternalMaterialRepository : IExternalMaterialRepository
    {
        /// <summary>
        /// The logger is taken from MobileLogger.Current when the repository is constructed, not
        /// looked up on each call.
        /// </summary>
        private readonly FrameworkBO.MobileLogging.IMobileLog _logger = MobileLogger.Current;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IExternalMaterialService _externalMaterialService;
        private readonly ICurrentUserContext _currentUserContext;

        public ExternalMaterialRepository(IAppServerDbContext dbContextProvider, ICurrentUserContext currentUserContext, IExternalMaterialService externalMaterialService)
        {
            _externalMaterialService = externalMaterialService;
            _currentUserContext = currentUserContext;
            _dbContextProvider = dbContextProvider;
        }

        public async Task<CommandResult<bool>> SetIsViewedAsync(Guid externalMaterialSourceUid)
        {
            // The await sits inside the using block, so the context is disposed only after the
            // service call has finished.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(ExternalMaterialRepository) + ".SetIsViewedAsync").AuditDescription("Set ExternalMaterial as been viewed"))
            {
                try
                {
                    var result = await _externalMaterialService.SetExternalMaterialIsViewedAsync(objectContext, externalMaterialSourceUid, _currentUserContext.CurrentUser.UserId);

                    if (!result.IsSuccess)
                    {
                        _logger.Error(nameof(ExternalMaterialRepository) + ".SetIsViewedAsync IsFailure Error " + result.GetValidationResultErrorMessages()); ;
                    }

                    return result;
                }
                catch (Exception e)
                {
                    _logger.Error(nameof(ExternalMaterialRepository) + ".SetIsViewedAsync Exception", e);
                    // A bare throw keeps the original stack trace after the exception is logged.
                    throw;
                }
            }
        }
    }
}
