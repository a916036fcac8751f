/*
 * Adds one Response element, placed first among this class's own members by Order 0.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    public class REMSInitiationResponse : REMSResponseAbstract
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public REMSResponseStructureRestricted Response { get; set; }
    }
}
