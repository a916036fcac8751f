/*
 * Gives access to default SIG records through IFndDefaultSIGService. Each public method opens a
 * fresh object context labelled with the class name, makes its service calls inside it and
 * disposes it before returning. Where a user id is needed, it comes from the injected
 * ICurrentUserContext at call time, not from the caller.
 */
using AppService.Core.Locking;
using AppService.Core.Models.FNC.Rx;
using AppService.Core.Repositories.FND.DefaultSIG;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FND;
using System.Collections.Generic;

namespace AppService.DataAccessLayer.FND.DefaultSIGs
{
    public class FndDefaultSIGRepository : IFndDefaultSIGRepository
    {
        private readonly ICurrentUserContext currentUserContext;
        private readonly IAppServerDbContext dbContextProvider;
        private readonly IFndDefaultSIGService fndDefaultSIGService;

        public FndDefaultSIGRepository(
              ICurrentUserContext currentUserContext,
              IAppServerDbContext dbContextProvider,
              IFndDefaultSIGService fndDefaultSIGService,
              ILockService lockService)
        {
            this.currentUserContext = currentUserContext;
            this.dbContextProvider = dbContextProvider;
            this.fndDefaultSIGService = fndDefaultSIGService;
        }

        /// <summary>
        /// The list is requested for the current user's id.
        /// </summary>
        public CommandResult<List<DefaultSigDto>> GetList()
        {
            using (var objectContext = dbContextProvider.GetDefaultObjectContext("FndDefaultSIGRepository"))
            {
                return fndDefaultSIGService.GetList(objectContext, currentUserContext.CurrentUser.UserId);
            }
        }

        /// <summary>
        /// Saves the record and then re-reads it by its ProviderDefaultSIGUid in the same context,
        /// so the caller gets the GetDefaultSIG form of the stored record rather than the DTO it
        /// sent.
        /// </summary>
        public CommandResult<DefaultSigDto> SaveDefaultSIG(DefaultSigDto defaultSIGDto)
        {
            using (var objectContext = dbContextProvider.GetDefaultObjectContext("FndDefaultSIGRepository"))
            {
                var defaultSIG = fndDefaultSIGService.SaveDefaultSIG(objectContext, currentUserContext.CurrentUser.UserId, defaultSIGDto);
                return fndDefaultSIGService.GetDefaultSIG(objectContext, defaultSIG.ProviderDefaultSIGUid);
            }
        }

        /// <summary>
        /// Unlike GetList and SaveDefaultSIG, this lookup passes no user id, only the record id.
        /// </summary>
        public CommandResult<DefaultSigDto> GetDefaultSIG(System.Guid defaultSIGId)
        {
            using (var objectContext = dbContextProvider.GetDefaultObjectContext("FndDefaultSIGRepository"))
            {
                return fndDefaultSIGService.GetDefaultSIG(objectContext, defaultSIGId);
            }
        }
    }
}
