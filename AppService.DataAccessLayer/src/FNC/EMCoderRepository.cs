/*
 * Forwards EMCoder calls to IEMCoderService without adding logic of its own.
 * GetInitialConfiguration opens and disposes its own object context around the call. The validate
 * and save methods run on an ObjectContext the caller supplies, so the caller controls that
 * context's lifetime and can use one context for both steps.
 */
using System;
using AppService.Core.Models.EMCoder;
using AppService.Core.Repositories.FNC;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.FNC
{
    public class EMCoderRepository : IEMCoderRepository
    {
        private readonly IEMCoderService _emCoderService;
        private readonly IAppServerDbContext _dbContextProvider;

        public EMCoderRepository(IEMCoderService emCoderService, IAppServerDbContext dbContextProvider)
        {
            _emCoderService = emCoderService;
            _dbContextProvider = dbContextProvider;
        }

        /// <summary>
        /// The string only labels the context; the service result is computed before the using
        /// block disposes the context.
        /// </summary>
        public CommandResult<EMInitialConfigurationDto> GetInitialConfiguration(Guid visitId)
        {
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("EMCoderRepository.GetInitialConfiguration"))
            {
                return _emCoderService.GetInitialConfiguration(objectContext, visitId);
            }
        }

        public EMValidateSelectedResultsDto ValidateSelectedCodes(ObjectContext objectContext, Visit visit, EMSelectedCodesDto request)
        {
            return _emCoderService.ValidateSelectedCodes(objectContext, visit, request);
        }

        /// <summary>
        /// validatedResults has the type that ValidateSelectedCodes returns, which links the two
        /// calls.
        /// </summary>
        public bool SaveValidatedSelectedCodes(ObjectContext objectContext, Visit visit, cyviRix.Prm.BusinessObject.ProviderBase.AutoLinkDxCpts autoLinkDxCpt, cyviRix.Framework.Context.CurrentUserDto user, AppService.Core.Models.Users.Settings.CurrentUserSettingsDto currentUserSettings, EMValidateSelectedResultsDto validatedResults)
        {
            return _emCoderService.SaveValidatedSelectedCodes(objectContext, visit, autoLinkDxCpt, user, currentUserSettings, validatedResults);
        }
    }
}
