using System.IO;
using System.Reflection;

namespace AppService.Frameworks.Core.Extensions
{
    public static class AssemblyExtensions
    {
        // The folder the assembly was loaded from.
        public static string GetDirectory(this Assembly assembly)
        {
            return Path.GetDirectoryName(assembly.Location);
        }
    }
}
