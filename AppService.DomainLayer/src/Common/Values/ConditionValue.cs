/*
 * Patient condition value whose equality and hash code depend only on Id. Two instances with the
 * same Id but a different Color or Name count as equal, for example in a HashSet or as dictionary
 * keys.
 */
using System;

namespace AppService.DomainLayer.Common.Values
{
    public class ConditionValue
    {
        public ConditionValue(Guid id, int color, string name)
        {
            Id = id;
            Color = color;
            Name = name;
        }


        public Guid Id { get; }

        public int Color { get; }

        public string Name { get; }

        protected bool Equals(ConditionValue other)
        {
            return Id.Equals(other.Id);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact-type check stops a subclass instance from equalling a base instance that
            // has the same Id.
            if (obj.GetType() != GetType()) return false;
            return Equals((ConditionValue)obj);
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }
    }
}
