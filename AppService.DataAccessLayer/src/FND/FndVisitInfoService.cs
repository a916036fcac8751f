/*
 * Turns a visit DTO into a save command and persists it, and loads a visit back as a DTO.
 * SaveVisit checks for null, then BuildCommand resolves every DTO reference (a provider, site,
 * account and so on) by its Id through the two repositories. The finished command goes to the
 * entity service, whose result is converted back to a DTO result. GetVisit reads through the same
 * entity service and maps the entity straight to the DTO.
 */
using System;
using System.Linq;
using AppService.Core.Repositories.FND;
using AppService.DataAccessLayer.Common;
using AppService.DataAccessLayer.FNC;
using AppService.DomainLayer.Common;
using AppService.DomainLayer.Common.Interfaces;
using AppService.DomainLayer.FNC;
using AppService.DomainLayer.FNC.Commands;
using AppService.Frameworks.Core.Extensions;
using cyviRix.FrameworkBO.Interfaces;
using StructureMap;
using AppService.Caching;
using Dapper;
using AppService.DomainLayer.FNC.Interfaces;
using AppService.DataAccessLayer.FND;

namespace AppService.DataAccessLayer.FND
{
    public class FndVisitInfoService : IFndVisitInfoService
    {
        private readonly IVisitInfoEntityRepository _entityRepository = null;
        private readonly IVisitInfoEntityService _entityService = null;
        private readonly ICommonRepository _commonRepository = null;

        public FndVisitInfoService(IVisitInfoEntityService entityService, IVisitInfoEntityRepository entityRepository, ICommonRepository commonRepository)
        {
            _entityService = entityService;
            _entityRepository = entityRepository;
            _commonRepository = commonRepository;
        }

        /// <summary>
        /// Whatever the entity service returns for this Id is handed to the mapper unchanged, so a
        /// missing visit is handled by Map rather than here.
        /// </summary>
        public Frameworks.Validation.CommandResult<Core.Models.FND.FndVisitInfoDto> GetVisit(Guid visitId)
        {
            var entity = _entityService.Get(visitId);

            return entity.Map<Core.Models.FND.FndVisitInfoDto>();
        }

        public Frameworks.Validation.CommandResult<Core.Models.FND.FndVisitInfoDto> SaveVisit(Core.Models.FND.FndVisitInfoDto visit)
        {
            // A null DTO returns a failed result with a message instead of throwing, and neither
            // repository nor the entity service is called.
            if (visit is null)
                return Frameworks.Validation.CommandResult.Failure<Core.Models.FND.FndVisitInfoDto>("VisitInfo is null");

            var command = BuildCommand(visit);

            var result = _entityService.Save(command);

            // The save result is converted to the DTO result type, so the caller sees the entity
            // service's success or failure.
            return result.Convert<Core.Models.FND.FndVisitInfoDto>();

        }

        /// <summary>
        /// Each reference on the DTO carries only an Id, and the matching object is fetched from a
        /// repository. For example, a DTO with a billing provider and no referring provider makes
        /// one GetProvider call, and ReferredByProvider stays null.
        /// </summary>
        private SaveVisitInfoCommand BuildCommand(Core.Models.FND.FndVisitInfoDto visitInfo)
        {

            // VisitDate takes the default value of its type when the DTO date is null. Patient is
            // always looked up by PatientId, with no null check. PatientConditions sends all
            // condition Ids in one call, and becomes an empty sequence when the list is null.
            var command = new SaveVisitInfoCommand
            {
                Id = visitInfo.Id,
                VisitDate = visitInfo.VisitDate.GetValueOrDefault(),

                FinancialCenter = visitInfo.FinancialCenter != null ? _commonRepository.GetFinancialCenter(visitInfo.FinancialCenter.Id) : null,
                ServiceSite = visitInfo.ServiceSite != null ? _commonRepository.GetServiceSite(visitInfo.ServiceSite.Id) : null,

                ReferringDate = visitInfo.ReferringDate,
                ReferredByProvider = visitInfo.ReferringProvider != null ? _commonRepository.GetProvider(visitInfo.ReferringProvider.Id) : null,
                BillingProvider = visitInfo.BillingProvider != null ? _commonRepository.GetProvider(visitInfo.BillingProvider.Id) : null,
                RenderingProvider = visitInfo.RenderingProvider != null ? _commonRepository.GetProvider(visitInfo.RenderingProvider.Id) : null,
                SupervisingProvider = visitInfo.SupervisingProvider != null ? _commonRepository.GetProvider(visitInfo.SupervisingProvider.Id) : null,
                Account = visitInfo.Account != null ? _commonRepository.GetAccount(visitInfo.Account.Id) : null,
                PatientCase = visitInfo.PatientCase != null ? _commonRepository.GetPatientCase(visitInfo.PatientCase.Id) : null,
                AuthorizationCode = visitInfo.AuthorizationCode,
                HistorianName = visitInfo.HistorianName,
                Historian = visitInfo.Historian != null ? _commonRepository.GetHistorian(visitInfo.Historian.Id) : null,
                Patient = _entityRepository.GetPatient(visitInfo.PatientId),
                Appointment = visitInfo.Appointment != null ? _entityRepository.GetAppointment(visitInfo.Appointment.Id) : null,

                PatientConditions = visitInfo.PatientConditions != null ? _commonRepository.GetPatientConditions(visitInfo.PatientConditions.Select(x => x.Id).ToArray()) : Enumerable.Empty<AppService.DomainLayer.Common.Values.ConditionValue>()
            };

               

            return command;
        }

    }
}
