/*
 * Converts visit data from two sources, the domain visit entity and the business-object visit,
 * into the same FndVisitInfoDto, and reduces an appointment to a small nested object. Nested
 * provider, service site, financial center and note-access values go through the injected per-type
 * mappers. Account, appointment, historian, case and similar children go through the generic Map
 * extension. The class holds only read-only mapper references, so its Map methods can be called in
 * any order. The two visit paths fill slightly different sets of DTO properties, so callers should
 * not expect every property from both.
 */
using AppService.DataAccessLayer.Common.Mappers;
using System;
using AppService.Core.Models.Common;
using AppService.Core.Models.FND;
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.FNC.Entities;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using System.Linq;

namespace AppService.DataAccessLayer.FND
{
    /// <summary>
    /// Maps visit entities, visit business objects and appointments to the visit transfer object;
    /// each Map returns null for null input.
    /// </summary>
    public class FndVisitInfoMappers : 
        ITypeMapper<VisitInfoEntity, FndVisitInfoDto>,
        ITypeMapper<Visit, FndVisitInfoDto>,
        ITypeMapper<Appointment, FndVisitInfoDto.AppointmentDto>
    {
        /// <summary>
        /// The three Common value mappers serve only the entity overload, and the remaining four
        /// serve only the business-object overload. Changing the source type of one path means
        /// swapping its mapper here and in the constructor.
        /// </summary>
        private readonly IAutoTypeMapper<CommonFinancialCenterValue, FinancialCenterDto> _commonFinancialCenterValueMapper = null;
        private readonly IAutoTypeMapper<CommonProviderValue, ProviderDto> _commonProviderValueMapper = null;
        private readonly IAutoTypeMapper<CommonServiceSiteValue, ServiceSiteDto> _commonServiceSiteValueMapper = null;
        private readonly IAutoTypeMapper<FinancialCenter, FinancialCenterDto> _financialCenterMapper = null;
        private readonly IAutoTypeMapper<cyviRix.Prm.BusinessObject.Provider, ProviderDto> _providerMapper = null;
        private readonly IAutoTypeMapper<ListServiceSite, ServiceSiteDto> _serviceSiteMapper = null;
        private readonly IAutoTypeMapper<VisitAccess, Core.Models.Lists.UserGroupUserDto> _visitAccessUserGroupUserMapper = null;

        /// <summary>
        /// Stores the injected mappers without checking them, so a null mapper shows up only when a
        /// Map call reaches the property that uses it.
        /// </summary>
        public FndVisitInfoMappers(IAutoTypeMapper<CommonFinancialCenterValue, FinancialCenterDto> commonFinancialCenterValueMapper, IAutoTypeMapper<CommonProviderValue, ProviderDto> commonProviderValueMapper, IAutoTypeMapper<CommonServiceSiteValue, ServiceSiteDto> commonServiceSiteValueMapper, IAutoTypeMapper<FinancialCenter, FinancialCenterDto> financialCenterMapper, IAutoTypeMapper<cyviRix.Prm.BusinessObject.Provider, ProviderDto> providerMapper, IAutoTypeMapper<ListServiceSite, ServiceSiteDto> serviceSiteMapper, IAutoTypeMapper<VisitAccess, Core.Models.Lists.UserGroupUserDto> visitAccessUserGroupUserMapper)
        {
            _commonFinancialCenterValueMapper = commonFinancialCenterValueMapper;
            _commonProviderValueMapper = commonProviderValueMapper;
            _commonServiceSiteValueMapper = commonServiceSiteValueMapper;
            _financialCenterMapper = financialCenterMapper;
            _providerMapper = providerMapper;
            _serviceSiteMapper = serviceSiteMapper;
            _visitAccessUserGroupUserMapper = visitAccessUserGroupUserMapper;
        }

        /// <summary>
        /// Maps the domain entity; provider, site and financial center come from the Common value
        /// mappers.
        /// </summary>
        public FndVisitInfoDto Map(VisitInfoEntity source)
        {
            // Only the whole source is checked for null. PatientId reads source.Patient.Id
            // directly, so an entity with a null Patient throws instead of returning null.
            if (source == null)
                return null;

            // Only this path fills PatientConditions, ReasonForVisitType and VisitType, and it
            // leaves IsEM at its default. The default start and end times become null whenever the
            // entity holds no value, rather than an empty TimeDto. The billing, referring,
            // supervising and rendering providers all go through the same Common provider mapper.
            return new FndVisitInfoDto()
            {
                Id = source.Id,
                PatientId = source.Patient.Id,
                Account = source.Account.Map<AccountDto>(),
                PatientConditions = source.PatientConditions.MapType<ConditionDto>().ToList(),
                Appointment = source.Appointment.Map<FndVisitInfoDto.AppointmentDto>(),
                AuthorizationCode = source.AuthorizationCode,
                BillingProvider = _commonProviderValueMapper.Map(source.BillingProvider),
                ReferringProvider = _commonProviderValueMapper.Map(source.ReferredByProvider),
                DefaultStartTime = source.DefaultStartTime.HasValue ? TimeDto.Create(source.DefaultStartTime) : null,
                DefaultEndTime = source.DefaultEndTime.HasValue ? TimeDto.Create(source.DefaultEndTime) : null,
                FinancialCenter = _commonFinancialCenterValueMapper.Map(source.FinancialCenter),
                HistorianName = source.HistorianName,
                Historian = source.Historian.Map<HistorianDto>(),
                SupervisingProvider = _commonProviderValueMapper.Map(source.SupervisingProvider),
                VisitDate = source.VisitDate,
                ReasonForVisitType = source.ReasonForVisitType,
                ReferringDate = source.ReferringDate,
                VisitNoteAccess = source.VisitNoteAccess,
                VisitType = source.VisitType.Map<VisitTypeDto>(),
                RenderingProvider = _commonProviderValueMapper.Map(source.RenderingProvider),
                ServiceSite = _commonServiceSiteValueMapper.Map(source.ServiceSite),
                PatientCase = source.PatientCase.Map<PatientCaseDto>()
            };
        }

        /// <summary>
        /// Maps the business object, whose field names differ from the entity: VisitUid,
        /// PatientUid, Provider for billing and HistorianRepName.
        /// </summary>
        public FndVisitInfoDto Map(Visit source)
        {
            // As in the entity path, only the whole source is checked for null. Nested members
            // such as VisitAccessVisit are read without their own checks.
            if (source == null)
                return null;

            // VisitNoteAccess is a deferred LINQ Select, not a copied list. The access mapper runs
            // each time the DTO property is enumerated, and it sees the business object's
            // collection as it is at that moment. Select also throws ArgumentNullException if
            // VisitAccessVisit is null. Every provider goes through CheckForEmptyPerson before
            // mapping. The explicit casts convert the business object's dates to the DTO's
            // DateTime and DateTime? types. VisitType, ReasonForVisitType and PatientConditions
            // are left unset on this path.
            return new FndVisitInfoDto
            {
                Id = source.VisitUid,
                PatientId = source.PatientUid,
                Account = source.Account.Map<AccountDto>(),
                Appointment = source.Appointment.Map<FndVisitInfoDto.AppointmentDto>(),
                AuthorizationCode = source.AuthorizationCode,
                BillingProvider = _providerMapper.Map(source.Provider.CheckForEmptyPerson()),
                ReferringProvider = _providerMapper.Map(source.ReferredByProvider.CheckForEmptyPerson()),
                DefaultStartTime = source.DefaultStartTime.HasValue ? TimeDto.Create(source.DefaultStartTime.Value) : null,
                DefaultEndTime = source.DefaultEndTime.HasValue ? TimeDto.Create(source.DefaultEndTime.Value) : null,
                FinancialCenter = _financialCenterMapper.Map(source.FinancialCenter),
                HistorianName = source.HistorianRepName,
                Historian = source.Historian.Map<HistorianDto>(),
                SupervisingProvider = _providerMapper.Map(source.SupervisingProvider.CheckForEmptyPerson()),
                VisitDate = (DateTime)source.VisitDate,
                ReferringDate = (DateTime?)source.ReferringDate,
                VisitNoteAccess = source.VisitAccessVisit.Select(x => _visitAccessUserGroupUserMapper.Map(x)),
                RenderingProvider = _providerMapper.Map(source.RenderingProvider.CheckForEmptyPerson()),
                ServiceSite = _serviceSiteMapper.Map(source.ServiceSite),
                PatientCase = source.PatientCase.Map<PatientCaseDto>(),
                IsEM=source.IsEM
            };
        }

        /// <summary>
        /// Appointment mapping keeps only the Id and the nullable start date.
        /// </summary>
        public FndVisitInfoDto.AppointmentDto Map(Appointment source)
        {
            // A null appointment gives a null AppointmentDto, so a visit without an appointment
            // carries null in its Appointment property.
            if (source == null)
                return null;

            // StartDateTimeNull is copied as-is, so an appointment with no start keeps a null
            // StartDate rather than a default date.
            return new FndVisitInfoDto.AppointmentDto
            {
                Id = source.AppointmentUid,
                StartDate = source.StartDateTimeNull
            };
        }
    }
}
