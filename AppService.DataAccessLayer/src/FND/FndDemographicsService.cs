/*
 * Builds one patient's demographics DTO from the patient row and its linked person. A missing
 * patient, or a patient with no person, returns a failure result. Otherwise fields are copied
 * directly, and optional lookups such as gender, language, address and primary care provider use
 * null-conditional access, so any that are absent come back as null.
 */
using System;
using System.Linq;
using AppService.Core.Models.FND.Demographics;
using AppService.Core.Services.FND.Demographics;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.FND
{
    /// <summary>
    /// The patient's demographics for the note's demographics tile, read from the patient and person rows the desktop's
    /// patient editor writes (the races as the macros list them, without the declined and not provided ones).
    /// </summary>
    public class FndDemographicsService : IFndDemographicsService
    {
        public CommandResult<FndDemographicsDto> GetDemographics(ObjectContext objectContext, Guid patientId, Func<string, bool> hasLicense, DateTime? visitDate)
        {
            Patient patient = new PatientFactory(objectContext).FindObject(patientId);
            // Both checks are needed because every field below reads through person.
            if (patient == null || patient.Person == null)
                return CommandResult.Failure<FndDemographicsDto>($"No patient found with Id = {patientId}");
            Person person = patient.Person;
            // Age counts to the death date when one is set, otherwise to visitDate, otherwise to
            // today, and is null without a birth date. Races skip links with no race and the two
            // named opt-out values, then sort by DisplayOrder. Phones keep only the set and
            // complete slots, in slot order one to four.
            return CommandResult.Success(new FndDemographicsDto
            {
                PatientId = patient.PersonUid,
                FullName = person.FullName,
                FirstName = person.FirstName,
                MiddleName = person.MiddleName,
                LastName = person.LastName,
                Birthdate = person.Birthdate,
                Age = person.Birthdate.HasValue
                    ? cyviRix.Framework.Util.PrmDateTimeUtil.GetAge(person.Birthdate, person.Deathdate.HasValue ? person.Deathdate : (NeoDate)(visitDate ?? DateTime.Today))
                    : null,
                Gender = person.Gender?.Name,
                Language = person.Language?.Name,
                MaritalStatus = person.MaritalStatus?.Name,
                Races = person.RelPersonRacePerson.Cast<RelPersonRace>().Where(rel => rel.Race != null && rel.Race.Name != "Declined to specify" && rel.Race.Name != "Not Provided")
                    .OrderBy(rel => rel.DisplayOrder).Select(rel => rel.Race.Name).ToList(),
                MedicalRecordNumber = patient.MedicalRecordNumber,
                Address = person.Address1?.FullAddressSingleLine,
                Phones = new[] { person.Phone1, person.Phone2, person.Phone3, person.Phone4 }.Where(phone => phone != null && phone.IsComplete).Select(phone => phone.PhoneAndType).ToList(),
                Email = person.GetFirstEmailAddress(),
                PrimaryCareProvider = patient.Provider?.Person?.FullNameFormal
            });
        }
    }
}
