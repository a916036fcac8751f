/*
 * Turns pharmacy records of four shapes (view, list, patient link and master) into transfer
 * objects. Addresses and phones go through the three injected auto mappers, and each nested master
 * pharmacy or clearinghouse goes through the generic Map extension. The view and list shapes
 * differ only in where their address and mail-order flag come from. The patient-link shape copies
 * the list-style fields from its linked pharmacy and adds the link's own fields.
 */
using AppService.Core.Models.Common;
using AppService.Core.Models.Patients;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using MasterPharmacy = cyviRix.Prm.BusinessObject.MasterPharmacy;

namespace AppService.DataAccessLayer.Common.Mappers
{
    /// <summary>
    /// Maps each pharmacy record shape to its transfer object. Every entry point returns null for a
    /// missing source, and the pharmacy shapes also return null when the name is blank, so callers
    /// must expect null rather than an empty object.
    /// </summary>
    public class PharmacyMapper :
        ITypeMapper<ViewPharmacy, PharmacyDto>,
        ITypeMapper<ListPharmacy, PharmacyDto>,
        ITypeMapper<PatientPharmacy, PharmacyDto>,
        ITypeMapper<PatientPharmacy, PatientPharmacyDto>,
        ITypeMapper<MasterPharmacy, MasterPharmacyDto>
    {
        private readonly IAutoTypeMapper<Address, AddressDto> _addressMapper;
        private readonly IAutoTypeMapper<Phone, PhoneNumberDto> _phoneNumberMapper;
        /// <summary>
        /// Takes the whole view record rather than an Address member, so the view shape needs no
        /// CheckForEmptyAddress step.
        /// </summary>
        private readonly IAutoTypeMapper<ViewPharmacy, AddressDto> _viewPharmacyAddressMapper;

        /// <summary>
        /// The three mappers are stored as given, with no null check, so a missing dependency only
        /// fails on the first Map call that uses it.
        /// </summary>
        public PharmacyMapper(IAutoTypeMapper<Address, AddressDto> addressMapper,
            IAutoTypeMapper<Phone, PhoneNumberDto> phoneNumberMapper,
            IAutoTypeMapper<ViewPharmacy, AddressDto> viewPharmacyAddressMapper)
        {
            _addressMapper = addressMapper;
            _phoneNumberMapper = phoneNumberMapper;
            _viewPharmacyAddressMapper = viewPharmacyAddressMapper;
        }

        /// <summary>
        /// Builds the address from the record itself and the master pharmacy from GetPharmacy().
        /// The mail-order flag comes from the record's nullable MailOrderEnabledNull, not from the
        /// master pharmacy.
        /// </summary>
        public PharmacyDto Map(ViewPharmacy pharmacy)
        {
            // A pharmacy with no name or only whitespace is treated as absent and yields null, not
            // a partly filled object.
            if (pharmacy == null || string.IsNullOrWhiteSpace(pharmacy.Name))
            {
                return null;
            }

            // Id and PharmacyId both carry PharmacyUid, and Phone and Phone1 both come from
            // Phone1. Each phone passes through CheckForEmptyPhone before the phone mapper.
            // SelectedPharmacy always starts false here.
            return new PharmacyDto
            {
                Id = pharmacy.PharmacyUid,
                Name = pharmacy.Name,
                Address = _viewPharmacyAddressMapper.Map(pharmacy),
                Phone = _phoneNumberMapper.Map(pharmacy.Phone1.CheckForEmptyPhone()),
                Phone1 = _phoneNumberMapper.Map(pharmacy.Phone1.CheckForEmptyPhone()),
                Phone2 = _phoneNumberMapper.Map(pharmacy.Phone2.CheckForEmptyPhone()),
                Phone3 = _phoneNumberMapper.Map(pharmacy.Phone3.CheckForEmptyPhone()),
                PharmacyId = pharmacy.PharmacyUid,
                SelectedPharmacy = false,
                MasterPharmacy = pharmacy.GetPharmacy().MasterPharmacy.Map<MasterPharmacyDto>(),
                Inactive = pharmacy.Inactive,
                IsMailOrder = pharmacy.MailOrderEnabledNull ?? false
            };
        }

        /// <summary>
        /// Same result shape as the view mapping, but the address is read from the Address member
        /// and the mail-order flag from the master pharmacy.
        /// </summary>
        public PharmacyDto Map(ListPharmacy pharmacy)
        {
            // The same blank-name rule as the view shape applies, so "   " yields null just as
            // null does.
            if (pharmacy == null || string.IsNullOrWhiteSpace(pharmacy.Name))
            {
                return null;
            }
            // IsMailOrder falls back to false when MasterPharmacy is null. A master pharmacy with
            // MailOrderEnabled true gives true.
            return new PharmacyDto
            {
                Id = pharmacy.PharmacyUid,
                Name = pharmacy.Name,
                Address = _addressMapper.Map(pharmacy.Address.CheckForEmptyAddress()),
                Phone = _phoneNumberMapper.Map(pharmacy.Phone1.CheckForEmptyPhone()),
                Phone1 = _phoneNumberMapper.Map(pharmacy.Phone1.CheckForEmptyPhone()),
                Phone2 = _phoneNumberMapper.Map(pharmacy.Phone2.CheckForEmptyPhone()),
                Phone3 = _phoneNumberMapper.Map(pharmacy.Phone3.CheckForEmptyPhone()),
                PharmacyId = pharmacy.PharmacyUid,
                SelectedPharmacy = false,
                MasterPharmacy = pharmacy.MasterPharmacy.Map<MasterPharmacyDto>(),
                Inactive = pharmacy.Inactive,
                IsMailOrder = pharmacy.MasterPharmacy?.MailOrderEnabled ?? false
            };
        }

        /// <summary>
        /// This public method returns PharmacyDto. The PatientPharmacyDto overload below is an
        /// explicit interface member, so it is reached only through an
        /// ITypeMapper&lt;PatientPharmacy, PatientPharmacyDto&gt; reference, never through a
        /// PharmacyMapper variable.
        /// </summary>
        public PharmacyDto Map(PatientPharmacy source)
        {
            // Source null gives null; a non-null source is delegated to whichever mapper is
            // registered for its Pharmacy, so blank-name filtering depends on that mapper.
            return source?.Pharmacy.Map<PharmacyDto>();
        }

        /// <summary>
        /// Same fields as the plain pharmacy mapping plus the patient link fields. The whole result
        /// is null when the linked pharmacy is missing or has a blank name.
        /// </summary>
        PatientPharmacyDto ITypeMapper<PatientPharmacy, PatientPharmacyDto>.Map(PatientPharmacy source)
        {
            // The null-conditional makes a null source and a null linked pharmacy both return null
            // before Name is read.
            if (source?.Pharmacy == null || string.IsNullOrWhiteSpace(source.Pharmacy.Name))
            {
                return null;
            }

            // The pharmacy fields mirror the list mapping. DisplayOrder and PatientPharmacyUid
            // come from the link itself, and IsPreferredPharmacy and SelectedPharmacy always start
            // false.
            return new PatientPharmacyDto
            {
                Id = source.Pharmacy.PharmacyUid,
                Name = source.Pharmacy.Name,
                Address = _addressMapper.Map(source.Pharmacy.Address.CheckForEmptyAddress()),
                Phone = _phoneNumberMapper.Map(source.Pharmacy.Phone1.CheckForEmptyPhone()),
                Phone1 = _phoneNumberMapper.Map(source.Pharmacy.Phone1.CheckForEmptyPhone()),
                Phone2 = _phoneNumberMapper.Map(source.Pharmacy.Phone2.CheckForEmptyPhone()),
                Phone3 = _phoneNumberMapper.Map(source.Pharmacy.Phone3.CheckForEmptyPhone()),
                PharmacyId = source.Pharmacy.PharmacyUid,
                SelectedPharmacy = false,
                MasterPharmacy = source.Pharmacy.MasterPharmacy.Map<MasterPharmacyDto>(),
                Inactive = source.Pharmacy.Inactive,
                DisplayOrder = source.DisplayOrder,
                PatientPharmacyUid = source.PatientPharmacyUid,
                IsPreferredPharmacy = false,
                IsMailOrder = source.Pharmacy.MasterPharmacy?.MailOrderEnabled ?? false
            };
        }

        /// <summary>
        /// Unlike the pharmacy shapes, a master pharmacy with a blank name is still mapped; only a
        /// null source yields null.
        /// </summary>
        public MasterPharmacyDto Map(MasterPharmacy source)
        {
            if (source == null)
            {
                return null;
            }

            // MailOrderEnabled and IsMailOrder both copy the same source flag. The two
            // clearinghouse flags are read straight from source.PharmacyClearinghouse, while that
            // object is also mapped whole into PharmacyClearinghouse. ConfiguredForEPrescribing is
            // computed by the helper from the clearinghouse uid and the nullable service level
            // code. SigDirectionsMaxLength is computed by a call on the source, not copied from a
            // field.
            return new MasterPharmacyDto
            {
                Id = source.MasterPharmacyUid,
                CrossStreet = source.CrossStreet,
                Name = source.Name,
                MailOrderEnabled = source.MailOrderEnabled,
                IsFaxOnly = source.IsFaxOnly,
                PharmacyClearinghouseUid = source.PharmacyClearinghouseUid,
                Address = _addressMapper.Map(source.Address.CheckForEmptyAddress()),
                IsEpcsPharmacy = source.IsEPCSPharmacy,
                PharmacyClearinghouseInactivateFaxOnly = source.PharmacyClearinghouse.InactivateFaxOnly,
                PharmacyClearinghouseInactive = source.PharmacyClearinghouse.Inactive,
                ServiceLevelCode = source.ServiceLevelCodeNull,
                Inactive = source.Inactive,
                ConfiguredForEPrescribing = AppService.Core.BusinessObjects.Extensions.MasterPharmacyHelpers.IsPharmacyConfiguredForEprescribing(source.PharmacyClearinghouseUid, source.ServiceLevelCodeNull),
                NPI = source.NPI,
                Email = source.Email,
                PharmacyClearinghouse = source.PharmacyClearinghouse.Map<PharmacyClearinghouseDto>(),
                Phone1 = _phoneNumberMapper.Map(source.Phone1.CheckForEmptyPhone()),
                Phone2 = _phoneNumberMapper.Map(source.Phone2.CheckForEmptyPhone()),
                Phone3 = _phoneNumberMapper.Map(source.Phone3.CheckForEmptyPhone()),
                IsMailOrder = source.MailOrderEnabled,
                SigDirectionsMaxLength = source.SigDirectionsMaxLength()
            };
        }
    }
}
