/*
 * Serializable REMS initiation response that adds one Response element to its base, explicitly
 * ordered first.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public class REMSInitiationResponse : REMSResponseAbstract
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public REMSResponseStructureRestricted Response { get; set; }
    }
}
