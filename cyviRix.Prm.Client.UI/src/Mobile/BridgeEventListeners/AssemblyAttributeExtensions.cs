using System;
using System.Linq;
using System.Reflection;

namespace AppService.Frameworks.Core.Extensions
{
    public static class AssemblyAttributeExtensions
    {
        /// <summary>
        /// The first type of the assembly carrying an attribute of type T that matches the predicate, or null.
        /// </summary>
        public static Type GetTypeWithAttribute<T>(this Assembly assembly, Func<T, bool> predicate, bool inherit = false) where T : Attribute
        {
            return assembly.GetTypes().FirstOrDefault(t => t.GetCustomAttributes(typeof(T), inherit).Cast<T>().Any(predicate));
        }
    }
}
