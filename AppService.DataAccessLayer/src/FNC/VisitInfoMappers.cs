/*
 * Converts a VisitInfoEntity into a VisitInfoDto, one member at a time. Billing, referring,
 * supervising and rendering providers go through one injected provider mapper. Financial center
 * and service site each use their own injected mapper. The remaining reference members use the
 * generic Map extension, and scalar members are copied directly. The pairing of entity members to
 * DTO members matches the rules that VisitInfoDtoModelMetadata clones, including
 * ReferredByProvider feeding ReferringProvider.
 */
using System.Linq;
using AppService.Core.Models.FNC;
using AppService.DomainLayer.FNC.Entities;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;

namespace AppService.DataAccessLayer.FNC
{
    public class VisitInfoMappers : ITypeMapper<VisitInfoEntity, VisitInfoDto>
    {
        /// <summary>
        /// These three typed mappers are supplied through the constructor. Map uses them for the
        /// shared financial-center, provider and service-site value types.
        /// </summary>
        private readonly IAutoTypeMapper<AppService.DomainLayer.Common.Values.CommonFinancialCenterValue, AppService.Core.Models.Common.FinancialCenterDto> _commonFinancialCenterValueMapper;
        private readonly IAutoTypeMapper<AppService.DomainLayer.Common.Values.CommonProviderValue, AppService.Core.Models.Common.ProviderDto> _commonProviderValueMapper;
        private readonly IAutoTypeMapper<AppService.DomainLayer.Common.Values.CommonServiceSiteValue, AppService.Core.Models.Common.ServiceSiteDto> _commonServiceSiteValueMapper;
        
        public VisitInfoMappers(
            IAutoTypeMapper<AppService.DomainLayer.Common.Values.CommonFinancialCenterValue, AppService.Core.Models.Common.FinancialCenterDto> commonFinancialCenterValueMapper,
            IAutoTypeMapper<AppService.DomainLayer.Common.Values.CommonProviderValue, AppService.Core.Models.Common.ProviderDto> commonProviderValueMapper,
            IAutoTypeMapper<AppService.DomainLayer.Common.Values.CommonServiceSiteValue, AppService.Core.Models.Common.ServiceSiteDto> commonServiceSiteValueMapper
            )
        {
            _commonFinancialCenterValueMapper = commonFinancialCenterValueMapper;
            _commonProviderValueMapper = commonProviderValueMapper;
            _commonServiceSiteValueMapper = commonServiceSiteValueMapper;
        }

        /// <summary>
        /// A null entity gives a null DTO. A non-null entity gets a new DTO built in one object
        /// initializer, so no DTO is returned partly filled.
        /// </summary>
        public VisitInfoDto Map(VisitInfoEntity source)
        {
            if (source == null) return null;
            // PatientConditions is mapped item by item with MapType and then copied into a list by
            // ToList. The DTO therefore holds its own list rather than a lazy sequence over the
            // entity's conditions.
            return new VisitInfoDto
            {
                Id = source.Id,
                Account = source.Account.Map<AppService.Core.Models.Common.AccountDto>(),
                PatientConditions = source.PatientConditions.MapType<AppService.Core.Models.Common.ConditionDto>().ToList(),
                Appointment = source.Appointment.Map<AppService.Core.Models.FNC.VisitInfoDto.AppointmentDto>(),
                AuthorizationCode = source.AuthorizationCode,
                BillingProvider = _commonProviderValueMapper.Map(source.BillingProvider),
                ClinicalNoteType = source.ClinicalNoteType.Map<AppService.Core.Models.FNC.ClinicalNoteTypeDto>(),
                ReferringProvider = _commonProviderValueMapper.Map(source.ReferredByProvider),
                FinancialCenter = _commonFinancialCenterValueMapper.Map(source.FinancialCenter),

                HistorianName = source.HistorianName,
                Historian = source.Historian.Map<AppService.Core.Models.Common.HistorianDto>(),
                SupervisingProvider = _commonProviderValueMapper.Map(source.SupervisingProvider),
                VisitDate = source.VisitDate,
                ReasonForVisitType = source.ReasonForVisitType,
                Patient = source.Patient.Map<AppService.Core.Models.FNC.VisitInfoDto.PatientDto>(),
                ReferringDate = source.ReferringDate,
                VisitType = source.VisitType.Map<AppService.Core.Models.Common.VisitTypeDto>(),
                RenderingProvider = _commonProviderValueMapper.Map(source.RenderingProvider),

                ServiceSite = _commonServiceSiteValueMapper.Map(source.ServiceSite),

                PatientCase = source.PatientCase.Map<AppService.Core.Models.Common.PatientCaseDto>(),
            };
        }
    }
}
