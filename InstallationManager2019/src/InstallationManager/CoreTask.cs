/*
 * Static helpers that carry out installation work: bulk loads through the bcp utility, SQL scripts
 * run batch by batch, version rows in VersionPRM, external commands, and reflective calls into
 * assemblies loaded from a path. CoreProcessing sets the PerfMonitor, PerfTime and
 * automatedInstall flags, which change how RunQuery traces and times each batch. BCPPath is
 * searched for once and then cached for the process. Database access goes through the DatabaseUtil
 * instance each caller passes in.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Diagnostics;
using System.Collections.Specialized;
using System.Reflection;

namespace InstallationManager
{
    internal class CoreTask
    {
        /// <summary>
        /// Captured when the type is first used; RunCode reads the server and database names from
        /// it.
        /// </summary>
        private static DatabaseCommon.ApplicationSettings apps = DatabaseCommon.ApplicationSettings.appSettings;
        static private string _bcpPath = null;
        public static bool PerfMonitor { get; set; }
        public static bool automatedInstall { get; set; }
        public static int PerfTime { get; set; }

        /// <summary>
        /// REMARKS:
        /// The path to the BCP utility is located by checking each drive
        /// for Program Files\Microsoft SQL Server\{150,140,130,120,110}\tools\binn and then checking
        /// the System Environment variable PATH.
        /// This code expects BCP.exe to be located in a binn directory under SQL Server and NOT
        /// in the Client Tools directory.
        /// </summary>
        static public String BCPPath
        {
            // Search order: on each fixed drive, the SQL Server version folders from newest to
            // oldest, then each PATH entry. Only directories ending in tools\binn qualify, so a
            // bcp.exe elsewhere on PATH is ignored. The first hit is cached; with no hit, every
            // access throws again.
            get
            {
                if (string.IsNullOrEmpty(_bcpPath))
                {
                    System.Collections.Specialized.StringCollection paths = new StringCollection();

                    foreach (DriveInfo drive in DriveInfo.GetDrives())
                    {
                        // A DriveInfo formats as its root, so drive C gives 'C:\Program
                        // Files\Microsoft SQL Server\150\tools\binn'.
                        if (drive.DriveType == DriveType.Fixed)
                        {
                            //we wantt the list in expected order
                            paths.Add(String.Format("{0}Program Files\\Microsoft SQL Server\\150\\tools\\binn", drive));
                            paths.Add(String.Format("{0}Program Files\\Microsoft SQL Server\\140\\tools\\binn", drive));
                            paths.Add(String.Format("{0}Program Files\\Microsoft SQL Server\\130\\tools\\binn", drive));
                            paths.Add(String.Format("{0}Program Files\\Microsoft SQL Server\\120\\tools\\binn", drive));
                            paths.Add(String.Format("{0}Program Files\\Microsoft SQL Server\\110\\tools\\binn", drive));
                        }
                    }

                    // PATH entries are searched after the drive paths and may contain %VAR%
                    // references, which are expanded below.
                    paths.AddRange(Environment.GetEnvironmentVariable("path").Split(';'));

                    foreach (var path in paths)
                    {
                        // The trailing backslash is trimmed so that 'x\tools\binn\' still passes
                        // the case-insensitive suffix test.
                        var expandedPath = Environment.ExpandEnvironmentVariables(path).TrimEnd('\\');
                        if (expandedPath.ToLower().EndsWith("tools\\binn"))
                        {
                            var test = Path.Combine(expandedPath, "bcp.exe");
                            if (File.Exists(test))
                            {
                                _bcpPath = test;
                                break;
                            }
                        }
                    }

                    if (string.IsNullOrEmpty(_bcpPath))
                        throw new FileNotFoundException("BCP utility not found in the system PATH.", "bcp.exe");
                }

                return _bcpPath;
            }
        }

        /// <summary>
        /// Loads FileName into TableName with bcp in and reruns the whole load while its output
        /// contains 'Error ='. Starting with retryCount 0 gives up to three runs: 0 and 1 retry,
        /// and the run at 2 throws with the output and the arguments.
        /// </summary>
        static public void BCPTaskwithoutSMO(String FileName, String TableName, String TargetDatabase, String ServerName, String DatabaseName, char BCPFormat,int retryCount)
        {
            var databaseName = DatabaseName;
            // The match ignores case. 'attachment' appends a suffix (Sales becomes
            // Sales_Attachment), 'common' asks DatabaseUtil for the common database name, and
            // 'prm' or any other value keeps DatabaseName.
            switch (TargetDatabase.ToLower())
            {
                case "attachment":
                    databaseName += "_Attachment";
                    break;
                case "common":
                    databaseName = DatabaseCommon.DatabaseUtil.GetCommonDatabaseName(ServerName, DatabaseName);
                    break;
                case "prm":
                    break;
            }
            
            var cmd = BCPPath;
            var args = "";
            
            // A name containing a dot is passed separately with -d and the table alone; otherwise
            // the db..table form is used, for example Sales..Orders. Both forms use -T trusted
            // connection, -q quoted identifiers and a TABLOCK hint, and BCPFormat becomes the mode
            // flag, so 'c' gives -c.
            if (databaseName.Contains("."))
            {
                args = String.Format("{1} IN \"{2}\" -d {0} -T -{4} -q -S {3} -h \"TABLOCK\"",
                    databaseName, TableName, FileName, ServerName, BCPFormat);
            }
            else
            {
                args = String.Format("{0}..{1} IN \"{2}\" -T -{4} -q -S {3} -h \"TABLOCK\"",
                  databaseName, TableName, FileName, ServerName, BCPFormat);
            }

            // Character mode gets explicit field and row terminators, which must match those in
            // the data file.
            if (BCPFormat == 'c')
            {
                args += " -t ~BCPFIELD| -r ~BCPROW|";
            }

            Trace.WriteLine(" cmd:" + cmd, "SQL");
            Trace.WriteLine(args, "SQL");

            ProcessStartInfo psi = new ProcessStartInfo(cmd, args);
            psi.RedirectStandardOutput = true;
            psi.WindowStyle = ProcessWindowStyle.Hidden;
            psi.CreateNoWindow = true;
            psi.UseShellExecute = false;

            // Output is read to the end before WaitForExit, and only its text is checked; the exit
            // code is not examined.
            using (Process p = Process.Start(psi))
            {
                using (StreamReader reader = p.StandardOutput)
                {
                    var output = reader.ReadToEnd();
                    p.WaitForExit();
                    if (checkMsg(output))
                    {
                        if (retryCount < 2)
                        {
                            BCPTaskwithoutSMO(FileName, TableName, TargetDatabase, ServerName, DatabaseName, BCPFormat,++retryCount);
                        }
                        else
                        {
                            Trace.Write(output);
                            Trace.WriteLine("");
                            throw new Exception(string.Format("BCP Error:{0}\r\nCommand:\r\n{1}", output, args));
                        }
                    }
                }
            }
        }

        #region SQLTask
        /// <summary>
        /// Runs the script whole in SingleFileMode, or splits it on lines that equal 'go' after
        /// trimming, in any case, sending each non-empty batch to RunQuery in file order. Lines
        /// such as 'GO 5' or 'go -- x' are not separators and stay in the batch.
        /// </summary>
        public static void SQLTask(String TargetDatabase, String SqlFileName, DatabaseCommon.DatabaseUtil dbu, bool SingleFileMode, bool traceMessages=false)
        {
            StringBuilder sqlbatch = new StringBuilder();

            if (!File.Exists(SqlFileName))
                throw new Exception("Unable to locate Specified File " + SqlFileName);


            using (StreamReader sr = new StreamReader(SqlFileName))
            {
                if (SingleFileMode)
                {
                    string line = sr.ReadToEnd();
                    sqlbatch.AppendLine(line);
                }
                else
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        if (line.ToLower().Trim() == "go")
                        {
                            if (sqlbatch.Length > 0)
                                RunQuery(TargetDatabase, sqlbatch.ToString(), dbu, SqlFileName, traceMessages, SingleFileMode);

                            // Clearing reuses the builder; a 'go' with nothing before it runs
                            // nothing.
                            sqlbatch.Length = 0;
                        }
                        else
                        {
                            sqlbatch.AppendLine(line);
                        }
                    }
                }

                // Runs the last batch when the file does not end with 'go', and the whole text in
                // single-file mode.
                if (sqlbatch.Length != 0)
                    RunQuery(TargetDatabase, sqlbatch.ToString(), dbu, SqlFileName, traceMessages, SingleFileMode);
            }
        }

        /// <summary>
        /// Each batch is followed by a CHECKPOINT on the same database. When PerfMonitor is on, a
        /// batch slower than PerfTime minutes is traced with the file name and, in batch mode, its
        /// SQL; for example, PerfTime 2 and a 2.5-minute batch logs '2.5 minutes'.
        /// </summary>
        static void RunQuery(String TargetDatabase, String sqlcmd, DatabaseCommon.DatabaseUtil dbu, String SqlFileName, bool traceMessages, bool SingleFileMode)
        {
            Stopwatch sw = null;
            // The traced SQL is capped at its first 80000 characters, and automated installs skip
            // this trace entirely.
            int sqlcmdLength = 80000;
            if (!automatedInstall)
                Trace.WriteLine(sqlcmd.Substring(0, (sqlcmd.Length < sqlcmdLength ? sqlcmd.Length : sqlcmdLength)), "SQL");

            if (PerfMonitor)
            {
                sw = Stopwatch.StartNew();
            }

            dbu.ExecuteNonQuery(TargetDatabase, sqlcmd, traceMessages);
            dbu.ExecuteNonQuery(TargetDatabase, "CHECKPOINT", false);

            if (PerfMonitor)
            {
                sw.Stop();
                if (sw.Elapsed.TotalMinutes > PerfTime)
                {
                    Trace.WriteLine(String.Format("Perfmon: {0} minutes in ({1}) - {2}{3}",
                        sw.Elapsed.TotalMinutes.ToString("########.##"),
                        SqlFileName,
                        SingleFileMode ? "" : sqlcmd,
                        Environment.NewLine), "PerfMonitor");
                }
            }
        }
        #endregion

        #region UpdatePRM
        /// <summary>
        /// Adds the Version/SequenceNumber pair to VersionPRM unless it already exists. If a
        /// pending row (Status 0) with sequence 0 exists for the version, that version's Status 0
        /// rows get the new sequence. Otherwise every row is set to Status 1 and a new Status 0,
        /// UserDefined 1 row is inserted.
        /// </summary>
        public static void UpdatePRMVersion(String Version, int SequenceNumber, DatabaseCommon.DatabaseUtil dbu)
        {
            StringBuilder sqlcmd = new StringBuilder();
            // Single quotes are doubled for the SQL literal, so O'Brien becomes O''Brien; a null
            // Version formats as an empty value between the quotes.
            string safeVersion = Version == null ? null : Version.Replace("'", "''");

            sqlcmd.AppendFormat("IF NOT EXISTS (SELECT * from VersionPRM WHERE PRMVersion = '{0}' AND PRMSeq = {1})\n", safeVersion, SequenceNumber);
            sqlcmd.AppendFormat("\tIF EXISTS (SELECT * from VersionPRM WHERE PRMVersion = '{0}' AND PRMSeq = 0 AND Status = 0)\n", safeVersion);
            sqlcmd.AppendFormat("\tUPDATE VersionPrm SET PRMSeq = {0} WHERE PRMVersion = '{1}' AND Status = 0\n", SequenceNumber, safeVersion);
            sqlcmd.Append("\tELSE\n");
            sqlcmd.Append("\tBEGIN\n");
            sqlcmd.Append("\tUPDATE VersionPRM SET Status = 1\n");
            // DateTime.Now is written in the ISO 8601 form, which the server parses whatever its
            // date language.
            sqlcmd.AppendFormat("\tInsert Into VersionPrm (PrmVersion, PRMSeq, Status, UserDefined, LastModifiedDate) Values ('{0}', {1}, {2}, {3}, '{4}')\n", safeVersion, SequenceNumber, 0, 1, DateTime.Now.ToString("yyyy-MM-dd'T'HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture));
            sqlcmd.Append("\tEND\n");

            Trace.WriteLine(sqlcmd.ToString(), "SQL");

            dbu.ExecuteNonQuery("prm", sqlcmd.ToString(), false);
        }

        #endregion

        #region RunCommand
        /// <summary>
        /// This is the only failure signal used for bcp: the text 'Error =' anywhere in the output,
        /// matched with case.
        /// </summary>
        static bool checkMsg(string output)
        {
            if (output.IndexOf("Error =") >= 0)
                return true;

            return false;
        }

        /// <summary>
        /// Runs the program hidden and waits for it; stdout is traced, but the exit code is not
        /// examined, so a failing command does not throw.
        /// </summary>
        public static void RunCommand(string cmd, string args)
        {
            ProcessStartInfo psi = new ProcessStartInfo(cmd, args);
            psi.RedirectStandardOutput = true;
            psi.WindowStyle = ProcessWindowStyle.Hidden;
            psi.CreateNoWindow = true;
            psi.UseShellExecute = false;

            using (Process p = Process.Start(psi))
            {
                StreamReader reader = p.StandardOutput;
                var output = reader.ReadToEnd();
                p.WaitForExit();
                Trace.WriteLine(output);
            }
        }
        #endregion

        #region this is for the BackupChanged to be able to retrieve a BackupManager in a remote assembly
        /// <summary>
        /// Resolves placeholder parameters, then calls a static method by name in an assembly
        /// loaded from path. CONNECTIONSTRING, SQLSERVERNAME, SQLDATABASENAME and NULL map to
        /// settings or null, and other strings pass through. Public static methods are tried before
        /// non-public ones. With forTest set, it only loads the assembly and traces the resolved
        /// names.
        /// </summary>
        public static void RunCode(bool forTest, string path, string assembly, string typeName, string method, string[] parms)
        {
            object[] objParms = new object[parms.Length];
            for (int x = 0; x < parms.Length; x++)
            {
                if (parms[x] == "CONNECTIONSTRING")
                {
                    // For example, server S1 and database D1 give 'Server=S1;Database=D1;', with
                    // no credentials part.
                    objParms[x] = String.Format("Server={0};Database={1};",
                        apps.GetSettingByKey("SqlServerName"),
                        apps.GetSettingByKey("DatabaseName"));
                }
                else if (parms[x] == "SQLSERVERNAME")
                {
                    objParms[x] = apps.GetSettingByKey("SqlServerName");
                }
                else if (parms[x] == "SQLDATABASENAME")
                {
                    objParms[x] = apps.GetSettingByKey("DatabaseName");
                }
                else if (parms[x] == "NULL")
                {
                    objParms[x] = null;
                }
                else
                {
                    objParms[x] = parms[x];
                }
            }

            Assembly a = Assembly.LoadFrom(Path.Combine(path,assembly));
            
            // Preloads referenced assemblies found in path, resolved against the app's base
            // directory (an absolute path replaces the base in Path.Combine). Files that fail with
            // 'incorrect format' are skipped, and other load errors propagate.
            foreach (AssemblyName an in a.GetReferencedAssemblies())
            {

                var localPath = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path), an.Name) + ".dll";
                if (File.Exists(localPath))
                {
                    try
                    {
                        Assembly.LoadFrom(localPath);
                    }
                    catch (Exception exception)
                    {
                        if (exception.Message.Contains("incorrect format"))
                        {
                            continue;
                        }

                        throw;
                    }   

                }
            }

            
            // An unknown type name gives null, and mi stays null when no static method matches;
            // either case throws NullReferenceException further down.
            Type t = a.GetType(typeName);

            MethodInfo mi = t.GetMethod(method, BindingFlags.Static | BindingFlags.Public);
            if (mi == null)
            {
                mi = t.GetMethod(method, BindingFlags.Static | BindingFlags.NonPublic);
            }

            if (forTest)
            {
                Trace.WriteLine(String.Format("RunCode loaded {0} - {1}:{2}", a.FullName, t.FullName, mi.Name) + ".dll");
                return;
            }

            object result = null;
            if (mi.IsStatic)
            {
                result = mi.Invoke(null, objParms);
            }
            else
            {
                object ic = Activator.CreateInstance(t);
                result = mi.Invoke(ic, objParms);
            }
            // Only a non-null string result is traced; any other return value is discarded.
            if (mi.ReturnType == typeof(string) && result != null)
            {
                Trace.WriteLine(result as string);
            }
        }
        #endregion
    }
}
