using System;
using System.IO;
using System.Reflection;
using cyviRix.Framework.Util;

namespace cyviRix.ApplicationServer.Images
{
    /// <summary>
    /// LEADTOOLS set-up shared by the app server and the client: the licence step and the lookup of
    /// codec assemblies.
    /// </summary>
    public static class PrmImageUtilities
    {
        /// <summary>
        /// LEADTOOLS is unlocked with its licence file and developer key. The LEADTOOLS library here
        /// (stubs/Leadtools) takes no licence, so nothing is unlocked: the step only logs that it is skipped.
        /// </summary>
        public static void UnlockLeadTool()
        {
            Logging.LogMessage(Logging.MyLogger, "LEADTOOLS not unlocked: no LEADTOOLS licence is installed.");
        }

        /// <summary>
        /// Loads Leadtools.Codecs.* assemblies from the Codecs folder beside the entry executable;
        /// null for every other name, which leaves it to the runtime.
        /// </summary>
        public static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            if (!args.Name.StartsWith("Leadtools.Codecs"))
            {
                return null;
            }

            string assemblyToLoad = args.Name;
            int assemblyIndex = assemblyToLoad.IndexOf(", Version");
            if (assemblyIndex != -1)
            {
                assemblyToLoad = assemblyToLoad.Remove(assemblyIndex) + ".dll";
            }

            try
            {
                FileInfo entryAppFileInfo = new FileInfo(Assembly.GetEntryAssembly().Location);
                return Assembly.LoadFrom(Path.Combine(entryAppFileInfo.DirectoryName, "Codecs", assemblyToLoad));
            }
            catch (FileNotFoundException)
            {
                return null;
            }
        }
    }
}
