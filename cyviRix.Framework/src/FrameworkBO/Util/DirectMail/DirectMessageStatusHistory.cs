/*
 * Keeps the latest delivery status of an outbound message and a growing list of received
 * responses, and converts the whole object to and from XML with XmlSerializer. SetCurrentStatus
 * replaces the status, and AddResponseMessageData appends to the list. ToXmlElement produces the
 * stored form, and FromXmlString reads it back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace FrameworkBO.Util.DirectMail
{
    /// <summary>
    /// The delivery status history of an outbound Direct message (TransmissionOutbound.StatusHistory):
    /// the latest status and every response message received for it, kept as XML.
    /// </summary>
    public class DirectMessageStatusHistory
    {
        public StatusData CurrentStatus { get; set; }

        /// <summary>
        /// Names each list element "ResponseMessage" instead of the type name; stored XML written
        /// under one name cannot be read under another.
        /// </summary>
        [XmlArrayItem("ResponseMessage")]
        public List<ResponseMessageData> ResponseMessages { get; set; } = new List<ResponseMessageData>();

        public class StatusData
        {
            public string Code { get; set; }
            public string DescriptionCode { get; set; }
            public string Description { get; set; }
            public DateTime Date { get; set; }
        }

        public class ResponseMessageData
        {
            public DateTime Received { get; set; }
            public string Message { get; set; }
        }

        public void SetCurrentStatus(string code, string descriptionCode, string description)
        {
            // Replaces the whole status, so the previous one is not kept; the date is local time.
            CurrentStatus = new StatusData { Code = code, DescriptionCode = descriptionCode, Description = description, Date = DateTime.Now };
        }

        public void AddResponseMessageData(string message)
        {
            // Responses stay in call order, each stamped with local time.
            ResponseMessages.Add(new ResponseMessageData { Received = DateTime.Now, Message = message });
        }

        public static DirectMessageStatusHistory FromXmlString(string xml)
        {
            // Malformed XML makes Deserialize throw rather than return null.
            using (StringReader reader = new StringReader(xml))
                return (DirectMessageStatusHistory)new XmlSerializer(typeof(DirectMessageStatusHistory)).Deserialize(reader);
        }

        public static XElement ToXmlElement(DirectMessageStatusHistory statusHistory)
        {
            XDocument document = new XDocument();
            // The writer must be disposed, at the end of the using, before Root is read, so its
            // content is flushed into the document.
            using (var writer = document.CreateWriter())
                new XmlSerializer(typeof(DirectMessageStatusHistory)).Serialize(writer, statusHistory);
            return document.Root;
        }
    }
}
