/*
 * Serializable portal message with sender, recipient, subject, body and send time, plus a list of
 * PortalAttachment records; all properties of both classes are DataMembers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dralerex.Portal.Migration
{
    [DataContract]
    public class PortalMessage
    {
        [DataMember]
        public int MessageID { get; set; }

        [DataMember]
        public string SenderName { get; set; }

        [DataMember]
        public string SenderLoginID { get; set; }

        [DataMember]
        public string RecipientName { get; set; }

        [DataMember]
        public string RecipientEntityID { get; set; }

        [DataMember]
        public string Subject { get; set; }

        [DataMember]
        public string Body { get; set; }

        [DataMember]
        public DateTime DateSent { get; set; }

        /// <summary>
        /// Each attachment holds only a Description and an ImageDocID reference, not file content;
        /// null when unset.
        /// </summary>
        [DataMember]
        public IList<PortalAttachment> Attachments { get; set; }
    }

    [DataContract]
    public class PortalAttachment
    {
        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string ImageDocID { get; set; }
    }
}
