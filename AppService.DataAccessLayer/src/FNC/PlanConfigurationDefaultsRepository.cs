using AppService.Core.Models.FNC;
using AppService.Core.Models.FNC.Plan;
using AppService.Core.Repositories.FNC;
using AppService.DomainLayer.FNC.Commands;
using AppService.DomainLayer.FNC.Interfaces;
using AppService.DomainLayer.FNC.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using FrameworkBO.Server.Interfaces.FNC;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AppService.DataAccessLayer.FNC
{
	public class PlanConfigurationDefaultsRepository : PlanCommonRepository, IPlanConfigurationDefaultsRepository
	{
		private readonly IAppServerDbContext _dbContextProvider;
		private readonly IPlanConfigurationDefaultsEntityService _planConfigurationDefaultsEntityService;
		private readonly IVisitContextRepository _visitContextRepository;

		public PlanConfigurationDefaultsRepository(IAppServerDbContext dbContextProvider,
			IPlanConfigurationDefaultsEntityService planConfigurationDefaultsEntityService,
			IVisitContextRepository visitContextRepository)
		{
			_dbContextProvider = dbContextProvider;
			_planConfigurationDefaultsEntityService = planConfigurationDefaultsEntityService;
			_visitContextRepository = visitContextRepository;
		}

		/// <summary>
		/// Plan group always filters; provider and clinic narrow the result only when supplied, so
		/// nulls widen the match.
		/// </summary>
		public IEnumerable<PlanConfigurationDto> GetPlanConfigurationDefaults(Guid planGroupId, Guid? providerId, Guid? clinicCenterId, Func<string, PlanConfigurationDto> baseConfigurationFunc = null)
		{
			var result = new List<PlanConfigurationDto>();
			using (var context = _dbContextProvider.GetDefaultObjectContext("Plan Defaults Repository"))
			{
				var qualifier = new DynamicQualifier();
				qualifier.AppendCondition(nameof(ListPlanDefaults.PlanGroupUid), planGroupId);

				if (providerId.HasValue)
				{
					qualifier.AppendCondition(nameof(ListPlanDefaults.ProviderUid), providerId.Value);
				}

				if (clinicCenterId.HasValue)
				{
					qualifier.AppendCondition(nameof(ListPlanDefaults.ClinicCenterUid), clinicCenterId.Value);
				}

				var planDefaultsSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ListPlanDefaults), true))
				{
					Qualifier = qualifier.Qualifer
				};

				// The optional function is passed on to the mapper, which handles a null by
				// skipping the XML.
				result.AddRange(context.GetObjects<ListPlanDefaults>(planDefaultsSpec)
					.Cast<ListPlanDefaults>()
					.MapType<PlanConfigurationDto>(baseConfigurationFunc.Param())
					.ToList());
			}

			return result;
		}

		/// <summary>
		/// Returns null, not a failure result, when no visit context is found; other exceptions
		/// become a failure result carrying the input.
		/// </summary>
		public CommandResult<PlanConfigurationDto> SavePlanConfigurationDefaults(PlanConfigurationDto defaults, Guid patientId, Guid visitId, Guid configurationId)
		{
			try
			{
				// Cleared first so a failed or missing save never hands back the id the caller
				// passed in.
				defaults.Id = Guid.Empty;
				using (var objCtx = _dbContextProvider.GetDefaultObjectContext("PlanRepository"))
				{
					var visitContext = _visitContextRepository.GetVisitContext(objCtx, patientId, visitId);
					if (visitContext == null)
					{
						return null; 
					}
					var visit = visitContext.Visit;
					// The default is keyed to the visit provider's person id, not the caller's.
					var personId = visitContext.ProviderKdb.PersonUid;
					var clinicCenterId = visitContext.ClinicCenterId;
					var command = this.BuildSaveDefaultsCommand(visit, configurationId, personId, clinicCenterId, defaults);
					// Blocks on the save task, so this call waits for the write before reading the
					// new id.
					var savedPlan = _planConfigurationDefaultsEntityService.SaveDefaults(command).Result;
					defaults.Id = savedPlan.Id;
				}
			}
			catch (System.Exception)
			{
				return CommandResult.Failure<PlanConfigurationDto>(defaults, new ValidationResults(), "An unexpected error has occurred while saving the plan configuration defaults.");
			}

			return CommandResult.Success(defaults);
		}

		private SavePlanConfigurationDefaultsCommand BuildSaveDefaultsCommand(Visit visit, Guid configurationId, Guid? providerId, Guid? clinicCenterId, PlanConfigurationDto defaults)
		{
			var selectedConfig = string.Empty;

			// Defaults are not applied, so only what the user selected is stored.
			selectedConfig = this.GetSelectedConfiguration(defaults).Serialize();

			// The visit's latest comments are saved with the default; when there is none, all
			// three are null.
			var lastComment = visit.GetLastVisitComment();
			var command = new SavePlanConfigurationDefaultsCommand()
			{
				PatientInstruction = lastComment?.PatientInstruction,
				PhysicianComment = lastComment?.PhysicianComment,
				PlanComment = lastComment?.PlanComment,

				PlanConfigurationDefaults = new PlanConfigurationDefaultsValue(Guid.Empty, configurationId, defaults.Name, selectedConfig, providerId, clinicCenterId)
			};

			return command;
		}
	}
}
