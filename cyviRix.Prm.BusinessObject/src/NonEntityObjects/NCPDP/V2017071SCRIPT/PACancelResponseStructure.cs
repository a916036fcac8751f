/*
 * Holds the cancel response details: a reference number, a case ID, the approved-or-denied status
 * and the payer's contact numbers.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class PACancelResponseStructure
    {
        public string ReferenceNumber { get; set; }
        public string PACaseID { get; set; }
        public PACancelResponseChoiceType ResponseStatus { get; set; }
        public CommunicationNumbersTypeRestricted PayerContactCommunicationNumber { get; set; }
    }
}
