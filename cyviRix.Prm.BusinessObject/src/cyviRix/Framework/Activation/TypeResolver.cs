using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Framework.Activation
{
    /// <summary>
    /// Finds types by an assembly-qualified name, where the assembly part may be partial (no
    /// version or key) or missing, and makes instances of them.
    /// </summary>
    public static class TypeResolver
    {
        public static Type GetTypeWithPartialName(string typeName, bool throwOnError = false)
        {
            Type type = string.IsNullOrWhiteSpace(typeName) ? null : Type.GetType(typeName, false) ?? Find(typeName);
            if (type == null && throwOnError)
                throw new TypeLoadException("Type not found: " + typeName);
            return type;
        }

        public static object CreateInstance(string typeName, params object[] args)
        {
            return Activator.CreateInstance(GetTypeWithPartialName(typeName, true), args);
        }

        public static T CreateInstance<T>(string typeName, params object[] args)
        {
            return (T)CreateInstance(typeName, args);
        }

        /// <summary>
        /// Loads an assembly file of the program's folder, so that its types are found by name;
        /// false when there is no such file.
        /// </summary>
        public static bool AddAssemblyToAppDomain(string fileName)
        {
            string path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
            if (!System.IO.File.Exists(path))
                return false;
            Assembly.LoadFrom(path);
            return true;
        }

        private static Type Find(string typeName)
        {
            string[] parts = typeName.Split(new[] { ',' }, 2);
            string name = parts[0].Trim();
            if (parts.Length > 1)
            {
                string assemblyName = parts[1].Split(',')[0].Trim();
                try
                {
                    Type type = Assembly.Load(assemblyName).GetType(name, false);
                    if (type != null)
                        return type;
                }
                catch (System.IO.IOException)
                {
                }
                catch (BadImageFormatException)
                {
                }
            }
            Assembly[] loaded = AppDomain.CurrentDomain.GetAssemblies();
            // Stored class names are often short ("ControlFindANSI"): match the simple name then.
            return loaded.Select(a => a.GetType(name, false)).FirstOrDefault(t => t != null)
                ?? (name.Contains(".") ? null : loaded.SelectMany(LoadableTypes).FirstOrDefault(t => t.Name == name));
        }

        private static IEnumerable<Type> LoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                return ex.Types.Where(t => t != null);
            }
        }
    }
}
