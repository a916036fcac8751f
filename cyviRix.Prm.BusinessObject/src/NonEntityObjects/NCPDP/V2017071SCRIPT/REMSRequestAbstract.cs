/*
 * The base for both REMS request kinds; XmlInclude lets members typed with it hold either
 * subclass.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(REMSRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(REMSInitiationRequest))]
    public abstract class REMSRequestAbstract : REMSCommon
    {
    }
}
