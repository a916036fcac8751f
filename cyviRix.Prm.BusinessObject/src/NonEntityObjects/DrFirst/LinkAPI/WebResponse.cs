/*
 * Reply envelope that holds one result in Item, named by ItemElementName, plus a response id, send
 * time, server and status, all read by XmlSerializer under SC.NamespaceCore.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlRoot(Namespace = SC.NamespaceCore)]
    public partial class WebResponse
    {
        /// <summary>
        /// After reading, check ItemElementName before casting Item; a SendSMSInvitationResponse
        /// element, for instance, arrives as an InvitationsLocatorType.
        /// </summary>
        [XmlElement("AuthenticationResponse", typeof(AuthenticationResponseType))]
        [XmlElement("CheckSMSCapabilitiesResponse", typeof(PhoneCapabilitiesType))]
        [XmlElement("SendSMSInvitationResponse", typeof(InvitationsLocatorType))]
        [XmlChoiceIdentifier("ItemElementName")]
        public object Item { get; set; }

        [XmlIgnore]
        public ItemChoiceType5 ItemElementName { get; set; }

        public string ResponseId { get; set; }
        public DateTime SentDate { get; set; }
        public string Server { get; set; }
        public StatusType Status { get; set; }
    }
}
