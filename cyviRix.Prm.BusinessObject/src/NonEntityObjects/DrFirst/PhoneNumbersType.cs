/*
 * Message body carrying a list of phone numbers as plain strings.
 */
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst
{
    /// <summary>
    /// Lets a NotifyPatientRequestType instance be serialized where this type is declared.
    /// </summary>
    [XmlInclude(typeof(NotifyPatientRequestType))]
    [XmlType(AnonymousType = true, Namespace = SC.NamespaceCore)]
    public class PhoneNumbersType : DrFirstMessageBody
    {
        [XmlArrayItem(IsNullable = false)]
        public string[] PhoneNumber { get; set; }
    }
}
