using System;
using System.IO;

namespace DatabaseCommon
{
    /// <summary>
    /// Scripts of a PRM database: creating it, and saving its table changes and CUS_ objects. The
    /// scripting itself is done by SMO's scripter (GenerateScripts.SMO.cs, DBScript.cs), which this
    /// build leaves out, so those two calls fail with a clear error.
    /// </summary>
    public class PRMDBSynk
    {
        public PRMDBSynk(string serverName, string databaseName)
        {
            ServerName = serverName;
            DatabaseName = databaseName;
        }

        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public IProcessingEvents CoreProcessor { get; set; }

        public static void CheckDirectory(string path)
        {
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
        }

        /// <summary>
        /// CREATE DATABASE with its data file in MDFPath and its log file in LDFPath, both of
        /// InitialSize MB.
        /// </summary>
        public static string ScriptCreateDatabase(string dbName, string MDFPath, string LDFPath, string InitialSize)
        {
            return string.Format("CREATE DATABASE [{0}] ON PRIMARY (NAME = N'{0}', FILENAME = N'{1}', SIZE = {3}MB, FILEGROWTH = 10%)"
                + " LOG ON (NAME = N'{0}_log', FILENAME = N'{2}', SIZE = {3}MB, FILEGROWTH = 10%)",
                dbName, Path.Combine(MDFPath, dbName + ".mdf"), Path.Combine(LDFPath, dbName + "_log.ldf"), InitialSize);
        }

        public void ScriptTableChanges(string serverName, string databaseName, string compServerName, string compDatabaseName, string exportPath, string dbPrefix, string scriptSuffix)
        {
            throw new NotSupportedException(string.Format("Scripting the table changes of {0} against {1} needs SQL Server's SMO scripter, which this build leaves out.", databaseName, compDatabaseName));
        }

        public void ScriptCUS_Objects(string serverName, string databaseName, string exportPath)
        {
            throw new NotSupportedException(string.Format("Scripting the CUS_ objects of {0} needs SQL Server's SMO scripter, which this build leaves out.", databaseName));
        }
    }
}
