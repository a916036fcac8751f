/*
 * Translates a pharmacy record among three shapes. The stored business object and the transfer
 * object each map into the value, and the value maps back out to the transfer object. Both inbound
 * directions pass their fields positionally into the value's constructor, so their argument order
 * must match that constructor's. Nested addresses and phone numbers go through the Map extension
 * on the way in but through the two injected mappers on the way out, while the clearinghouse uses
 * the Map extension both ways. Apart from those two mappers, the class keeps no state between
 * calls.
 */
using AppService.Core.Models.Common;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using AppService.Frameworks.Core.Extensions;
using AppService.Core.BusinessObjects.Extensions;

namespace AppService.DomainLayer.Common.Values
{
    /// <summary>
    /// Converts pharmacies between the stored business object, the value and the transfer object;
    /// every direction returns null for null input.
    /// </summary>
    public class MasterPharmacyValueMapper :
        ITypeMapper<MasterPharmacy, MasterPharmacyValue>,
        ITypeMapper<MasterPharmacyDto, MasterPharmacyValue>,
        ITypeMapper<MasterPharmacyValue, MasterPharmacyDto>
    {
        /// <summary>
        /// Used only by the value-to-transfer overload, to build the transfer object's Address.
        /// </summary>
        private readonly IAutoTypeMapper<AddressValue, AddressDto> _addressValueMapper;
        /// <summary>
        /// Applied to each of the three phone slots in the value-to-transfer overload.
        /// </summary>
        private readonly IAutoTypeMapper<PhoneNumberValue, PhoneNumberDto> _phoneNumberValueMapper;


        /// <summary>
        /// Both mappers are stored as given, with no null check, and are only called later by the
        /// value-to-transfer Map.
        /// </summary>
        public MasterPharmacyValueMapper(IAutoTypeMapper<AddressValue, AddressDto> addressValueMapper,
            IAutoTypeMapper<PhoneNumberValue, PhoneNumberDto> phoneNumberValueMapper)
        {
            _addressValueMapper = addressValueMapper;
            _phoneNumberValueMapper = phoneNumberValueMapper;
        }

        /// <summary>
        /// A stored pharmacy with no clearinghouse maps its clearinghouse flags as false.
        /// </summary>
        public MasterPharmacyValue Map(MasterPharmacy source)
        {
            if (source == null)
            {
                return null;
            }

            // The clearinghouse flags combine ?. with ?? false. When PharmacyClearinghouse is
            // null, both InactivateFaxOnly and Inactive come out false instead of throwing, while
            // PharmacyClearinghouseUid is still copied unchanged. The service level is read from
            // ServiceLevelCodeNull.
            return new MasterPharmacyValue(
                source.MasterPharmacyUid,
                source.PharmacyClearinghouseUid,
                source.ServiceLevelCodeNull,
                source.IsFaxOnly,
                source.IsEPCSPharmacy,
                source.PharmacyClearinghouse?.InactivateFaxOnly ?? false,
                source.PharmacyClearinghouse?.Inactive ?? false,
                source.MailOrderEnabled,
                source.Address.Map<AddressValue>(),
                source.Inactive,
                source.Name,
                source.PharmacyClearinghouse.Map<PharmacyClearinghouseValue>(),
                source.NPI,
                source.Phone1.Map<PhoneNumberValue>(),
                source.Phone2.Map<PhoneNumberValue>(),
                source.Phone3.Map<PhoneNumberValue>(),
                source.Email,
                source.CrossStreet);
        }

        /// <summary>
        /// The transfer object's flat clearinghouse flags are taken as given and not checked
        /// against its nested PharmacyClearinghouse.
        /// </summary>
        public MasterPharmacyValue Map(MasterPharmacyDto source)
        {
            if (source == null)
            {
                return null;
            }

            // Uses the same constructor order as the business-object overload. The transfer
            // object's Id fills the master pharmacy identifier slot, and ServiceLevelCode passes
            // straight through.
            return new MasterPharmacyValue(
                source.Id,
                source.PharmacyClearinghouseUid,
                source.ServiceLevelCode,
                source.IsFaxOnly,
                source.IsEpcsPharmacy,
                source.PharmacyClearinghouseInactivateFaxOnly,
                source.PharmacyClearinghouseInactive,
                source.MailOrderEnabled,
                source.Address.Map<AddressValue>(),
                source.Inactive,
                source.Name,
                source.PharmacyClearinghouse.Map<PharmacyClearinghouseValue>(),
                source.NPI,
                source.Phone1.Map<PhoneNumberValue>(),
                source.Phone2.Map<PhoneNumberValue>(),
                source.Phone3.Map<PhoneNumberValue>(),
                source.Email,
                source.CrossStreet
            );
        }

        /// <summary>
        /// Address and phones use the injected mappers while the clearinghouse uses the Map
        /// extension.
        /// </summary>
        public MasterPharmacyDto Map(MasterPharmacyValue source)
        {
            if (source == null)
            {
                return null;
            }

            // The value's MasterPharmacyId becomes the transfer object's Id, which reverses the
            // transfer-to-value overload. The flat clearinghouse flags are copied alongside the
            // nested clearinghouse, so a value sent to the transfer object and mapped back keeps
            // the flags it had. ConfiguredForEPrescribing is read from the value here, but neither
            // inbound overload passes it to the constructor by that name.
            return new MasterPharmacyDto
            {
                Id = source.MasterPharmacyId,
                CrossStreet = source.CrossStreet,
                Name = source.Name,
                MailOrderEnabled = source.MailOrderEnabled,
                IsFaxOnly = source.IsFaxOnly,
                PharmacyClearinghouseUid = source.PharmacyClearinghouseUid,
                Address = _addressValueMapper.Map(source.Address),
                IsEpcsPharmacy = source.IsEpcsPharmacy,
                PharmacyClearinghouseInactivateFaxOnly = source.PharmacyClearinghouseInactivateFaxOnly,
                PharmacyClearinghouseInactive = source.PharmacyClearinghouseInactive,
                ServiceLevelCode = source.ServiceLevelCode,
                Inactive = source.Inactive,
                ConfiguredForEPrescribing = source.ConfiguredForEPrescribing,
                PharmacyClearinghouse = source.PharmacyClearinghouse.Map<PharmacyClearinghouseDto>(),
                NPI = source.NPI,
                Phone1 = _phoneNumberValueMapper.Map(source.Phone1),
                Phone2 = _phoneNumberValueMapper.Map(source.Phone2),
                Phone3 = _phoneNumberValueMapper.Map(source.Phone3),
                Email = source.Email
            };
        }
    }
}
