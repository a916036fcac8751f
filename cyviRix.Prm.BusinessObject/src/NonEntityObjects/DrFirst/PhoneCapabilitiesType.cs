/*
 * Message body listing SMS capabilities per phone number, written as a wrapper element with one
 * item per entry and null entries skipped.
 */
using System;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst
{
    [XmlType(AnonymousType = true, Namespace = SC.NamespaceCore), Serializable()]
    public class PhoneCapabilitiesType : DrFirstMessageBody
    {
        [XmlArrayItem(IsNullable = false)]
        public SMSCapabilitiesType[] SMSCapabilities { get; set; }
    }
}
