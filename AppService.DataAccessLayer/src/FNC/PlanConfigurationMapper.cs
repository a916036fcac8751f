using AppService.Core.Models.FNC.Plan;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using System;

namespace AppService.DataAccessLayer.FNC
{
    /// <summary>
    /// Builds a plan-configuration object from a visit plan diagnosis, using its current data XML
    /// as the configuration source.
    /// </summary>
    public class PlanConfigurationMapper : ITypeMapper<VisitPlanDiagnosis, Func<string, PlanConfigurationDto>, PlanConfigurationDto>
    {
        public PlanConfigurationDto Map(VisitPlanDiagnosis source, Func<string, PlanConfigurationDto> applyConfigurationFunc)
        {
            // With no function given, only the id is filled; the XML is not read.
            var dto = applyConfigurationFunc != null ? applyConfigurationFunc(source.DataXMLCurrent) : new PlanConfigurationDto();

            dto.Id = source.VisitPlanDiagnosisUid;

            return dto;
        }
    }
}
