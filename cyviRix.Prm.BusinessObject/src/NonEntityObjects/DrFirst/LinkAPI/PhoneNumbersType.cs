/*
 * A message body carrying a list of phone numbers as strings.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// XmlInclude makes NotifyPatientRequestType known to the serializer wherever this type is
    /// serialized.
    /// </summary>
    [XmlInclude(typeof(NotifyPatientRequestType))]
    [XmlType(AnonymousType = true, Namespace = SC.NamespaceCore)]
    public class PhoneNumbersType : global::cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.DrFirstMessageBody
    {
        [XmlArrayItem(IsNullable = false)]
        public string[] PhoneNumber { get; set; }
    }
}
