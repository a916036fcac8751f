/*
 * Updates one patient's demographics from an incoming data object and returns a result carrying a
 * message and, on failure, an HTTP status number. The flow is: look up the patient by external ID,
 * then the linked person, then resolve each coded value (ethnicity, race, gender, marital status,
 * dominant hand, language) against its lookup list, returning early on the first value that does
 * not match. Ethnicity and race are stored as relation rows through the two private helpers, which
 * replace the person's existing rows. After that, plain fields, addresses and phones are copied,
 * and a single SaveChanges call persists everything.
 */
using AppService.Core.Models.Patients;
using AppService.Core.Services.InterfaceAPI;
using AppService.DataAccessLayer.FENBENIA;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Framework;
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using Framework;

namespace AppService.DataAccessLayer.InterfaceAPI
{
    public class InterfacePatientService:FENBENIABaseService, IInterfacePatientService
    {
        /// <summary>
        /// Validation failures come back as BadRequest (400), and any thrown exception as
        /// InternalServerError (500). The method calls SaveChanges only on the success path.
        /// </summary>
        public CommandResult<string> UpdatePatientDemographics(ObjectContext objectContext, PatientDemographicsDto patientDemographicsDto)
        {
            try
            {
                // These hold the resolved list entries. Each stays null when its input string is
                // null or empty, and that person field is then left unchanged.
                ListGender listGender = null;
                ListMaritalStatus listMaritalStatus = null;
                ListRace listRace = null;
                ListDominantHand listDominantHand = null;
                ListLanguage listLanguage = null;
                cyviRix.Prm.BusinessObject.ListEthnicity listEthnicity =null;


                // The lookup uses FindUnique on ExternalID, so the result is either a single
                // patient or null. A missing patient stops the update before anything is changed.
                var patient = new PatientFactory(objectContext).FindUnique("ExternalID = {0}", patientDemographicsDto.ExternalId);
                if (patient == null)
                {
                    return CommandResult.Failure<string>(string.Format("Cannot find patient with Dralano External ID = '{0}'", patientDemographicsDto.ExternalId), HttpStatusCode.BadRequest.GetHashCode());
                }
                // Demographic fields live on the person record linked by PersonUid, not on the
                // patient. A patient whose person cannot be found is reported as a bad request.
                var person = new PersonFactory(objectContext).FindUnique("PersonUid = {0}", patient.PersonUid);
                if (person == null)
                {
                    return CommandResult.Failure<string>(string.Format("Cannot find person associated to Patient ExternalID = '{0}'", patientDemographicsDto.ExternalId), HttpStatusCode.BadRequest.GetHashCode());
                }

                
                
                string ethnicity = patientDemographicsDto.Ethnicity;
                if (!string.IsNullOrEmpty(ethnicity))
                {
                    // A lookup that returns null aborts the whole update. Relation changes already
                    // made for earlier fields stay pending in the context, but this method does
                    // not save them on that path.
                    listEthnicity = (ListEthnicity)FindListItem(ethnicity, new ListEthnicityFactory(objectContext), true);
                    if (listEthnicity == null)
                    {
                        return CommandResult.Failure<string>(string.Format("Cannot find ethnicity with ANSI code or Name = '{0}'", patientDemographicsDto.Ethnicity), HttpStatusCode.BadRequest.GetHashCode());
                    }
                    // The relation rows are keyed by the patient's PersonUid, so they hang off the
                    // person and not off the patient row.
                    this.SetRelPersonEthnicity(objectContext, patient, listEthnicity);
                }

                string race = patientDemographicsDto.Race;
                if (!string.IsNullOrEmpty(race))
                {
                    listRace = (ListRace)FindListItem(race, new ListRaceFactory(objectContext), true);
                    if (listRace == null)
                    {
                        return CommandResult.Failure<string>(string.Format("Cannot find Race with ANSI Code or Name = '{0}'", patientDemographicsDto.Race), HttpStatusCode.BadRequest.GetHashCode());
                    }
                    SetRelPersonRace(objectContext, patient, listRace);
                }

                
                string gender = patientDemographicsDto.Gender;
                if (!string.IsNullOrEmpty(gender))
                {
                    listGender = (ListGender)FindListItem(gender, new ListGenderFactory(objectContext), true);
                    if (listGender == null)
                    {
                        return CommandResult.Failure<string>(string.Format("Cannot find Gender with ANSI Code or Name = '{0}'", patientDemographicsDto.Gender), HttpStatusCode.BadRequest.GetHashCode());
                    }
                    person.Gender = listGender;
                }

                string maritalStatus = patientDemographicsDto.MaritalStatus;
                if (!string.IsNullOrEmpty(maritalStatus))
                {
                    listMaritalStatus = (ListMaritalStatus)FindListItem(maritalStatus, new ListMaritalStatusFactory(objectContext), true);
                    if (listMaritalStatus == null)
                    {
                        return CommandResult.Failure<string>(string.Format("Cannot find Marital Status with ANSI Code or Name = '{0}'", patientDemographicsDto.MaritalStatus), HttpStatusCode.BadRequest.GetHashCode());
                    }
                    person.MaritalStatus = listMaritalStatus;
                }

                string dominantHand = patientDemographicsDto.DominantHand;
                if (!string.IsNullOrEmpty(dominantHand))
                {
                    listDominantHand = (ListDominantHand)FindListItem(dominantHand, new ListDominantHandFactory(objectContext), true);
                    if (listDominantHand == null)
                    {
                        return CommandResult.Failure<string>(string.Format("Cannot find Dominant Hand with ANSI Code or Name = '{0}'", patientDemographicsDto.DominantHand), HttpStatusCode.BadRequest.GetHashCode());
                    }
                    person.DominantHand = listDominantHand;
                }

                string language = patientDemographicsDto.Language;
                if (!string.IsNullOrEmpty(language))
                {
                    listLanguage = (ListLanguage)FindListItem(patientDemographicsDto.Language,new ListLanguageFactory(objectContext), true);
                    if (listLanguage == null)
                    {
                        return CommandResult.Failure<string>(string.Format("Cannot find Language with ANSI Code or Name = '{0}'", patientDemographicsDto.Language), HttpStatusCode.BadRequest.GetHashCode());
                    }
                    person.Language = listLanguage;
                }



                // Unlike the optional fields below, the birth date is always passed through
                // CleanBirthDate and SetField, even if the caller did not mean to change it.
                string dateOfBirth = patientDemographicsDto.DateOfBirth.ToString();
                CleanBirthDate(ref dateOfBirth);
                SetField(person, "Birthdate", dateOfBirth);

                // First and last name are assigned without a null check, so a null in the input
                // overwrites the stored name. The fields after this use "null keeps the current
                // value".
                person.FirstName = patientDemographicsDto.FirstName;
                person.LastName = patientDemographicsDto.LastName;
                // Null keeps the existing value, but an empty string is not null and replaces it.
                // For example, AkaFirstName = "" clears the alias, while AkaFirstName = null
                // leaves it as it was.
                person.AkaFirstName = patientDemographicsDto.AkaFirstName != null ? patientDemographicsDto.AkaFirstName : person.AkaFirstName;
                person.AkaLastName = patientDemographicsDto.AkaLastName != null ? patientDemographicsDto.AkaLastName : person.AkaLastName;
                person.Email1 = patientDemographicsDto.EmailAddress1 != null ? patientDemographicsDto.EmailAddress1 : person.Email1;
                person.Email2 = patientDemographicsDto.EmailAddress2 != null ? patientDemographicsDto.EmailAddress2 : person.Email2;

                patient.MedicalRecordNumber = patientDemographicsDto.MedicalRecordNumber != null ? patientDemographicsDto.MedicalRecordNumber : patient.MedicalRecordNumber;

                person.DriverLicenseNumber = patientDemographicsDto.DriversLicenseNumber != null ? patientDemographicsDto.DriversLicenseNumber : person.DriverLicenseNumber;


                // Only a non-null Address object is applied, and each part inside it keeps the
                // same null-means-unchanged rule. This block expects person.Address1 to exist. A
                // null there throws, and the catch turns it into a 500 failure.
                if (patientDemographicsDto.Address != null)
                {
                    person.Address1.Address1 = patientDemographicsDto.Address.Address1 != null ? patientDemographicsDto.Address.Address1 : person.Address1.Address1;
                    person.Address1.Address2 = patientDemographicsDto.Address.Address2 != null ? patientDemographicsDto.Address.Address2 : person.Address1.Address2;
                    person.Address1.City = patientDemographicsDto.Address.City != null ? patientDemographicsDto.Address.City : person.Address1.City;
                    person.Address1.State = patientDemographicsDto.Address.State != null ? patientDemographicsDto.Address.State : person.Address1.State;
                    person.Address1.Country = patientDemographicsDto.Address.Country != null ? patientDemographicsDto.Address.Country : person.Address1.Country;
                }

                if (patientDemographicsDto.Address2 != null)
                {
                    person.Address2.Address1 = patientDemographicsDto.Address2.Address1 != null ? patientDemographicsDto.Address2.Address1 : person.Address2.Address1;
                    person.Address2.Address2 = patientDemographicsDto.Address2.Address2 != null ? patientDemographicsDto.Address2.Address2 : person.Address2.Address2;
                    person.Address2.City = patientDemographicsDto.Address2.City != null ? patientDemographicsDto.Address2.City : person.Address2.City;
                    person.Address2.State = patientDemographicsDto.Address2.State != null ? patientDemographicsDto.Address2.State : person.Address2.State;
                    person.Address2.Country = patientDemographicsDto.Address2.Country != null ? patientDemographicsDto.Address2.Country : person.Address2.Country;
                }

                string socialSecurityNumber = patientDemographicsDto.SocialSecurityNumber;
                // Blank or whitespace-only SSNs are skipped, so they never erase a stored number.
                // Any other value goes through CleanSSN before it is stored.
                if (!string.IsNullOrEmpty(socialSecurityNumber) && !string.IsNullOrWhiteSpace(socialSecurityNumber))
                {
                    CleanSSN(ref socialSecurityNumber);
                    person.SocialSecurityNumber = socialSecurityNumber;
                }


                // The flat Phone1Number/Phone1Type pair and the structured PhoneNumber1 object
                // both write to person.Phone1. When both are supplied, the PhoneNumber1 block runs
                // second and its values win.
                var phone1Number = patientDemographicsDto.Phone1Number;
                if (phone1Number != null)
                {
                    person.Phone1.PhoneNumber = phone1Number;
                    // A phone that is being set with no type name is given the type "Other", so
                    // the number never keeps a type left over from the previous value.
                    if (string.IsNullOrEmpty(patientDemographicsDto.Phone1Type))
                    {
                        person.Phone1.SetPhoneType(objectContext, "Other");
                    }
                    else
                    {
                        person.Phone1.SetPhoneType(objectContext, patientDemographicsDto.Phone1Type);
                    }
                    
                }


                if (patientDemographicsDto.PhoneNumber1 != null)
                {
                    // Inside a supplied PhoneNumber1, a null number keeps the current one. The
                    // type is still reset, to "Other" when PhoneTypeName is empty, so sending only
                    // an object with no type changes the type but not the number.
                    person.Phone1.PhoneNumber = patientDemographicsDto.PhoneNumber1.PhoneNumber != null ? patientDemographicsDto.PhoneNumber1.PhoneNumber : person.Phone1.PhoneNumber;
                    if (string.IsNullOrEmpty(patientDemographicsDto.PhoneNumber1.PhoneTypeName))
                    {
                        person.Phone1.SetPhoneType(objectContext, "Other");
                    }
                    else
                    {
                        person.Phone1.SetPhoneType(objectContext, patientDemographicsDto.PhoneNumber1.PhoneTypeName);
                    }

                }
                // Phones 2 to 4 repeat the PhoneNumber1 logic on their own slots. Each is touched
                // only when its object is present.
                if (patientDemographicsDto.PhoneNumber2 != null)
                {
                    person.Phone2.PhoneNumber = patientDemographicsDto.PhoneNumber2.PhoneNumber != null ? patientDemographicsDto.PhoneNumber2.PhoneNumber : person.Phone2.PhoneNumber;
                    if (string.IsNullOrEmpty(patientDemographicsDto.PhoneNumber2.PhoneTypeName))
                    {
                        person.Phone2.SetPhoneType(objectContext, "Other");
                    }
                    else
                    {
                        person.Phone2.SetPhoneType(objectContext, patientDemographicsDto.PhoneNumber2.PhoneTypeName);
                    }
                }
                if (patientDemographicsDto.PhoneNumber3 != null)
                {
                    person.Phone3.PhoneNumber = patientDemographicsDto.PhoneNumber3.PhoneNumber != null ? patientDemographicsDto.PhoneNumber3.PhoneNumber : person.Phone3.PhoneNumber;
                    if (string.IsNullOrEmpty(patientDemographicsDto.PhoneNumber3.PhoneTypeName))
                    {
                        person.Phone3.SetPhoneType(objectContext, "Other");
                    }
                    else
                    {
                        person.Phone3.SetPhoneType(objectContext, patientDemographicsDto.PhoneNumber3.PhoneTypeName);
                    }
                }
                if (patientDemographicsDto.PhoneNumber4 != null)
                {
                    person.Phone4.PhoneNumber = patientDemographicsDto.PhoneNumber4.PhoneNumber != null ? patientDemographicsDto.PhoneNumber4.PhoneNumber : person.Phone4.PhoneNumber;
                    if (string.IsNullOrEmpty(patientDemographicsDto.PhoneNumber4.PhoneTypeName))
                    {
                        person.Phone4.SetPhoneType(objectContext, "Other");
                    }
                    else
                    {
                        person.Phone4.SetPhoneType(objectContext, patientDemographicsDto.PhoneNumber4.PhoneTypeName);
                    }
                }
                
                // All changes from this call, including the ethnicity and race relation deletes
                // and inserts, are persisted here together. The context is asked to clear
                // afterwards, so entities loaded above should not be reused after this line.
                objectContext.SaveChanges(clearContext: true);
                return CommandResult.Success<string>(string.Format("Patient with Dralano ExternalID ='{0}' has been updated successfully", patientDemographicsDto.ExternalId));
            }
            catch (Exception ex)
            {
                // Every exception becomes the same generic message with status 500. The exception
                // details are not part of the result.
                return CommandResult.Failure<string>(string.Format("Error updating the Patient with Dralano External ID ='{0}'", patientDemographicsDto.ExternalId), HttpStatusCode.InternalServerError.GetHashCode());
            }
        }

        /// <summary>
        /// The given ethnicity becomes the patient's only one.
        /// </summary>
        private void SetRelPersonEthnicity(ObjectContext objectContext, Patient patient, ListEthnicity ethnicity)
        {
            // This loads every ethnicity row for the person so that the step below can decide
            // whether to keep them or replace them all.
            var existing = new RelPersonEthnicityFactory(objectContext).Find("PersonUid = {0}", patient.PersonUid).Cast<RelPersonEthnicity>().ToList();
            // The rows are left alone only when there is exactly one and it already matches. For
            // example, existing rows [A] with new A returns here. Existing [A, B] with new A
            // deletes both and creates a fresh A. With no existing rows, a single new row is
            // created.
            if (existing.Count == 1 && existing[0].EthnicityUid == ethnicity.EthnicityUid)
                return;
            existing.ForEach(x => x.Delete());
            // The new row is created in the same context and saved by the caller's SaveChanges.
            // DisplayOrder 1 marks it as the first (and only) entry.
            var rel = new RelPersonEthnicityFactory(objectContext).CreateObject();
            rel.PersonUid = patient.PersonUid;
            rel.EthnicityUid = ethnicity.EthnicityUid;
            rel.DisplayOrder = 1;
        }

        /// <summary>
        /// The given race becomes the patient's only one.
        /// </summary>
        private void SetRelPersonRace(ObjectContext objectContext, Patient patient, ListRace race)
        {
            // This works the same way as the ethnicity helper: keep a single matching row,
            // otherwise delete every existing race row for the person and create one new row.
            var existing = new RelPersonRaceFactory(objectContext).Find("PersonUid = {0}", patient.PersonUid).Cast<RelPersonRace>().ToList();
            if (existing.Count == 1 && existing[0].RaceUid == race.RaceUid)
                return;
            existing.ForEach(x => x.Delete());
            // The new race row only gets PersonUid and RaceUid here. It is persisted when the
            // caller calls SaveChanges.
            var rel = new RelPersonRaceFactory(objectContext).CreateObject();
            rel.PersonUid = patient.PersonUid;
            rel.RaceUid = race.RaceUid;
        }
    }
}
