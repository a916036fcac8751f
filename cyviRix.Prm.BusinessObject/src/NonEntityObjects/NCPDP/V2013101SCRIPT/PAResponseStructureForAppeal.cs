/*
 * Body of an appeal response: the reference number, the appeal outcome and the payer's contact
 * numbers.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    public class PAResponseStructureForAppeal
    {
        public string ReferenceNumber { get; set; }
        public PAResponseChoiceTypeForAppeal ResponseStatus { get; set; }
        public CommunicationNumbersTypeRestricted PayerContactCommunicationNumber { get; set; }
    }
}
