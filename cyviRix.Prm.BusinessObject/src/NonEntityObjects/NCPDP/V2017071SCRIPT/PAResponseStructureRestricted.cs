/*
 * Same shape as PAResponseStructureCommon, with the status limited to Closed or Open through
 * PAResponseChoiceTypeRestricted.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class PAResponseStructureRestricted
    {
        public string ReferenceNumber { get; set; }
        public PAResponseChoiceTypeRestricted ResponseStatus { get; set; }
        public CommunicationNumbersTypeRestricted PayerContactCommunicationNumber { get; set; }
    }
}
