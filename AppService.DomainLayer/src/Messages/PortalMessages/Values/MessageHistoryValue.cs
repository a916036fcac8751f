/*
 * Immutable entry in a message's history: id, info, sender and recipient names, sent date and
 * time, header and body, all set once in the constructor from MessageHistoryDto by
 * PortalMessageMappers.
 */
using System;

namespace AppService.DomainLayer.Messages.PortalMessages.Values
{
    public class MessageHistoryValue
    {
        public MessageHistoryValue(Guid id, string info, string fromName, string sentDate, string sentTime, string toName, string header, string body)
        {
            this.Id = id;
            this.Info = info;
            this.FromName = fromName;
            this.SentDate = sentDate;
            this.SentTime = sentTime;
            this.ToName = toName;
            this.Header = header;
            this.Body = body;
        }

        public Guid Id { get; private set; }
        
        public string Info { get; private set; }
        
        public string FromName { get; private set; }
        
        /// <summary>
        /// Date and time stay as text, passed through from the DTO without parsing.
        /// </summary>
        public string SentDate { get; private set; }
        
        public string SentTime { get; private set; }
        
        public string ToName { get; private set; }
        
        public string Header { get; private set; }
        
        public string Body { get; private set; }
    }
}
