/*
 * Converts patient case records and their case type and phase lookups into DTOs. The PatientCase
 * overload nests the other two shapes: it converts Account, CaseType and CaseTypePhase through the
 * generic Map extension, whose targets CaseTypeDto and CaseTypePhaseDto are the types the
 * overloads here produce. A phase in turn nests its own case type and time type. Each overload
 * returns null for a null source.
 */
using AppService.Core.Models.Common;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Common.Mappers
{
    public class PatientCaseMappers
        : ITypeMapper<PatientCase, PatientCaseDto>,
        ITypeMapper<ListCaseTypePhase, CaseTypePhaseDto>,
        ITypeMapper<ListCaseType, CaseTypeDto>
    {
        public PatientCaseDto Map(PatientCase source)
        {
            if (source == null)
                return null;

            // The visit counts come from InitialVisitNum and RemainingVisitNum under new names,
            // and both provider uids pass through AsNullable on their way to the DTO's provider id
            // fields.
            return new PatientCaseDto()
            {
                Id = source.PatientCaseUid,
                Name = source.Name,
                Account = source.Account.Map<AccountDto>(),
                AuthorizationCode = source.AuthorizationCode,
                AuthorizationExpirationDate = source.AuthorizationExpirationDate,
                CaseType = source.CaseType.Map<CaseTypeDto>(),
                CaseTypePhase = source.CaseTypePhase.Map<CaseTypePhaseDto>(),
                InitialVisitCount = source.InitialVisitNum,
                RemainingVisitCount = source.RemainingVisitNum,
                ReferringDate = source.ReferringDate,
                StartDate = source.StartDate,
                EndDate = source.EndDate,
                SupervisingProviderId = source.SupervisingProviderUid.AsNullable(),
                ReferringProviderId = source.ReferredByProviderUid.AsNullable()
            };
        }

        public CaseTypePhaseDto Map(ListCaseTypePhase source)
        {
            if (source == null)
                return null;

            // PhaseNumber and Duration are copied unchanged, and TimeType is converted via
            // Map<TimeTypeDto>().
            return new CaseTypePhaseDto()
            {
                Id = source.CaseTypePhaseUid,
                CaseType = source.CaseType.Map<CaseTypeDto>(),
                Duration = source.Duration,
                Name = source.Name,
                PhaseNumber = source.PhaseNumber,
                TimeType = source.TimeType.Map<TimeTypeDto>()
            };
        }

        public CaseTypeDto Map(ListCaseType source)
        {
            if (source == null)
                return null;

            // DisplayAlerts takes the DisplayAlertsOnVisits flag under a shorter name.
            return new CaseTypeDto()
            {
                Id = source.CaseTypeUid,
                Name = source.Name,
                DisplayAlerts = source.DisplayAlertsOnVisits
            };
        }
    }
}
