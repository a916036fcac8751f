/*
 * Response payload of PAResponse, made of a reference number, a status choice and payer contact
 * numbers.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class PAResponseStructureCommon
    {
        public string ReferenceNumber { get; set; }
        /// <summary>
        /// Holds whichever of the six status kinds applies.
        /// </summary>
        public PAResponseChoiceType ResponseStatus { get; set; }
        public CommunicationNumbersTypeRestricted PayerContactCommunicationNumber { get; set; }
    }
}
