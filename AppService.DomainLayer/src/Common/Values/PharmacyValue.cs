/*
 * Holds a pharmacy's id, name, address, three phone slots, inactive flag and linked master
 * pharmacy, and derives two flags from them.
 */
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Common.Values
{
    public class PharmacyValue
    {
        public PharmacyValue(System.Guid id, string name, AddressValue address, PhoneNumberValue phone1, PhoneNumberValue phone2, PhoneNumberValue phone3, MasterPharmacyValue masterPharmacy, bool inactive)
        {
            Inactive = inactive;
            Id = id;
            Name = name;
            Address = address;
            Phone1 = phone1;
            Phone2 = phone2;
            Phone3 = phone3;
            MasterPharmacy = masterPharmacy;
        }

        public System.Guid Id { get; private set; }
        public string Name { get; private set; }
        public AddressValue Address { get; private set; }
        public PhoneNumberValue Phone1 { get; private set; }
        public PhoneNumberValue Phone2 { get; private set; }
        public PhoneNumberValue Phone3 { get; private set; }
        public bool Inactive { get; private set; }
        public MasterPharmacyValue MasterPharmacy { get; private set; }
        /// <summary>
        /// True whenever the master pharmacy has a clearinghouse uid, and false when MasterPharmacy
        /// is null. Unlike MasterPharmacy.ConfiguredForEPrescribing, it ignores ServiceLevelCode.
        /// </summary>
        public bool CanEPrescribe => MasterPharmacy?.PharmacyClearinghouseUid != null;

        /// <summary>
        /// True if any of the three phones has the fax phone type. A null phone lifts to null,
        /// which never equals the fax id, so it counts as false.
        /// </summary>
        public bool HasFax => 
            Phone1?.PhoneTypeId == SystemGuid.PhoneType_Fax || 
            Phone2?.PhoneTypeId == SystemGuid.PhoneType_Fax || 
            Phone3?.PhoneTypeId == SystemGuid.PhoneType_Fax;
    }
}
