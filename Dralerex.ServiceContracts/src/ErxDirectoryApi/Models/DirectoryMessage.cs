/*
 * Stored directory message: a long ID, a customer and a prescriber as nullable ints, an NPI with
 * first and last names, a type and status, a GUID message ID, three timestamps, and the request
 * and response text. A null DateDeleted means no deletion time is recorded.
 */
using System;

namespace Dralerex.ServiceContracts.ErxDirectoryApi.Models
{
    public class DirectoryMessage
    {
        public long DirectoryMessageID { get; set; }
        public int? CustomerID { get; set; }
        public string CustomerName { get; set; }
        public int? PrescriberID { get; set; }
        public string NPI { get; set; }
        public MessageType MessageType { get; set; }
        public DirectoryMessageStatus MessageStatus { get; set; }
        public Guid MessageID { get; set; }
        public DateTimeOffset DateCreated { get; set; }
        public DateTimeOffset LastUpdate { get; set; }
        public DateTimeOffset? DateDeleted { get; set; }
        public string Request { get; set; }
        public string Response { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
    }
}
