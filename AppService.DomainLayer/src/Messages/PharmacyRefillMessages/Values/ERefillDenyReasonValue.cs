/*
 * Id, name and inactive flag of a refill deny reason.
 */
using System;

namespace AppService.DomainLayer.Messages.PharmacyRefillMessages.Values
{
    public class ERefillDenyReasonValue
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public bool Inactive { get; set; }
    }
}
