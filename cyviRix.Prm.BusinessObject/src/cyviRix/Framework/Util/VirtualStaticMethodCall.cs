using System;
using System.Linq;
using System.Reflection;
using Framework.Activation;

namespace cyviRix.Framework.Util
{
    /// <summary>
    /// Reads static properties and calls static methods of a type known by name or Type only at run
    /// time (a "virtual" static member: the same member declared by several classes).
    /// </summary>
    public static class VirtualStaticMethodCall
    {
        private const BindingFlags StaticMembers = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.FlattenHierarchy;

        public static object GetPropertyValue(Type type, string propertyName)
        {
            PropertyInfo property = type.GetProperty(propertyName, StaticMembers);
            if (property == null)
                throw new MissingMemberException(type.FullName, propertyName);
            return property.GetValue(null, null);
        }

        public static object Invoke(string typeName, string methodName, params object[] args)
        {
            return Invoke(TypeResolver.GetTypeWithPartialName(typeName, true), methodName, args);
        }

        public static object Invoke(Type type, string methodName, params object[] args)
        {
            args = args ?? new object[0];
            MethodInfo method = type.GetMethods(StaticMembers).FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length == args.Length);
            // A class that does not declare the member keeps the default: nothing to do, no result.
            if (method == null)
                return null;
            try
            {
                return method.Invoke(null, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException ?? e;
            }
        }
    }
}
