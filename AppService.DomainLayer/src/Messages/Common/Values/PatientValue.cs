/*
 * Gathers a patient's details as one read-only value: names, demographic strings, external
 * identifier, primary phone, practice provider, condition, pharmacies, insurance, appointments and
 * recent E/M visits. Nested value classes hold each part, and each object is filled only through
 * its constructor. PatientValueMappers reads the Condition part to build a ConditionDto.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Appointments;
using AppService.DomainLayer.Common.Values;

namespace AppService.DomainLayer.Messages.Common.Values
{
    public class PatientValue
    {
        /// <summary>
        /// Every argument is stored as given, with no checks or defaults, so null references and
        /// empty strings pass through unchanged.
        /// </summary>
        public PatientValue(Guid id, string name, string firstName, string lastName, string gender, string age, string birthDate,
            string deathDate, string externalId, PhoneNumberValue primaryPhoneNumber, string practiceProvider,
            PatientConditionValue condition, IEnumerable<PatientPharmacyValue> pharmacies, PatientInsuranceValue insurance, IEnumerable<PatientAppointmentValue> appointments, IEnumerable<EmVisitValue> recentEmVisit)
        {
            Id = id;
            Name = name;
            FirstName = firstName;
            LastName = lastName;
            Gender = gender;
            // Age, birth date and death date are kept as strings exactly as supplied; nothing here
            // parses or derives them.
            Age = age;
            BirthDate = birthDate;
            DeathDate = deathDate;
            ExternalId = externalId;
            PrimaryPhoneNumber = primaryPhoneNumber;
            PracticeProvider = practiceProvider;
            Condition = condition;
            // The sequences are stored by reference with no copy, so a lazily evaluated sequence
            // is enumerated again on each read.
            Pharmacies = pharmacies;
            Insurance = insurance;
            Appointments = appointments;
            RecentEmVisit = recentEmVisit;
        }

        public Guid Id { get; private set; }
        public string Name { get; private set; }
        public string FirstName { get; private set; }
        public string LastName { get; private set; }
        public string Gender { get; private set; }
        public string Age { get; private set; }
        public string BirthDate { get; private set; }
        public string DeathDate { get; private set; }
        public string ExternalId { get; private set; }
        public PhoneNumberValue PrimaryPhoneNumber { get; private set; }
        public string PracticeProvider { get; private set; }
        /// <summary>
        /// When this is null, PatientValueMappers returns null instead of a ConditionDto.
        /// </summary>
        public PatientConditionValue Condition { get; private set; }
        public IEnumerable<PatientPharmacyValue> Pharmacies { get; private set; }
        public PatientInsuranceValue Insurance { get; private set; }
        public IEnumerable<PatientAppointmentValue> Appointments { get; private set; }
        public IEnumerable<EmVisitValue> RecentEmVisit { get; private set; }

        /// <summary>
        /// Records one recent visit: the provider's name, the visit date and the visit's Id.
        /// </summary>
        public class EmVisitValue
        {
            public EmVisitValue(string providerName, DateTime visitDate, Guid visitId)
            {
                ProviderName = providerName;
                VisitDate = visitDate;
                VisitId = visitId;
            }

            public string ProviderName { get; private set; }
            public DateTime VisitDate { get; private set; }
            public Guid VisitId { get; private set; }
        }

        /// <summary>
        /// Describes one of the patient's appointments: its time span, read flag, type, status,
        /// reason, calendar, provider and schedule type.
        /// </summary>
        public class PatientAppointmentValue
        {
            /// <summary>
            /// Nothing here checks that endDate falls after startDate or that the Ids are
            /// non-empty.
            /// </summary>
            public PatientAppointmentValue(Guid id, DateTime startDate, DateTime endDate, bool isRead,
                AppointmentTypeValue appointmentType,
                AppointmentStatusValue appointmentStatus, string reason, 
                Guid calendarId, string calendarName, 
                Guid providerId, string providerName, ScheduleTypes scheduleType)
            {
                Id = id;
                StartDate = startDate;
                EndDate = endDate;
                IsRead = isRead;
                AppointmentType = appointmentType;
                AppointmentStatus = appointmentStatus;
                Reason = reason;
                CalendarId = calendarId;
                CalendarName = calendarName;
                ProviderId = providerId;
                ProviderName = providerName;
                ScheduleType = scheduleType;
            }

            public Guid Id { get; private set; }
            public DateTime StartDate { get; private set; }
            public DateTime EndDate { get; private set; }
            public bool IsRead { get; private set; }
            public AppointmentTypeValue AppointmentType { get; private set; }
            public AppointmentStatusValue AppointmentStatus { get; private set; }
            public string Reason { get; private set; }
            public Guid CalendarId { get; private set; }
            public string CalendarName { get; private set; }
            public Guid ProviderId { get; private set; }
            public string ProviderName { get; private set; }
            public ScheduleTypes ScheduleType { get; private set; }
        }

        /// <summary>
        /// Holds the patient's insurance carrier and plan as plain strings.
        /// </summary>
        public class PatientInsuranceValue
        {
            public PatientInsuranceValue(string carrier, string plan)
            {
                Carrier = carrier;
                Plan = plan;
            }

            public string Carrier { get; private set; }
            public string Plan { get; private set; }
        }

        /// <summary>
        /// Holds the patient's condition: its Id, name and a color string, which are copied as-is
        /// into ConditionDto.
        /// </summary>
        public class PatientConditionValue
        {
            public PatientConditionValue(Guid id, string name, string color)
            {
                Id = id;
                Name = name;
                Color = color;
            }

            public Guid Id { get; private set; }
            public string Name { get; private set; }
            public string Color { get; private set; }
        }

        /// <summary>
        /// Holds a pharmacy's name, phone number and address.
        /// </summary>
        public class PatientPharmacyValue
        {
            public PatientPharmacyValue(string name, PhoneNumberValue phoneNumber, AddressValue address)
            {
                Name = name;
                PhoneNumber = phoneNumber;
                Address = address;
            }

            public string Name { get; private set; }
            public PhoneNumberValue PhoneNumber { get; private set; }
            public AddressValue Address { get; private set; }
        }
    }
}
