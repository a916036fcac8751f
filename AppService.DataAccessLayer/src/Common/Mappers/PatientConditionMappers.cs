/*
 * Builds ConditionDto values from either a patient-condition list row or a patient search view
 * row, converting the stored integer color to an RGBA string in both cases.
 */
using AppService.Core.Models.Common;
using AppService.Core.Utilities;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using System;

namespace AppService.DataAccessLayer.Common.Mappers
{
    public class PatientConditionMappers :
        ITypeMapper<ListPatientCondition, ConditionDto>,
        ITypeMapper<ViewFindPatient, ConditionDto>
    {
        /// <summary>
        /// Only a null source yields null here. Unlike the search-row mapping below, there is no
        /// empty-id check.
        /// </summary>
        public ConditionDto Map(ListPatientCondition source)
        {
            if (source == null)
            {
                return null;
            }

            return new ConditionDto()
            {
                Name = source.Name,
                Color = CustomColorConverter.ConvertFromIntegerToRGBAString(source.Color),
                Id = source.PatientConditionUid
            };
        }

        public ConditionDto Map(ViewFindPatient source)
        {
            // A search row with an empty condition id has no condition attached, so it maps to
            // null rather than to a DTO with empty fields.
            if (source == null || source.PatientConditionUid == Guid.Empty)
            {
                return null;
            }

            return new ConditionDto
            {
                Color = CustomColorConverter.ConvertFromIntegerToRGBAString(source.PatientConditionColor),
                Name = source.PatientCondition,
                Id = source.PatientConditionUid
            };
        }
    }
}
