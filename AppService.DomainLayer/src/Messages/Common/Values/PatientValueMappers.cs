/*
 * Maps the Condition part of a PatientValue to a ConditionDto, copying its name, color and Id.
 */
using AppService.Core.Models.Common;
using AppService.Frameworks.Core.Mappers;

namespace AppService.DomainLayer.Messages.Common.Values
{
    public class PatientValueMappers : ITypeMapper<PatientValue, ConditionDto>
    {
        public ConditionDto Map(PatientValue source)
        {
            // A null source or a patient without a condition gives null rather than an empty DTO.
            if (source?.Condition == null)
            {
                return null;
            }
            return new ConditionDto()
            {
                Name = source.Condition.Name,
                Color = source.Condition.Color,
                Id = source.Condition.Id
            };
        }
    }
}
