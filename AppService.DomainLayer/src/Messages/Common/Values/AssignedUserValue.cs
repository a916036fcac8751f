/*
 * Holds a user identifier and an IsUser flag with value equality based only on UserId.
 */
using System;

namespace AppService.DomainLayer.Messages.Common.Values
{
    public class AssignedUserValue
    {
        public AssignedUserValue(Guid userId, bool isUser)
        {
            UserId = userId;
            IsUser = isUser;
        }

        public Guid UserId { get; private set; }
        public bool IsUser { get; private set; }

        /// <summary>
        /// IsUser is ignored, so two values with the same UserId but different flags are equal.
        /// </summary>
        protected bool Equals(AssignedUserValue other)
        {
            return UserId.Equals(other.UserId);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An exact runtime type match is required, so an instance of a derived type never
            // equals a base instance.
            if (obj.GetType() != GetType()) return false;
            return Equals((AssignedUserValue) obj);
        }

        public override int GetHashCode()
        {
            // Hashing UserId alone matches Equals, which keeps sets and dictionary keys
            // consistent.
            return UserId.GetHashCode();
        }   
    }
}
