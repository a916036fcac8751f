/*
 * Builds a VisitInfoEntity from a cyviRix Visit business object; New returns an empty entity
 * instead. Associated records are converted with the Map<T> and MapType<T> extensions, and visit
 * access records go through the injected auto mapper. The visit must not be null, because its
 * members are read without a check.
 */
using System;
using System.Linq;
using AppService.Core.Models.Lists;
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.FNC.Entities;
using AppService.DomainLayer.FNC.Interfaces;
using AppService.DomainLayer.FNC.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using AppService.Core.BusinessObjects.Extensions;

namespace AppService.DomainLayer.FNC.Factories
{
	public class VisitInfoEntityFactory : IVisitInfoEntityFactory
	{
		private readonly IAutoTypeMapper<VisitAccess, UserGroupUserDto> _visitAccessUserGroupUserMapper;

		public VisitInfoEntityFactory(IAutoTypeMapper<VisitAccess, UserGroupUserDto> visitAccessUserGroupUserMapper)
		{
			_visitAccessUserGroupUserMapper = visitAccessUserGroupUserMapper;
		}

		public VisitInfoEntity New()
		{
			return new VisitInfoEntity();
		}

		public VisitInfoEntity FromVisit(Visit visit)
		{
			// These three are mapped first and passed to the constructor, because their property
			// setters ignore assignments unless the entity's State is Existing.
			var clinicalNoteType = visit.ClinicalNoteType.Map<ClinicalNoteTypeValue>();
			var appointment = visit.Appointment.Map<AppointmentValue>();
			var patient = visit.Patient.Map<PatientValue>();

			// BillingProvider comes from visit.Provider, HistorianName from HistorianRepName and
			// the saved-by flags from their Null-suffixed fields. PatientCase is assigned while
			// its backing field is still null, so the write-once setter accepts it.
			var entity = new VisitInfoEntity(visit.VisitUid, clinicalNoteType, appointment, patient)
			{
				VisitDate = (DateTime)visit.VisitDate,
				SavedByRenderingProvider = visit.SavedByRenderingProviderNull,
				SavedByBillingProvider = visit.SavedByBillingProviderNull,
				FinancialCenter = visit.FinancialCenter.Map<CommonFinancialCenterValue>(),
				ServiceSite = visit.ServiceSite.Map<CommonServiceSiteValue>(),
				ReferringDate = visit.ReferringDate,
				ReferredByProvider = visit.ReferredByProvider.Map<CommonProviderValue>(),
				RenderingProvider = visit.RenderingProvider.Map<CommonProviderValue>(),
				BillingProvider = visit.Provider.Map<CommonProviderValue>(),
				SupervisingProvider = visit.SupervisingProvider.Map<CommonProviderValue>(),
				Account = visit.Account.Map<AccountValue>(),
				PatientCase = visit.PatientCase.Map<CommonPatientCaseValue>(),
				VisitType = visit.VisitType.Map<VisitTypeValue>(),
				AuthorizationCode = visit.AuthorizationCode,
				HistorianName = visit.HistorianRepName,
				Historian = visit.Historian.Map<HistorianValue>(),
				ReasonForVisitType = visit.GetVisitTypeReason(false),
				DefaultStartTime = visit.DefaultStartTime,
				DefaultEndTime = visit.DefaultEndTime
			};

			// ToList runs the condition mapping once here, instead of each time the sequence is
			// enumerated, before the list is wrapped in the collection.
			var conditions = visit.RelPatientConditionPatient.MapType<ConditionValue>().ToList();
			entity.PatientConditions = new Frameworks.DomainModels.DomainModels.DomainEntityCollection<ConditionValue>(conditions);

			// Each VisitAccess record becomes one UserGroupUserDto through the injected mapper, in
			// the order of the visit's access records.
			var userGroupUsers = visit.VisitAccessVisit.Select(x => _visitAccessUserGroupUserMapper.Map(x)).ToList();
			entity.VisitNoteAccess = new Frameworks.DomainModels.DomainModels.DomainEntityCollection<UserGroupUserDto>(userGroupUsers);

			return entity;
		}
	}
}
