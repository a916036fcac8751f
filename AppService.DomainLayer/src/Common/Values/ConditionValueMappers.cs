/*
 * Maps patient conditions from two business object shapes into ConditionValue, and ConditionValue
 * into ConditionDto. Each mapping returns null for null input.
 */
using AppService.Core.Models.Common;
using AppService.Core.Utilities;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Common.Values
{
    public class ConditionValueMappers: ITypeMapper<ListPatientCondition, ConditionValue>,
                                        ITypeMapper<RelPatientCondition, ConditionValue>,
                                        ITypeMapper<ConditionValue, ConditionDto>
    {
        public ConditionValue Map(ListPatientCondition source)
        {
            if (source == null)
                return null;
            return new ConditionValue(source.PatientConditionUid, source.Color, source.Name);
        }

        public ConditionValue Map(RelPatientCondition source)
        {
            // For the relation record, the Id comes from the relation's PatientConditionUid, while
            // the color and name come from the linked PatientCondition. A relation without that
            // linked record therefore maps to null.
            if (source?.PatientCondition == null)
                return null;
            return new ConditionValue(source.PatientConditionUid, source.PatientCondition.Color, source.PatientCondition.Name);
        }

        public ConditionDto Map(ConditionValue source)
        {
            if (source == null)
                return null;
            return new ConditionDto
            {
                Name = source.Name,
                Color = CustomColorConverter.ConvertFromIntegerToRGBAString(source.Color),
                Id = source.Id

            };
        }
    }
}
