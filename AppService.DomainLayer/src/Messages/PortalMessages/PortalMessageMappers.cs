/*
 * Converts portal message data between forms: a history DTO into MessageHistoryValue, a
 * MessageSurvey's XML into MessageSurveyValue, a PortalMessageEntity into MessageSurveyValue, and
 * MessageSurveyValue into an XML string. The last two can be chained to turn an entity into
 * message XML, and the XML parser reads the same element names the writer emits. Each Map overload
 * implements one ITypeMapper interface, so the overload is chosen by argument type. The shared
 * layout is a Message root holding SentDate, SentTime, ParentMessageUid and the MessageType,
 * MessageSubType, MessageUrgency, From, To, MessageHeader and MessageBody groups.
 */
using System;
using AppService.Core.Models.Messages;
using AppService.DomainLayer.Messages.PortalMessages.Values;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using AppService.DomainLayer.Messages.PortalMessages.Entities;
using System.Text;
using AppService.Frameworks.Core.Extensions;
using System.Xml;
using System.IO;

namespace AppService.DomainLayer.Messages.PortalMessages
{
    public class PortalMessageMappers : ITypeMapper<MessageHistoryDto, MessageHistoryValue>,
        ITypeMapper<MessageSurvey, MessageSurveyValue>,
        ITypeMapper<PortalMessageEntity, MessageSurveyValue>,
        ITypeMapper<MessageSurveyValue, string>
    {
        /// <summary>
        /// Returns null for a null DTO; otherwise the fields go to the constructor by position, and
        /// since six of them are strings, a swapped argument would still compile.
        /// </summary>
        public MessageHistoryValue Map(MessageHistoryDto dto)
        {
            return dto == null
                ? null
                : new MessageHistoryValue(dto.Id, dto.Info, dto.FromName, dto.SentDate, dto.SentTime, dto.ToName, dto.Header, dto.Body);
        }

        /// <summary>
        /// Returns null for a null survey; otherwise the whole result comes from parsing
        /// MessageXml.
        /// </summary>
        public MessageSurveyValue Map(MessageSurvey messageSurvey)
        {
            if (messageSurvey == null)
            {
                return null;
            }

            var xmlDoc = new XmlDocument();
            // LoadXml throws XmlException when MessageXml isn't well-formed, and nothing here
            // catches it.
            xmlDoc.LoadXml(messageSurvey.MessageXml);
            var surveyValue = new MessageSurveyValue();
            // Each field is read with an XPath expression through the Funnel extensions; a // step
            // matches at any depth, so SentDate is found under any Message element.
            surveyValue.SentDate = xmlDoc.FunnelString("//Message//SentDate");
            surveyValue.SentTime = xmlDoc.FunnelString("//Message//SentTime");
            surveyValue.ParentMessageUid = xmlDoc.FunnelGuid("//Message//ParentMessageUid");
            surveyValue.MessageTypeUid = xmlDoc.FunnelGuid("//Message//MessageType//MessageTypeUid");
            surveyValue.MessageTypeText = xmlDoc.FunnelString("//Message//MessageType//MessageTypeText");
            surveyValue.MessageSubTypeUid = xmlDoc.FunnelGuid("//Message//MessageSubType//MessageSubTypeUid");
            surveyValue.MessageSubTypeText = xmlDoc.FunnelString("//Message//MessageSubType//MessageSubTypeText");
            surveyValue.MessageUrgencyUid = xmlDoc.FunnelGuid("//Message//MessageUrgency//MessageUrgencyUid");
            surveyValue.MessageUrgencyText = xmlDoc.FunnelString("//Message//MessageUrgency//MessageUrgencyText");
            // The writer below stores these flags as "True" or "False".
            surveyValue.FromIsPerson = xmlDoc.FunnelBool("//Message//From//FromIsPerson");
            surveyValue.FromUid = xmlDoc.FunnelGuid("//Message//From//FromUid");
            surveyValue.FromName = xmlDoc.FunnelString("//Message//From//FromName");
            surveyValue.ToIsPerson = xmlDoc.FunnelBool("//Message//To//ToIsPerson");
            surveyValue.ToUid = xmlDoc.FunnelGuid("//Message//To//ToUid");
            surveyValue.ToName = xmlDoc.FunnelString("//Message//To//ToName");
            surveyValue.MessageHeaderText = xmlDoc.FunnelString("//Message//MessageHeader//Text");
            surveyValue.MessageBodyText = xmlDoc.FunnelString("//Message/MessageBody//Text");

            return surveyValue;
        }

        /// <summary>
        /// Writes the value as one XML document and returns it as a string, keeping every element
        /// even when its value is null.
        /// </summary>
        public string Map(MessageSurveyValue source)
        {
            using (var memoryStream = new MemoryStream())
            {
                // Bytes go to a MemoryStream in UTF-16 and are parsed back into doc before
                // returning.
                using (var writer = new XmlTextWriter(memoryStream, Encoding.Unicode))
                {
                    var doc = new XmlDocument();

                    writer.WriteStartDocument();
                    // The comment sits before the root element and stays in the returned OuterXml.
                    writer.WriteComment(" Patient Message ");

                    writer.WriteStartElement("Message");
                        writer.WriteElementString("SentDate", source.SentDate);
                        writer.WriteElementString("SentTime", source.SentTime);
                        // A null value still writes the element, just with no content, so the
                        // layout stays fixed whether or not the Guid is set.
                        writer.WriteElementString("ParentMessageUid", source.ParentMessageUid.HasValue ? source.ParentMessageUid.Value.ToString() : null);
                        writer.WriteStartElement("MessageType");
                            writer.WriteElementString("MessageTypeUid", source.MessageTypeUid.HasValue ? source.MessageTypeUid.Value.ToString() : null);
                            writer.WriteElementString("MessageTypeText", source.MessageTypeText);
                        writer.WriteEndElement();
                        writer.WriteStartElement("MessageSubType");
                            writer.WriteElementString("MessageSubTypeUid", source.MessageSubTypeUid.HasValue ? source.MessageSubTypeUid.Value.ToString() : null);
                            writer.WriteElementString("MessageSubTypeText", source.MessageSubTypeText);
                        writer.WriteEndElement();
                        writer.WriteStartElement("MessageUrgency");
                            writer.WriteElementString("MessageUrgencyUid", source.MessageUrgencyUid.HasValue ? source.MessageUrgencyUid.Value.ToString() : null);
                            writer.WriteElementString("MessageUrgencyText", source.MessageUrgencyText);
                        writer.WriteEndElement();
                        writer.WriteStartElement("From");
                            writer.WriteElementString("FromIsPerson", source.FromIsPerson ? "True" : "False");
                            // ToString on the nullable itself gives the same Guid text as
                            // Value.ToString() when a value is present.
                            writer.WriteElementString("FromUid", source.FromUid.HasValue ? source.FromUid.ToString() : null);
                            writer.WriteElementString("FromName", source.FromName);
                        writer.WriteEndElement();
                        writer.WriteStartElement("To");
                            writer.WriteElementString("ToIsPerson", source.ToIsPerson ? "True" : "False");
                            writer.WriteElementString("ToUid", source.ToUid.HasValue ? source.ToUid.ToString() : null);
                            writer.WriteElementString("ToName", source.ToName);
                        writer.WriteEndElement();
                        writer.WriteStartElement("MessageHeader");
                            writer.WriteElementString("Text", source.MessageHeaderText);
                        writer.WriteEndElement();
                        writer.WriteStartElement("MessageBody");
                            writer.WriteElementString("Text", source.MessageBodyText);
                        writer.WriteEndElement();
                    writer.WriteEndElement();

                    writer.WriteEndDocument();
                    // Flush pushes the writer's buffered output into memoryStream, and the stream
                    // is rewound to 0, so doc.Load reads the complete document from its start;
                    // doc.OuterXml then yields it as a string.
                    writer.Flush();
                    memoryStream.Flush();
                    memoryStream.Position = 0;

                    doc.Load(memoryStream);
                    writer.Close();
                    return doc.OuterXml;
                }
            }
        }

        /// <summary>
        /// Builds the value from an entity, returning null for a null entity; missing references
        /// give Guid.Empty ids and null names instead of throwing.
        /// </summary>
        public MessageSurveyValue Map(PortalMessageEntity source)
        {
            if (source == null)
            {
                return null;
            }

            var text = new StringBuilder();
            // A null or whitespace-only message becomes empty; any other is trimmed at both ends.
            text.AppendFormat("{0}", !string.IsNullOrWhiteSpace(source.Message)
                    ? source.Message.Trim()
                    : string.Empty);

            // Only the \r\n pair is replaced: "a\r\nb" becomes "a<br/>b", while a bare \n stays.
            // The XML writer later escapes these angle brackets as text.
            text.Replace("\r\n", "<br/>");

            // ToLocalTime leaves a Local value unchanged and treats an Unspecified one as UTC
            // before converting.
            var date = source.LastModifiedDate.ToLocalTime();

            var surveyValue = new MessageSurveyValue();
            // No culture is passed, so the current culture supplies the date separator and the
            // AM/PM designator; with such a culture, 14:05:09 gives "02:05:09 PM".
            surveyValue.SentDate = date.ToString("MM/dd/yyyy");
            surveyValue.SentTime = date.ToString("hh:mm:ss tt");
            // A missing reference yields Guid.Empty, not null, so HasValue is true and the writer
            // emits that Guid's text rather than an empty element.
            surveyValue.ParentMessageUid = source.ParentMessage != null ? source.ParentMessage.Id : Guid.Empty;
            surveyValue.MessageTypeUid = source.MessageType != null ? source.MessageType.Id : Guid.Empty;
            surveyValue.MessageTypeText = source.MessageType != null ? source.MessageType.Name : null;
            surveyValue.MessageSubTypeUid = source.MessageSubType != null ? source.MessageSubType.Id : Guid.Empty;
            surveyValue.MessageSubTypeText = source.MessageSubType != null ? source.MessageSubType.Name : null;
            surveyValue.MessageUrgencyUid = source.Urgency != null ? source.Urgency.Id : Guid.Empty;
            surveyValue.MessageUrgencyText = source.Urgency != null ? source.Urgency.Name : null;
            // With no sender the flag is false.
            surveyValue.FromIsPerson = source.FromPerson != null && source.FromPerson.IsPerson;
            surveyValue.FromUid = source.FromPerson != null ? source.FromPerson.Id : Guid.Empty;
            surveyValue.FromName = source.FromPerson != null ? source.FromPerson.Name : null; 
            surveyValue.ToIsPerson = source.ToPerson != null && source.ToPerson.IsPerson;
            surveyValue.ToUid = source.ToPerson != null ? source.ToPerson.Id : Guid.Empty;
            surveyValue.ToName = source.ToPerson != null ? source.ToPerson.Name : null;
            // The header gets the same trim-or-empty rule as the message text.
            surveyValue.MessageHeaderText = !string.IsNullOrWhiteSpace(source.Header) ? source.Header.Trim() : string.Empty;
            surveyValue.MessageBodyText = text.ToString();

            return surveyValue;
        }
    }
}
