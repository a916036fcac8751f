/*
 * Carries an Id and the body text of a reply.
 */
using System;

namespace AppService.DomainLayer.Messages.PortalMessages.Commands
{
    public class ReplyPortalMessageCommand
    {
        public Guid Id { get; set; }
        public string MessageBody { get; set; }
    }
}
