/*
 * Maps a RelPatientProgram link entity to its DTO and returns null for a null source. The Uid
 * properties are renamed to Id properties, with PatientProgramUid becoming ListPatientProgramId.
 */
using AppService.Core.Models.Common;
using AppService.Frameworks.Core.Mappers;
using System;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Patients.Mappers
{
    public class RelPatientProgramMapper : ITypeMapper<RelPatientProgram, RelPatientProgramDto>
    {
        public RelPatientProgramDto Map(RelPatientProgram source)
        {
            if (source == null)
            {
                return null;
            }

            // EffectiveDate and ExpirationDate are cast to DateTime, so the DTO always carries
            // both dates as plain DateTime values.
            return new RelPatientProgramDto
            {
                RelPatientProgramId = source.RelPatientProgramUid,
                ListPatientProgramId = source.PatientProgramUid,
                PatientId = source.PatientUid,
                EffectiveDate = (DateTime)source.EffectiveDate,
                ExpirationDate = (DateTime)source.ExpirationDate
            };
        }
    }
}
