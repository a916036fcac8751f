/*
 * A message body listing, for each phone number, whether it can receive SMS and whether it has
 * opted out.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI
{
    using System;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = SC.NamespaceCore), Serializable()]
    public class PhoneCapabilitiesType : global::cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.DrFirstMessageBody
    {
        [XmlArrayItem(IsNullable = false)]
        public SMSCapabilitiesType[] SMSCapabilities { get; set; }
    }
}
