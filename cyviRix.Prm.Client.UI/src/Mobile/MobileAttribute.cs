/*
 * Marks a class with a state and a name, plus an IsDefault flag that defaults to true. GetName
 * reads the name from the first MobileAttribute that reflection returns for an IMobileRouting
 * type, including inherited ones.
 */
using System;
using System.Linq;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.Mobile
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class MobileAttribute : Attribute
    {
        public MobileAttribute(string state, string name, bool isDefault = true)
        {
            State = state;
            Name = name;
            IsDefault = isDefault;
        }

        public string Name { get; protected set; }

        public string State { get; protected set; }

        public bool IsDefault { get; protected set; }

        public static string GetName<T>() where T : IMobileRouting
        {
            var att = typeof(T).GetCustomAttributes(typeof(MobileAttribute), true).FirstOrDefault();
            // If a type carries no MobileAttribute, the result is an empty string rather than
            // null.
            return ((MobileAttribute) att)?.Name ?? string.Empty;
        }
    }
}
