/*
 * One phone number, with whether it can receive SMS and whether its owner has opted out of SMS.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI
{
    using System;
    using System.Xml.Serialization;

    [XmlInclude(typeof(SMSCapabilitiesType))]
    [XmlType(AnonymousType = true, Namespace = SC.NamespaceCore), Serializable()]
    public class SMSCapabilitiesType
    {
        [XmlElement(IsNullable = false)]
        public string PhoneNumber { get; set; }
        public Boolean SMSCapable { get; set; }
        public bool SMSOptedOut { get; set; }
    }
}
