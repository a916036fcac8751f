/*
 * Holds a reference number and a response status whose type comes from the V2018071SCRIPT
 * namespace.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class REMSResponseStructureCommon
    {
        public string ReferenceNumber { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.REMSResponseChoiceType ResponseStatus { get; set; }
    }
}
