/*
 * Request envelope that carries one operation payload in Item, with ItemElementName choosing the
 * element it is written as, plus a send time.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlRoot(Namespace = SC.NamespaceCore)]
    public partial class WebRequest
    {
        /// <summary>
        /// Item's runtime type must match the type paired with the element that ItemElementName
        /// selects; for example, CheckSMSCapabilities needs a PhoneNumbersType.
        /// </summary>
        [XmlElement("Authenticate", typeof(AuthenticationType))]
        [XmlElement("CheckSMSCapabilities", typeof(PhoneNumbersType))]
        [XmlElement("SendSMSInvitation", typeof(PatientInvitationsType))]
        [XmlChoiceIdentifier("ItemElementName")]
        public object Item { get; set; }

        [XmlIgnore]
        public ItemChoiceType3 ItemElementName { get; set; }

        public DateTime SentDate { get; set; }
    }
}
