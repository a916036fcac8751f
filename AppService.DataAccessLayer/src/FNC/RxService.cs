/*
 * Prepares the values a user sees when saving a default sig. The current user's SaveDefaultSig
 * permission gates everything, and without it the response is returned as constructed. With it,
 * saving is allowed if a provider default sig UID was passed or the user's settings carry a
 * KdbConfigurationId. When saving is allowed, a temporary MedicationSIG is filled from the
 * sigwriter results and turned into instruction text for Notes.
 */
using AppService.Core.Models.FNC.Rx;
using AppService.Core.Models.Medication;
using AppService.Core.Models.Users.Settings;
using AppService.Core.Repositories.FNC;
using AppService.Core.Repositories.Users.Settings;
using AppService.Core.Security;
using AppService.Core.Services.Users;
using FrameworkBO.Server.Interfaces.Security;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System;

namespace AppService.DataAccessLayer.FNC
{
    public class RxService : IRxService
    {
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IDrugCommonUtility _drugCommonUtility;
        private readonly ISettingRepository _settingRepository;
        private readonly ISigwriterService _sigwriterService;
        private readonly ISecurityService _securityService;

        public RxService(
            ICurrentUserContext currentUserContext,
            IAppServerDbContext dbContextProvider,
            IDrugCommonUtility drugCommonUtility,
            ISettingRepository settingRepository,
            ISigwriterService sigwriterService,
            ISecurityService securityService
            )
        {
            _currentUserContext = currentUserContext;
            _dbContextProvider = dbContextProvider;
            _drugCommonUtility = drugCommonUtility;
            _settingRepository = settingRepository;
            _sigwriterService = sigwriterService;
            _securityService = securityService;
        }

        /// <summary>
        /// HasSavePermission and CanSaveDefaultSig are set only on the true paths, so callers see
        /// the DTO's initial values when permission or configuration is missing; the UID's value is
        /// never read, only whether it is present.
        /// </summary>
        public InitializeDefaultSigDto InitializeDefaultSig(AppService.Core.Models.Medication.SigwriterResultsDto dto, Guid? providerDefaultSigUid = null)
        {
            InitializeDefaultSigDto response = new InitializeDefaultSigDto();

            //check Save permission
            if (_securityService.IsAllowed(_currentUserContext.CurrentUser.UserId, Permission.SaveDefaultSig, null, null))
            {
                response.HasSavePermission = true;

                //check if there is a Provider default and if user has one configured
                if (!providerDefaultSigUid.HasValue)
                {
                    CurrentUserSettingsDto userSettings = _settingRepository.GetUserSettings(_currentUserContext.CurrentUser.UserId, false, false);
                    // Example: a KdbConfigurationId of null gives false and skips building the
                    // sig, and any value gives true.
                    response.CanSaveDefaultSig = userSettings.KdbConfigurationId.HasValue;
                }
                else
                {
                    response.CanSaveDefaultSig = true;
                }

                if (response.CanSaveDefaultSig)
                {
                    // The context is named after this class and method and is disposed at the end
                    // of the block; nothing here saves the created sig, so it serves only to
                    // compute Notes.
                    using (ObjectContext context = ((IObjectContextCreator)_dbContextProvider).GetDefaultObjectContext(nameof(RxService) + "." + nameof(InitializeDefaultSig), null))
                    {
                        MedicationSIG sig = context.CreateObject<MedicationSIG>();
                        _sigwriterService.PopulatlanleRiationFromSigwriterResults(SigWriterType.SavedDTO, dto, sig, _currentUserContext.CurrentUser.UserId);
                        // Set after population so the sig carries the drug description as its name
                        // when the instruction text is built from it.
                        sig.Name = dto.Drug.Description;

                        string noteTextOnHandler = _drugCommonUtility.GetMedicationInstruction(sig, string.Empty, true, 0, false);
                        response.Notes = noteTextOnHandler;
                    }
                }

            }

            return response;
        }
    }
}
