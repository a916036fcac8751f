/*
 * Converts pharmacy data in two steps: a ViewPharmacy entity into a PharmacyValue, then a
 * PharmacyValue into a PharmacyDto. The first step uses the Map extension for each part, while the
 * second uses the injected address and phone mappers. Both return null for a null source.
 */
using AppService.Core.Models.Common;
using AppService.Core.Models.Users;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Common.Values
{
    public class PharmacyValueMapper : ITypeMapper<PharmacyValue, PharmacyDto>,
        ITypeMapper<ViewPharmacy, PharmacyValue>
    {

        private readonly IAutoTypeMapper<AddressValue, AddressDto> _addressValueMapper;
        private readonly IAutoTypeMapper<PhoneNumberValue, PhoneNumberDto> _phoneNumberValueMapper;

        public PharmacyValueMapper(IAutoTypeMapper<AddressValue, AddressDto> addressValueMapper, IAutoTypeMapper<PhoneNumberValue, PhoneNumberDto> phoneNumberValueMapper)
        {
            _addressValueMapper = addressValueMapper;
            _phoneNumberValueMapper = phoneNumberValueMapper;
        }
        //------------------------------------- map from models to value
        #region ITypeMapper<ViewPharmacy, PharmacyValue> Members

        public PharmacyValue Map(ViewPharmacy pharmacy)
        {
            if (pharmacy == null) return null;

            // The master pharmacy is reached through GetPharmacy, not through a member of the
            // view.
            return new PharmacyValue(pharmacy.PharmacyUid, pharmacy.Name, pharmacy.Address.Map<AddressValue>(), 
                pharmacy.Phone1.Map<PhoneNumberValue>(), pharmacy.Phone2.Map<PhoneNumberValue>(), pharmacy.Phone3.Map<PhoneNumberValue>(),
                pharmacy.GetPharmacy().MasterPharmacy.Map<MasterPharmacyValue>(), pharmacy.Inactive);

        }

        #endregion

        //------------------------------------- map to models from value
        #region ITypeMapper<PharmacyValue, PharmacyDto> Members

        public PharmacyDto Map(PharmacyValue source)
        {
            if (source == null) return null;

            // Id and PharmacyId both carry source.Id. Phone takes the first of Phone1, Phone2 and
            // Phone3 that is not null, even if its number is empty; with only Phone2 and Phone3
            // set, it is Phone2. IsMailOrder is false when there is no master pharmacy.
            return new PharmacyDto
            {
                Address = _addressValueMapper.Map(source.Address),
                Id = source.Id,
                Name = source.Name,
                PharmacyId = source.Id,
                Phone =_phoneNumberValueMapper.Map(source.Phone1 ?? source.Phone2 ??  source.Phone3),
                Phone1 = _phoneNumberValueMapper.Map(source.Phone1),
                Phone2 = _phoneNumberValueMapper.Map(source.Phone2),
                Phone3 = _phoneNumberValueMapper.Map(source.Phone3),
                MasterPharmacy = source.MasterPharmacy.Map<MasterPharmacyDto>(),
                Inactive = source.Inactive,
                IsMailOrder = source.MasterPharmacy?.MailOrderEnabled ?? false
            };
        }

        #endregion
    }
}
