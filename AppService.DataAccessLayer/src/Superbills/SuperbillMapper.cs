/*
 * Converts a Superbill business object into a SuperbillDto, copying its identifiers, notes, site,
 * rendering provider and open flag plus a nested patient summary drawn from the patient and its
 * person record.
 */
using AppService.Core.Models.Superbills;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using System;

namespace AppService.DataAccessLayer.Superbills
{
    public class SuperbillMapper : ITypeMapper<Superbill, SuperbillDto>
    {
        /// <summary>
        /// Implemented explicitly, so it is reachable only through the ITypeMapper interface. A
        /// null superbill gives null, but Patient and Patient.Person are read without checks and
        /// Birthdate is cast to DateTime, so a non-null superbill needs both loaded and a birth
        /// date set.
        /// </summary>
        SuperbillDto ITypeMapper<Superbill, SuperbillDto>.Map(Superbill superbill)
        {
            if (superbill == null)
            {
                return null;
            }

            return new SuperbillDto()
            {
                SuperbillId = superbill.SuperbillUid,

                Patient = new SuperbillDto.PatientDto()
                {
                    Id =  superbill.Patient.PatientClassUid,
                    Name = superbill.Patient.Person.FullName,
                    Gender = superbill.Patient.Person.Gender.ToString(),
                    Age = superbill.Patient.Person.Age,
                    BirthDate = (DateTime)superbill.Patient.Person.Birthdate,
                    DeathDate = (DateTime?)superbill.Patient.Person.Deathdate,
                    ExternalId = superbill.Patient.ExternalID,
                },
                ExternalId = superbill.ExternalID,
                Notes = superbill.Notes,
                ServiceSiteId = superbill.ServiceSiteUid,
                ProviderId = superbill.RenderingProviderUid,
                IsOpen = superbill.IsOpen,
               
            };
        }
    }
}
