/*
 * Maps a PatientCase business object into CommonPatientCaseValue, and that value on into
 * PatientCaseDto. Both directions return null for a null source. Scalar fields are copied
 * directly. The account, case type and case type phase are handed to the Map<T> extension, so
 * their own mappers build the nested values.
 */
using AppService.Core.Models.Common;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Common.Values
{
    public class CommonPatientCaseValueMappers : ITypeMapper<PatientCase, CommonPatientCaseValue>,
                                                 ITypeMapper<CommonPatientCaseValue, PatientCaseDto>
    {
        public CommonPatientCaseValue Map(PatientCase source)
        {
            if (source == null)
                return null;

            // Constructor arguments are positional, so their order here must match
            // CommonPatientCaseValue's constructor. Swapping two arguments of the same type, such
            // as the dates or the two shorts, would still compile but would silently mix up
            // fields.
            return new CommonPatientCaseValue(source.PatientCaseUid,
                                              source.Name,
                                              source.Account.Map<AccountValue>(),
                                              source.RemainingVisitNum,
                                              source.InitialVisitNum,
                                              source.AuthorizationCode,
                                              source.AuthorizationExpirationDate,
                                              source.CaseType.Map<CaseTypeValue>(),
                                              source.CaseTypePhase.Map<CaseTypePhaseValue>(),
                                              source.ReferringDate,
                                              source.StartDate,
                                              source.EndDate,
                                              source.PatientUid,
                                              source.SupervisingProviderUid.AsNullable());
        }

        public PatientCaseDto Map(CommonPatientCaseValue source)
        {
            if (source == null)
                return null;

            return new PatientCaseDto
            {
                Id = source.Id,
                Name = source.Name,
                CaseType = source.CaseType.Map<CaseTypeDto>(),
                Account = source.Account.Map<AccountDto>(),
                AuthorizationCode = source.AuthorizationCode,
                AuthorizationExpirationDate = source.AuthorizationExpirationDate,
                CaseTypePhase = source.CaseTypePhase.Map<CaseTypePhaseDto>(),
                StartDate = source.StartDate,
                EndDate = source.EndDate,
                InitialVisitCount = source.InitialVisitNum,
                RemainingVisitCount = source.RemainingVisitNum,
                ReferringDate = source.ReferringDate,
                SupervisingProviderId = source.SupervisingProviderId
            };
        }
    }
}
