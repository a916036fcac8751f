/*
 * Serializable pharmacy description for a transfer, with structured PharmacyID identification,
 * pharmacist name, address, V2018071SCRIPT communication numbers and a transfer type.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public class PharmacyTransfer
    {
        public PharmacyID Identification { get; set; }
        public string Specialty { get; set; }
        /// <summary>
        /// Pharmacist is just a NameType here, not the Pharmacist class that Pharmacy uses.
        /// </summary>
        public NameType Pharmacist { get; set; }
        public string BusinessName { get; set; }
        public AddressType Address { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.CommunicationNumbersType CommunicationNumbers { get; set; }
        public TransferType TransferType { get; set; }
    }
}
