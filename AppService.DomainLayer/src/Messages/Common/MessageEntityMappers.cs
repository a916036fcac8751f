/*
 * Converts business objects (message types, notes, people, patients, pharmacies, appointments,
 * providers and more) into domain value objects and two message DTOs by implementing many
 * ITypeMapper<TSource, TTarget> interfaces on one class. Every Map returns null for a null source,
 * so optional references can be mapped without checks. Nested parts such as the creator, phone
 * numbers, pharmacies, insurance and appointments are converted through the Map<T>() and
 * MapType<T>() extension calls rather than by calling sibling overloads directly.
 */
using System;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using AppService.Core.Models.Messages;
using AppService.DomainLayer.Common;
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using Message = cyviRix.Prm.BusinessObject.Message;
using AssignedUserValue = AppService.DomainLayer.Messages.Common.Values.AssignedUserValue;
using cyviRix.Framework.RTF;
using AppService.Core.Utilities;
using AppService.Core.BusinessObjects.Extensions;

namespace AppService.DomainLayer.Messages.Common
{
    /// <summary>
    /// Person and PersonValue are each a source for two targets, and C# cannot overload on return
    /// type alone, so one mapping of each pair is an explicit interface implementation that is
    /// reachable only through ITypeMapper.
    /// </summary>
    public class MessageEntityMappers : ITypeMapper<AppService.Core.Models.Messages.MessageInkNote, MessageNoteValue>,
        ITypeMapper<ListMessageType, MessageTypeValue>,
        ITypeMapper<ListMessageSubType, MessageSubTypeValue>,
        ITypeMapper<AppService.Core.Models.Users.CurrentUser, PersonValue>,
        ITypeMapper<Person, PersonValue>,
        ITypeMapper<ListMessageUrgency, UrgencyValue>,
        ITypeMapper<Message, SubMessageValue>,
        ITypeMapper<MessageUser, AssignedUserValue>,
        ITypeMapper<Person, AssignedUserValue>,
        ITypeMapper<ListUserGroup, AssignedUserValue>,
        ITypeMapper<LoadedMessagePatient, PatientValue>,
        ITypeMapper<ListPatientCondition, PatientValue.PatientConditionValue>,
        ITypeMapper<ListPharmacy, PatientValue.PatientPharmacyValue>,
        ITypeMapper<ViewPrimaryInsurance, PatientValue.PatientInsuranceValue>,
        ITypeMapper<ViewAppointment, PatientValue.PatientAppointmentValue>,
        ITypeMapper<ViewVisit, PatientValue.EmVisitValue>,
        ITypeMapper<ListServiceSite, ServiceSiteValue>,
        ITypeMapper<Provider, ProviderValue>,
        ITypeMapper<PersonValue, MessagePersonDto>,
        ITypeMapper<PersonValue, MessageUserDto>,
        ITypeMapper<ListeRxMessageType, eRxMessageTypeValue>
    {
        /// <summary>
        /// The note text is stored as RTF and is converted to plain text here; once the wrapper is
        /// non-null, its inner MessageNote is read without a null check.
        /// </summary>
        public MessageNoteValue Map(AppService.Core.Models.Messages.MessageInkNote messageNote)
        {
            // The last modifier falls back to the wrapper's CreatedBy when LastModifiedBy is null,
            // while the creator comes from the inner MessageNote.
            return messageNote == null ? null : new MessageNoteValue(
                    messageNote.MessageNote.CreatedDateTime,
                    messageNote.MessageNote.CreatedBy.Map<PersonValue>(),
                    (messageNote.LastModifiedBy ?? messageNote.CreatedBy).Map<PersonValue>(),
                    messageNote.MessageNote.Note.Rtf2Text(),
                    messageNote.InkImage,
                    messageNote.MessageNote.LastModifiedDate,
                    messageNote.MessageNote.Uid);
        }

        public MessageTypeValue Map(ListMessageType messageType)
        {
            return messageType == null ? null : new MessageTypeValue(messageType.MessageTypeUid, messageType.Name);
        }

        /// <summary>
        /// The parent message type id is kept so that a subtype can be matched to its type.
        /// </summary>
        public MessageSubTypeValue Map(ListMessageSubType messageSubType)
        {
            return messageSubType == null ? null : new MessageSubTypeValue(messageSubType.MessageSubTypeUid, messageSubType.Name, messageSubType.MessageTypeUid);
        }

        public PersonValue Map(AppService.Core.Models.Users.CurrentUser source)
        {
            return source == null ? null : new PersonValue(source.UserId, source.Username);
        }

        /// <summary>
        /// Explicit implementation, because the public Map(Person) below returns AssignedUserValue
        /// instead.
        /// </summary>
        PersonValue ITypeMapper<Person, PersonValue>.Map(Person source)
        {
            return source == null ? null : new PersonValue(source.PersonUid, source.Name);
        }

        public UrgencyValue Map(ListMessageUrgency messageUrgency)
        {
            // The urgency's integer color is turned into an RGBA string by CustomColorConverter,
            // as is done for patient conditions.
            return messageUrgency == null ? null : new UrgencyValue(messageUrgency.MessageUrgencyUid, messageUrgency.Name, CustomColorConverter.ConvertFromIntegerToRGBAString(messageUrgency.Color));
        }

        public SubMessageValue Map(Message message)
        {
            return message == null ? null : new SubMessageValue(message.MessageUid, message.DateCompletedNull, message.DateToBeCompleted, message.Header);
        }

        public AssignedUserValue Map(MessageUser messageUser)
        {
            // One id field holds either a user id or a user group id, and the isUser flag records
            // which kind it is.
            return messageUser == null ? null : new AssignedUserValue(messageUser.CoalesceUserUidUserGroupUid, messageUser.isUser);
        }

        public AssignedUserValue Map(Person person)
        {
            // A person is always assigned as a user (true), while the ListUserGroup overload below
            // always passes false.
            return person == null ? null : new AssignedUserValue(person.PersonUid, true);
        }

        public AssignedUserValue Map(ListUserGroup source)
        {
            return source == null ? null : new AssignedUserValue(source.UserGroupUid, false);
        }

        public PatientValue Map(LoadedMessagePatient loadedPatient)
        {
            // Both the wrapper and its Patient must exist; Person and the three lists are then
            // used without null checks.
            if (loadedPatient == null || loadedPatient.Patient == null)
                return null;

            var person = loadedPatient.Patient.Person;
            // Only one condition is shown: the patient's conditions are sorted by DisplayOrder and
            // the first is taken, or null if there are none, which the later condition?. passes on
            // as a null condition.
            var condition = loadedPatient.Patient.RelPatientConditionPatient.GetSortedList("DisplayOrder").Cast<RelPatientCondition>().FirstOrDefault();

            // Dates are formatted as month/day/year, so a birthdate of 7 March 1980 becomes
            // "03/07/1980". DateTime.MinValue serves as the marker for no death date and maps to
            // null.
            return new PatientValue(
                person.PersonUid,
                person.Name,
                person.FirstName,
                person.LastName,
                person.Gender?.Name,
                person.Age,
                person.Birthdate.ToString("MM/dd/yyyy"),
                !person.Deathdate.Equals(DateTime.MinValue) ? person.Deathdate.ToString("MM/dd/yyyy") : null,
                loadedPatient.Patient.ExternalID,
                person.PreferredPhoneNumber().Map<PhoneNumberValue>(),
                loadedPatient.Patient.Provider?.Person?.FullName,
                condition?.PatientCondition.Map<PatientValue.PatientConditionValue>(),
                loadedPatient.Pharmacies.MapType<PatientValue.PatientPharmacyValue>().ToList(),
                loadedPatient.Patient.GetPrimaryInsurance().Map<PatientValue.PatientInsuranceValue>(),
                loadedPatient.Appointments.MapType<PatientValue.PatientAppointmentValue>().ToList(),
                loadedPatient.EmVisits.MapType<PatientValue.EmVisitValue>().ToList());
        }

        public PatientValue.PatientConditionValue Map(ListPatientCondition condition)
        {
            return condition == null ? null : new PatientValue.PatientConditionValue(condition.PatientConditionUid, condition.Name, CustomColorConverter.ConvertFromIntegerToRGBAString(condition.Color));
        }

        public PatientValue.PatientPharmacyValue Map(ListPharmacy pharmacy)
        {
            return pharmacy == null ? null : new PatientValue.PatientPharmacyValue(
                pharmacy.Name,
                pharmacy.Phone1.Map<PhoneNumberValue>(),
                pharmacy.Address.Map<AddressValue>());
        }

        public PatientValue.PatientInsuranceValue Map(ViewPrimaryInsurance insurance)
        {
            return insurance == null ? null : new PatientValue.PatientInsuranceValue(insurance.InsuranceCarrierName, insurance.InsurancePlanName);
        }

        public PatientValue.PatientAppointmentValue Map(ViewAppointment viewAppointment)
        {
            // Appointment type and status go through CommonMapper, and the schedule type is mapped
            // to the ScheduleTypes model.
            return viewAppointment == null ? null : new PatientValue.PatientAppointmentValue(
                viewAppointment.AppointmentUid,
                viewAppointment.StartDateTime, 
                viewAppointment.EndDateTime, 
                false,
                CommonMapper.Map(viewAppointment.AppointmentType), 
                CommonMapper.Map(viewAppointment.AppointmentStatus),
                viewAppointment.Reason, 
                viewAppointment.CalendarUid,
                viewAppointment.Calendar,
                viewAppointment.ProviderUid,
                viewAppointment.Provider,
                viewAppointment.ScheduleType.Map<AppService.Core.Models.Appointments.ScheduleTypes>());
        }

        public PatientValue.EmVisitValue Map(ViewVisit visit)
        {
            // The visit date is cast to a non-nullable DateTime for EmVisitValue.
            return visit == null ? null : new PatientValue.EmVisitValue(visit.Provider, (DateTime)visit.VisitDate, visit.VisitUid);
        }

        public ServiceSiteValue Map(ListServiceSite source)
        {
            return source == null ? null : new ServiceSiteValue(source.ServiceSiteUid, source.Name, source.ExternalID);
        }

        public ProviderValue Map(Provider source)
        {
            // Person is read without a null check, so a provider without a Person fails here.
            return source == null ? null : new ProviderValue(
                source.PersonUid,
                source.Person.Name,
                source.ExternalID,
                source.ProviderLicenseNull.HasValue ? (AppService.Core.Models.Providers.ProviderLicenses)source.ProviderLicenseNull.Value : (AppService.Core.Models.Providers.ProviderLicenses?)null,
                source.DefaultServiceSiteUid,
                source.FinancialCenterUid,
                source.DefaultProviderCareTypeUid);
        }

        public MessagePersonDto Map(PersonValue source)
        {
            if (source == null)
                return null;
            // Only Id and Name are copied into the DTO.
            return new MessagePersonDto
            {
                Id = source.Id,
                Name = source.Name
            };
        }

        /// <summary>
        /// Explicit implementation, because the public Map(PersonValue) above returns
        /// MessagePersonDto.
        /// </summary>
        MessageUserDto ITypeMapper<PersonValue, MessageUserDto>.Map(PersonValue source)
        {
            if (source == null)
                return null;
            // IsUser is always true because a PersonValue stands for a single person and never for
            // a user group.
            return new MessageUserDto
            {
                UserId = source.Id,
                IsUser = true
            };
        }

        public eRxMessageTypeValue Map(ListeRxMessageType source)
        {
            return source == null ? null : new eRxMessageTypeValue(source.eRxMessageTypeUid, source.Name);
        }

    }
}
