using System;

namespace cyviRix.Framework.Interfaces
{
    /// <summary>
    /// The kind of object a lock is held on, by name (the Lock table's LockType column). Two lock
    /// types are equal when their names are, ignoring case.
    /// </summary>
    [Serializable]
    public class LockType
    {
        public static readonly LockType Undefined = new LockType("Undefined");
        public static readonly LockType Message = new LockType("Message");
        public static readonly LockType VisitNote = new LockType("VisitNote");
        public static readonly LockType Superbill = new LockType("Superbill");
        public static readonly LockType Deposit = new LockType("Deposit");

        private readonly string name;

        public LockType(string name)
        {
            this.name = name ?? string.Empty;
        }

        public override string ToString()
        {
            return name;
        }

        public override bool Equals(object obj)
        {
            LockType other = obj as LockType;
            return other != null && string.Equals(name, other.name, StringComparison.OrdinalIgnoreCase);
        }

        public override int GetHashCode()
        {
            return StringComparer.OrdinalIgnoreCase.GetHashCode(name);
        }
    }
}
