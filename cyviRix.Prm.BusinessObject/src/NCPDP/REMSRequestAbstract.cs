/*
 * Abstract REMS request base over REMSCommon; XmlInclude lets the serializer write and read both
 * concrete subclasses through it.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(REMSRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(REMSInitiationRequest))]
    public abstract class REMSRequestAbstract : REMSCommon
    {
    }
}
