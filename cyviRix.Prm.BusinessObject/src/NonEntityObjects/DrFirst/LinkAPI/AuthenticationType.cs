/*
 * Authentication details sent as a choice of named string elements, such as an email or a
 * password.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace = SC.NamespaceCore)]
    public partial class AuthenticationType
    {
        /// <summary>
        /// Items and ItemsElementName run in parallel: ItemsElementName[i] picks the element name
        /// for Items[i], for example Username for a login name.
        /// </summary>
        [XmlElement("BirthDate", typeof(string))]
        [XmlElement("Email", typeof(string))]
        [XmlElement("InviteCode", typeof(string))]
        [XmlElement("Name", typeof(string))]
        [XmlElement("Password", typeof(string))]
        [XmlElement("Username", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items { get; set; }

        [XmlIgnore]
        public ItemsChoiceType[] ItemsElementName { get; set; }
    }
}
