/*
 * Builds the message header. To and From are produced as hand-built XML fragments so each can
 * carry an optional Qualifier attribute, while plain ignored properties hold the values.
 * XmlSerializer emits members in declaration order, so To and From come first and XmlIgnore
 * members never appear. TestMessage is emitted from Test but is never read back.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("Header")]
    public class MessageHeader
    {
        /// <summary>
        /// SentTime defaults to the construction moment in UTC and Receiver to a fixed name;
        /// Receiver is XmlIgnore, so that default is never serialized.
        /// </summary>
        public MessageHeader()
        {
            SentTime = DateTime.UtcNow;
            Receiver = "RXHUB";
        }

        [XmlAnyElement("To")]
        public XmlDocument ToDisplay
        {
            get
            {
                // Builds a fresh document on each read. For example, ToQualifier "P" and To "123"
                // give <To Qualifier="P">123</To>, and an empty qualifier omits the attribute.
                XmlDocument document = new XmlDocument();
                document.AppendChild(document.CreateElement("To"));
                if (!string.IsNullOrEmpty(ToQualifier)) document.DocumentElement.Attributes.Append(document.CreateAttribute("Qualifier")).Value = ToQualifier;
                document.DocumentElement.InnerText = To;
                return document;
            }
            set
            {
                // Expects a To node at the top of the value. The qualifier is copied only when the
                // attribute exists, so a missing attribute leaves any earlier ToQualifier in
                // place.
                if (value.SelectSingleNode("To").Attributes["Qualifier"] != null) ToQualifier = value.SelectSingleNode("To").Attributes["Qualifier"].Value;
                To = value.SelectSingleNode("To").InnerText;
            }

        }

        [XmlAnyElement("From")]
        public XmlDocument FromDisplay
        {
            get
            {
                XmlDocument document = new XmlDocument();
                document.AppendChild(document.CreateElement("From"));
                // Built the same way as ToDisplay, driven by FromQualifier and From.
                if (!string.IsNullOrEmpty(FromQualifier)) document.DocumentElement.Attributes.Append(document.CreateAttribute("Qualifier")).Value = FromQualifier;
                document.DocumentElement.InnerText = From;
                return document;
            }
            set
            {
                if (value.SelectSingleNode("From").Attributes["Qualifier"] != null) FromQualifier = value.SelectSingleNode("From").Attributes["Qualifier"].Value;
                From = value.SelectSingleNode("From").InnerText;
            }
        }

        [XmlElement("MessageID")]
        public string MessageID { get; set; }
        [XmlElement("RelatesToMessageID")]
        public string RelatesToMessageID { get; set; }
        [XmlElement("SentTime")]
        public DateTime SentTime { get; set; }
        [XmlElement("Security")]
        public MessageSecurity Security { get; set; }
        [XmlElement("SenderSoftware")]
        public SenderSoftware SenderSoftware { get; set; }
        [XmlIgnore]
        public bool? Test { get; set; }
        [XmlElement("Mailbox")]
        public Mailbox Mailbox { get; set; }

        [XmlElement("TestMessage")]
        public string TestDisplay
        {
            get
            {
                // A null Test yields a null string, which omits the element; true and false become
                // "1" and "0".
                if (Test.HasValue)
                    return Test.Value ? "1" : "0";
                return null;
            }
            // XmlSerializer writes only properties that have a public setter. This one discards
            // incoming values, so Test keeps whatever it held after deserialization.
            set
            {
                //do nothing
            }
        }

        [XmlElement("RxReferenceNumber")]
        public string RxReferenceNumber { get; set; }
        [XmlElement("TertiaryIdentifier")]
        public string TertiaryIdentifier { get; set; }
        [XmlElement("PrescriberOrderNumber")]
        public string PrescriberOrderNumber { get; set; }
        [XmlElement("DigitalSignature")]
        public DigitalSignature DigitalSignature { get; set; }
        /// <summary>
        /// These hold the plain values behind ToDisplay and FromDisplay and reach the XML only
        /// through those properties.
        /// </summary>
        [XmlIgnore]
        public string ToQualifier { get; set; }
        [XmlIgnore]
        public string To { get; set; }
        [XmlIgnore]
        public string FromQualifier { get; set; }
        [XmlIgnore]
        public string From { get; set; }
        [XmlIgnore]
        public string Receiver { get; set; }
        [XmlIgnore]
        public string ThirdPartyUserName { get; set; }
        [XmlIgnore]
        public string ThirdPartyPassword { get; set; }
        [XmlIgnore]
        public string SureScriptsDirectoriesUserName { get; set; }
        [XmlIgnore]
        public string SureScriptsDirectoriesPassword { get; set; }
        [XmlIgnore]
        public string CurrentDateDisplayFormat { get; set; }
        [XmlIgnore]
        public DateTime CurrentDate { get; set; }
    }
}
