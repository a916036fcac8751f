/*
 * Registers and unregisters assemblies for COM, with all of the work done in the constructor. The
 * unregister list is processed first, then the register list. Names that are blank are skipped,
 * and each other name is resolved and loaded by Load.
 */
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace cyviRix.PrmAppServer
{
    /// <summary>
    /// Registers the named assemblies (paths, relative to the program's folder) for COM, and unregisters the others.
    /// </summary>
    public class RegisterCOM
    {
        public RegisterCOM(string[] registerAssemblies, string[] unregisterAssemblies)
        {
            var registration = new RegistrationServices();
            foreach (string name in unregisterAssemblies)
                if (!string.IsNullOrWhiteSpace(name))
                    registration.UnregisterAssembly(Load(name));
            foreach (string name in registerAssemblies)
                if (!string.IsNullOrWhiteSpace(name))
                    registration.RegisterAssembly(Load(name), AssemblyRegistrationFlags.SetCodeBase);
        }

        private static Assembly Load(string name)
        {
            // A rooted name is used untrimmed. A relative one is trimmed and joined to the
            // application base folder, e.g. " Lib\A.dll " becomes <base>\Lib\A.dll.
            string path = Path.IsPathRooted(name) ? name : Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, name.Trim());
            return Assembly.LoadFrom(path);
        }
    }
}
