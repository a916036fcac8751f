/*
 * Application-level wrapper for EPA requests. It delegates permission checks to the common EPA
 * service, loads the accelerator once the current user's settings are initialized, and sends
 * requests through the request service. Each send method first rejects bad input, then checks
 * permission for the current user and returns a failure without calling the request service when
 * either check fails. Methods that open their own context save changes after sending. The overload
 * that takes an entity uses that entity's context and does not save. CreateEpi is passed as a
 * callback so the request service can build and validate an initiation inside the context it is
 * working in.
 */
using System;
using System.Linq;
using AppService.Core.Models.EPA;
using AppService.Core.Models.Medication.Epa;
using AppService.Core.Models.Security;
using AppService.Core.Repositories.Medication;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.Util;
using FrameworkBO.Server.Interfaces.EPA;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Extensions;
using IEpaCommonService = FrameworkBO.Server.Interfaces.EPA.IEpaCommonService;

namespace AppService.DataAccessLayer.Medication
{
    public class EpaService : IEpaService
    {
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IEpaCommonService _epaCommonService;
        private readonly cyviRix.FrameworkBO.Interfaces.Util.IEpaRequestService _epaRequestService;
        private readonly IEpaAcceleratorService _epaAcceleratorService;
        private readonly FrameworkBO.Server.Interfaces.UserSettings.IPrmCurrentUserSettingsRepository _prmCurrentUserSettingsRepository;

        public EpaService(ICurrentUserContext currentUserContext, 
            IAppServerDbContext dbContextProvider, 
            IEpaCommonService epaCommonService, 
            cyviRix.FrameworkBO.Interfaces.Util.IEpaRequestService epaRequestService,
            FrameworkBO.Server.Interfaces.UserSettings.IPrmCurrentUserSettingsRepository prmCurrentUserSettingsRepository, 
            IEpaAcceleratorService epaAcceleratorService)
        {
            _currentUserContext = currentUserContext;
            _dbContextProvider = dbContextProvider;
            _epaCommonService = epaCommonService;
            _epaRequestService = epaRequestService;
            _prmCurrentUserSettingsRepository = prmCurrentUserSettingsRepository;
            _epaAcceleratorService = epaAcceleratorService;
        }

        /// <summary>
        /// Resolves the current user's id and delegates to the Guid overload, so all permission
        /// checks go through the common service.
        /// </summary>
        public ComplexPermissionResultDto IsSendEpaAllowed()
        {
            return IsSendEpaAllowed(_currentUserContext.CurrentUser.UserId);
        }

        public ComplexPermissionResultDto IsSendEpaAllowed(Guid userId)
        {
            return _epaCommonService.IsSendEpaAllowed(userId);
        }

        public CommandResult IsUserAllowedToShowEPAAccelerator()
        {
            return _epaCommonService.IsUserAllowedToShowEPAAccelerator();
        }

        public CommandResult<InitEpaAcceleratorDto> LoadAcceleratorUrl(
            bool patientModeOnly,
            Guid providerId,
            Guid patientId,
            bool showPDC,
            string taskId)
        {
            var currentUser = _currentUserContext.CurrentUser;
            // The same settings repository instance is then passed to the accelerator, so Init
            // must succeed first. A false result returns "EpaUserLoadError" and the accelerator is
            // never called.
            var userInitResult = _prmCurrentUserSettingsRepository.Init(currentUser.UserId);
            if (!userInitResult)
            {
                return CommandResult.Failure<InitEpaAcceleratorDto>("EpaUserLoadError");
            }

            return _epaAcceleratorService.LoadEpaAccelerator(_prmCurrentUserSettingsRepository, patientModeOnly,
                providerId, patientId, showPDC, taskId);
        }
 
        public CommandResult<EpaResultDto> SendSpoAndEpaRequest(Guid relVisitMedicationId)
        {
            // An empty id is rejected before any permission check or database access, and the
            // failure message includes the id.
            if (relVisitMedicationId == Guid.Empty)
            {
                return CommandResult.Failure<EpaResultDto>(string.Format("Invalid RelVisitMedication: '{0}'", relVisitMedicationId));
            }

            var permissionResult = IsSendEpaAllowed();
            if (!permissionResult.IsAllowed)
            {
                // The denial messages are turned into a validation result, and an empty string is
                // passed as the second argument.
                return CommandResult.Failure<EpaResultDto>(ValidationResults.CreateFromErrors(permissionResult.Messages.ToArray()), "");
            }

            // A new context is opened per call and the entity is loaded into it. SaveChanges runs
            // only after the send returns, so any exception from it propagates instead of the
            // result.
            using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(EpaService)))
            {
                var relVisitMedication = oc.GetObject<RelVisitMedication>(relVisitMedicationId);
                var result = _epaRequestService.SendSpoAndEpaRequest(oc, relVisitMedication, CreateEpi, null);
                oc.SaveChanges();
                return result;
            }
        }

        public CommandResult<EpaResultDto> SendSpoAndEpaRequest(RelVisitMedication relVisitMedication)
        {
            if (relVisitMedication == null)
            {
                return CommandResult.Failure<EpaResultDto>("Invalid RelVisitMedication");
            }

            var permissionResult = IsSendEpaAllowed();
            if (!permissionResult.IsAllowed)
            {
                return CommandResult.Failure<EpaResultDto>(ValidationResults.CreateFromErrors(permissionResult.Messages.ToArray()), "");
            }

            // Runs in the entity's own Context and does not call SaveChanges, so persisting
            // changes is left to the caller.
            var result = _epaRequestService.SendSpoAndEpaRequest(relVisitMedication.Context, relVisitMedication, CreateEpi, null);
            return result;
        }

        public CommandResult<EpaResultDto> SendEpaRequest(RelVisitMedication relVisitMedication)
        {
            if (relVisitMedication == null)
            {
                return CommandResult.Failure<EpaResultDto>("Invalid RelVisitMedication: null");
            }

            var permissionResult = IsSendEpaAllowed();
            if (!permissionResult.IsAllowed)
            {
                return CommandResult.Failure<EpaResultDto>(ValidationResults.CreateFromErrors(permissionResult.Messages.ToArray()), "");
            }

            using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(EpaService)))
            {
                // The initiation is built directly here, without the Validate step that CreateEpi
                // performs.
                var epi = new cyviRix.FrameworkBO.Util.Surescripts.Epa.EpaInitiation(_epaCommonService, _prmCurrentUserSettingsRepository, oc, relVisitMedication);
                var result = _epaRequestService.SendEpaRequest(relVisitMedication, epi);
                oc.SaveChanges();
                return result;
            }
        }

        /// <summary>
        /// Callback for the request service. It builds an initiation for the given entity and
        /// context, validates it, and returns the validity, the initiation and the message produced
        /// by Validate's out parameter.
        /// </summary>
        private (bool isValid, cyviRix.FrameworkBO.Util.Surescripts.Epa.EpaInitiation epi, cyviRix.FrameworkBO.Util.Surescripts.Epa.EpaInitiation.EPAInitiationMessage epam) CreateEpi(RelVisitMedication rvm, ObjectContext oc)
        {
            var epi = new cyviRix.FrameworkBO.Util.Surescripts.Epa.EpaInitiation(_epaCommonService, _prmCurrentUserSettingsRepository, oc, rvm);
            cyviRix.FrameworkBO.Util.Surescripts.Epa.EpaInitiation.EPAInitiationMessage epam;
            var isValid = epi.Validate(out epam);

            return (isValid, epi, epam);
        }
    }
}
