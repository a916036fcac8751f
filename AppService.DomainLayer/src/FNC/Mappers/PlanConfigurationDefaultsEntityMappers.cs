/*
 * Turns a stored plan-defaults record (ListPlanDefaults) into a PlanConfigurationDefaultsEntity,
 * and the plan defaults repository uses it when loading by id.
 */
using AppService.DomainLayer.FNC.Entities;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using AppService.Core.BusinessObjects.Extensions;

namespace AppService.DomainLayer.FNC.Mappers
{
	public class PlanConfigurationDefaultsEntityMappers : ITypeMapper<ListPlanDefaults, PlanConfigurationDefaultsEntity>
	{
        public PlanConfigurationDefaultsEntity Map(ListPlanDefaults source)
		{
			// The record's uid becomes the entity's identity through the constructor. Every other
			// value is copied unchanged, with no defaults or conversions.
			return new PlanConfigurationDefaultsEntity(source.PlanDefaultsUid)
			{
				Name = source.Name,
                PlanGroupId = source.PlanGroupUid,
				SelectionXml = source.SelectionXML,
				ProviderId = source.ProviderUid,
				ClinicCenterId = source.ClinicCenterUid,
				PatientInstruction = source.PatientInstruction,
				PhysicianComment = source.PhysicianComment,
				PlanComment = source.PlanComment,
				LastModifiedBy = source.LastModifiedBy
			};
		}
	}
}
