/*
 * Carries a user identifier and a flag marking it as a user, for message commands.
 */
using System;

namespace AppService.DomainLayer.Messages.Common.Commands
{
    public class MessageCommandUser
    {
        public Guid UserId { get; set; }
        public bool IsUser { get; set; }
    }
}
