/*
 * Groups a pharmacy's PharmacyID, free-text specialty, pharmacist name, address and contact
 * numbers with a TransferType. With no XmlType override, its XML type name is the class name.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    public class PharmacyTransfer
    {
        public PharmacyID Identification { get; set; }
        public string Specialty { get; set; }
        public NameType Pharmacist { get; set; }
        public string BusinessName { get; set; }
        public AddressType Address { get; set; }
        public CommunicationNumbersType CommunicationNumbers { get; set; }
        public TransferType TransferType { get; set; }
    }
}
