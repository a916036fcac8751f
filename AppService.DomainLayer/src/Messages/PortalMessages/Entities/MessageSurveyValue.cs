/*
 * Flat holder for every field of a message's XML form, with dates and times kept as strings and
 * identifiers as nullable Guids. PortalMessageMappers fills it either by parsing a MessageSurvey's
 * XML or from a PortalMessageEntity, and can write it back out as XML.
 */
using System;

namespace AppService.DomainLayer.Messages.PortalMessages.Entities
{
    public class MessageSurveyValue
    {
        public string SentDate { get; set; }
        public string SentTime { get; set; }
        public Guid? ParentMessageUid { get; set; }
        public Guid? MessageTypeUid { get; set; }
        public string MessageTypeText { get; set; }
        public Guid? MessageSubTypeUid { get; set; }
        public string MessageSubTypeText { get; set; }
        public Guid? MessageUrgencyUid { get; set; }
        public string MessageUrgencyText { get; set; }
        /// <summary>
        /// The two IsPerson flags are written to XML as "True" or "False".
        /// </summary>
        public bool FromIsPerson { get; set; }
        public Guid? FromUid { get; set; }
        public string FromName { get; set; }
        public bool ToIsPerson { get; set; }
        public Guid? ToUid { get; set; }
        public string ToName { get; set; }
        public string MessageHeaderText { get; set; }
        public string MessageBodyText { get; set; }
    }
}
