/*
 * Carries a financial guarantor's names, business name, address, contact numbers, relationship and
 * extensions as plain properties. XmlSerializer maps each one to a same-named element and leaves
 * out any that are null.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class FinancialGuarantorType
    {
        public NameComposite Names { get; set; }
        public string BusinessName { get; set; }
        public AddressType Address { get; set; }
        public CommunicationNumbersType CommunicationNumbers { get; set; }
        public FinancialGuarantorRelationship FinancialGuarantorRelationship { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
        public NameType FormerName { get; set; }
        public NameType Name { get; set; }
    }
}
