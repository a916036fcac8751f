/*
 * Holds the person and user Guids of a message-send authentication request.
 */
using System;

namespace cyviRix.FrameworkBO.DravaTo.Models
{
    public class IcPortalMessageSendAuthenticationRequest
    {
        public Guid PersonId { get; set; }
        public Guid UserId { get; set; }
    }
}
