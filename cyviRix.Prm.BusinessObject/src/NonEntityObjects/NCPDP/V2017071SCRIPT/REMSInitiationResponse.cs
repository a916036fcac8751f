/*
 * Extends REMSResponseAbstract with a Response element holding a REMSResponseStructureRestricted.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class REMSInitiationResponse : REMSResponseAbstract
    {
        [System.Xml.Serialization.XmlElementAttribute()]
        public REMSResponseStructureRestricted Response { get; set; }
    }
}
