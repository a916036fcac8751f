/*
 * Loads and saves visit information. Get opens a context that audits reads, loads the visit with
 * its related records and lets the factory build the entity. SaveEntity uses a transactional
 * context and copies the entity back onto a new or existing Visit. This includes syncing the
 * patient's condition links and letting the visit note service initialise values. Small lookups
 * for appointments, patients and note types go through the common repository.
 */
using AppService.Core.Services.Users;
using AppService.DomainLayer.Common.Interfaces;
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.FNC.Entities;
using AppService.DomainLayer.FNC.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.DomainModels.DomainModels;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System;
using Neo.Extensions;
using AppService.DomainLayer.Common.Extensions;
using AppService.Core.BusinessObjects.Extensions;
using DomainEntity = AppService.DomainLayer.FNC.Entities;
using DomainInterface = AppService.DomainLayer.FNC.Interfaces;
using DomainValue = AppService.DomainLayer.FNC.Values;

namespace AppService.DomainLayer.FNC.Repositories
{
	public class VisitInfoEntityRepository : DomainRepositoryBase<VisitInfoEntity>,
		DomainInterface.IVisitInfoEntityRepository
	{
		private readonly IDBContextProvider _dbContextProvider;
		private readonly DomainInterface.IVisitInfoEntityFactory _entityFactory;
		private readonly ICurrentUserContext _currentUserContext;
		private readonly IVisitNoteService _visitNoteService;
		private readonly ICommonRepository _commonRepository;

		public VisitInfoEntityRepository(
			IDBContextProvider dbContextProvider,
			DomainInterface.IVisitInfoEntityFactory entityFactory,
			ICurrentUserContext currentUserContext,
			IVisitNoteService visitNoteService,
			ICommonRepository commonRepository)
		{
			_dbContextProvider = dbContextProvider;
			_entityFactory = entityFactory;
			_currentUserContext = currentUserContext;
			_visitNoteService = visitNoteService;
			_commonRepository = commonRepository;
		}

		/// <summary>
		/// Names the related records loaded along with the visit, so the factory can read people,
		/// accounts, types and sites without further queries.
		/// </summary>
		private static readonly string[] FullVisitSpans = 
		{
			@"Patient.Person",
			@"Provider.Person",
			@"RenderingProvider.Person",
			@"ReferredByProvider.Person",
			@"SupervisingProvider.Person",
			@"Account",
			@"ClinicalNoteType",
			@"VisitType",
			@"ServiceSite",
			@"FinancialCenter",
			@"Appointment",
			@"PatientCase",
            @"Historian"
        };

        public override VisitInfoEntity Get(Guid id)
		{
            VisitInfoEntity entity = null;

			using (var objectContext = _dbContextProvider
				.GetDefaultObjectContext("VisitInfo Repo")
				.AuditReads("Getting Visit"))
			{
				// A missing visit returns null instead of throwing, so callers must check the
				// result.
				var visit = GetFullVisit(id, objectContext);
				if (visit != null) entity = _entityFactory.FromVisit(visit);
			};

            return entity;
        }

		public override CommandResult SaveEntity(VisitInfoEntity entity)
		{
			// Unlike Get, saving uses a transactional context, so the visit and its condition
			// links are written together.
			using (var objectContext = _dbContextProvider
				.GetTransactionalObjectContext("VisitInfo Repo")
				.AuditDescription("Saving Visit"))
			{
				// New entities create a Visit under the entity's id. Others load it with
				// GetObject, without the full spans.
				var visit = entity.State == EntityState.New ? objectContext.CreateObject<Visit>(entity.Id) :
				objectContext.GetObject<Visit>(entity.Id);

				UpdateFromEntity(visit, entity);

				objectContext.SaveChanges(true, 30);
				return AppService.Frameworks.Validation.CommandResult.Success();
			}
		}

		private void UpdateFromEntity(Visit visit, VisitInfoEntity entity)
		{
			// BillingProvider, FinancialCenter, Patient and ClinicalNoteType are read without null
			// checks, so they must be set. The other optional references fall back to Guid.Empty
			// or a null id.
			visit.SetVisitDate(entity.VisitDate);
			visit.AppointmentUid = entity.Appointment?.Id ?? Guid.Empty;
			visit.SavedByRenderingProviderNull = entity.SavedByRenderingProvider;
			visit.SavedByBillingProviderNull = entity.SavedByBillingProvider;
			visit.SetPatientCase(entity.PatientCase?.Id);
			visit.ProviderUid = entity.BillingProvider.Id;
			visit.SetFinancialCenter(entity.FinancialCenter.Id);
			visit.ServiceSiteUid = entity.ServiceSite?.Id ?? Guid.Empty;
			visit.ReferringDate = entity.ReferringDate;
			visit.SetReferredByProvider(entity.ReferredByProvider?.Id);
			visit.RenderingProviderUid = entity.RenderingProvider?.Id ?? Guid.Empty;
			visit.PatientUid = entity.Patient.Id;
			visit.AccountUid = entity.Account?.Id ?? Guid.Empty;
			visit.AuthorizationCode = entity.AuthorizationCode;
			visit.HistorianUid = entity.Historian?.Id ?? Guid.Empty;
            visit.HistorianRepName = entity.HistorianName;
			visit.SupervisingProviderUid = entity.SupervisingProvider?.Id ?? Guid.Empty;
			visit.ClinicalNoteTypeUid = entity.ClinicalNoteType.Id;
			// The modification time is stored in UTC. The current user is recorded as both the
			// last modifier and the last saver.
			visit.LastModifiedDate = DateTime.UtcNow;
			visit.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;
			visit.LastSavedByUid = _currentUserContext.CurrentUser.UserId;

			// This is the only time we update these things if they are null, which is when the Visit is being created.
			if (visit.VisitTypeUid == Guid.Empty)
			{
				// When no visit type is supplied, the uid stays Guid.Empty, so this branch runs
				// again on the next save.
				visit.VisitTypeUid = entity.VisitType?.Id ?? Guid.Empty;
				visit.SaveVisitTypeReason(_currentUserContext.CurrentUser.UserId, entity.ReasonForVisitType);
			}

			// Must run after PatientUid is assigned above, because the links are matched and
			// stamped with the visit's current patient. Items with no match get a new
			// RelPatientCondition, unmatched links are deleted, and matching uses both the
			// condition id and the patient id.
			visit.RelPatientConditionPatient.SyncWithCollection(
				entity.PatientConditions,
				x => visit.Context.CreateObject<RelPatientCondition>(),
				x => x.Delete(),
				(x, y, i) =>
				{
					// The item's position in the entity's list becomes its DisplayOrder. For
					// example, the third condition gets 2.
					x.DisplayOrder = i;
					x.PatientUid = visit.PatientUid;
					x.PatientConditionUid = y.Id;
					visit.LastModifiedDate = DateTime.UtcNow;
					visit.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;
				},
				(x, y) => x.PatientConditionUid == y.Id && x.PatientUid == visit.PatientUid);
			// Runs after every field and link has been updated, so the note service sees the final
			// state of the visit.
			_visitNoteService.InitValues(visit, _currentUserContext.CurrentUser.UserId);
			visit.DefaultStartTime = entity.DefaultStartTime;
			visit.DefaultEndTime = entity.DefaultEndTime;
		}

		/// <summary>
		/// Builds an AppointmentValue from the Appointment record with that id, through the common
		/// repository. The two lookups below work the same way for patients and clinical note
		/// types.
		/// </summary>
		public DomainValue.AppointmentValue GetAppointment(Guid id)
		{
			return _commonRepository.GetValue<Appointment, DomainValue.AppointmentValue>(id);
		}

		public DomainValue.PatientValue GetPatient(Guid id)
		{
			return _commonRepository.GetValue<Patient, DomainValue.PatientValue>(id);
		}

		public DomainValue.ClinicalNoteTypeValue GetClinicalNoteType(Guid id)
		{
			return _commonRepository.GetValue<ListClinicalNoteType, DomainValue.ClinicalNoteTypeValue>(id);
		}

		/// <summary>
		/// Loads the visit together with every span in FullVisitSpans.
		/// </summary>
		private static Visit GetFullVisit(Guid visitId, ObjectContext objectContext)
		{
			return objectContext.GetObject<Visit>(visitId, FullVisitSpans);
		}
	}
}
