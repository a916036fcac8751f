using System;
using System.ComponentModel;
using System.Reflection;

namespace cyviRix.Prm.Client.UtilityLibrary
{
    /// <summary>
    /// Reflection helpers over other objects' members.
    /// </summary>
    public static class TypeLib
    {
        private const BindingFlags InstanceMembers = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private const BindingFlags StaticMembers = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// The handlers attached to the object's event, null when none is attached. Events kept in a
        /// delegate field of their own and the events of components (kept in the component's event
        /// list under a static key such as EventClick) are both found.
        /// </summary>
        public static Delegate GetEventHandler(object target, string eventName)
        {
            if (target == null)
                throw new ArgumentNullException(nameof(target));
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(eventName, InstanceMembers);
                if (field != null && typeof(Delegate).IsAssignableFrom(field.FieldType))
                    return (Delegate)field.GetValue(target);
            }

            Component component = target as Component;
            if (component == null)
                return null;
            EventHandlerList events = (EventHandlerList)typeof(Component).GetProperty("Events", InstanceMembers).GetValue(component, null);
            for (Type type = target.GetType(); type != null && type != typeof(Component); type = type.BaseType)
            {
                foreach (FieldInfo key in type.GetFields(StaticMembers | BindingFlags.DeclaredOnly))
                {
                    if (key.FieldType == typeof(object) && IsKeyOf(key.Name, eventName))
                    {
                        Delegate handler = events[key.GetValue(null)];
                        if (handler != null)
                            return handler;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Event list keys are named after their event: EventClick, s_clickEvent, EVENT_CLICK, ...
        /// </summary>
        private static bool IsKeyOf(string keyName, string eventName)
        {
            string key = keyName.Replace("_", string.Empty).ToUpperInvariant();
            string name = eventName.ToUpperInvariant();
            return key == "EVENT" + name || key == "S" + name + "EVENT" || key == name + "EVENT";
        }
    }
}
