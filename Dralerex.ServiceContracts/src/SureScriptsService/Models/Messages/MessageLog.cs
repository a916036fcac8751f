/*
 * Logs one message exchange as attributes on a MessageLog element: ids, activity and message type,
 * message text and response; each DataMember name matches its XML attribute, so both serializers
 * use the same names.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [DataContract]
    [XmlRoot("MessageLog")]
    public class MessageLog
    {
        [DataMember(Name = "activityType")]
        [XmlAttribute("activityType")]
        public string ActivityType { get; set; }

        /// <summary>
        /// Written in the standard hyphenated string form of a Guid.
        /// </summary>
        [DataMember(Name = "erxID")]
        [XmlAttribute("erxID")]
        public Guid ErxID { get; set; }

        /// <summary>
        /// ID maps to messageID and Message maps to messageMessage, so the property names and the
        /// wire names differ here.
        /// </summary>
        [DataMember(Name = "messageID")]
        [XmlAttribute("messageID")]
        public int ID { get; set; }

        [DataMember(Name = "messageMessage")]
        [XmlAttribute("messageMessage")]
        public string Message { get; set; }

        [DataMember(Name = "messageResponse")]
        [XmlAttribute("messageResponse")]
        public string Response { get; set; }

        [DataMember(Name = "messageType")]
        [XmlAttribute("messageType")]
        public int Type { get; set; }

        [DataMember(Name = "relatesToMessageID")]
        [XmlAttribute("relatesToMessageID")]
        public int RelatesToID { get; set; }

        [DataMember(Name = "clinicID")]
        [XmlAttribute("clinicID")]
        public int ClinicID { get; set; }
    }
}
