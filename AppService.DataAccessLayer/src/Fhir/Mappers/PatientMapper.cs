/*
 * Maps practice patients to FHIR Patient resources, either as a list or wrapped as the single
 * parameter of a PatientRequest. Both Map overloads fill the same demographic fields through
 * PersonMapper helpers. They differ in identifiers: the list path uses GetPatientIdentifier here,
 * while the request path uses PersonMapper.GetPatientIdentifier on the person. Every resource and
 * request gets a fresh random GUID id, so repeated mappings of the same patient never share ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Fhir.Elements;
using AppService.Core.Models.Fhir.Request;
using AppService.Core.Models.Fhir.Request.Parameters;
using AppService.Core.Models.Fhir.Resources;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Patient = cyviRix.Prm.BusinessObject.Patient;

namespace AppService.DataAccessLayer.Fhir.Mappers
{
    public class PatientMapper : ITypeMapper<IEntityObjectList<Patient>, IEnumerable<Core.Models.Fhir.Resources.Patient>>,
        ITypeMapper<Patient, PatientRequest>
    {

        /// <summary>
        /// Builds identifiers in a fixed order: external id, person Uid, medical record number,
        /// SSN, then driver's license. Only the person Uid is unconditional; the others are skipped
        /// when null or whitespace. For example, an empty ExternalID and MRN "123" give two
        /// entries, the Uid and then the MRN. patient.Person must be non-null, because it is
        /// dereferenced directly.
        /// </summary>
        public static List<Identifier> GetPatientIdentifier(Patient patient)
        {
            var patientIdentifier = new List<Identifier>();
            // Ignor externalid if details are not available
            if (!string.IsNullOrWhiteSpace(patient.ExternalID))
            {
                patientIdentifier.Add(new Identifier
                {
                    system = "DRALANO OID.PracticeOid.externalid",
                    value = patient.ExternalID
                });
            }

            // The person Uid is always added, so the list is never empty.
            patientIdentifier.Add(new Identifier
            {
                system = "DRALANO OID.PersonUid",
                value = patient.Person.PersonUid.ToString()
            });

            // Ignor medical record number if details are not available
            if (!string.IsNullOrWhiteSpace(patient.MedicalRecordNumber))
            {
                patientIdentifier.Add(new Identifier
                {
                    system = "Dralano OID.PracticeOid.medicalrecordnumber",
                    value = patient.MedicalRecordNumber
                });
            }

            // Ignor social security number if details are not available
            if (!string.IsNullOrWhiteSpace(patient.Person.SocialSecurityNumber))
            {
                patientIdentifier.Add(new Identifier
                {
                    system = "Social Security Number",
                    value = patient.Person.SocialSecurityNumber
                });
            }

            // Ignor drivers license number if details are not available
            if (!string.IsNullOrWhiteSpace(patient.Person.DriverLicenseNumber))
            {
                // The state is reached through a null-conditional chain; if any link is null, the
                // label simply ends after "State: ".
                patientIdentifier.Add(new Identifier
                {
                    system = "Drivers License State: " + patient.Person.PatientPerson?.Person?.DriverLicenseState,
                    value = patient.Person.DriverLicenseNumber
                });
            }


            return patientIdentifier;

        }

        public IEnumerable<Core.Models.Fhir.Resources.Patient> Map(IEntityObjectList<Patient> source)
        {
            // Null patients yield null entries rather than being dropped, so the output count
            // equals the input count. ToList runs the mapping immediately.
            return source.Select(patient => patient == null ? null : new Core.Models.Fhir.Resources.Patient()
            {
                id = Guid.NewGuid().ToString(),
                active = !patient.Inactive,
                identifier = GetPatientIdentifier(patient),
                gender = patient?.Person?.Gender?.Name.ToLower(),
                birthDate = patient?.Person?.Birthdate.ToString("yyyy-MM-dd"),
                deceasedBoolean = patient?.Person != null && patient.Person.Deathdate < DateTime.Now && patient.Person.Deathdate != DateTime.MinValue,
                maritalStatus = PersonMapper.GetPersonMaritalStatus(patient.Person),
                name = PersonMapper.GetName(patient.Person),
                address = PersonMapper.GetAddress(patient.Person),
                telecom = PersonMapper.GetTelecom(patient.Person),
                contact = PersonMapper.GetContact(patient.Person),
                communication = PersonMapper.GetCommunication(patient.Person)
            }).ToList();
         }

        /// <summary>
        /// Returns null for a null patient. Otherwise it returns a request with its own GUID
        /// holding one parameter, whose Patient resource has a second, separate GUID.
        /// </summary>
        public PatientRequest Map(Patient source)
        {
            if (source != null)
            {
                return new PatientRequest()
                {
                    id = Guid.NewGuid().ToString(),
                    parameter = new List<Parameter>()
                    {
                        new Parameter()
                        {
                            resource = new Core.Models.Fhir.Resources.Patient()
                            {
                                id = Guid.NewGuid().ToString(),
                                active = !source.Inactive,
                                identifier = PersonMapper.GetPatientIdentifier(source.Person),
                                gender = source.Person?.Gender?.Name.ToLower(),
                                birthDate = source.Person?.Birthdate.ToString("yyyy-MM-dd"),
                                deceasedBoolean = source.Person != null && source.Person.Deathdate < DateTime.Now && source.Person.Deathdate != DateTime.MinValue,
                                maritalStatus = PersonMapper.GetPersonMaritalStatus(source.Person),
                                name = PersonMapper.GetName(source.Person),
                                address = PersonMapper.GetAddress(source.Person),
                                telecom = PersonMapper.GetTelecom(source.Person),
                                contact = PersonMapper.GetContact(source.Person),
                                communication = PersonMapper.GetCommunication(source.Person)
                            }
                        }
                    }
                };
            }

            return null;
        }
    }
}
