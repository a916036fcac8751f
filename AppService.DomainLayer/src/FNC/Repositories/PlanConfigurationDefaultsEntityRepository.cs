/*
 * Loads and saves plan configuration defaults. Each call opens its own object context, which is
 * disposed when the call ends. Get fetches the ListPlanDefaults record and maps it to an entity.
 * SaveEntity creates or fetches the record, copies the entity's fields onto it and saves, inside a
 * context that carries an audit description.
 */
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
	public class PlanConfigurationDefaultsEntityRepository : DomainRepositoryBase<PlanConfigurationDefaultsEntity>,
		IPlanConfigurationDefaultsEntityRepository
	{
		private readonly IAppServerDbContext _dbContextProvider;

		public PlanConfigurationDefaultsEntityRepository(IAppServerDbContext dbContextProvider)
		{
			_dbContextProvider = dbContextProvider;
		}

		/// <summary>
		/// Looks the record up by uid in the given context. Callers must pass a live context,
		/// because the result belongs to it.
		/// </summary>
		protected ListPlanDefaults GetPlanConfigurationDefaults(Guid id, ObjectContext objectContext)
		{
			ListPlanDefaults result = null;
			result = new ListPlanDefaultsFactory(objectContext).FindObject(id);
			return result;
		}

		public override PlanConfigurationDefaultsEntity Get(Guid id)
		{
			var resultEntity = default(PlanConfigurationDefaultsEntity);

			// The mapping runs inside the using block, while the context that loaded the record is
			// still open.
			using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("Plan Defaults Repo", null))
			{
				resultEntity = GetPlanConfigurationDefaults(id, objectContext).Map<PlanConfigurationDefaultsEntity>();
			}

			return resultEntity;
		}

		public override CommandResult SaveEntity(PlanConfigurationDefaultsEntity entity)
		{

			using (var objectContext = _dbContextProvider.GetDefaultObjectContext("Plan Defaults Repo", null)
				.AuditDescription("Saving Plan Defaults"))
			{
				// The entity's state picks the path. A New entity gets a fresh record created
				// under its own id, so the database id matches the domain id. Any other state
				// loads the existing record.
				var visitSummaryDataObject = (entity.State == EntityState.New) ?
					objectContext.CreateObject<ListPlanDefaults>(entity.Id) : GetPlanConfigurationDefaults(entity.Id, objectContext);

				// Set properties
				visitSummaryDataObject.Name = entity.Name;
				visitSummaryDataObject.PlanGroupUid = entity.PlanGroupId;
				visitSummaryDataObject.SelectionXML = entity.SelectionXml;
				// Null ids in the entity are stored as Guid.Empty. For example, a missing
				// ProviderId or ClinicCenterId is saved as the empty guid rather than null.
				visitSummaryDataObject.ProviderUid = entity.ProviderId ?? Guid.Empty;
				visitSummaryDataObject.ClinicCenterUid = entity.ClinicCenterId  ?? Guid.Empty;
				visitSummaryDataObject.PatientInstruction = entity.PatientInstruction;
				visitSummaryDataObject.PhysicianComment= entity.PhysicianComment;
				visitSummaryDataObject.PlanComment= entity.PlanComment;
				visitSummaryDataObject.LastModifiedBy = entity.LastModifiedBy ?? Guid.Empty;				
				// Changes are written before the context is disposed. Success is returned once
				// SaveChanges returns without throwing.
				objectContext.SaveChanges(true, 30);
				return CommandResult.Success();
			}
		}
	}
}
