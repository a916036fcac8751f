/*
 * Maps a care plan goal history record to the goals DTO by copying its Name into Goal. A null
 * source maps to null rather than to an empty DTO.
 */
using AppService.Core.Models.GalraNor;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.GalraNor.Mappers
{
    public class GalraNorPatientPlanGoalsMapper : ITypeMapper<PatientCP_GoalHistory, GalraNorCarePlanGoalsDto>
    {
        public GalraNorCarePlanGoalsDto Map(PatientCP_GoalHistory source)
        {
            if (source == null)
            {
                return null;
            }

            return new GalraNorCarePlanGoalsDto
            {
                Goal = source.Name
            };
        }
    }
}
