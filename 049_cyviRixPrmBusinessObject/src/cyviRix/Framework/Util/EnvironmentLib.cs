using System;
using System.IO;
using System.Reflection;

namespace cyviRix.Framework.Util
{
    public static class EnvironmentLib
    {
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
