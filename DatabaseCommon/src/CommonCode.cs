using System;
using System.Linq;
using System.Reflection;

namespace DatabaseCommon
{
    public static class CommonCode
    {
        /// <summary>
        /// The type of the assembly with this full name, or else with this short name; null when
        /// there is none.
        /// </summary>
        public static Type GetSpecifiedType(Assembly assembly, string typeName)
        {
            return assembly.GetType(typeName)
                ?? assembly.GetTypes().FirstOrDefault(t => t.Name == typeName || t.FullName.EndsWith("." + typeName));
        }
    }
}
