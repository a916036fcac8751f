using AppService.Core.Models.FNC.Plan;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using System;

namespace AppService.DataAccessLayer.FNC
{
    /// <summary>
    /// Builds a plan-configuration object from a stored default; the caller's function turns the
    /// saved selection XML into the base configuration.
    /// </summary>
    public class PlanConfigurationDefaultsMapper : ITypeMapper<ListPlanDefaults, Func<string, PlanConfigurationDto>, PlanConfigurationDto>
    {
        public PlanConfigurationDto Map(ListPlanDefaults source, Func<string, PlanConfigurationDto> applyConfigurationFunc)
        {
            // Without a function the selection XML is ignored and only name and id are set.
            var dto = applyConfigurationFunc != null ? applyConfigurationFunc(source.SelectionXML) : new PlanConfigurationDto();

            dto.Name = source.Name;
            dto.Id = source.PlanDefaultsUid;

            return dto;
        }
    }
}
