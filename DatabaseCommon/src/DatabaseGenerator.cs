/*
 * Provides the commands of a console sandbox. Each command is a private static method with a
 * DescriptionAttribute, which help finds by reflection and lists along with its parameters. Init
 * must run first: it fixes the working directory, loads ApplicationSettings into the shared static
 * apps field and sends Trace output to a log listener and to the console. Shutdown saves those
 * settings. Most package builders follow one path: take a version from the database or a fixed
 * one, create ExportLocation\Version and its ImportData subfolder, produce scripts and bcp data
 * through PRMDBSynk and GenerateScriptsSmo, build task XML in a StringBuilder with every
 * TaskOrderId of 0, write the file, then pass it to NodeWalker.UpdateTaskOrdinals.
 * GenerateMigrationTasks and UpdateBCPNodes instead use XPath to edit migration and installation
 * XML documents that already exist.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;

namespace DatabaseCommon
{
    /// <summary>
    /// SandBox for Database Related Ideas and Methods
    /// Input of commands in SandBox great way to test changes without re-building and running code.
    /// </summary>
    internal class DatabaseGenerator
    {
        /// <summary>
        /// Only Init assigns this field, and Shutdown, showcfg and ChangeConfig read it. Calling
        /// any of those before Init dereferences null and throws NullReferenceException.
        /// </summary>
        private static ApplicationSettings apps;
        /// <summary>
        /// Holds the Type of this class. The first call to help looks it up and caches it here, and
        /// every later help call reuses it.
        /// </summary>
        private static Type typePath;

        /// <summary>
        /// Initialize the ApplicationSettings and the Tracing objects to 
        /// write to the console, and a log file, when Trace is called.
        /// </summary>
        static void Init()
        {
            // Pins the working directory to the executable's folder, so relative paths resolve the
            // same way wherever the program was started. This covers the "." passed to
            // ApplicationSettings.Init, the ..\Installation\DBScript paths in
            // GenerateMigrationTasks and UpdateBCPNodes, and the GenerateObjectScript output
            // folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            apps = ApplicationSettings.Init(".");
            // Both listeners go into the process-wide Trace.Listeners collection, so every
            // Trace.WriteLine in this class reaches the log and the console. Calling Init a second
            // time adds a second pair of listeners, and each message is then written twice to each
            // target.
            LogTracing file = new LogTracing();
            Trace.Listeners.Add(file);
            TextWriterTraceListener console = new TextWriterTraceListener(System.Console.Out);
            Trace.Listeners.Add(console);
        }

        /// <summary>
        /// Saves the ApplicationSettings to a config file
        /// </summary>
        static void Shutdown()
        {
            // Saves the settings held in apps, including any value changed through ChangeConfig.
            // It needs Init to have run first, or apps is null.
            apps.SaveAppSettings();
        }

        /// <summary>
        /// Shows all the internal private static methods, that are used to do work
        ///  when AppType=SandBox is put on the command line.
        ///  Parameter of boolean true or false because that is the only way to
        ///  distiguish the method overloading simple from verbose.
        /// </summary>
        /// <param name="verbose">Also lists the parameters of each method.</param>
        [Description("Show this help Message, You can use ? for simple help or ?? for verbose help")]
        static private void help(bool verbose)
        {
            // Looks the Type up through CommonCode only on the first call. The null check lets
            // every later call reuse the cached value.
            if (typePath == null)
            {
                typePath = CommonCode.GetSpecifiedType(Assembly.GetExecutingAssembly(), "DatabaseGenerator");
            }

            // Enumerates only static non-public methods, which is how every command in this class
            // is declared. A public or instance method would never be listed, even with a
            // Description.
            foreach (MethodInfo method in typePath.GetMethods(BindingFlags.Static | BindingFlags.NonPublic))
            {
                DescriptionAttribute[] attrib = (DescriptionAttribute[])method.GetCustomAttributes(typeof(DescriptionAttribute), false);
                // Skips methods without a DescriptionAttribute, such as Init, Shutdown and
                // UpdateBCPNodes, so adding the attribute is what makes a command appear here.
                // Each overload that has its own Description prints as a separate line under the
                // same name. For example, CreateInstallation appears three times.
                if (attrib.Length > 0)
                {
                    Output.WriteLine("{0} -- {1}", method.Name, attrib[0].Description);
                    if (verbose)
                    {
                        ParameterInfo[] parms = method.GetParameters();
                        for (int i = 0; i < parms.Length; i++)
                        {
                            // The format string puts argument {1}, the type, before the name. A
                            // string parameter called Key therefore prints as "   (System.String)
                            // Key".
                            Output.WriteLine("   ({1}) {0}", parms[i].Name, parms[i].ParameterType.ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Show current ApplicationSettings or config file settings
        /// </summary>
        [Description("Show the current Configuration for the SandBox")]
        static private void showcfg()
        {
            // Prints each setting with its key left-aligned in a 15-character column, followed by
            // a space and the value. A key longer than 15 characters is not cut; it just pushes
            // the value further right.
            foreach (System.Collections.DictionaryEntry i in apps.GetAllSettings())
            {
                Output.Write("{0,-15} ", i.Key);
                Output.WriteLine("{0}", i.Value);
            }
        }
        /// <summary>
        /// Changes one setting through apps and then reprints the whole configuration so the new
        /// value can be checked at once. Within this class, Shutdown is the place that calls
        /// SaveAppSettings.
        /// </summary>
        [Description("Change the Value of a Configuration Setting.")]
        static private void ChangeConfig(string Key, string Value)
        {
            apps.SetSettingByKey(Key, Value);
            showcfg();
        }
        [Description("Clears the screen")]
        static private void Clear()
        {
            Console.Clear();
        }
        [Description("Exits the SandBox - or use exit, or x")]
        static private void quit()
        {
        }

        /// <summary>
        /// Passes the false flag, as the PRM package builders do. Only the Version property is
        /// written, with no newline after it.
        /// </summary>
        [Description("Prints the Database Version and Sequence Number")]
        static private void GetDatabaseVersionMajor(string server, string database)
        {
            PrmVersion ver = DatabaseUtil.GetDatabaseVersion(server, database, false);
            Output.Write("{0}", ver.Version);
        }
        /// <summary>
        /// Renumbers task ordinals under Upgrade/UpgradeBranches/UpgradeNode. Which document is
        /// opened is chosen by the NodeWalkerEnum.Migration value, not by a path given here.
        /// </summary>
        [Description("Update Migration Document TaskOrdinals, used after Making Changes to XML File")]
        static private void UpdateTaskOrdinals()
        {
            NodeWalker mdoc = new NodeWalker(NodeWalkerEnum.Migration);
            mdoc.UpdateTaskOrdinals("Upgrade/UpgradeBranches/UpgradeNode");
        }

        /// <summary>
        /// Does the same for the installation document, whose tasks sit under
        /// Installation/InstallationNode, selected with NodeWalkerEnum.Installation.
        /// </summary>
        [Description("Update Installation Document TaskOrdinals, after Making Changes to XML File")]
        static private void iUpdateTaskOrdinals()
        {
            NodeWalker idoc = new NodeWalker(NodeWalkerEnum.Installation);
            idoc.UpdateTaskOrdinals("Installation/InstallationNode");
        }

        /// <summary>
        /// This four-argument overload defaults the bcp format to "n" and forwards to the
        /// five-argument form.
        /// </summary>
        [Description("Exports pre-defined data from a Spcified Database")]
        static private void ExportDefaultData(string ServerName, string DatabaseName, string ExportLocation, string TargetDatabase)
        {
            ExportDefaultData(ServerName, DatabaseName, ExportLocation, TargetDatabase, "n");
        }

        /// <summary>
        /// Only the first character of BCPFormat is passed on. "c" and "char" both give 'c', and an
        /// empty string throws IndexOutOfRangeException. ExportLocation fills both the
        /// data-location and the script-location arguments, so data files and generated scripts
        /// land in one folder. The task XML that ExportData returns is discarded here.
        /// </summary>
        [Description("Exports pre-defined data from a Database (BCPFormat is bcp command line arg - c for char, n for native)")]
        static private void ExportDefaultData(string ServerName, string DatabaseName, string ExportLocation, string TargetDatabase, string BCPFormat)
        {
            PRMDBSynk psynk = new PRMDBSynk(ServerName, DatabaseName);
            psynk.ExportData(ServerName, DatabaseName, ExportLocation, ExportLocation, TargetDatabase, BCPFormat[0], true, false, null, null, null);
        }

        [Description("Build the Education Forms package")]
        static private void GenerateEduFormsPackage(string ServerName, string DatabaseName, string ExportLocation, string lastModified)
        {
            // The timer spans the whole build. The finally block logs the elapsed time whether the
            // build succeeds or throws.
            Stopwatch watch = Stopwatch.StartNew();
            try
            {
                PRMDBSynk psynk = new PRMDBSynk(ServerName, DatabaseName);
                PrmVersion ver = psynk.GetDatabaseVersion(false);
                StringBuilder sb = new StringBuilder();

                // For example, ExportLocation C:\Pkg and Version 15.0.0 give C:\Pkg\15.0.0 for
                // scripts and C:\Pkg\15.0.0\ImportData for data. The Node written below stores the
                // bare Version as its ScriptLocation, so these locations are recorded relative to
                // ExportLocation.
                string scriptPath = string.Format("{0}\\{1}", ExportLocation, ver.Version);
                string dataPath = string.Format("{0}\\{1}\\ImportData", ExportLocation, ver.Version);

                // Ensures the parent folder before its children, and all three exist before
                // ExportData writes data files and scripts into them.
                PRMDBSynk.CheckDirectory(ExportLocation);
                PRMDBSynk.CheckDirectory(scriptPath);
                PRMDBSynk.CheckDirectory(dataPath);

                // Create Installation Tasks
                sb.Append("<?xml version=\"1.0\"?>\n");
                sb.Append("<Package>\n");
                // Records the version, sequence, build and release name read above. Placeholder
                // {0} is reused for ScriptLocation, DataLocation and Version, so the folder names
                // and the version label cannot drift apart.
                sb.AppendFormat("  <Node Type=\"Install\" ScriptLocation=\"{0}\" DataLocation=\"{0}\\ImportData\" Version=\"{0}\" PRMseq=\"{1}\" PRMBuild=\"{2}\" ReleaseName=\"{3}\">\n", ver.Version, ver.PrmSequence, ver.PrmBuild, ver.ReleaseName);
                // Each row holds a table name, a WHERE clause for that table's export, and a flag
                // string, all handed to ExportData as overrides. Both clauses use the same
                // lastModified comparison, and the Attachment row selects AttachmentUids from the
                // forms the first row picks. For example, a lastModified value X turns into
                // LastModifiedDate >= 'X' in both clauses.
                string[,] overrides = {
                           {"ListEduForm", string.Format("WHERE userdefined = 0 AND LastModifiedDate >= '{0}'", lastModified), "false"},
                           {"Attachment", string.Format("WHERE AttachmentUid in (SELECT AttachmentUid FROM [{0}]..ListEduForm WHERE userdefined = 0 AND LastModifiedDate >= '{1}') ", DatabaseName, lastModified), "false"},
                      };
                // Lists run_PRM_tempTables.sql before the data tasks that ExportData returns and
                // run_PRM_updateTempTables.sql after them. The bcp loads are therefore bracketed
                // by those two scripts in task order.
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"PRM\" Type=\"sql\" Name=\"run_PRM_tempTables.sql\" />\n");
                // Appends the task XML that ExportData returns for the tables it exported, in
                // place. 'n' is the same format character that other commands take from
                // BCPFormat[0].
                sb.Append(psynk.ExportData(ServerName, DatabaseName, dataPath, scriptPath, "PRM", 'n', true, false, overrides, null, null));
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"PRM\" Type=\"sql\" Name=\"run_PRM_updateTempTables.sql\" />\n");

                //${Database}_Attachment Databases
                overrides = new string[,] { 
                                {"RawAttachment", string.Format("WHERE AttachmentUid in (SELECT AttachmentUid FROM [{0}]..ListEduForm WHERE userdefined = 0 AND LastModifiedDate >= '{1}') ", DatabaseName, lastModified), "false", "RawAttachment"}
                                };
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Attachment\" Type=\"sql\" Name=\"run_Attachment_tempTables.sql\" />\n");
                // The reassigned overrides has four columns, where the first array had three. A
                // string[,] variable accepts an array of any dimensions, so this is legal. The
                // export reads from DatabaseName_Attachment, but its subquery still reaches
                // ListEduForm in [DatabaseName] by three-part name, so attachment selection
                // follows the main database's forms.
                sb.Append(psynk.ExportData(ServerName, DatabaseName + "_Attachment", dataPath, scriptPath, "Attachment", 'n', true, false, overrides, null, null));
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Attachment\" Type=\"sql\" Name=\"run_Attachment_updateTempTables.sql\" />\n");
                sb.Append("  </Node>\n");
                sb.Append("</Package>\n");

                // Passing false to StreamWriter overwrites the file: an existing
                // LoadEducationForms.xml in ExportLocation is replaced, not appended to.
                using (TextWriter filekci = new StreamWriter(Path.Combine(ExportLocation, "LoadEducationForms.xml"), false))
                {
                    filekci.WriteLine(sb.ToString());
                    filekci.Flush();
                    filekci.Close();
                }
                // Runs after the using block has closed the file. Every task was written with
                // TaskOrderId 0; this call to UpdateTaskOrdinals targets the tasks under
                // Package/Node.
                NodeWalker mdocStartup = new NodeWalker(ExportLocation, "LoadEducationForms.xml");
                mdocStartup.UpdateTaskOrdinals("Package/Node");
            }
            catch (Exception feb)
            {
                // Logs the exception through ExceptionWriter and rethrows it with a bare throw.
                // The original stack trace is kept, and the caller still sees the failure.
                ExceptionWriter.WriteExceptions(feb);
                throw;
            }
            finally
            {
                watch.Stop();
                // Prints the Hours, Minutes and Seconds components of Elapsed without padding. A
                // run of 3725 seconds logs as 1:2:5. A 25-hour run logs as 1:0:0, because
                // TimeSpan.Hours leaves out whole days.
                Trace.WriteLine(string.Format("GenerateEduFormsPackage Process took {0}:{1}:{2} (Hms)", watch.Elapsed.Hours, watch.Elapsed.Minutes, watch.Elapsed.Seconds));
            }
        }

        [Description("Generate the FDB Update package")]
        static private void GenerateFDBUpdatePackage(string ServerName, string DatabaseName, string ExportLocation, string lastModified)
        {
            Stopwatch watch = Stopwatch.StartNew();

            try
            {
                PRMDBSynk psynk = new PRMDBSynk(ServerName, DatabaseName);
                // Uses a fixed version rather than reading one from the database, so this package
                // always lands in ExportLocation\15.0.0. GenerateProcedureCodePackage and
                // GenerateICD9Package use the same fixed values, so they share those folders when
                // given the same ExportLocation.
                PrmVersion ver = new PrmVersion("15.0.0", 1, "2015", "CommonUpdate");
                StringBuilder sb = new StringBuilder();

                string scriptPath = string.Format("{0}\\{1}", ExportLocation, ver.Version);
                string dataPath = string.Format("{0}\\{1}\\ImportData", ExportLocation, ver.Version);

                PRMDBSynk.CheckDirectory(ExportLocation);
                PRMDBSynk.CheckDirectory(scriptPath);
                PRMDBSynk.CheckDirectory(dataPath);

                // Goes to ExportData as its filter argument, with overrides null, instead of as a
                // per-table override. A lastModified value X becomes WHERE LastModifiedDate >=
                // 'X'.
                string filter = string.Format("WHERE LastModifiedDate >= '{0}'", lastModified);

                // Sets one delegate on both PRMDBSynk and GenerateScriptsSmo, so the object that
                // scripts tables and the object that exports data use the same filter.
                psynk.ScriptFilter = PRMDBSynk.FDB_DrugScriptFilterDelegate;
                GenerateScriptsSmo gs = new GenerateScriptsSmo(ServerName, DatabaseName, scriptPath);
                gs.ScriptFilter = PRMDBSynk.FDB_DrugScriptFilterDelegate;

                StringBuilder sbempty = new StringBuilder();
                // Common_FDB_TB.sql holds only the create script for this one table. It is written
                // before any task is listed and becomes the first task in the package.
                sbempty.Append(gs.CreateTableScript("FDB_RCQMED0_CLNQTY_MEDID"));
                psynk.WriteScript("Common_FDB_TB.sql", scriptPath, sbempty.ToString());

                // Uses the name "Common_FDB_IX"; the second task below names Common_FDB_IX.sql, so
                // the two names must stay in step.
                gs.GenerateTableScript("Indexes", "Common_FDB_IX", true, false, false);

                // Create Installation Tasks
                sb.Append("<?xml version=\"1.0\"?>\n");
                sb.Append("<Package>\n");
                sb.AppendFormat("  <Node Type=\"Install\" ScriptLocation=\"{0}\" DataLocation=\"{0}\\ImportData\" Version=\"{0}\" PRMseq=\"{1}\" PRMBuild=\"{2}\" ReleaseName=\"{3}\">\n", ver.Version, ver.PrmSequence, ver.PrmBuild, ver.ReleaseName);
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"Common_FDB_TB.sql\" />\n");
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"Common_FDB_IX.sql\" />\n");
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"run_prePrepUpdate.sql\" />\n");
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"run_Common_tempTables.sql\" />\n");
                sb.Append(psynk.ExportData(ServerName, DatabaseName, dataPath, scriptPath, "Common", 'n', true, false, null, filter, null));
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"run_Common_updateTempTables.sql\" />\n");
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"run_postPrepUpdate.sql\" />\n");

                sb.Append("  </Node>\n");
                sb.Append("</Package>\n");

                // Runs after the task XML is built and before it is written, with the script
                // folder as target. The task list refers to run_prePrepUpdate.sql and
                // run_postPrepUpdate.sql, which no other statement in this method writes by name.
                psynk.GenPrepUpdateScript(ServerName, DatabaseName, scriptPath, true, false, false);

                using (TextWriter filekci = new StreamWriter(Path.Combine(ExportLocation, "FDBLoad.xml"), false))
                {
                    filekci.WriteLine(sb.ToString());
                    filekci.Flush();
                    filekci.Close();
                }

                // Reopens FDBLoad.xml from ExportLocation for UpdateTaskOrdinals under
                // Package/Node, the same renumbering step every Package-style builder in this
                // class ends with.
                NodeWalker mdocStartup = new NodeWalker(ExportLocation, "FDBLoad.xml");
                mdocStartup.UpdateTaskOrdinals("Package/Node");
            }
            catch (Exception feb)
            {
                ExceptionWriter.WriteExceptions(feb);
                throw;
            }
            finally
            {
                watch.Stop();
                Trace.WriteLine(string.Format("GenerateFDBUpdate Process took {0}:{1}:{2} (Hms)", watch.Elapsed.Hours, watch.Elapsed.Minutes, watch.Elapsed.Seconds));
            }
        }

        /// <summary>
        /// This overload passes a null option, which reaches ExportData as its last argument.
        /// </summary>
        [Description("Generate the NDD Update package")]
        static private void GenerateNDDUpdatePackage(string ServerName, string DatabaseName, string ExportLocation, string lastModified)
        {
            // Forwards to the five-argument overload.
            GenerateNDDUpdatePackage(ServerName, DatabaseName, ExportLocation, lastModified, null);
        }
        [Description("Generate the NDD Update package")]
        static private void GenerateNDDUpdatePackage(string ServerName, string DatabaseName, string ExportLocation, string lastModified, string option)
        {
            Stopwatch watch = Stopwatch.StartNew();

            try
            {
                PRMDBSynk psynk = new PRMDBSynk(ServerName, DatabaseName);
                // Passes true, the flag CreateInstallation uses when it reads the version it
                // records as RequiredDBVersion Common. The folder names here follow that version.
                PrmVersion ver = psynk.GetDatabaseVersion(true);
                StringBuilder sb = new StringBuilder();

                string scriptPath = string.Format("{0}\\{1}", ExportLocation, ver.Version);
                string dataPath = string.Format("{0}\\{1}\\ImportData", ExportLocation, ver.Version);

                PRMDBSynk.CheckDirectory(ExportLocation);
                PRMDBSynk.CheckDirectory(scriptPath);
                PRMDBSynk.CheckDirectory(dataPath);

                string filter = string.Format("WHERE LastModifiedDate >= '{0}'", lastModified);

                psynk.ScriptFilter = PRMDBSynk.NDD_DrugScriptFilterDelegate;
                GenerateScriptsSmo gs = new GenerateScriptsSmo(ServerName, DatabaseName, scriptPath);
                gs.ScriptFilter = PRMDBSynk.NDD_DrugScriptFilterDelegate;

                StringBuilder sbempty = new StringBuilder();
                // Common_NDD_TB.sql begins with the create script for this table, followed by the
                // two TRUNCATE statements, each closed by GO so it runs as its own batch. Because
                // this file is the first task, those tables are emptied before the filtered data
                // load that follows.
                sbempty.Append(gs.CreateTableScript("MasterExtendedGrowthChart"));
                // Clear the following: since they do not have a LastModifiedDate and is always going to be replaced.
                sbempty.Append("TRUNCATE TABLE NDD_COPYRIGHT_INFO\r\nGO\r\n");
                // had to reload this table on 01/12/2022
                sbempty.Append("-- had to reload this table on 01/12/2022\r\nTRUNCATE TABLE NDD_REVDVB0_CDC_VIS_LOOKUP\r\nGO\r\n");

                // Writes the combined text as one script in scriptPath; the first task below
                // refers to it by name.
                psynk.WriteScript("Common_NDD_TB.sql", scriptPath, sbempty.ToString());

                gs.GenerateTableScript("Indexes", "Common_NDD_IX", true, false, false);

                // Create Installation Tasks
                sb.Append("<?xml version=\"1.0\"?>\n");
                sb.Append("<Package>\n");
                sb.AppendFormat("  <Node Type=\"Install\" ScriptLocation=\"{0}\" DataLocation=\"{0}\\ImportData\" Version=\"{0}\" PRMseq=\"{1}\" PRMBuild=\"{2}\" ReleaseName=\"{3}\">\n", ver.Version, ver.PrmSequence, ver.PrmBuild, ver.ReleaseName);
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"Common_NDD_TB.sql\" />\n");
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"Common_NDD_IX.sql\" />\n");
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"run_prePrepUpdate.sql\" />\n");
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"run_Common_tempTables.sql\" />\n");
                // Differs from the FDB export call only in passing option as the last argument.
                // That is null through the four-argument overload.
                sb.Append(psynk.ExportData(ServerName, DatabaseName, dataPath, scriptPath, "Common", 'n', true, false, null, filter, option));
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"run_Common_updateTempTables.sql\" />\n");

                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"run_postPrepUpdate.sql\" />\n");

                StringBuilder sbproc = new StringBuilder();
                // Writes a script that executes CreateSynonyms. Its task targets Prm instead of
                // Common and is listed after all Common data and after run_postPrepUpdate.sql.
                sbproc.Append("EXEC CreateSynonyms\r\nGO\r\n");
                psynk.WriteScript("run_PostCommonUpdate.sql", scriptPath, sbproc.ToString());
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Prm\" Type=\"sql\" Name=\"run_PostCommonUpdate.sql\" />\n");

                sb.Append("  </Node>\n");
                sb.Append("</Package>\n");

                // Called with the same flags as in GenerateFDBUpdatePackage: true, false, false.
                psynk.GenPrepUpdateScript(ServerName, DatabaseName, scriptPath, true, false, false);

                using (TextWriter filekci = new StreamWriter(Path.Combine(ExportLocation, "NDDLoad.xml"), false))
                {
                    filekci.WriteLine(sb.ToString());
                    filekci.Flush();
                    filekci.Close();
                }

                // Hands NDDLoad.xml to UpdateTaskOrdinals under Package/Node once the writer has
                // been disposed.
                NodeWalker mdocStartup = new NodeWalker(ExportLocation, "NDDLoad.xml");
                mdocStartup.UpdateTaskOrdinals("Package/Node");
            }
            catch (Exception feb)
            {
                ExceptionWriter.WriteExceptions(feb);
                throw;
            }
            finally
            {
                watch.Stop();
                Trace.WriteLine(string.Format("GenerateNDDUpdate Process took {0}:{1}:{2} (Hms)", watch.Elapsed.Hours, watch.Elapsed.Minutes, watch.Elapsed.Seconds));
            }
        }

        [Description("Build the PRMHelp package")]
        static private void GeneratePRMHelpPackage(string ServerName, string DatabaseName, string ExportLocation)
        {
            Stopwatch watch = Stopwatch.StartNew();
            try
            {
                PRMDBSynk psynk = new PRMDBSynk(ServerName, DatabaseName);
                PrmVersion ver = psynk.GetDatabaseVersion(false);
                StringBuilder sb = new StringBuilder();

                string scriptPath = string.Format("{0}\\{1}", ExportLocation, ver.Version);
                string dataPath = string.Format("{0}\\{1}\\ImportData", ExportLocation, ver.Version);

                PRMDBSynk.CheckDirectory(ExportLocation);
                PRMDBSynk.CheckDirectory(scriptPath);
                PRMDBSynk.CheckDirectory(dataPath);

                // Create Installation Tasks
                sb.Append("<?xml version=\"1.0\"?>\n");
                sb.Append("<Package>\n");
                sb.AppendFormat("  <Node Type=\"Install\" ScriptLocation=\"{0}\" DataLocation=\"{0}\\ImportData\" Version=\"{0}\" PRMseq=\"{1}\" PRMBuild=\"{2}\" ReleaseName=\"{3}\">\n", ver.Version, ver.PrmSequence, ver.PrmBuild, ver.ReleaseName);

                // Exports a single RawAttachment row with a fixed AttachmentUid. This package
                // touches only the Attachment database and applies no lastModified filter.
                string[,] overrides = { 
                                {"RawAttachment", "WHERE AttachmentUid = 'FFFF0000-1111-0000-0000-000000000000' ", "false"},
                                };

                //${Database}_Attachment Databases
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Attachment\" Type=\"sql\" Name=\"run_Attachment_tempTables.sql\" />\n");
                // Reads from DatabaseName_Attachment, while the task XML returned for it targets
                // the Attachment database.
                sb.Append(psynk.ExportData(ServerName, DatabaseName + "_Attachment", dataPath, scriptPath, "Attachment", 'n', true, false, overrides, null, null));
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Attachment\" Type=\"sql\" Name=\"run_Attachment_updateTempTables.sql\" />\n");

                sb.Append("  </Node>\n");
                sb.Append("</Package>\n");

                using (TextWriter filekci = new StreamWriter(Path.Combine(ExportLocation, "PRMHelpFileUpdate.xml"), false))
                {
                    filekci.WriteLine(sb.ToString());
                    filekci.Flush();
                    filekci.Close();
                }
                NodeWalker mdocStartup = new NodeWalker(ExportLocation, "PRMHelpFileUpdate.xml");
                // Hands PRMHelpFileUpdate.xml to UpdateTaskOrdinals under Package/Node.
                mdocStartup.UpdateTaskOrdinals("Package/Node");
            }
            catch (Exception feb)
            {
                ExceptionWriter.WriteExceptions(feb);
                throw;
            }
            finally
            {
                watch.Stop();
                Trace.WriteLine(string.Format("GeneratePRMHelpPackage Process took {0}:{1}:{2} (Hms)", watch.Elapsed.Hours, watch.Elapsed.Minutes, watch.Elapsed.Seconds));
            }
        }

        [Description("Builds the Procedure Code package")]
        static private void GenerateProcedureCodePackage(string ServerName, string DatabaseName, string ExportLocation, string lastModified)
        {
            Stopwatch watch = Stopwatch.StartNew();
            try
            {
                PRMDBSynk psynk = new PRMDBSynk(ServerName, DatabaseName);
                // Uses the same fixed version as GenerateFDBUpdatePackage, so scripts and data go
                // to ExportLocation\15.0.0.
                PrmVersion ver = new PrmVersion("15.0.0", 1, "2015", "CommonUpdate");
                StringBuilder sb = new StringBuilder();

                string scriptPath = string.Format("{0}\\{1}", ExportLocation, ver.Version);
                string dataPath = string.Format("{0}\\{1}\\ImportData", ExportLocation, ver.Version);

                PRMDBSynk.CheckDirectory(ExportLocation);
                PRMDBSynk.CheckDirectory(scriptPath);
                PRMDBSynk.CheckDirectory(dataPath);

                // Create Installation Tasks
                sb.Append("<?xml version=\"1.0\"?>\n");
                sb.Append("<Package>\n");
                sb.AppendFormat("  <Node Type=\"Install\" ScriptLocation=\"{0}\" DataLocation=\"{0}\\ImportData\" Version=\"{0}\" PRMseq=\"{1}\" PRMBuild=\"{2}\" ReleaseName=\"{3}\">\n", ver.Version, ver.PrmSequence, ver.PrmBuild, ver.ReleaseName);

                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"run_Common_tempTables.sql\" />\n");
                // Overrides only MasterProcedure, limiting it to rows with LastModifiedDate >= the
                // given lastModified.
                string[,] overrides1 = {
                           {"MasterProcedure", string.Format("WHERE LastModifiedDate >= '{0}'", lastModified), "false"},
                      };
                sb.Append(psynk.ExportData(ServerName, DatabaseName, dataPath, scriptPath, "Common", 'n', true, false, overrides1, null, null));

                overrides1 = new string[,] {{
                    "ListProductCommon", "WHERE ProductCommonUid = 'FD4053B2-7E8E-488A-8456-FCC1385B1AF6'", ""}
                };
                // Exports the single ListProductCommon row through ExportDataSet rather than
                // ExportData. Its return value, if any, is not used, so the matching Type dat task
                // is added by hand on the next line.
                psynk.ExportDataSet(ServerName, DatabaseName, dataPath, overrides1, null);
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"dat\" Name=\"ListProductCommon.dat\" />\n");


                // Closes the temp-table bracket opened by run_Common_tempTables.sql. Both the
                // MasterProcedure data and the ListProductCommon.dat task sit between the two
                // scripts.
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"run_Common_updateTempTables.sql\" />\n");

                sb.Append("  </Node>\n");
                sb.Append("</Package>\n");

                using (TextWriter filekci = new StreamWriter(Path.Combine(ExportLocation, "ProcedureCodeLoad.xml"), false))
                {
                    filekci.WriteLine(sb.ToString());
                    filekci.Flush();
                    filekci.Close();
                }
                NodeWalker mdocStartup = new NodeWalker(ExportLocation, "ProcedureCodeLoad.xml");
                mdocStartup.UpdateTaskOrdinals("Package/Node");
            }
            catch (Exception feb)
            {
                ExceptionWriter.WriteExceptions(feb);
                throw;
            }
            finally
            {
                watch.Stop();
                Trace.WriteLine(string.Format("GenerateProcedureCodePackage Process took {0}:{1}:{2} (Hms)", watch.Elapsed.Hours, watch.Elapsed.Minutes, watch.Elapsed.Seconds));
            }
        }

        [Description("Builds the ICD9 package")]
        static private void GenerateICD9Package(string ServerName, string DatabaseName, string ExportLocation, string lastModified)
        {
            Stopwatch watch = Stopwatch.StartNew();
            try
            {
                PRMDBSynk psynk = new PRMDBSynk(ServerName, DatabaseName);
                // Uses the same fixed version as the FDB and procedure code packages.
                PrmVersion ver = new PrmVersion("15.0.0", 1, "2015", "CommonUpdate");
                StringBuilder sb = new StringBuilder();

                string scriptPath = string.Format("{0}\\{1}", ExportLocation, ver.Version);
                string dataPath = string.Format("{0}\\{1}\\ImportData", ExportLocation, ver.Version);

                PRMDBSynk.CheckDirectory(ExportLocation);
                PRMDBSynk.CheckDirectory(scriptPath);
                PRMDBSynk.CheckDirectory(dataPath);

                // Create Installation Tasks
                sb.Append("<?xml version=\"1.0\"?>\n");
                sb.Append("<Package>\n");
                sb.AppendFormat("  <Node Type=\"Install\" ScriptLocation=\"{0}\" DataLocation=\"{0}\\ImportData\" Version=\"{0}\" PRMseq=\"{1}\" PRMBuild=\"{2}\" ReleaseName=\"{3}\">\n", ver.Version, ver.PrmSequence, ver.PrmBuild, ver.ReleaseName);

                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"run_Common_tempTables.sql\" />\n");
                // Has the same shape as the procedure code package, with MasterDiagnosis filtered
                // by lastModified.
                string[,] overrides1 = {
                           {"MasterDiagnosis", string.Format("WHERE LastModifiedDate >= '{0}'", lastModified), "false"}
                      };
                sb.Append(psynk.ExportData(ServerName, DatabaseName, dataPath, scriptPath, "Common", 'n', true, false, overrides1, null, null));

                overrides1 = new string[,] {{
                    "ListProductCommon", "WHERE ProductCommonUid = '87E56733-754D-40BE-AA1B-CA36B0475CB2'", ""}
                };
                // Exports a different fixed ListProductCommon row to the same dataPath, and the
                // task below names the same ListProductCommon.dat.
                psynk.ExportDataSet(ServerName, DatabaseName, dataPath, overrides1, null);
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"dat\" Name=\"ListProductCommon.dat\" />\n");


                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"run_Common_updateTempTables.sql\" />\n");

                sb.Append("  </Node>\n");
                sb.Append("</Package>\n");

                using (TextWriter filekci = new StreamWriter(Path.Combine(ExportLocation, "ICD9Load.xml"), false))
                {
                    filekci.WriteLine(sb.ToString());
                    filekci.Flush();
                    filekci.Close();
                }
                NodeWalker mdocStartup = new NodeWalker(ExportLocation, "ICD9Load.xml");
                // Hands ICD9Load.xml to UpdateTaskOrdinals under Package/Node.
                mdocStartup.UpdateTaskOrdinals("Package/Node");
            }
            catch (Exception feb)
            {
                ExceptionWriter.WriteExceptions(feb);
                throw;
            }
            finally
            {
                watch.Stop();
                Trace.WriteLine(string.Format("GenerateICD9Package Process took {0}:{1}:{2} (Hms)", watch.Elapsed.Hours, watch.Elapsed.Minutes, watch.Elapsed.Seconds));
            }
        }

        [Description("Builds the CQMModule package using the SQLModule code")]
        static private void GenerateCQMModulePackage(string ServerName, string DatabaseName, string ExportLocation)
        {
            // Passes "CQMModule" as ModuleName. That value becomes the output file name
            // CQMModule.xml and the label in both trace messages.
            GenerateSQLModulePackage(ServerName, DatabaseName, ExportLocation, "CQMModule");
        }

        [Description("Builds the SQLModule or CQMModule package")]
        static private void GenerateSQLModulePackage(string ServerName, string DatabaseName, string ExportLocation, string ModuleName)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // Logs before the try block, so this line appears even when the version lookup fails.
            Trace.WriteLine("Generate" + ModuleName + "Package from " + ServerName + "/" + DatabaseName + " in " + ExportLocation + " (Hms)");
            try
            {
                PRMDBSynk psynk = new PRMDBSynk(ServerName, DatabaseName);
                PrmVersion ver = psynk.GetDatabaseVersion(false);
                StringBuilder sb = new StringBuilder();

                // Ensures only ExportLocation. scriptPath must already exist and hold the module's
                // scripts, or GetFiles below throws DirectoryNotFoundException.
                PRMDBSynk.CheckDirectory(ExportLocation);
                string scriptPath = string.Format("{0}\\{1}", ExportLocation, ver.Version);

                // Create Installation Tasks
                sb.Append("<?xml version=\"1.0\"?>\n");
                sb.Append("<Package>\n");
                sb.AppendFormat("  <Node Type=\"Install\" ScriptLocation=\"{0}\" DataLocation=\"{0}\\ImportData\" Version=\"{0}\" PRMseq=\"{1}\" PRMBuild=\"{2}\" ReleaseName=\"{3}\">\n", ver.Version, ver.PrmSequence, ver.PrmBuild, ver.ReleaseName);

                // Lists PreModule.sql first here, then Hotfix.sql and PostModule.sql last after
                // the loop. All three are listed whether or not the files exist.
                sb.AppendFormat("    <Task TaskOrderId=\"0\"  TargetDatabase=\"PRM\" Type=\"sql\" Name=\"PreModule.sql\" />\n");

                DirectoryInfo d = new DirectoryInfo(scriptPath);
                FileInfo[] Files = d.GetFiles("*.sql", SearchOption.TopDirectoryOnly);
                // Scans the top folder only and sorts by LastWriteTime, so the oldest-written
                // script runs first whatever its name. For example, b.sql written before a.sql is
                // listed as b.sql then a.sql. Files with equal times keep GetFiles order, because
                // OrderBy is a stable sort.
                foreach (FileInfo file in Files.OrderBy(p => p.LastWriteTime).ToArray())
                { // sort by oldest
                    // Skips the three fixed names so they are not listed twice. The comparison is
                    // exact and case-sensitive.
                    if (file.Name == "PreModule.sql" || file.Name == "PostModule.sql" || file.Name == "Hotfix.sql") continue;
                    sb.AppendFormat("    <Task TaskOrderId=\"0\"  TargetDatabase=\"PRM\" Type=\"sql\" Name=\"{0}\" />\n", file.Name);
                }

                sb.AppendFormat("    <Task TaskOrderId=\"0\"  TargetDatabase=\"PRM\" Type=\"sql\" Name=\"Hotfix.sql\" />\n");
                sb.AppendFormat("    <Task TaskOrderId=\"0\"  TargetDatabase=\"PRM\" Type=\"sql\" Name=\"PostModule.sql\" />\n");

                sb.Append("  </Node>\n");
                sb.Append("</Package>\n");

                using (TextWriter filekci = new StreamWriter(Path.Combine(ExportLocation, ModuleName + ".xml"), false))
                {
                    filekci.WriteLine(sb.ToString());
                    filekci.Flush();
                    filekci.Close();
                }
                NodeWalker mdocStartup = new NodeWalker(ExportLocation, ModuleName + ".xml");
                // Hands the ModuleName.xml file to UpdateTaskOrdinals under Package/Node.
                mdocStartup.UpdateTaskOrdinals("Package/Node");
            }
            catch (Exception feb)
            {
                ExceptionWriter.WriteExceptions(feb);
                throw;
            }
            finally
            {
                watch.Stop();
                Trace.WriteLine(string.Format("Generate{0}Package Process took {1}:{2}:{3} (Hms)", ModuleName, watch.Elapsed.Hours, watch.Elapsed.Minutes, watch.Elapsed.Seconds));
            }
        }

        [Description("Creates an Common DB update package for the IMO tables from the IMO_Master DB")]
        static private void GenerateIMOPackage(string ServerName, string DatabaseName, string ExportLocation, string lastModified, string ExportData = "true")
        {
            Stopwatch watch = Stopwatch.StartNew();

            try
            {
                // ListOfTables is a static on PRMDBSynk, so this value stays set for any later
                // command in the same process. GenerateIMOv18Package and GenerateSQLDataPackage
                // each assign their own value.
                PRMDBSynk.ListOfTables = "IMO_ICD IMO_ICD9 IMO_ICD_MODIFIER IMO_ICD_MODIFIER_MAP IMO_ICD_NOTES IMO_ProblemIT_Keywords IMO_ProblemIT_Lexicals IMO_ProblemIT_SearchResult_Base IMO_ICD_BASE_TEXT_TERMINATED ";
                // Builds nine rows, each with a table name, a null WHERE clause and "true" as the
                // flag. The same nine names appear in ListOfTables above, in a different order,
                // separated by spaces with a trailing space.
                string[,] tbls = { {"IMO_ICD_MODIFIER",null,"true"}, {"IMO_ICD_MODIFIER_MAP",null,"true"}, {"IMO_ICD",null,"true"}, {"IMO_ICD9",null,"true"},
                                   {"IMO_ICD_NOTES",null,"true"}, {"IMO_ProblemIT_Keywords",null,"true"},{"IMO_ProblemIT_Lexicals",null,"true"},{"IMO_ProblemIT_SearchResult_Base",null,"true"},{"IMO_ICD_BASE_TEXT_TERMINATED",null,"true"}};

                PRMDBSynk psynk = new PRMDBSynk(ServerName, DatabaseName);
                PrmVersion ver = psynk.GetDatabaseVersion(true);
                StringBuilder sb = new StringBuilder();

                string scriptPath = string.Format("{0}\\{1}", ExportLocation, ver.Version);
                string dataPath = string.Format("{0}\\{1}\\ImportData", ExportLocation, ver.Version);

                PRMDBSynk.CheckDirectory(ExportLocation);
                PRMDBSynk.CheckDirectory(scriptPath);
                PRMDBSynk.CheckDirectory(dataPath);

                GenerateScriptsSmo gs = new GenerateScriptsSmo(ServerName, DatabaseName, scriptPath);
                StringCollection sproc = new StringCollection();
                sproc.AddRange(new string[] { "IMO_Migration_Pre" });
                // Scripts only IMO_Migration_Pre into PreCommonUpdateProcs. The tasks below list
                // the drop, then the create, then run_PreCommonUpdate.sql, so the procedure exists
                // in Common before it is executed.
                gs.GenerateObjectScript("StoredProcedures", "PreCommonUpdateProcs", true, sproc);

                // Create Installation Tasks
                sb.Append("<?xml version=\"1.0\"?>\n");
                sb.Append("<Package>\n");
                sb.AppendFormat("  <Node Type=\"Install\" ScriptLocation=\"{0}\" DataLocation=\"{0}\\ImportData\" Version=\"{0}\" PRMseq=\"{1}\" PRMBuild=\"{2}\" ReleaseName=\"{3}\">\n", ver.Version, ver.PrmSequence, ver.PrmBuild, ver.ReleaseName);

                StringBuilder sbproc = new StringBuilder();
                // The pre step is a single EXEC of that procedure, followed by a GO batch
                // separator.
                sbproc.Append("EXEC IMO_Migration_Pre\r\nGO\r\n");
                psynk.WriteScript("run_PreCommonUpdate.sql", scriptPath, sbproc.ToString());

                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"Drop_PreCommonUpdateProcs.sql\" />\n");
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"PreCommonUpdateProcs.sql\" />\n");
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"run_PreCommonUpdate.sql\" />\n");

                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"run_prePrepUpdate.sql\" />\n");
                // Sets the filter delegate before ScriptDBObjectsCommon runs with the IMO_ prefix.
                // The IMO_TB, DF, PK, IX, FK and TR files in the tasks below carry that prefix.
                psynk.ScriptFilter = PRMDBSynk.ScriptFilterDelegate;
                psynk.ScriptDBObjectsCommon(ServerName, DatabaseName, scriptPath, "IMO_", true);

                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"IMO_TB.sql\" />\n");
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"IMO_DF.sql\" />\n");
                // Lists the table and default scripts before the data load, and the primary keys,
                // indexes, foreign keys and triggers after it. The bcp loads therefore run against
                // tables that do not yet have those keys, indexes or triggers.
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"run_Common_tempTables.sql\" />\n");
                // Requires an exact, case-sensitive match: only "true" exports data. "True" or any
                // other value builds the package without data tasks, leaving
                // run_Common_tempTables.sql followed directly by IMO_PK.sql.
                if (ExportData == "true")
                    sb.Append(psynk.ExportData(ServerName, DatabaseName, dataPath, scriptPath, "Common", 'n', true, false, tbls, null, "Rename"));

                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"IMO_PK.sql\" />\n");
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"IMO_IX.sql\" />\n");
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"IMO_FK.sql\" />\n");
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"IMO_TR.sql\" />\n");
                // Generates each object kind just before its Drop_ task and create task are
                // listed: functions, then procedures, then views.
                gs.GenerateObjectScript("UserDefinedFunctions", "IMO_UF", true, null);
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"Drop_IMO_UF.sql\" />\n");
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"IMO_UF.sql\" />\n");
                gs.GenerateObjectScript("StoredProcedures", "IMO_SP", true, null);
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"Drop_IMO_SP.sql\" />\n");
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"IMO_SP.sql\" />\n");
                gs.GenerateObjectScript("Views", "IMO_VW", true, null);
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"Drop_IMO_VW.sql\" />\n");
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"IMO_VW.sql\" />\n");

                StringBuilder sb2 = new StringBuilder();
                // Mirrors the pre step: IMO_Migration_Post runs after all functions, procedures
                // and views are listed, and run_postPrepUpdate.sql follows it.
                sb2.Append("EXEC IMO_Migration_Post\r\nGO\r\n");
                psynk.WriteScript("run_PostCommonUpdate.sql", scriptPath, sb2.ToString());
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"run_PostCommonUpdate.sql\" />\n");

                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"run_postPrepUpdate.sql\" />\n");
                // Exports two fixed ListProductCommon rows through ExportDataSet. string.Format
                // has no placeholders here, so the clause is used exactly as written.
                string[,] overrides1 = {
                           {"ListProductCommon", string.Format("WHERE ProductCommonUid IN ('775C918D-8C27-4820-BDB9-A2C05038E488', '5DF73C5C-7B57-483B-9C2D-3F12E5BA3DA6')  "), ""}
                      };
                psynk.ExportDataSet(ServerName, DatabaseName, dataPath, overrides1, null);
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"dat\" Name=\"ListProductCommon.dat\" />\n");


                sb.Append("  </Node>\n");
                sb.Append("</Package>\n");

                // Passes true for all three flags, where the FDB and NDD packages pass true,
                // false, false.
                psynk.GenPrepUpdateScript(ServerName, DatabaseName, scriptPath, true, true, true);

                using (TextWriter filekci = new StreamWriter(Path.Combine(ExportLocation, "IMOUpdate.xml"), false))
                {
                    filekci.WriteLine(sb.ToString());
                    filekci.Flush();
                    filekci.Close();
                }
                NodeWalker mdocStartup = new NodeWalker(ExportLocation, "IMOUpdate.xml");
                // Hands IMOUpdate.xml to UpdateTaskOrdinals under Package/Node.
                mdocStartup.UpdateTaskOrdinals("Package/Node");
            }
            catch (Exception feb)
            {
                ExceptionWriter.WriteExceptions(feb);
                throw;
            }
            finally
            {
                watch.Stop();
                Trace.WriteLine(string.Format("GenerateIMOPackage Process took {0}:{1}:{2} (Hms)", watch.Elapsed.Hours, watch.Elapsed.Minutes, watch.Elapsed.Seconds));
            }
        }

        [Description("Creates an Common DB update package for the v18 IMO tables from the IMO_Master DB")]
        static private void GenerateIMOv18Package(string ServerName, string DatabaseName, string ExportLocation, string lastModified, string ExportData = "true")
        {
            Stopwatch watch = Stopwatch.StartNew();

            try
            {
                PRMDBSynk.ListOfTables = "IMO_ICD IMO_ICD9 IMO_ICD_MODIFIER IMO_ICD_MODIFIER_MAP IMO_ICD_NOTES IMO_ProblemIT_Keywords IMO_ProblemIT_Lexicals IMO_ProblemIT_SearchResult_Base IMO_ICD_BASE_TEXT_TERMINATED ";
                // Unlike GenerateIMOPackage, exports data for this one table only, while
                // ListOfTables still names all nine. No ListProductCommon row is exported in this
                // variant.
                string[,] tbls = { {"IMO_ICD_BASE_TEXT_TERMINATED",null,"true"} };

                PRMDBSynk psynk = new PRMDBSynk(ServerName, DatabaseName);
                PrmVersion ver = psynk.GetDatabaseVersion(true);
                StringBuilder sb = new StringBuilder();

                string scriptPath = string.Format("{0}\\{1}", ExportLocation, ver.Version);
                string dataPath = string.Format("{0}\\{1}\\ImportData", ExportLocation, ver.Version);

                PRMDBSynk.CheckDirectory(ExportLocation);
                PRMDBSynk.CheckDirectory(scriptPath);
                PRMDBSynk.CheckDirectory(dataPath);

                GenerateScriptsSmo gs = new GenerateScriptsSmo(ServerName, DatabaseName, scriptPath);
                StringCollection sproc = new StringCollection();
                sproc.AddRange(new string[] { "IMO_Migration_Pre" });
                gs.GenerateObjectScript("StoredProcedures", "PreCommonUpdateProcs", true, sproc);

                // Create Installation Tasks
                sb.Append("<?xml version=\"1.0\"?>\n");
                sb.Append("<Package>\n");
                sb.AppendFormat("  <Node Type=\"Install\" ScriptLocation=\"{0}\" DataLocation=\"{0}\\ImportData\" Version=\"{0}\" PRMseq=\"{1}\" PRMBuild=\"{2}\" ReleaseName=\"{3}\">\n", ver.Version, ver.PrmSequence, ver.PrmBuild, ver.ReleaseName);

                StringBuilder sbproc = new StringBuilder();
                sbproc.Append("EXEC IMO_Migration_Pre\r\nGO\r\n");
                psynk.WriteScript("run_PreCommonUpdate.sql", scriptPath, sbproc.ToString());

                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"Drop_PreCommonUpdateProcs.sql\" />\n");
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"PreCommonUpdateProcs.sql\" />\n");
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"run_PreCommonUpdate.sql\" />\n");

                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"run_prePrepUpdate.sql\" />\n");
                psynk.ScriptFilter = PRMDBSynk.ScriptFilterDelegate;
                psynk.ScriptDBObjectsCommon(ServerName, DatabaseName, scriptPath, "IMO_", true);

                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"IMO_TB.sql\" />\n");
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"IMO_DF.sql\" />\n");
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"run_Common_tempTables.sql\" />\n");
                if (ExportData == "true")
                    sb.Append(psynk.ExportData(ServerName, DatabaseName, dataPath, scriptPath, "Common", 'n', true, false, tbls, null, "Rename"));

                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"IMO_PK.sql\" />\n");
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"IMO_IX.sql\" />\n");
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"IMO_FK.sql\" />\n");
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"IMO_TR.sql\" />\n");
                gs.GenerateObjectScript("UserDefinedFunctions", "IMO_UF", true, null);
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"Drop_IMO_UF.sql\" />\n");
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"IMO_UF.sql\" />\n");
                gs.GenerateObjectScript("StoredProcedures", "IMO_SP", true, null);
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"Drop_IMO_SP.sql\" />\n");
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"IMO_SP.sql\" />\n");
                gs.GenerateObjectScript("Views", "IMO_VW", true, null);
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"Drop_IMO_VW.sql\" />\n");
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"IMO_VW.sql\" />\n");

                StringBuilder sb2 = new StringBuilder();
                sb2.Append("EXEC IMO_Migration_Post\r\nGO\r\n");
                psynk.WriteScript("run_PostCommonUpdate.sql", scriptPath, sb2.ToString());
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"run_PostCommonUpdate.sql\" />\n");

                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"run_postPrepUpdate.sql\" />\n");

                sb.Append("  </Node>\n");
                sb.Append("</Package>\n");

                psynk.GenPrepUpdateScript(ServerName, DatabaseName, scriptPath, true, true, true);

                // Writes the same IMOUpdate.xml name as GenerateIMOPackage, so building both into
                // one ExportLocation leaves only the later package's task file.
                using (TextWriter filekci = new StreamWriter(Path.Combine(ExportLocation, "IMOUpdate.xml"), false))
                {
                    filekci.WriteLine(sb.ToString());
                    filekci.Flush();
                    filekci.Close();
                }
                NodeWalker mdocStartup = new NodeWalker(ExportLocation, "IMOUpdate.xml");
                mdocStartup.UpdateTaskOrdinals("Package/Node");
            }
            catch (Exception feb)
            {
                ExceptionWriter.WriteExceptions(feb);
                throw;
            }
            finally
            {
                watch.Stop();
                Trace.WriteLine(string.Format("GenerateIMOv18Package Process took {0}:{1}:{2} (Hms)", watch.Elapsed.Hours, watch.Elapsed.Minutes, watch.Elapsed.Seconds));
            }
        }

        [Description("Builds SQL Module update package")]
        static private void GenerateSQLDataPackage(string ServerName, string DatabaseName, string ExportLocation, string lastModified)
        {
            Stopwatch watch = Stopwatch.StartNew();
            try
            {
                // Replaces the shared static table list with this single name, which later
                // commands in the same process also see.
                PRMDBSynk.ListOfTables = "MASTER_MU2_InterfaceDataMapping ";
                string[,] tbls = { { "MASTER_MU2_InterfaceDataMapping", null, "true" } };

                PRMDBSynk psynk = new PRMDBSynk(ServerName, DatabaseName);
                PrmVersion ver = psynk.GetDatabaseVersion(true);
                StringBuilder sb = new StringBuilder();

                string scriptPath = string.Format("{0}\\{1}", ExportLocation, ver.Version);
                string dataPath = string.Format("{0}\\{1}\\ImportData", ExportLocation, ver.Version);

                PRMDBSynk.CheckDirectory(ExportLocation);
                PRMDBSynk.CheckDirectory(scriptPath);
                PRMDBSynk.CheckDirectory(dataPath);

                // Create Installation Tasks
                sb.Append("<?xml version=\"1.0\"?>\n");
                sb.Append("<Package>\n");
                sb.AppendFormat("  <Node Type=\"Install\" ScriptLocation=\"{0}\" DataLocation=\"{0}\\ImportData\" Version=\"{0}\" PRMseq=\"{1}\" PRMBuild=\"{2}\" ReleaseName=\"{3}\">\n", ver.Version, ver.PrmSequence, ver.PrmBuild, ver.ReleaseName);

                StringBuilder sbproc = new StringBuilder();
                // Truncates the target table before the import, so the load replaces its rows
                // rather than adding to them. This script is the package's first task.
                sbproc.Append("TRUNCATE TABLE MASTER_MU2_InterfaceDataMapping\r\nGO\r\n");
                psynk.WriteScript("run_PreSQLDataUpdate.sql", scriptPath, sbproc.ToString());
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"run_PreSQLDataUpdate.sql\" />\n");
                psynk.ScriptFilter = PRMDBSynk.ScriptFilterDelegate;
                // Passes false then true for the two boolean flags, the combination
                // CreateCommonInstallation also uses for its full Common export. Other builders
                // here pass true then false.
                sb.Append(psynk.ExportData(ServerName, DatabaseName, dataPath, scriptPath, "Common", 'n', false, true, tbls, null, null));

                StringBuilder sb2 = new StringBuilder();
                // The post step executes QualityReportingProcX_Post in PRM, while the truncation
                // and data load target Common.
                sb2.Append("EXEC QualityReportingProcX_Post\r\nGO\r\n");
                psynk.WriteScript("run_PostSQLDataUpdate.sql", scriptPath, sb2.ToString());
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"PRM\" Type=\"sql\" Name=\"run_PostSQLDataUpdate.sql\" />\n");

                sb.Append("  </Node>\n");
                sb.Append("</Package>\n");

                using (TextWriter filekci = new StreamWriter(Path.Combine(ExportLocation, "SQLData.xml"), false))
                {
                    filekci.WriteLine(sb.ToString());
                    filekci.Flush();
                    filekci.Close();
                }
                NodeWalker mdocStartup = new NodeWalker(ExportLocation, "SQLData.xml");
                // Hands SQLData.xml to UpdateTaskOrdinals under Package/Node.
                mdocStartup.UpdateTaskOrdinals("Package/Node");
            }
            catch (Exception feb)
            {
                ExceptionWriter.WriteExceptions(feb);
                throw;
            }
            finally
            {
                watch.Stop();
                Trace.WriteLine(string.Format("GenerateSQLDataPackage Process took {0}:{1}:{2} (Hms)", watch.Elapsed.Hours, watch.Elapsed.Minutes, watch.Elapsed.Seconds));
            }
        }

        [Description("Build an update package for a specific table.")]
        static private void GenerateTablePackage(string ServerName, string DatabaseName, string ExportLocation, string lastModified)
        {
            Stopwatch watch = Stopwatch.StartNew();
            try
            {
                PRMDBSynk psynk = new PRMDBSynk(ServerName, DatabaseName);
                PrmVersion ver = psynk.GetDatabaseVersion(true);
                StringBuilder sb = new StringBuilder();

                string scriptPath = string.Format("{0}\\{1}", ExportLocation, ver.Version);
                string dataPath = string.Format("{0}\\{1}\\ImportData", ExportLocation, ver.Version);

                PRMDBSynk.CheckDirectory(ExportLocation);
                PRMDBSynk.CheckDirectory(scriptPath);
                PRMDBSynk.CheckDirectory(dataPath);

                // Create Installation Tasks
                sb.Append("<?xml version=\"1.0\"?>\n");
                sb.Append("<Package>\n");
                sb.AppendFormat("  <Node Type=\"Install\" ScriptLocation=\"{0}\" DataLocation=\"{0}\\ImportData\" Version=\"{0}\" PRMseq=\"{1}\" PRMBuild=\"{2}\" ReleaseName=\"{3}\">\n", ver.Version, ver.PrmSequence, ver.PrmBuild, ver.ReleaseName);

                // Limits MasterSnomedDescription to non-user-defined rows with LastModifiedDate >=
                // lastModified.
                string[,] overrides = { 
                                {"MasterSnomedDescription", string.Format("WHERE UserDefined = 0 AND LastModifiedDate >= '{0}'", lastModified), "false"}, 
                                };

                //${Database} Database - prm****
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"PRM\" Type=\"sql\" Name=\"run_PRM_tempTables.sql\" />\n");
                // Applies the null-coalescing guard only to this argument. The PRMDBSynk
                // constructor above received DatabaseName unchanged.
                sb.Append(psynk.ExportData(ServerName, DatabaseName ?? "", dataPath, scriptPath, "PRM", 'n', true, false, overrides, null, null));
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"PRM\" Type=\"sql\" Name=\"run_PRM_updateTempTables.sql\" />\n");

                sb.Append("  </Node>\n");
                sb.Append("</Package>\n");

                using (TextWriter filekci = new StreamWriter(Path.Combine(ExportLocation, "TablePackage.xml"), false))
                {
                    filekci.WriteLine(sb.ToString());
                    filekci.Flush();
                    filekci.Close();
                }
                NodeWalker mdocStartup = new NodeWalker(ExportLocation, "TablePackage.xml");
                // Hands TablePackage.xml to UpdateTaskOrdinals under Package/Node.
                mdocStartup.UpdateTaskOrdinals("Package/Node");
            }
            catch (Exception feb)
            {
                ExceptionWriter.WriteExceptions(feb);
                throw;
            }
            finally
            {
                watch.Stop();
                Trace.WriteLine(string.Format("GeneratePRMHelpPackage Process took {0}:{1}:{2} (Hms)", watch.Elapsed.Hours, watch.Elapsed.Minutes, watch.Elapsed.Seconds));
            }
        }


        /// <summary>
        /// Routine used to create PRM Migration Scripts
        /// </summary>
        /// <param name="serverNew"></param>
        /// <param name="databaseNew"></param>
        /// <param name="serverOld"></param>
        /// <param name="databaseOld"></param>
        /// <param name="exportLocation"></param>
        [Description("Writes out scripts for all database objects except tables")]
        static private void GenerateMigrationScripts(string serverNew, string databaseNew, string serverOld, string databaseOld, string exportLocation)
        {
            // Writes object scripts for the new database, then for its _Attachment companion, all
            // into exportLocation with Prm_ and Attachment_ file prefixes. The single PRMDBSynk is
            // built for the main database, and each call names its target database explicitly.
            PRMDBSynk sync = new PRMDBSynk(serverNew, databaseNew);
            sync.ScriptDBObjects(serverNew, databaseNew, exportLocation, "Prm_", false);
            sync.ScriptFunctions(serverNew, databaseNew, exportLocation, "Prm_UF");
            sync.ScriptViews(serverNew, databaseNew, exportLocation, "Prm_VW");
            sync.ScriptStoredProcedures(serverNew, databaseNew, exportLocation, "Prm_SP");

            sync.ScriptDBObjects(serverNew, databaseNew + "_Attachment", exportLocation, "Attachment_", false);
            sync.ScriptFunctions(serverNew, databaseNew + "_Attachment", exportLocation, "Attachment_UF");
            sync.ScriptViews(serverNew, databaseNew + "_Attachment", exportLocation, "Attachment_VW");
            sync.ScriptStoredProcedures(serverNew, databaseNew + "_Attachment", exportLocation, "Attachment_SP");

            // Runs last and is the only step that uses serverOld and databaseOld. It compares both
            // the main and the attachment databases against the old pair.
            GenerateTableChangesForAllDatabases(serverNew, databaseNew, serverOld, databaseOld, exportLocation);
        }
        /// <summary>
        /// Routine used to generate full database installations
        /// </summary>
        /// <param name="ServerName">Follows bcp command line - include user/pass info as required</param>
        /// <param name="DatabaseName">Name of the PRM Database</param>
        /// <param name="ExportLocation">Pathname - bcp data is exported to location\YYYYMMDD\ImportData</param>
        [Description("Creates an Installation Package from the TargetDatabase.\n")]
        static private void CreateInstallation(string ServerName, string DatabaseName, string ExportLocation)
        {
            // Defaults to native format "n" and a non-demo export.
            CreateInstallation(ServerName, DatabaseName, ExportLocation, "n", false);
        }

        /// <summary>
        /// Routine used to generate full database installations
        /// </summary>
        /// <param name="ServerName">Follows bcp command line - include user/pass info as required</param>
        /// <param name="DatabaseName">Name of the PRM Database</param>
        /// <param name="ExportLocation">Pathname - bcp data is exported to location\YYYYMMDD\ImportData</param>
        [Description("Creates an Installation Package from the TargetDatabase.\n   This includes Attachment Databases as well. BCPFormat is BCP command line type c, n, etcetera")]
        static private void CreateInstallation(string ServerName, string DatabaseName, string ExportLocation, string BCPFormat)
        {
            // Keeps the caller's format and passes false for FullDataExport.
            CreateInstallation(ServerName, DatabaseName, ExportLocation, BCPFormat, false);
        }
        /// <summary>
        /// Routine used to generate a demonstration database installation
        /// </summary>
        /// <param name="ServerName">Follows bcp command line - include user/pass info as required</param>
        /// <param name="DatabaseName">Name of the PRM Database</param>
        /// <param name="ExportLocation">Pathname - bcp data is exported to location\YYYYMMDD\ImportData</param>
        [Description("Creates an Installation Package from the TargetDatabase.\n   This includes Attachment Databases as well. BCPFormat is BCP command line type c, n, etcetera")]
        static private void CreateDemoInstallation(string ServerName, string DatabaseName, string ExportLocation, string BCPFormat)
        {
            // This demo variant differs only in passing true as FullDataExport.
            CreateInstallation(ServerName, DatabaseName, ExportLocation, BCPFormat, true);
        }

        /// <summary>
        /// Routine used to generate full database installations
        /// </summary>
        /// <param name="ServerName">Follows bcp command line - include user/pass info as required</param>
        /// <param name="DatabaseName">Name of the PRM Database</param>
        /// <param name="ExportLocation">Pathname - bcp data is exported to location\YYYYMMDD\ImportData</param>
        [Description("Creates an Installation Package from the TargetDatabase.\nThis includes Attachment Databases as well. BCPFormat is BCP command line type c, n.\n FullDataExport will create a demo db install.")]
        static private void CreateInstallation(string ServerName, string DatabaseName, string ExportLocation, string BCPFormat, bool FullDataExport)
        {
            Stopwatch watch = Stopwatch.StartNew();

            try
            {
                PRMDBSynk psynk = new PRMDBSynk(ServerName, DatabaseName);
                PrmVersion ver = psynk.GetDatabaseVersion(false);
                StringBuilder sb = new StringBuilder();

                string scriptPath = string.Format("{0}\\{1}", ExportLocation, ver.Version);
                string dataPath = string.Format("{0}\\{1}\\ImportData", ExportLocation, ver.Version);

                PRMDBSynk.CheckDirectory(ExportLocation);
                PRMDBSynk.CheckDirectory(scriptPath);
                PRMDBSynk.CheckDirectory(dataPath);

                // Create Installation Tasks
                sb.Append("<?xml version=\"1.0\"?>\n");
                // Uses Installation as the root, with an InstallationNode of Type Master.
                // UpdateTaskOrdinals later selects that node by its Version attribute.
                sb.Append("<Installation>\n");
                sb.AppendFormat("<InstallationNode Type=\"Master\" ScriptLocation=\"{0}\" DataLocation=\"{0}\\ImportData\" Version=\"{0}\" PRMseq=\"{1}\" PRMBuild=\"{2}\" ReleaseName=\"{3}\">\n", ver.Version, ver.PrmSequence, ver.PrmBuild, ver.ReleaseName);

                // Set up required common version information for PRM
                string commonVer = psynk.GetDatabaseVersion(true).VersionWithSequence;
                // Takes commonVer from a second version lookup made with the true flag. Its
                // VersionWithSequence form is recorded as the Common version this installation
                // requires.
                sb.AppendFormat("<RequiredDBVersion Common=\"{0}\" />\n", commonVer);

                //Initialize the PRM Datbase
                sb.Append("<Task TaskOrderId=\"0\"  TargetDatabase=\"PRM\" Type=\"sql\" Name=\"PreInstall.sql\" />\n");

                // Lists the user-defined data types and table types before Prm_TB.sql in task
                // order, because tables can use those types.
                psynk.ScriptUDDTypes(ServerName, DatabaseName, scriptPath, "Prm_UDDTypes");
                sb.Append("<Task TaskOrderId=\"0\"  TargetDatabase=\"PRM\" Type=\"sql\" Name=\"Prm_UDDTypes.sql\" />\n");
                psynk.ScriptUDTTypes(ServerName, DatabaseName, scriptPath, "Prm_UDTTypes");
                sb.Append("<Task TaskOrderId=\"0\"  TargetDatabase=\"PRM\" Type=\"sql\" Name=\"Prm_UDTTypes.sql\" />\n");

                sb.Append("<Task TaskOrderId=\"0\"  TargetDatabase=\"PRM\" Type=\"sql\" Name=\"Prm_XmlSchema.sql\" />\n");
                sb.Append("<Task TaskOrderId=\"0\"  TargetDatabase=\"PRM\" Type=\"sql\" Name=\"Prm_TB.sql\" />\n");
                // Writes the object scripts after the Prm_TB.sql task is listed. Only the task
                // order in the XML decides the install sequence, not the order the files are
                // produced here.
                psynk.ScriptDBObjects(ServerName, DatabaseName, scriptPath, "Prm_", true);
                // Takes the first character of BCPFormat, so "c" gives 'c'. FullDataExport is the
                // flag the demo overload sets to true.
                sb.Append(psynk.ExportData(ServerName, DatabaseName, dataPath, scriptPath, "PRM", BCPFormat[0], true, FullDataExport, null, null, null));

                //${Database}_Attachment Databases
                string DBName = DatabaseName + "_Attachment";
                // Lists the attachment database's tables and data right after the PRM data. Its
                // keys, defaults, indexes and code objects come after every PRM object further
                // down.
                psynk.ScriptDBObjects(ServerName, DBName, scriptPath, "Attachment_", true);
                sb.Append("<Task TaskOrderId=\"0\"  TargetDatabase=\"Attachment\" Type=\"sql\" Name=\"Attachment_TB.sql\" />\n");
                sb.Append(psynk.ExportData(ServerName, DBName, dataPath, scriptPath, "Attachment", BCPFormat[0], true, FullDataExport, null, null, null));

                // Places defaults, synonyms, the assembly deployment script from a sibling
                // Assemblies folder, then PRM keys, indexes and foreign keys after both databases'
                // data. Some appended tasks have no trailing "\n"; the XML stays well-formed and
                // only the line layout changes.
                sb.Append("<Task TaskOrderId=\"0\"  TargetDatabase=\"PRM\" Type=\"sql\" Name=\"Prm_DF.sql\" />\n");
                sb.Append("<Task TaskOrderId=\"0\"  TargetDatabase=\"PRM\" Type=\"sql\" Name=\"CreateSynonyms.sql\" />\n");
                sb.Append("<Task TaskOrderId=\"0\" TargetDatabase=\"PRM\" Type=\"sql\" Name=\"..\\Assemblies\\DeployStoredProcedures.sql\" />");
                sb.Append("<Task TaskOrderId=\"0\"  TargetDatabase=\"PRM\" Type=\"sql\" Name=\"Prm_PK.sql\" />\n");
                sb.Append("<Task TaskOrderId=\"0\"  TargetDatabase=\"PRM\" Type=\"sql\" Name=\"Prm_IX.sql\" />\n");
                sb.Append("<Task TaskOrderId=\"0\"  TargetDatabase=\"PRM\" Type=\"sql\" Name=\"Prm_FK.sql\" />\n");
                // Orders PRM code objects as functions, views, procedures, then triggers. Each
                // generated file name matches the Name in the task that follows it.
                psynk.ScriptFunctions(ServerName, DatabaseName, scriptPath, "Prm_UF");
                sb.Append("<Task TaskOrderId=\"0\"  TargetDatabase=\"PRM\" Type=\"sql\" Name=\"Prm_UF.sql\" />\n");
                psynk.ScriptViews(ServerName, DatabaseName, scriptPath, "Prm_VW");
                sb.Append("<Task TaskOrderId=\"0\"  TargetDatabase=\"PRM\" Type=\"sql\" Name=\"Prm_VW.sql\" />\n");
                psynk.ScriptStoredProcedures(ServerName, DatabaseName, scriptPath, "Prm_SP");
                sb.Append("<Task TaskOrderId=\"0\"  TargetDatabase=\"PRM\" Type=\"sql\" Name=\"Prm_SP.sql\" />\n");
                sb.Append("<Task TaskOrderId=\"0\"  TargetDatabase=\"PRM\" Type=\"sql\" Name=\"Prm_TR.sql\" />\n");

                sb.Append("<Task TaskOrderId=\"0\"  TargetDatabase=\"Attachment\" Type=\"sql\" Name=\"Attachment_PK.sql\" />\n");
                sb.Append("<Task TaskOrderId=\"0\"  TargetDatabase=\"Attachment\" Type=\"sql\" Name=\"Attachment_DF.sql\" />\n");
                sb.Append("<Task TaskOrderId=\"0\"  TargetDatabase=\"Attachment\" Type=\"sql\" Name=\"Attachment_FK.sql\" />\n");
                sb.Append("<Task TaskOrderId=\"0\"  TargetDatabase=\"Attachment\" Type=\"sql\" Name=\"Attachment_IX.sql\" />\n");
                psynk.ScriptFunctions(ServerName, DBName, scriptPath, "Attachment_UF");
                sb.Append("<Task TaskOrderId=\"0\"  TargetDatabase=\"Attachment\" Type=\"sql\" Name=\"Attachment_UF.sql\" />\n");
                psynk.ScriptViews(ServerName, DBName, scriptPath, "Attachment_VW");
                sb.Append("<Task TaskOrderId=\"0\"  TargetDatabase=\"Attachment\" Type=\"sql\" Name=\"Attachment_VW.sql\" />\n");
                psynk.ScriptStoredProcedures(ServerName, DBName, scriptPath, "Attachment_SP");
                sb.Append("<Task TaskOrderId=\"0\"  TargetDatabase=\"Attachment\" Type=\"sql\" Name=\"Attachment_SP.sql\" />\n");
                sb.Append("<Task TaskOrderId=\"0\"  TargetDatabase=\"Attachment\" Type=\"sql\" Name=\"Attachment_TR.sql\" />\n");
                // Closes the task list with the clean-up script, the version script and
                // Hotfix.sql, in that order.
                sb.Append("<Task TaskOrderId=\"0\" TargetDatabase=\"PRM\" Type=\"sql\" Name=\"CleanUpScript.sql\" />");

                sb.Append("<Task TaskOrderId=\"0\" TargetDatabase=\"PRM\" Type=\"sql\" Name=\"VersionPRM.sql\" />");
                // Writes VersionPRM.sql from ver after its task is listed. This script is built
                // from the version object rather than scripted from the database.
                psynk.ScriptVersionSQL(ver, scriptPath, "VersionPRM.sql", false);

                // This is the only task in this method marked with Optional="true".
                sb.Append("<Task TaskOrderId=\"0\" TargetDatabase=\"PRM\" Type=\"sql\" Optional=\"true\" Name=\"Hotfix.sql\" />");

                sb.Append("\t</InstallationNode>\n");
                sb.Append("</Installation>\n");

                using (TextWriter filekci = new StreamWriter(Path.Combine(ExportLocation, "InstallationTasks.xml"), false))
                {
                    filekci.WriteLine(sb.ToString());
                    filekci.Flush();
                    filekci.Close();
                }
                // Runs after InstallationTasks.xml has been written and closed. It produces the
                // schema of the main database into ExportLocation through
                // DatabaseSchemaValidation.
                GenerateSchema(ServerName, DatabaseName, ExportLocation);

                if (ver != null)
                {
                    // Opens the installation document from ExportLocation and renumbers only the
                    // InstallationNode whose Version equals ver.Version, for example
                    // [@Version='15.0.0'].
                    NodeWalker idoc = new NodeWalker(ExportLocation, NodeWalkerEnum.Installation);
                    string attrib = string.Format("Installation/InstallationNode[@Version='{0}']", ver.Version);
                    idoc.UpdateTaskOrdinals(attrib);
                }
            }
            catch (Exception feb)
            {
                ExceptionWriter.WriteExceptions(feb);
                throw;
            }
            finally
            {
                watch.Stop();
                // Logs elapsed time in the same unpadded hours:minutes:seconds form as the package
                // builders.
                Trace.WriteLine(string.Format("Create Installation Process took {0}:{1}:{2} (Hms)", watch.Elapsed.Hours, watch.Elapsed.Minutes, watch.Elapsed.Seconds));
            }
        }
        [Description("Looks for user defined rows that have been altered")]
        static private void UpdateDefaultData(string server, string database, string sourceServer, string sourceDatabase)
        {
            // Builds DefaultDataManager for the target pair. The source server and database go
            // only to the build call, together with true.
            DefaultDataManager dlc = new DefaultDataManager(server, database);
            dlc.BuildUpdateScriptForDefaultData(sourceServer, sourceDatabase, true);
        }

        [Description("Looks for missing rows")]
        static private void LookForMissingRows(string server, string database, string sourceServer, string sourceDatabase)
        {
            DefaultDataManager dlc = new DefaultDataManager(server, database);
            // The target pair builds the manager, and the source pair is compared through
            // LookForMissingRows.
            dlc.LookForMissingRows(sourceServer, sourceDatabase);
        }

        [Description("Looks for user defined rows that have been altered")]
        static private int LookForModifiedDefaultData(string server, string database)
        {
            DefaultDataManager dlc = new DefaultDataManager(server, database);
            // Maps the manager's boolean to an integer status: true returns -1 and false returns
            // 0.
            if (dlc.LookForModifiedDefaultData(false))
                return -1;
            return 0;
        }

        [Description("Looks for user defined rows that are missing related data")]
        static private int LookForMissingDefaultData(string server, string database)
        {
            DefaultDataManager dlc = new DefaultDataManager(server, database);
            // Follows the same mapping as LookForModifiedDefaultData: true from the check returns
            // -1, otherwise 0.
            if (dlc.LookForMissingDefaultData())
                return -1;
            return 0;
        }
        [Description("Looks for user defined rows that have been altered")]
        static private void LookForModifiedDefaultDataWithWarnForNonUdefTables(string server, string database)
        {
            DefaultDataManager dlc = new DefaultDataManager(server, database);
            // Runs the same check as LookForModifiedDefaultData but passes true, and discards the
            // result.
            dlc.LookForModifiedDefaultData(true);
        }

        [Description("Looks for user defined rows that have been altered")]
        static private void BuildScriptToClearLastModifiedColumns(string server, string database)
        {
            DefaultDataManager dlc = new DefaultDataManager(server, database);
            // Delegates to DefaultDataManager for the given server and database; nothing is
            // printed or returned here.
            dlc.BuildScriptToClearLastModifiedColumns();
        }

        [Description("Updates the BCP information and sequence number in MigrationTasks.xml from InstallationTasks.xml")]
        static private void GenerateMigrationTasks(string server, string database)
        {
            XmlDocument migrationDoc = new XmlDocument();
            PRMDBSynk commonSynk = new PRMDBSynk(server, database);
            // The version read here chooses both the folder MigrationTasks.xml is loaded from and
            // the UpgradeNode to update.
            PrmVersion ver = commonSynk.GetDatabaseVersion(false);

            // Resolves against the working directory that Init sets. For example, Version 15.0.0
            // loads ..\Installation\DBScript\15.0.0\MigrationTasks.xml.
            migrationDoc.Load(string.Format("..\\Installation\\DBScript\\{0}\\MigrationTasks.xml", ver.Version));
            string nodePath = string.Format("Upgrade/UpgradeBranches/UpgradeNode[@Version='{0}']", ver.Version);
            // SelectSingleNode returns null when no UpgradeNode has this Version, and the
            // SetAttribute call that follows then throws NullReferenceException.
            XmlElement element = migrationDoc.SelectSingleNode(nodePath) as XmlElement;
            element.SetAttribute("PRMseq", ver.PrmSequence.ToString());
            element.SetAttribute("PRMBuild", ver.PrmBuild);
            element.SetAttribute("ReleaseName", ver.ReleaseName);

            // [last()] picks the final UpgradePath. Its Version must equal the database version,
            // or the method throws before any file is saved.
            XmlElement node = migrationDoc.SelectSingleNode("/Upgrade/UpgradePaths/UpgradePath[last()]") as XmlElement;
            string version = node.GetAttribute("Version");
            // Reads oldSequence before MaxSequence is overwritten. Both the old bcp tasks and the
            // tasks to renumber are found by this value.
            string oldSequence = node.GetAttribute("MaxSequence");
            if (version != ver.Version)
                throw new ApplicationException(string.Format("The version of InstallationTasks({0}) and MigrationTasks({1}) must be the same", ver.Version, version));

            // Processes PRM first, then the attachment database, against the same in-memory
            // document. Each call replaces one old bcp task with the installation's bcp tasks for
            // that database, with targets prefixed "migtemp_".
            UpdateBCPNodes(server, database, migrationDoc, version, oldSequence, "PRM", "migtemp_");
            UpdateBCPNodes(server, database + "_Attachment", migrationDoc, version, oldSequence, "Attachment", "migtemp_");
            node.SetAttribute("MaxSequence", ver.PrmSequence.ToString());

            // Selects every task under this version's UpgradeNode that still carries oldSequence,
            // in document order. This includes the bcp tasks UpdateBCPNodes just inserted with
            // that sequence and TaskOrderId 0.
            XmlNodeList newNodes = migrationDoc.SelectNodes(string.Format("/Upgrade/UpgradeBranches/UpgradeNode[@Version='{0}']/Task[@PRMseq='{1}']", version, oldSequence));
            // Restarts numbering from the first matched task's TaskOrderId. For example, with old
            // sequence 4, new sequence 5 and a first TaskOrderId of 30, three matches become 30,
            // 31, 32, each with PRMseq 5. If the first match is an inserted bcp task, numbering
            // starts at 0. With no match, newNodes[0] is null and this line throws.
            int ord = int.Parse(((XmlElement)newNodes[0]).GetAttribute("TaskOrderId"));
            foreach (XmlElement newnode in newNodes)
            {
                newnode.SetAttribute("PRMseq", ver.PrmSequence.ToString());
                newnode.SetAttribute("TaskOrderId", ord.ToString());
                ord++;
            }

            // Saves to DBScript\MigrationTasks.xml, not the version folder the document was loaded
            // from, after deleting any existing file there.
            if (File.Exists(@"..\Installation\DBScript\MigrationTasks.xml"))
                File.Delete(@"..\Installation\DBScript\MigrationTasks.xml");

            migrationDoc.Save(@"..\Installation\DBScript\MigrationTasks.xml");
        }

        static private void UpdateBCPNodes(string server, string db, XmlDocument migrationDoc, string migrationVersion, string migrationSequence, string database, string target)
        {
            // Uses only the first Task that matches the version, database label, bcp type and old
            // sequence. If there is none, oldBCPNode is null and the next line throws
            // NullReferenceException.
            XmlElement oldBCPNode = (XmlElement)migrationDoc.SelectSingleNode(string.Format(@"//UpgradeNode[@Version='{0}']/Task[@TargetDatabase='{2}' and @Type='bcp' and @PRMseq='{1}']", migrationVersion, migrationSequence, database));
            // The insertion anchor is the old task's next sibling. It must be an element: a
            // following comment, or no sibling at all, gives null, and the RemoveChild call below
            // throws.
            XmlElement addBeforeElement = oldBCPNode.NextSibling as XmlElement;
            // Reads SkipVersion before the node is removed. If it is non-empty, it is copied onto
            // every new task.
            string skipVersion = oldBCPNode.GetAttribute("SkipVersion");
            // Removes the old task through the anchor's parent, which is the same parent, so the
            // anchor stays in place as the insertion point.
            addBeforeElement.ParentNode.RemoveChild(oldBCPNode);


            XmlDocument idoc = new XmlDocument();
            // Reloads InstallationTasks.xml from the relative DBScript path on every call, so the
            // PRM and Attachment passes each read it afresh.
            idoc.Load(@"..\Installation\DBScript\InstallationTasks.xml");
            // Collects the installation's bcp tasks for this database label under the
            // InstallationNode with the same version, in document order.
            XmlNodeList ixlist = idoc.SelectNodes(string.Format(@"//InstallationNode[@Version='{0}']/Task[@TargetDatabase='{1}' and @Type='bcp']", migrationVersion, database));
            foreach (XmlElement node in ixlist)
            {
                XmlElement newNode = migrationDoc.CreateElement("Task");
                newNode.SetAttribute("TaskOrderId", "0");
                newNode.SetAttribute("TargetDatabase", database);
                newNode.SetAttribute("Type", "bcp");
                string Name = node.GetAttribute("Name");
                // With a non-empty target, bcpTarget is the prefix plus the name up to its first
                // dot. For example, "ListEduForm.dat" with "migtemp_" gives "migtemp_ListEduForm".
                // A name without a dot makes IndexOf return -1, and Substring then throws
                // ArgumentOutOfRangeException.
                if (target != string.Empty)
                    newNode.SetAttribute("bcpTarget", target + Name.Substring(0, Name.IndexOf('.')));
                else
                    newNode.SetAttribute("bcpTarget", "");
                newNode.SetAttribute("Name", Name);
                if (!string.IsNullOrEmpty(skipVersion))
                    newNode.SetAttribute("SkipVersion", skipVersion);
                // Gives each new task the old sequence and TaskOrderId 0, so the renumbering pass
                // in GenerateMigrationTasks picks it up and assigns both the new sequence and its
                // order.
                newNode.SetAttribute("PRMseq", migrationSequence);
                // Inserts each task before the same anchor, so the new tasks keep installation
                // order and sit exactly where the removed bcp task stood.
                addBeforeElement.ParentNode.InsertBefore(newNode, addBeforeElement);
            }
        }
        /// <summary>
        /// Routine used to generate full database installations
        /// </summary>
        /// <param name="ServerName">Follows bcp command line - include user/pass info as required</param>
        /// <param name="DatabaseName">Name of the PRM Database</param>
        /// <param name="ExportLocation">Pathname - bcp data is exported to location\YYYYMMDD\ImportData</param>
        [Description("Creates an Installation Package from the TargetDatabase.\n   This includes Attachment Databases as well.")]
        static private void ScriptDBTester(string ServerName, string DatabaseName, string ExportLocation)
        {
            // Creating the stopwatch and then calling Start is equivalent to Stopwatch.StartNew.
            Stopwatch watch = new Stopwatch();
            watch.Start();

            try
            {
                PRMDBSynk psynk = new PRMDBSynk(ServerName, DatabaseName);
                PrmVersion ver = psynk.GetDatabaseVersion(false);

                string scriptPath = string.Format("{0}\\{1}", ExportLocation, ver.Version);
                string dataPath = string.Format("{0}\\{1}\\ImportData", ExportLocation, ver.Version);

                // Ensures only scriptPath and dataPath here. Both sit under the version folder
                // named after ver.Version.
                PRMDBSynk.CheckDirectory(scriptPath);
                PRMDBSynk.CheckDirectory(dataPath);

                Trace.WriteLine("Exporting PRM Database");
                // Runs for the main database first, then for its _Attachment companion, writing
                // both into the same scriptPath. The database name is passed again as the last
                // argument.
                psynk.ScriptDBTester(null, ServerName, DatabaseName, scriptPath, DatabaseName);
                //Databases
                string dbname = DatabaseName + "_Attachment";
                Trace.WriteLine("Exporting PRM_Attachment Database");
                psynk.ScriptDBTester(null, ServerName, dbname, scriptPath, dbname);
            }
            catch (Exception feb)
            {
                ExceptionWriter.WriteExceptions(feb);
                throw;
            }
            finally
            {
                watch.Stop();
                Trace.WriteLine(string.Format("ScriptSystemNamedObjects Process took {0}:{1}:{2} (Hms)", watch.Elapsed.Hours, watch.Elapsed.Minutes, watch.Elapsed.Seconds));
            }
        }

        /// <summary>
        /// Routine used to generate full Extended Properties - which are often forgotten or omitted, and are a pain to get right
        /// </summary>
        /// <param name="ServerName">Follows bcp command line - include user/pass info as required</param>
        /// <param name="DatabaseName">Name of the PRM Database</param>
        /// <param name="ExportLocation">Pathname - bcp data is exported to location\YYYYMMDD\ImportData</param>
        [Description("Script all Extended Properties from the TargetDatabase.\n   This includes Attachment Databases as well.")]
        static private void ScriptExtendedProperties(string ServerName, string DatabaseName, string ExportLocation)
        {
            Stopwatch watch = new Stopwatch();
            watch.Start();

            try
            {
                PRMDBSynk psynk = new PRMDBSynk(ServerName, DatabaseName);
                PrmVersion ver = psynk.GetDatabaseVersion(false);

                string scriptPath = string.Format("{0}\\{1}", ExportLocation, ver.Version);

                // Ensures only the version script folder; no data folder is needed for extended
                // properties.
                PRMDBSynk.CheckDirectory(scriptPath);

                Trace.WriteLine("Exporting PRM Database");
                // Covers the main database first and then DatabaseName_Attachment, both written
                // into the same scriptPath.
                psynk.ScriptDBExtendedProperties(ServerName, DatabaseName, scriptPath, DatabaseName);
                //Databases
                string dbname = DatabaseName + "_Attachment";
                Trace.WriteLine("Exporting " + dbname + "Database");
                psynk.ScriptDBExtendedProperties(ServerName, dbname, scriptPath, dbname);
            }
            catch (Exception feb)
            {
                ExceptionWriter.WriteExceptions(feb);
                throw;
            }
            finally
            {
                watch.Stop();
                Trace.WriteLine(string.Format("ScriptSystemNamedObjects Process took {0}:{1}:{2} (Hms)", watch.Elapsed.Hours, watch.Elapsed.Minutes, watch.Elapsed.Seconds));
            }
        }
        /// <summary>
        /// Routine used to generate full Customer Objects - which we want to get rid of having them in Customer db.
        /// </summary>
        /// <param name="ServerName">Follows bcp command line - include user/pass info as required</param>
        /// <param name="DatabaseName">Name of the PRM Database</param>
        /// <param name="ExportLocation">Pathname - bcp data is exported to location\YYYYMMDD\ImportData</param>
        [Description("Script all CUS_ custom items from the TargetDatabase.")]
        static private void ScriptCUS_Objects(string ServerName, string DatabaseName, string ExportLocation)
        {
            try
            {
                PRMDBSynk psynk = new PRMDBSynk(ServerName, DatabaseName);
                // Writes directly into ExportLocation, with no version subfolder and no timing.
                // Exceptions are logged and rethrown.
                PRMDBSynk.CheckDirectory(ExportLocation);
                psynk.ScriptCUS_Objects(ServerName, DatabaseName, ExportLocation);
            }
            catch (Exception feb)
            {
                ExceptionWriter.WriteExceptions(feb);
                throw;
            }
        }
        /// <summary>
        /// Creates a Schema useful in determining what components of a database are missing or changed
        /// </summary>
        /// <param name="ServerName"> Server where database resides</param>
        /// <param name="DatabaseName">  database name</param>
        /// <param name="ExportLocation"></param>
        [Description("Creates a Schema for the Specified Database.")]
        static private void GenerateSchema(string ServerName, string DatabaseName, string ExportLocation)
        {
            // Thin wrapper around DatabaseSchemaValidation. CreateInstallation also calls it after
            // writing its task file.
            DatabaseSchemaValidation dsv = new DatabaseSchemaValidation(ServerName, DatabaseName, ExportLocation);
            dsv.GenerateSchema();
        }
        /// <summary>
        /// Compares the current database against the source used to generate the schema
        /// </summary>
        /// <param name="ServerName"> Server where database resides</param>
        /// <param name="DatabaseName">  database name</param>
        /// <param name="ExportLocation"></param>
        [Description("Validate a Schema for the Specified Database.")]
        static private void ValidateSchema(string ServerName, string DatabaseName, string ExportLocation)
        {
            DatabaseSchemaValidation dsv = new DatabaseSchemaValidation(ServerName, DatabaseName, ExportLocation);
            // Gets back a DataTable of differences. An empty table means the validation found
            // nothing to report.
            System.Data.DataTable dt = dsv.ValidateSchema();

            StringBuilder sb = new StringBuilder();
            // Writes one line per row, taking the NM, Name, Type, ParentName and ParentType
            // columns. With no rows it writes a single completion line, so a log file is produced
            // either way.
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    sb.AppendFormat("{0} - Name: {1} - {2}   Parent:{3} - {4}{5}", dt.Rows[i]["NM"], dt.Rows[i]["Name"],
                         dt.Rows[i]["Type"], dt.Rows[i]["ParentName"], dt.Rows[i]["ParentType"], Environment.NewLine);
                }
            }
            else
                sb.AppendFormat("{0}{1}", "Schema Validation Completed and found no Missing or Additional Objects", Environment.NewLine);
            PRMDBSynk.CheckDirectory(ExportLocation);
            // Derives the log name from the schema name. For example, "X.xml" and database "Prm"
            // give "X--Prm.log". Replace changes every ".xml" in the name.
            using (TextWriter filekci = new StreamWriter(System.IO.Path.Combine(ExportLocation, dsv.GetSchemaName().Replace(".xml", "--" + DatabaseName + ".log")), false))
            {
                filekci.WriteLine(sb.ToString());
                filekci.Flush();
                filekci.Close();
            }
        }

        [Description("Test DataSet Export.")]
        static private void TestDataSetExport(string ServerName, string DatabaseName, string ExportLocation)
        {
            Stopwatch watch = new Stopwatch();
            watch.Start();

            // Notes:  -- if a sheet starts with the word override, then you must OMIT the where clause and set EXPORT at 3 field to "DataOnly" 
            //   SEE Exportoverrides.xsd
            string[,] overrides = {{"ListProductCommon", "WHERE ProductCommonUid = '87E56733-754D-40BE-AA1B-CA36B0475CB2'", "" }};

            // Uses ExportLocation directly as the data folder, with no directory check and no try
            // block, so a failure skips the timing message.
            PRMDBSynk psynk = new PRMDBSynk(ServerName, DatabaseName);
            psynk.ExportDataSet(ServerName, DatabaseName, ExportLocation, overrides, null);
            watch.Stop();
            Trace.WriteLine(string.Format("Default Data Export Process took {0}:{1}:{2} (Hms)", watch.Elapsed.Hours, watch.Elapsed.Minutes, watch.Elapsed.Seconds));
        }

        [Description("Show DataSetSpy.")]
        static private void ShowDataSetSpy()
        {
            DataSetSpy ds = new DataSetSpy();
            // ShowDialog blocks until the window is closed.
            ds.ShowDialog();
        }

        [Description("Scripts an entire database -used for PrmCustomer or PRMErrors")]
        static private void ScriptDatabaseToFile(string server, string database, string outFile)
        {
            GenerateScriptsSmo gs = new GenerateScriptsSmo();
            // Holds the whole database script as one string, written in a single call that
            // overwrites outFile.
            string ss = gs.ScriptEntireDatabase(server, database);
            using (TextWriter filekci = new StreamWriter(outFile, false))
            {
                filekci.Write(ss);
            }
        }

        [Description("Script Table Changes given two Servers and two Databases")]
        static private void GenerateTableChangesForAllDatabases(string ServerName, string DatabaseName, string CompServer, string CompDatabase, string ExportPath)
        {
            PRMDBSynk psynk = new PRMDBSynk(ServerName, DatabaseName);
            PrmVersion ver = psynk.GetDatabaseVersion(false);
            PRMDBSynk compsynk = new PRMDBSynk(CompServer, CompDatabase);
            PrmVersion compVer = compsynk.GetDatabaseVersion(false);

            // Requires at least three dot-separated parts in the comparison database's version.
            // "15.0" has two and throws; "15.0.0" passes. The current database's version is not
            // checked.
            if (compVer.Version.Split('.').Length < 3)
                throw new ApplicationException("Invalid version in database");

            // If the version is the same, assume the script was already generated and append the previous sequence number
            //   to the filename for Both database to indicate changes being made 
            string compsequence = "0";
            if (ver.Version == compVer.Version)
            {
                compsequence = compVer.PrmSequence.ToString();
            }
            // For example, both versions 15.0.0 with comparison sequence 6 and current sequence 7
            // give "_6_7". Different versions give "_0_7".
            string FilePostFix = string.Format("_{0}_{1}", compsequence, ver.PrmSequence);

            Trace.WriteLine(string.Format("Generating table changes to {0}\\{1} from {2}\\{3}", ServerName, DatabaseName, CompServer, CompDatabase));

            // Compares the attachment pair first, then the main pair, both with the same postfix,
            // labelled "Attachment" and "Prm".
            psynk.ScriptTableChanges(ServerName, DatabaseName + "_Attachment", CompServer, CompDatabase + "_Attachment", ExportPath, "Attachment", FilePostFix);

            psynk.ScriptTableChanges(ServerName, DatabaseName, CompServer, CompDatabase, ExportPath, "Prm", FilePostFix);
        }

        [Description("Script Table Changes given two Servers and two Databases")]
        static private void GenerateTableChanges(string ServerName, string DatabaseName, string CompServer, string CompDatabase, string ExportPath, string DBPreFix)
        {
            PRMDBSynk psynk = new PRMDBSynk(ServerName, DatabaseName);
            // Passes an empty postfix, so file names carry no sequence numbers.
            psynk.ScriptTableChanges(ServerName, DatabaseName, CompServer, CompDatabase, ExportPath, DBPreFix, String.Empty);
        }

        [Description("Script Table Changes given two Servers, a destination database and a pattern for the source database name")]
        static private void GenerateTableChangesForDatabasePattern(string ServerName, string DatabaseName, string CompServer, string CompDatabasePattern, string ExportPath)
        {
            // Compares each database matching the pattern in turn with the same destination, into
            // one ExportPath. Every match whose version differs from the destination's gets the
            // same "_0_N" postfix.
            System.Collections.Generic.IEnumerable<string> compDatabaseNames = PRMDBSynk.EnumDatabasesWithPattern(CompServer, CompDatabasePattern);
            foreach (string compDatabaseName in compDatabaseNames)
            {
                GenerateTableChangesForAllDatabases(ServerName, DatabaseName, CompServer, compDatabaseName, ExportPath);
            }
        }

        [Description("Script a specific stored procedure and its dependencies from a Server/Database")]
        static private void GenerateObjectScript(string otype, string ServerName, string DatabaseName, string procName)
        {
            // Uses a folder relative to the working directory that Init sets.
            string exportPath = "GenerateObjectScript";
            PRMDBSynk.CheckDirectory(exportPath);
            StringCollection owner = new StringCollection();
            owner.AddRange(new string[] { procName });
            GenerateScriptsSmo gs = new GenerateScriptsSmo(ServerName, DatabaseName, exportPath);
            // otype must be exactly "proc" or "view". Any other value still creates the folder but
            // scripts nothing. procName serves as both the output name and the only object
            // selected.
            if (otype == "proc")
                gs.GenerateObjectScript("StoredProcedures", procName, true, owner);
            else if (otype == "view")
                gs.GenerateObjectScript("Views", procName, true, owner);
        }

        /// <summary>
        /// Routine used to generate Common Database Installation
        /// </summary>
        /// <param name="ServerName">Follows bcp command line - include user/pass info as required</param>
        /// <param name="DatabaseName">Name of the PRM Database</param>
        /// <param name="ExportLocation">Pathname - bcp data is exported to location\YYYYMMDD\ImportData</param>
        [Description("Creates an Common DB Installation Package from the TargetDatabase.")]
        static private void CreateCommonInstallation(string ServerName, string DatabaseName, string ExportLocation, string CommonType)
        {
            Stopwatch watch = Stopwatch.StartNew();

            try
            {
                PRMDBSynk psynk = new PRMDBSynk(ServerName, DatabaseName);
                // Only the exact value "Formulary" passes true to GetCommonVersion.
                PrmVersion ver = psynk.GetCommonVersion(CommonType=="Formulary");
                StringBuilder sb = new StringBuilder();

                string scriptPath = string.Format("{0}\\{1}", ExportLocation, ver.Version);
                string dataPath = string.Format("{0}\\{1}\\ImportData", ExportLocation, ver.Version);

                PRMDBSynk.CheckDirectory(ExportLocation);
                PRMDBSynk.CheckDirectory(scriptPath);
                PRMDBSynk.CheckDirectory(dataPath);

                GenerateScriptsSmo gs = new GenerateScriptsSmo(ServerName, DatabaseName, scriptPath);

                // Create Installation Tasks
                sb.Append("<?xml version=\"1.0\"?>\n");
                sb.Append("<Installation>\n");
                sb.AppendFormat("<InstallationNode Type=\"Master\" ScriptLocation=\"{0}\" DataLocation=\"{0}\\ImportData\" Version=\"{0}\" PRMseq=\"{1}\" PRMBuild=\"{2}\" ReleaseName=\"{3}\">\n", ver.Version, ver.PrmSequence, ver.PrmBuild, ver.ReleaseName);

                // Writes the Common_ table, default, key, index, foreign key and trigger scripts
                // in one call. The six tasks below list them in that order.
                psynk.ScriptDBObjectsCommon(ServerName, DatabaseName, scriptPath, "Common_", true);
                sb.Append("<Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"Common_TB.sql\" />\n");
                sb.Append("<Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"Common_DF.sql\" />\n");
                sb.Append("<Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"Common_PK.sql\" />\n");
                sb.Append("<Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"Common_IX.sql\" />\n");
                sb.Append("<Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"Common_FK.sql\" />\n");
                sb.Append("<Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"Common_TR.sql\" />\n");
                gs.GenerateObjectScript("UserDefinedFunctions", "Common_UF", true, null);
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"Drop_Common_UF.sql\" />\n");
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"Common_UF.sql\" />\n");
                gs.GenerateObjectScript("StoredProcedures", "Common_SP", true, null);
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"Drop_Common_SP.sql\" />\n");
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"Common_SP.sql\" />\n");
                gs.GenerateObjectScript("Views", "Common_VW", true, null);
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"Drop_Common_VW.sql\" />\n");
                sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"sql\" Name=\"Common_VW.sql\" />\n");

                // The Formulary type exports four tables through ExportDataSet with fixed filters
                // and adds their .dat tasks by hand. Any other type appends the full ExportData
                // task list instead.
                if (CommonType == "Formulary")
                {
                    string[,] overrides = {
                           {"ListFormularyVendor", "WHERE UserDefined = 0", ""},
                           {"ListFormularyProdCostIndex", "WHERE UserDefined = 0", ""},
                           {"ListFormularyProdFormuStat", "WHERE UserDefined = 0", ""},
                           {"VersionCommonFormulary", "WHERE Status = 0", ""},
                      };
                    psynk.ExportDataSet(ServerName, DatabaseName, dataPath, overrides, null);
                    sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"dat\" Name=\"ListFormularyVendor.dat\" />\n");
                    sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"dat\" Name=\"ListFormularyProdCostIndex.dat\" />\n");
                    sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"dat\" Name=\"ListFormularyProdFormuStat.dat\" />\n");
                    sb.Append("    <Task TaskOrderId=\"0\"  TargetDatabase=\"Common\" Type=\"dat\" Name=\"VersionCommonFormulary.dat\" />\n");
                }
                else
                {
                    sb.Append(psynk.ExportData(ServerName, DatabaseName, dataPath, scriptPath, "Common", 'n', false, true, null, null, null));
                }

                sb.Append("\t</InstallationNode>\n");
                sb.Append("</Installation>\n");

                using (TextWriter filekci = new StreamWriter(System.IO.Path.Combine(ExportLocation, "InstallationTasks.xml"), false))
                {
                    filekci.WriteLine(sb.ToString());
                    filekci.Flush();
                    filekci.Close();
                }

                if (ver != null)
                {
                    // Renumbers the same way as CreateInstallation, selecting the node by
                    // ver.Version. No schema is generated in this method.
                    NodeWalker idoc = new NodeWalker(ExportLocation, NodeWalkerEnum.Installation);
                    string attrib = string.Format("Installation/InstallationNode[@Version='{0}']", ver.Version);
                    idoc.UpdateTaskOrdinals(attrib);
                }
            }
            catch (Exception feb)
            {
                ExceptionWriter.WriteExceptions(feb);
                throw;
            }
            finally
            {
                watch.Stop();
                Trace.WriteLine(string.Format("Create Common Installation Process took {0}:{1}:{2} (Hms)", watch.Elapsed.Hours, watch.Elapsed.Minutes, watch.Elapsed.Seconds));
            }
        }

        [Description("Script Indexes, FKs and PKs for a list of tables in a  Server/Database")]
        static private void GenerateTableListSpecificScript(string ServerName, string DatabaseName, string ExportLocation)
        {
            Stopwatch watch = Stopwatch.StartNew();
            try
            {
                PRMDBSynk psynk = new PRMDBSynk(ServerName, DatabaseName);
                // The returned version is not used here.
                psynk.GetDatabaseVersion(false);

                PRMDBSynk.CheckDirectory(ExportLocation);
                GenerateScriptsSmo gs = new GenerateScriptsSmo(ServerName, DatabaseName, ExportLocation);
                StringCollection tbls = new StringCollection();
                // Works from a fixed list of twelve tables; only these get index, foreign key and
                // primary key scripts from GenerateIndexScript.
                tbls.AddRange(new string[] { "AR_LedgerDetail", "eRxFormularyDownload", "Lock", "MedicationSIG", "MessageeRxEligibility", "MessageeRxMedicationHistory", "MessageUncomplete", "MU2_InterfaceDataMapping", "PQRS_InterfaceDataMapping", "RelCalendarTemplateHeadDaySlotExclude", "RelCCSystemSymptom", "TransmissionData" });
                gs.GenerateIndexScript(ExportLocation, tbls);
            }
            catch (Exception feb)
            {
                ExceptionWriter.WriteExceptions(feb);
                throw;
            }
            finally
            {
                watch.Stop();
                Trace.WriteLine(string.Format("GenerateTableListSpecificScript Process took {0}:{1}:{2} (Hms)", watch.Elapsed.Hours, watch.Elapsed.Minutes, watch.Elapsed.Seconds));
            }
        }
        [Description("Script the Procs/Views/UDFs from PRMModuleUpdate to convert to SQLModule in CVS")]
        static private void PRMModuleUpdateScripts(string ServerName, string DatabaseName, string ExportLocation)
        {
            // Delegates to the static PRMDBSynk method, with no timing or exception logging at
            // this level.
            PRMDBSynk.PRMModuleUpdateScripts(ServerName, DatabaseName, ExportLocation);
        }
    }
}
