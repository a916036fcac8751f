/*
 * Converts message list rows, loaded message patients, list filters and message users into the
 * DTOs the message screens return. MapMessage flattens one list row. MapPatientToMessagePatient
 * builds the patient panel from a loaded wrapper, passing its parts to the private MapInsurance,
 * MapPharmacy and MapPatientVisit helpers and to the Map and MapToAppointmentDetail extensions.
 * Every method builds a new DTO from its argument alone, shares no state, and can be called in any
 * order.
 */
using AppService.Core.BusinessObjects.Extensions;
using AppService.Core.Models.Messages;
using AppService.Core.Models.Patients;
using AppService.Core.Utilities;
using AppService.DomainLayer.Messages.Common;
using cyviRix.Prm.BusinessObject;
using System;
using System.Linq;
using AppService.Core.Models.Common;
using AppService.Core.Models.Lists;
using AppService.DataAccessLayer.Patients.Mappers;
using AppService.Frameworks.Core.Extensions;

namespace AppService.DataAccessLayer.Messages.Mappers
{
    /// <summary>
    /// The class has no fields, so each result depends only on the object passed in.
    /// </summary>
    public static class MessageMapper
    {
        #region PrimitiveObjects

        /// <summary>
        /// Flattens a message list row into the list DTO.
        /// </summary>
        public static MessageDto MapMessage(ViewMessageFilter msg)
        {
            // DateTime.MinValue in DateToBeCompleted means no due date and becomes null. A missing
            // urgency color falls back to the fixed integer before it is converted to an RGBA
            // string. A row counts as Complete only when it has a completion date and a non-empty
            // CompletedByUid: a completion date with an empty CompletedByUid still maps to
            // Pending.
            var message = new MessageDto
                          {
                              TypeId         = msg.MessageTypeUid,
                              Type           = msg.MessageType,
                              SubTypeId      = msg.MessageSubTypeUid,
                              SubType        = msg.MessageSubType,
                              Header         = msg.Header,
                              Id             = msg.MessageUid,
                              PatientName    = msg.Patient,
                              CreatedDateTime= msg.CreatedDateTime,
                              DueDate        = !msg.DateToBeCompleted.Equals(DateTime.MinValue) ? msg.DateToBeCompleted : (DateTime?) null,
                              UrgencyId      = msg.MessageUrgencyUid,
                              Urgency        = msg.MessageUrgency,
                              UrgencyColor   = CustomColorConverter.ConvertFromIntegerToRGBAString(msg.MessageUrgencyColorNull ?? -16721664),
                              Status         = msg.DateCompletedNull.HasValue && msg.CompletedByUid != Guid.Empty ? MessageStatus.Complete : MessageStatus.Pending,
                              LastReadByUid  = msg.LastReadByUid.AsNullable(),
                              PatientGenderANSICode = msg.PatientGenderANSICode,
                              PatientBirthDate = msg.Birthdate,
                              PatientId = msg.PatientUid
                          };

            return message;
        }

        /// <summary>
        /// Returns null when either the wrapper or its patient is missing.
        /// </summary>
        public static MessagePatientDto MapPatientToMessagePatient(LoadedMessagePatient loadedPatient)
        {
            if (loadedPatient == null || loadedPatient.Patient == null) return null;
            // All further reads go through this patient and its Person, which the check above
            // guarantees is present.
            var patient = loadedPatient.Patient;
            // The first condition in DisplayOrder order is shown; with none, null is passed to
            // Map.
            var condition = patient.RelPatientConditionPatient.GetSortedList("DisplayOrder").Cast<ListPatientCondition>().FirstOrDefault();
            // In the "MM/dd/yyyy" format, "/" is replaced by the current culture's date separator.
            // A DeathDate of DateTime.MinValue means the patient has no death date and is sent as
            // null. Pharmacies and RecentEmVisits are not filtered, so an entry that MapPharmacy
            // or MapPatientVisit turns into null stays in its list as a null element.
            var messagePatient = new MessagePatientDto
                                 {
                                     Name           = patient.Person.Name,
                                     FirstName      = patient.Person.FirstName,
                                     LastName       = patient.Person.LastName,
                                     Id             = patient.Person.PersonUid,
                                     PrimaryPhoneNumber = patient.Person.PreferredPhoneNumber()?.Map<PhoneNumberDto>(),
                                     Gender         = patient.Person.Gender.Name,
                                     Age            = patient.Person.Age,
                                     BirthDate      = patient.Person.Birthdate.ToString("MM/dd/yyyy"),
                                     DeathDate      = !patient.Person.Deathdate.Equals(DateTime.MinValue) ? patient.Person.Deathdate.ToString("MM/dd/yyyy") : null,
                                     ExternalId     = patient.Person.PatientPerson.ExternalID,
                                     PrimaryInsurance = MapInsurance(loadedPatient.PrimaryInsurance),
                                     Pharmacies       = loadedPatient.Pharmacies.Select(x => MapPharmacy(x)).ToList(),
                                     RecentAppointments = loadedPatient.Appointments.Select(e => e.MapToAppointmentDetail()).ToList(),
                                     RecentEmVisits = loadedPatient.EmVisits.Select(e => MapPatientVisit(e)).ToList(),
                                     Condition = condition.Map<ConditionDto>()
                                 };
            return messagePatient;
        }

        /// <summary>
        /// Turns one visit row into the short form shown under the patient's recent visits: visit
        /// id, provider name and visit date.
        /// </summary>
        private static PatientEmVisitDto MapPatientVisit(ViewVisit viewVisit)
        {
            // A null row maps to null rather than throwing, and the caller keeps that null in
            // RecentEmVisits.
            if (viewVisit == null)
            {
                return null;
            }

            return new PatientEmVisitDto
                   {
                       VisitId      = viewVisit.VisitUid,
                       ProviderName = viewVisit.Provider,
                       VisitDate    = viewVisit.VisitDate
                   };
        }

        private static MessagePatientDto.PatientPharmacyDto MapPharmacy(ListPharmacy pharmacy)
        {
            // A pharmacy with a blank or whitespace name is treated as absent.
            if (pharmacy == null || string.IsNullOrWhiteSpace(pharmacy.Name))
            {
                return null;
            }

            // The address and the first phone number are copied field by field into new DTOs, so
            // the result holds no reference to the pharmacy's own address or phone objects.
            return new MessagePatientDto.PatientPharmacyDto
                   {
                       Name    = pharmacy.Name,
                       Address = new AddressDto
                                 {
                                     Address1 = pharmacy.Address.Address1,
                                     Address2 = pharmacy.Address.Address2,
                                     City     = pharmacy.Address.City,
                                     State    = pharmacy.Address.State,
                                     Zip      = pharmacy.Address.Zip,
                                     Country  = pharmacy.Address.Country
                                 },
                       PhoneNumber = new PhoneNumberDto()
                                     {
                                         PhoneNumber = pharmacy.Phone1.PhoneNumber,
                                         PhoneTypeName = pharmacy.Phone1.PhoneType,
                                         PhoneTypeId = pharmacy.Phone1.PhoneTypeUid.AsNullable()
                                     }
                   };
        }

        /// <summary>
        /// The loaded primary insurance, which may be absent, becomes the patient's
        /// PrimaryInsurance.
        /// </summary>
        private static MessagePatientDto.PatientInsuranceDto MapInsurance(ViewPrimaryInsurance insurance)
        {
            // A patient with no primary insurance gets a null PrimaryInsurance, not an empty
            // object.
            if (insurance == null)
            {
                return null;
            }

            // Only the carrier and plan names are carried over; no other insurance data reaches
            // the DTO.
            return new MessagePatientDto.PatientInsuranceDto
                   {
                       Carrier = insurance.InsuranceCarrierName,
                       Plan    = insurance.InsurancePlanName,
                   };
        }

        /// <summary>
        /// The filter is not checked for null, so a null argument fails on the first property read.
        /// </summary>
        public static MessageFilterDto MapMessageFilter(ListFilter filter)
        {
            // The filter's Name is exposed as Description; ExternalID and FilterUid are copied
            // unchanged.
            return new MessageFilterDto
                   {
                       Description = filter.Name,
                       ExternalId = filter.ExternalID,
                       Id = filter.FilterUid
                   };
        }

        /// <summary>
        /// Turns one message user row into the DTO form, reading a single combined id together with
        /// the isUser flag.
        /// </summary>
        public static MessageUserDto MapMessageUserDto(MessageUser messageUser)
        {
            // UserId holds either a user or a user group id; IsUser says which.
            var user = new MessageUserDto
            {
                UserId = messageUser.CoalesceUserUidUserGroupUid,
                IsUser = messageUser.isUser
            };

            return user;
        }
        #endregion
    }
}
