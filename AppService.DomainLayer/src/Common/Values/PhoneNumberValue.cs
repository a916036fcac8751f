/*
 * Holds a phone number with its phone type and converts it between the entity Phone, the list
 * phone type and two different PhoneNumberDto shapes. The AutoMapper profile covers mappings from
 * value to DTO, renaming a few members. PhoneNumberValueMapper offers static helpers for entities
 * and interface mappings for DTOs. HasValue decides whether anything is written back to an entity.
 */
using AppService.Core.Models.Lists;
using AppService.Core.Utilities;
using AppService.Frameworks.Core.Mappers;
using AutoMapper;
using cyviRix.Prm.BusinessObject;
using System;
using AppService.Core.Models.Common;

namespace AppService.DomainLayer.Common.Values
{
    /// <summary>
    /// Represent a phone number together with its PhoneType.
    /// </summary>
    public class PhoneNumberValue
    {
        public PhoneNumberValue(string phoneNumber, Guid? phoneTypeId, string phoneTypeName)
        {
            PhoneNumber = phoneNumber;
            PhoneTypeId = phoneTypeId;
            PhoneTypeName = phoneTypeName;
        }
       //------------------------------------- Properties
        public string PhoneNumber { get; private set; }
        public Guid? PhoneTypeId { get; private set; }
        public string PhoneTypeName { get; private set; }
        /// <summary>
        /// True only when the number, type id and type name are all present. A number without a
        /// type id gives false.
        /// </summary>
        public bool HasValue => !string.IsNullOrEmpty(PhoneNumber) && PhoneTypeId.HasValue && !string.IsNullOrEmpty(PhoneTypeName);
    }

    /// <summary>
    /// Simplified mapper for a PhoneNumber value.
    /// </summary>
    public class PhoneNumberValueAutoMapper : Profile
    {
        public PhoneNumberValueAutoMapper()
        {
            // Apart from the renamed type id, the other members are matched by name.
            CreateMap<PhoneNumberValue, PhoneNumberDto>()
                .ForMember(d => d.PhoneTypeNameUid, o => o.MapFrom(s => s.PhoneTypeId));

            // PhoneNumberValue has no source for ExternalId, so that member is ignored and keeps
            // its default.
            CreateMap<PhoneNumberValue, PhoneTypeDto>()
                .ForMember(d => d.Description, o => o.MapFrom(s => s.PhoneTypeName))
                .ForMember(d => d.Id, o => o.MapFrom(s => s.PhoneTypeId))
                .ForMember(d => d.ExternalId, o => o.Ignore());
        }
    }

    public class PhoneNumberValueMapper :
        ITypeMapper<PhoneNumberDto, PhoneNumberValue>,
        ITypeMapper<PhoneNumberValue, Core.Models.Appointments.SubTypes.PhoneNumberDto>
    {
        /// <summary>
        /// Writes into the given entity only when the value passes HasValue; otherwise the entity
        /// comes back untouched. The same instance is returned, and it must not be null when a
        /// usable value is passed.
        /// </summary>
        public static Phone Map(Phone neoPhone, PhoneNumberValue phoneNumber)
        {
            if (phoneNumber is { HasValue: true })
            {
                neoPhone.PhoneNumber = phoneNumber.PhoneNumber;
                neoPhone.PhoneTypeUid = phoneNumber.PhoneTypeId ?? default;
                neoPhone.PhoneType = phoneNumber.PhoneTypeName;
            }
            return neoPhone;
        }

        public static PhoneNumberValue Map(Phone phone)
        {
            if (phone == null) return null;

            return new PhoneNumberValue(
                phone.PhoneNumber,
                phone.PhoneTypeUid,
                phone.PhoneType
                );
        }

        /// <summary>
        /// listPhone must not be null, since it is read without a check.
        /// </summary>
        public static PhoneNumberValue Map(ListPhoneType listPhone, string phoneNumber)
        {
            return new PhoneNumberValue(
                phoneNumber,
                listPhone.PhoneTypeUid,
                listPhone.Name
                );
        }

        public PhoneNumberValue Map(PhoneNumberDto phone)
        {
            if (phone == null) return null;

            return new PhoneNumberValue(
                phone.PhoneNumber,
                phone.PhoneTypeNameUid,
                phone.PhoneTypeName
            );
        }
        /// <summary>
        /// Implemented explicitly, so this mapping is reachable only through the interface. A
        /// missing type id becomes Guid.Empty.
        /// </summary>
        Core.Models.Appointments.SubTypes.PhoneNumberDto ITypeMapper<PhoneNumberValue, Core.Models.Appointments.SubTypes.PhoneNumberDto>.Map(PhoneNumberValue source)
        {
            if (source == null) return null;

            return new Core.Models.Appointments.SubTypes.PhoneNumberDto()
            {
                PhoneNumber = source.PhoneNumber,
                PhoneTypeId = source.PhoneTypeId ?? Guid.Empty,
                PhoneTypeName = source.PhoneTypeName
            };
        }
    }
}
