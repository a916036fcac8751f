/*
 * Builds message detail DTOs from message domain entities. MapToMessageDetailDto sets the fields
 * only a full detail view has, including tasks sorted by completion date. It then calls
 * MapIntoMessageDetailDtoBase, which other mappers also call to fill the fields every message
 * detail shares. Patient data is built by a chain of private Map overloads chosen by argument
 * type, which use the two injected auto mappers for addresses and phone numbers. The creator,
 * completer, status and patient condition go through the Map extension instead.
 */
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Common;
using AppService.Core.Models.Messages;
using AppService.Core.Models.Patients;
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.Messages.Interfaces;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;

namespace AppService.DataAccessLayer.Messages.Mappers
{
    public class MessageMapperService : IMessageMapperService
    {
        /// <summary>
        /// Converts the address of each pharmacy in the patient's pharmacy list.
        /// </summary>
        private readonly IAutoTypeMapper<AddressValue, AddressDto> _addressValueMapper;
        /// <summary>
        /// Converts both the patient's primary phone number and each pharmacy's phone number.
        /// </summary>
        private readonly IAutoTypeMapper<PhoneNumberValue, PhoneNumberDto> _phoneNumberValueMapper;

        public MessageMapperService(IAutoTypeMapper<AddressValue, AddressDto> addressValueMapper, IAutoTypeMapper<PhoneNumberValue, PhoneNumberDto> phoneNumberValueMapper)
        {
            _addressValueMapper = addressValueMapper;
            _phoneNumberValueMapper = phoneNumberValueMapper;
        }

        /// <summary>
        /// Unlike MapIntoMessageDetailDtoBase, this method has no null guard: message and
        /// message.Urgency are read directly, so both must be present.
        /// </summary>
        public MessageDetailDto MapToMessageDetailDto(MessageEntityBase message)
        {
            // Tasks are mapped and then ordered by CompletedDate descending, so the most recently
            // completed task comes first. If CompletedDate is nullable, tasks with no date sort
            // after all dated ones.
            var retVal = new MessageDetailDto
            {
                CreatedDate = message.CreatedDate,
                CompletedBy = message.CompletedBy.Map<MessagePersonDto>(),
                Urgency = message.Urgency.Name,
                UrgencyColor = message.Urgency.Color,
                AssignedTo = message.AssignedTo,
                CompletedDate = message.CompletedDate,
                Tasks = message.Tasks
                    .Select(MapMessageTask)
                    .OrderByDescending(e => e.CompletedDate)
                    .ToList(),
                LastReadById = message.LastReadById
            };

            // The initializer sets only detail-only fields. This call adds the shared ones, such
            // as Id, Header, patient and type, to the same object.
            MapIntoMessageDetailDtoBase(message, retVal);

            return retVal;
        }

        /// <summary>
        /// Fills the DTO in place rather than returning a new one. A caller can therefore create
        /// any subclass of MessageDetailDtoBase, set its own fields, and pass it here. If either
        /// argument is null, the method returns without changing anything.
        /// </summary>
        public void MapIntoMessageDetailDtoBase(MessageEntityBase message, MessageDetailDtoBase dto)
        {
            if (message is null || dto is null)
            {
                return;
            }

            // AssignedUsers goes through GetEmptyIfNull before the projection. The result is
            // always a new list, so dto.AssignedUsers never shares the entity's collection.
            dto.AssignedUsers = message.AssignedUsers
                .GetEmptyIfNull()
                .Select(MapAssignedUserToDto)
                .ToList();

            dto.AutoComplete = message.AutoComplete;
            dto.CreatedBy = message.CreatedBy.Map<MessagePersonDto>();
            dto.DueDate = message.DueDate;
            dto.Header = message.Header;
            dto.Id = message.Id;
            // A null HasInitialRuleViolations counts as false.
            dto.IsInvalid = message.HasInitialRuleViolations.GetValueOrDefault();
            // Notes is projected directly, with each note converted by
            // MessageDetailMapper.MapMessageNote.
            dto.MessageNotes = message.Notes
                .Select(x => MessageDetailMapper.MapMessageNote(x))
                .ToList();
            // Type and subtype map to null when the entity has none.
            dto.MessageSubType = MapMessageSubType(message.MessageSubType);
            dto.MessageType = MapMessageType(message.MessageType);
            dto.Patient = MapPatientToDto(message.Patient);
            dto.Status = message.Status.Map<MessageStatus>();
        }

        /// <summary>
        /// Copies only Id, the two dates and Header; a null task gives a null entry.
        /// </summary>
        private static MessageDetailDto.SubMessageDto MapMessageTask(SubMessageValue message)
        {
            if (message is null)
            {
                return null;
            }

            return new MessageDetailDto.SubMessageDto
            {
                Id = message.Id,
                CompletedDate = message.CompletedDate,
                DueDate = message.DueDate,
                Header = message.Header
            };
        }

        /// <summary>
        /// Copies UserId and IsUser. MessageTypeMappers rebuilds an AssignedUserValue from the same
        /// two fields, so the two conversions round-trip.
        /// </summary>
        [System.Obsolete(@"TLDR: Use IAutoTypeMapper instead.

ITypeMapper and its accompanying extension methods Map and MapType are obsolete. They rely on the static IContainer exposed through the DependencyService class. Getting dependencies from a static container defeats the purpose of dependency injection (for more information, google service locator anti-pattern).

All new code should inject an IAutoTypeMapper<TSource,TTarget> to do mapping. If an ITypeMapper<TSource, TTarget> already exists, ideally it should be converted to an IAutoTypeMapper.")]
        private static MessageUserDto MapAssignedUserToDto(AssignedUserValue value)
        {
            return new MessageUserDto
            {
                UserId = value.UserId,
                IsUser = value.IsUser
            };
        }

        /// <summary>
        /// Keeps MessageTypeId so the subtype DTO still points to its parent type; a null subtype
        /// gives null.
        /// </summary>
        [System.Obsolete(@"TLDR: Use IAutoTypeMapper instead.

ITypeMapper and its accompanying extension methods Map and MapType are obsolete. They rely on the static IContainer exposed through the DependencyService class. Getting dependencies from a static container defeats the purpose of dependency injection (for more information, google service locator anti-pattern).

All new code should inject an IAutoTypeMapper<TSource,TTarget> to do mapping. If an ITypeMapper<TSource, TTarget> already exists, ideally it should be converted to an IAutoTypeMapper.")]
        private static MessageSubTypeDto MapMessageSubType(MessageSubTypeValue messageSubType)
        {
            if (messageSubType is null)
            {
                return null;
            }

            return new MessageSubTypeDto
            {
                Id = messageSubType.Id,
                MessageTypeId = messageSubType.MessageTypeId,
                Name = messageSubType.Name
            };
        }

        [System.Obsolete(@"TLDR: Use IAutoTypeMapper instead.

ITypeMapper and its accompanying extension methods Map and MapType are obsolete. They rely on the static IContainer exposed through the DependencyService class. Getting dependencies from a static container defeats the purpose of dependency injection (for more information, google service locator anti-pattern).

All new code should inject an IAutoTypeMapper<TSource,TTarget> to do mapping. If an ITypeMapper<TSource, TTarget> already exists, ideally it should be converted to an IAutoTypeMapper.")]
        private static MessageTypeDto MapMessageType(MessageTypeValue messageType)
        {
            if (messageType is null)
            {
                return null;
            }

            return new MessageTypeDto
            {
                Id = messageType.Id,
                Name = messageType.Name
            };
        }

        /// <summary>
        /// This is an instance method because it uses the injected phone mapper and the instance
        /// pharmacy overload. Each collection is converted with Select(x =&gt; Map(x)), and the
        /// compiler picks the Map overload from the element type. Pharmacies, appointments and
        /// RecentEmVisit entries each have their own overload. Condition is built from the whole
        /// patient value through the Map extension.
        /// </summary>
        [System.Obsolete(@"TLDR: Use IAutoTypeMapper instead.

ITypeMapper and its accompanying extension methods Map and MapType are obsolete. They rely on the static IContainer exposed through the DependencyService class. Getting dependencies from a static container defeats the purpose of dependency injection (for more information, google service locator anti-pattern).

All new code should inject an IAutoTypeMapper<TSource,TTarget> to do mapping. If an ITypeMapper<TSource, TTarget> already exists, ideally it should be converted to an IAutoTypeMapper.")]
        private MessagePatientDto MapPatientToDto(PatientValue patient)
        {
            if (patient is null)
            {
                return null;
            }

            return new MessagePatientDto
            {
                Name = patient.Name,
                Id = patient.Id,
                PrimaryPhoneNumber = _phoneNumberValueMapper.Map(patient.PrimaryPhoneNumber),
                PracticeProvider = patient.PracticeProvider,
                Gender = patient.Gender,
                Age = patient.Age,
                BirthDate = patient.BirthDate,
                DeathDate = patient.DeathDate,
                ExternalId = patient.ExternalId,
                Condition = patient.Map<ConditionDto>(),
                FirstName = patient.FirstName,
                LastName = patient.LastName,
                Pharmacies = patient.Pharmacies.Select(x => Map(x)).ToList(),
                PrimaryInsurance = Map(patient.Insurance),
                RecentAppointments = patient.Appointments.Select(x => Map(x)).ToList(),
                RecentEmVisits = patient.RecentEmVisit.Select(x => Map(x)).ToList()
            };
        }

        /// <summary>
        /// Copies provider name, visit date and visit id; a null visit gives null.
        /// </summary>
        private static PatientEmVisitDto Map(PatientValue.EmVisitValue visit)
        {
            if (visit is null)
            {
                return null;
            }

            return new PatientEmVisitDto
            {
                ProviderName = visit.ProviderName,
                VisitDate = visit.VisitDate,
                VisitId = visit.VisitId
            };
        }

        /// <summary>
        /// IsRead is always false for appointments built here. Type and status go through the Map
        /// overloads below, which return null when the appointment has none.
        /// </summary>
        private static PatientAppointmentDto Map(PatientValue.PatientAppointmentValue appt)
        {
            if (appt is null)
            {
                return null;
            }

            return new PatientAppointmentDto
            {
                Id = appt.Id,
                StartDate = appt.StartDate,
                EndDate = appt.EndDate,
                IsRead = false,
                AppointmentType = Map(appt.AppointmentType),
                AppointmentStatus = Map(appt.AppointmentStatus),
                Reason = appt.Reason,
                CalendarId = appt.CalendarId,
                CalendarName = appt.CalendarName,
                ProviderId = appt.ProviderId,
                ProviderName = appt.ProviderName,
                ScheduleType = appt.ScheduleType
            };
        }

        /// <summary>
        /// Color is turned into a string by ToRGBAString. The DTO type is written with its full
        /// Core.Models.Lists name.
        /// </summary>
        private static Core.Models.Lists.AppointmentStatusDto Map(AppointmentStatusValue appointmentStatus)
        {
            if (appointmentStatus is null)
            {
                return null;
            }

            return new Core.Models.Lists.AppointmentStatusDto
            {
                Id = appointmentStatus.Id,
                Color = appointmentStatus.Color.ToRGBAString(),
                Description = appointmentStatus.Description,
                ExternalId = appointmentStatus.ExternalId,
            };
        }

        /// <summary>
        /// Follows the same pattern as the status overload, and adds name, duration and the
        /// group-visit flag.
        /// </summary>
        private static Core.Models.Lists.AppointmentTypeDto Map(AppointmentTypeValue appointmentType)
        {
            if (appointmentType is null)
            {
                return null;
            }

            return new Core.Models.Lists.AppointmentTypeDto
            {
                Id = appointmentType.Id,
                Color = appointmentType.Color.ToRGBAString(),
                Name = appointmentType.Name,
                Description = appointmentType.Description,
                Duration = appointmentType.Duration,
                ExternalId = appointmentType.ExternalId,
                GroupVisit = appointmentType.GroupVisit,
            };
        }

        /// <summary>
        /// Only Carrier and Plan are carried over.
        /// </summary>
        private static MessagePatientDto.PatientInsuranceDto Map(PatientValue.PatientInsuranceValue insurance)
        {
            if (insurance is null)
            {
                return null;
            }

            return new MessagePatientDto.PatientInsuranceDto
            {
                Carrier = insurance.Carrier,
                Plan = insurance.Plan
            };
        }

        /// <summary>
        /// Unlike the other overloads, this is an instance method, because address and phone number
        /// go through the injected auto mappers.
        /// </summary>
        private MessagePatientDto.PatientPharmacyDto Map(PatientValue.PatientPharmacyValue pharmacy)
        {
            if (pharmacy is null)
            {
                return null;
            }

            return new MessagePatientDto.PatientPharmacyDto
            {
                Address = _addressValueMapper.Map(pharmacy.Address),
                Name = pharmacy.Name,
                PhoneNumber = _phoneNumberValueMapper.Map(pharmacy.PhoneNumber),
            };
        }
    }
}
