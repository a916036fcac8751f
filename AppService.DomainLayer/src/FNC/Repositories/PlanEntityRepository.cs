/*
 * Persists plan entities that are stored as VisitPlanDiagnosis records. Get loads a record and
 * maps it to a PlanEntity. SaveEntity creates or loads the record and also loads the owning visit,
 * whose patient is used for auditing and whose completion flag is passed along. It then copies the
 * fields across, routing the XML data through the amendment service with the current user and
 * session.
 */
using AppService.Core.Services.Users;
using AppService.DomainLayer.FNC.Entities;
using AppService.DomainLayer.FNC.Interfaces;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.DomainModels.DomainModels;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System;
using Neo.Extensions;

namespace AppService.DomainLayer.FNC.Repositories
{
	/// <summary>
	/// Provides methods for persisting Plan Entities to the database.
	/// </summary>
	public class PlanEntityRepository : DomainRepositoryBase<PlanEntity>,
		IPlanEntityRepository
	{
		private readonly IAppServerDbContext _dbContextProvider;
		private readonly IAmendmentService _amendmentService;
		private readonly ICurrentUserContext _currentUserContext;

		public PlanEntityRepository(IAppServerDbContext dbContextProvider, IAmendmentService amendmentService, ICurrentUserContext currentUserContext)
		{
			_dbContextProvider = dbContextProvider;
			_amendmentService = amendmentService;
			_currentUserContext = currentUserContext;

		}

		// Helpers
		protected VisitPlanDiagnosis GetPlan(Guid id, ObjectContext objectContext)
		{
			VisitPlanDiagnosis result = null;
			result = new VisitPlanDiagnosisFactory(objectContext).FindObject(id);
			return result;
		}

		/// <summary>
		/// Returns the stored visit. If none exists, it creates a new Visit object with that id in
		/// the context, so callers never get null.
		/// </summary>
		protected Visit GetVisit(ObjectContext objectContext, Guid id)
		{
			Visit visit = new VisitFactory(objectContext).FindObject(id);
			if (visit == null)
				visit = objectContext.CreateObject<Visit>(id);

			return visit;
		}

		public override PlanEntity Get(Guid id)
		{
			var resultEntity = default(PlanEntity);

			using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("Plan Repo", null))
			{
				resultEntity = GetPlan(id, objectContext).Map<PlanEntity>();
			}

			return resultEntity;
		}

		public override CommandResult SaveEntity(PlanEntity entity)
		{
			using (var objectContext = _dbContextProvider.GetDefaultObjectContext("Plan Repo", null))
			{
				// A New entity creates a record under the entity's id. Any other state loads the
				// existing record by the same id.
				var planObject = (entity.State == EntityState.New) ?
					objectContext.CreateObject<VisitPlanDiagnosis>(entity.Id) : GetPlan(entity.Id, objectContext);

				// The visit is loaded before the audit calls because its PatientUid tags this
				// save's audit with the patient.
				var visitObject = GetVisit(objectContext, entity.VisitId);
                objectContext.AuditPatientId(visitObject.PatientUid);
                objectContext.AuditDescription("Saving Plan");
            
				// Set Properties
				planObject.VisitDiagnosisUid = entity.VisitDiagnosisId ?? Guid.Empty;
				planObject.VisitUid = entity.VisitId; 
				planObject.DpnGroupUid = entity.DpnGroupId;
				// The amendment service gets the currently stored XML, the incoming XML, the
				// current user's id and name, the session identifier and whether the visit is
				// completed. Its return value is what gets stored, not the raw entity value.
				planObject.DataXML = _amendmentService.AmendData(planObject.DataXML,
					entity.DataXml,
					_currentUserContext.CurrentUser.UserId,
					_currentUserContext.CurrentUser.Username,
					entity.SessionIdentifier,
					visitObject.IsCompleted);
				planObject.TextXML = entity.TextXml;
				planObject.DisplayOrder = entity.DisplayOrder;
				planObject.RecallUid = entity.RecallId ?? Guid.Empty;
                planObject.Exclude = entity.IsExcluded;
                planObject.LastModifiedByUid = entity.LastModifiedBy ?? Guid.Empty;           
                
				// All changes, including anything the visit lookup created in the same context,
				// are saved together before the context is disposed.
				objectContext.SaveChanges(true, 30);
				return CommandResult.Success();
			}
		}
	}

}
