/*
 * Phone number with an optional extension, serialized under the NCPDP datatypes XML namespace.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/datatypes")]
    public class PhoneType
    {
        public string Number { get; set; }
        public string Extension { get; set; }
        /// <summary>
        /// SupportsSMS is written only when SupportsSMSSpecified is true; otherwise the element is
        /// omitted.
        /// </summary>
        public BooleanCode SupportsSMS { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SupportsSMSSpecified { get; set; }
    }
}
