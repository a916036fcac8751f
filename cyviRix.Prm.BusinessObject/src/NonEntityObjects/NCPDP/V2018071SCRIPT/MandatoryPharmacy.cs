/*
 * Pharmacy details as a plain serializable class; each property becomes a child element named
 * after it, in declaration order.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    public partial class MandatoryPharmacy
    {
        public AddressType Address { get; set; }
        public string BusinessName { get; set; }
        public CommunicationNumbersType CommunicationNumbers { get; set; }
        public VeterinarianID Identification { get; set; }
        public NameType Pharmacist { get; set; }
        public VeterinarianSpecialtyCode Specialty { get; set; }
    }
}
