using System;
using System.IO;
using System.Reflection;

namespace cyviRix.Framework.Util
{
    public static class EnvironmentLib
    {
        /// <summary>The program's folder, without a trailing separator.</summary>
        public static string GetCurrentDirectory()
        {
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
        }

        /// <summary>The program's name and version, e.g. "PRMAppServer 20.1.0.0".</summary>
        public static string ApplicationNameWithVersion()
        {
            AssemblyName name = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName();
            return name.Name + " " + name.Version;
        }

        /// <summary>
        /// The version of an assembly file of the program's folder; empty when there is no such file.
        /// </summary>
        public static string GetAssemblyVersion(string fileName)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
            return File.Exists(path) ? AssemblyName.GetAssemblyName(path).Version.ToString() : string.Empty;
        }
    }
}
