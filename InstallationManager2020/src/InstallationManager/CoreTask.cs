/*
 * Runs the outside steps of a database installation: it finds and calls the SQL Server bcp utility
 * to bulk-load data files, sends SQL script files to a DatabaseUtil batch by batch, records a
 * version row, starts other programs and calls methods found by reflection. Every member is
 * static, so the cached bcp path and the PerfMonitor, PerfTime and automatedInstall switches are
 * shared by all callers. SQLTask reads a script and passes each batch to RunQuery, which traces,
 * executes, checkpoints and optionally times it. BCPTaskwithoutSMO gets its executable from
 * BCPPath and uses checkMsg on bcp's output to decide whether to retry.
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using DatabaseCommon;

namespace InstallationManager
{
    class CoreTask
    {
        static ApplicationSettings apps = ApplicationSettings.appSettings;
        /// <summary>
        /// Cache for BCPPath. It stays null until a search succeeds, so later reads return the
        /// stored path without searching, while a failed search is repeated on the next read.
        /// </summary>
        static string _bcpPath = null;
        /// <summary>
        /// When true, RunQuery times each batch and traces any batch that runs longer than PerfTime
        /// minutes.
        /// </summary>
        static public bool PerfMonitor { get; set; } = false;
        static public bool automatedInstall { get; set; } = false;
        /// <summary>
        /// Threshold in minutes for PerfMonitor. The test is strictly greater, so with 0 every
        /// batch with any measurable duration is reported.
        /// </summary>
        static public int PerfTime { get; set; } = 0;

        public static string BCPPath
        {
            get
            {
                if (string.IsNullOrEmpty(_bcpPath))
                {
                    // Candidate folders are collected in order, with PATH entries first and then
                    // the fixed-drive guesses, so a bcp.exe reachable through PATH wins over the
                    // guessed install folders.
                    StringCollection col = new StringCollection();
                    col.AddRange(Environment.GetEnvironmentVariable("path").Split(';'));
                    foreach (DriveInfo drive in DriveInfo.GetDrives())
                    {
                        // Only fixed drives get the guessed folders. The drive root, such as C:\,
                        // prefixes each path, and versions are listed newest first so the newest
                        // installed tools win among the guesses.
                        if (drive.DriveType == DriveType.Fixed)
                        {
                            // add some more potential paths
                            col.Add(drive + @"Program Files\Microsoft SQL Server\160\tools\binn");
                            col.Add(drive + @"Program Files\Microsoft SQL Server\150\tools\binn");
                            col.Add(drive + @"Program Files\Microsoft SQL Server\140\tools\binn");
                            col.Add(drive + @"Program Files\Microsoft SQL Server\130\tools\binn");
                        }
                    }
                    foreach (string folder in col)
                    {
                        // Variables inside PATH entries, such as %ProgramFiles%, are expanded. A
                        // trailing backslash is removed so that "C:\X\Tools\Binn\" still passes
                        // the lowercase suffix test below; folders with any other ending are
                        // ignored even if they hold a bcp.exe.
                        string path = Environment.ExpandEnvironmentVariables(folder).TrimEnd('\\');
                        if (path.ToLower().EndsWith(@"tools\binn"))
                        {
                            string maybe = Path.Combine(path, "bcp.exe");
                            if (File.Exists(maybe))
                            {
                                _bcpPath = maybe;
                                break;
                            }
                        }
                    }
                    if (string.IsNullOrEmpty(_bcpPath))
                    {
                        throw new FileNotFoundException("BCP utility not found in the system PATH.", "bcp.exe");
                    }
                }
                return _bcpPath;
            }
        }

        /// <summary>
        /// Imports FileName into TableName with "bcp IN" over a trusted connection with a table
        /// lock hint. TargetDatabase is matched case-insensitively: "attachment" appends
        /// _Attachment, "common" asks DatabaseUtil for the common database name, and anything else
        /// uses DatabaseName as given. Callers pass retryCount 0, and each failed run recurses with
        /// the count plus one. A failing import therefore runs three times (counts 0, 1 and 2), and
        /// the third failure throws up through the earlier calls.
        /// </summary>
        public static void BCPTaskwithoutSMO(string FileName, string TableName, string TargetDatabase, string ServerName, string DatabaseName, char BCPFormat, int retryCount)
        {
            string fullDatabaseName = DatabaseName;
            switch (TargetDatabase.ToLower())
            {
                case "attachment":
                    fullDatabaseName = fullDatabaseName + "_Attachment";
                    break;
                case "common":
                    fullDatabaseName = DatabaseUtil.GetCommonDatabaseName(ServerName, DatabaseName);
                    break;
            }
            string cmd = BCPPath;
            string args = "";
            // A database name containing a dot is passed with -d beside the bare table name,
            // instead of the Database..Table form, where the dot would be read as a name
            // separator.
            if (fullDatabaseName.Contains("."))
            {
                // Placeholders are {0} database, {1} table, {2} data file, {3} server and {4} the
                // format letter, so 'n' becomes -n (native) and 'c' becomes -c (character).
                args = String.Format("{1} IN \"{2}\" -d {0} -T -{4} -q -S {3} -h \"TABLOCK\"", fullDatabaseName, TableName, FileName, ServerName, BCPFormat);
            }
            else
            {
                args = String.Format("{0}..{1} IN \"{2}\" -T -{4} -q -S {3} -h \"TABLOCK\"", fullDatabaseName, TableName, FileName, ServerName, BCPFormat);
            }
            // Character-mode data files must use these custom field and row terminators instead of
            // bcp's default tab and newline.
            if (BCPFormat == 'c')
            {
                args = args + " -t ~BCPFIELD| -r ~BCPROW|";
            }

            Trace.WriteLine(" cmd:" + cmd, "SQL");
            Trace.WriteLine(args, "SQL");

            ProcessStartInfo processInfo = new ProcessStartInfo(cmd, args);
            processInfo.RedirectStandardOutput = true;
            processInfo.WindowStyle = ProcessWindowStyle.Hidden;
            processInfo.CreateNoWindow = true;
            processInfo.UseShellExecute = false;

            using (Process p = Process.Start(processInfo))
            using (StreamReader reader = p.StandardOutput)
            {
                // Output is read to the end before WaitForExit, because waiting first could block
                // if bcp fills the redirected output pipe.
                string output = reader.ReadToEnd();
                p.WaitForExit();
                // The exit code is not consulted. A run counts as failed only when its text output
                // contains "Error =", a case-sensitive match in checkMsg.
                if (checkMsg(output))
                {
                    if (retryCount < 2)
                    {
                        BCPTaskwithoutSMO(FileName, TableName, TargetDatabase, ServerName, DatabaseName, BCPFormat, retryCount = retryCount + 1);
                    }
                    else
                    {
                        Trace.Write(output);
                        Trace.WriteLine("");
                        throw new Exception(String.Format("BCP Error:{0}\r\nCommand:\r\n{1}", output, args));
                    }
                }
            }
        }

        /// <summary>
        /// Executes a script file against TargetDatabase through dbu and throws if the file does
        /// not exist. In SingleFileMode the whole file is one batch. Otherwise the file is split at
        /// lines that consist only of GO, in any case, and each non-empty batch runs in file order;
        /// the GO lines themselves are never sent. Any text after the last GO runs as the final
        /// batch.
        /// </summary>
        public static void SQLTask(string TargetDatabase, string SqlFileName, DatabaseUtil dbu, bool SingleFileMode, bool traceMessages = false)
        {
            System.Text.StringBuilder sqlcmd = new System.Text.StringBuilder();
            if (!File.Exists(SqlFileName))
            {
                throw new Exception("Unable to locate Specified File " + SqlFileName);
            }
            using (StreamReader reader = new StreamReader(SqlFileName))
            {
                if (SingleFileMode)
                {
                    //Just read the file.
                    string currentLine = reader.ReadToEnd();
                    sqlcmd.AppendLine(currentLine);
                }
                else
                {
                    //Read the file for a GO statement.  Break it into multiple execution statements if encountered.
                    string currentLine;
                    while ((currentLine = reader.ReadLine()) != null)
                    {
                        // "  Go  " separates batches, but "GO 2" or "GO -- note" does not and
                        // stays as SQL text in the current batch; consecutive GO lines yield no
                        // empty batch.
                        if (currentLine.ToLower().Trim() == "go")
                        {
                            if (sqlcmd.Length > 0)
                            {
                                RunQuery(TargetDatabase, sqlcmd.ToString(), dbu, SqlFileName, traceMessages, SingleFileMode);
                            }
                            sqlcmd.Length = 0;
                        }
                        else
                        {
                            sqlcmd.AppendLine(currentLine);
                        }
                    }
                }
                if (sqlcmd.Length > 0)
                {
                    RunQuery(TargetDatabase, sqlcmd.ToString(), dbu, SqlFileName, traceMessages, SingleFileMode);
                }
            }
        }

        /// <summary>
        /// Runs one batch and then a CHECKPOINT on the same target; when PerfMonitor is on, the
        /// stopwatch covers both. The trace copy is capped at 80000 characters, so a
        /// 100000-character batch logs its first 80000 and a shorter one logs in full.
        /// </summary>
        private static void RunQuery(string TargetDatabase, string sqlcmd, DatabaseUtil dbu, string SqlFileName, bool traceMessages, bool SingleFileMode)
        {
            Stopwatch sw = null;
            int length = sqlcmd.Length < 80000 ? sqlcmd.Length : 80000;
            if (!automatedInstall)
            {
                System.Diagnostics.Trace.WriteLine(sqlcmd.Substring(0, length), "SQL");
            }
            if (PerfMonitor)
            {
                sw = Stopwatch.StartNew();
            }
            dbu.ExecuteNonQuery(TargetDatabase, sqlcmd, traceMessages);
            dbu.ExecuteNonQuery(TargetDatabase, "CHECKPOINT", false);
            if (PerfMonitor)
            {
                sw.Stop();
                // In single-file mode only the file name is reported, because the batch is the
                // whole file; otherwise the batch text is appended to the message.
                if (sw.Elapsed.TotalMinutes > PerfTime)
                {
                    // The custom format drops trailing zeros and the leading zero, so 12.3456
                    // minutes prints as 12.35 and 0.5 as .5.
                    Trace.WriteLine(string.Format("Perfmon: {0} minutes in ({1}) - {2}{3}",
                        sw.Elapsed.TotalMinutes.ToString("########.##"),
                        SqlFileName,
                        SingleFileMode ? "" : sqlcmd,
                        Environment.NewLine),
                        "PerfMonitor");
                }
            }
        }

        /// <summary>
        /// Records Version and SequenceNumber in VersionPRM on the "prm" target, and changes
        /// nothing if that exact pair already exists. Otherwise, when a row for this version has
        /// sequence 0 and status 0, the version's status-0 rows take the new sequence. Failing
        /// that, every row is set to status 1 and a new row is inserted with status 0, UserDefined
        /// 1 and the local time, so status 0 marks the current row.
        /// </summary>
        public static void UpdatePRMVersion(string Version, int SequenceNumber, DatabaseUtil dbu)
        {
            // Single quotes are doubled so the version can sit inside a T-SQL string literal, and
            // a null version becomes empty; the int sequence is written unquoted.
            string safeVersion = (Version ?? "").Replace("'", "''");
            System.Text.StringBuilder prmsql = new System.Text.StringBuilder();
            prmsql.AppendFormat("IF NOT EXISTS (SELECT * from VersionPRM WHERE PRMVersion = '{0}' AND PRMSeq = {1})\n", safeVersion, SequenceNumber);
            prmsql.AppendFormat("	IF EXISTS (SELECT * from VersionPRM WHERE PRMVersion = '{0}' AND PRMSeq = 0 AND Status = 0)\n", safeVersion);
            prmsql.AppendFormat("	UPDATE VersionPrm SET PRMSeq = {0} WHERE PRMVersion = '{1}' AND Status = 0\n", SequenceNumber, safeVersion);
            // This ELSE pairs with the inner IF EXISTS, and that whole IF...ELSE is the single
            // statement governed by the outer IF NOT EXISTS.
            prmsql.Append("	ELSE\n");
            prmsql.Append("	BEGIN\n");
            prmsql.Append("	UPDATE VersionPRM SET Status = 1\n");
            // The ISO 8601 timestamp uses the invariant culture, so its separators do not depend
            // on the machine's culture and SQL Server reads it regardless of its date format
            // setting.
            prmsql.AppendFormat("	Insert Into VersionPrm (PrmVersion, PRMSeq, Status, UserDefined, LastModifiedDate) Values ('{0}', {1}, {2}, {3}, '{4}')\n",
                safeVersion, SequenceNumber, 0, 1, System.DateTime.Now.ToString("yyyy-MM-dd'T'HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture));
            prmsql.Append("	END\n");
            Trace.WriteLine(prmsql.ToString(), "SQL");
            dbu.ExecuteNonQuery("prm", prmsql.ToString(), false);
        }

        private static bool checkMsg(string output)
        {
            if (output.IndexOf("Error =") >= 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Starts cmd hidden, copies its standard output to the trace once the stream ends, and
        /// returns the exit code. Standard error is not redirected, so it is not captured.
        /// </summary>
        public static int RunCommand(string cmd, string args)
        {
            ProcessStartInfo processInfo = new ProcessStartInfo(cmd, args);
            processInfo.RedirectStandardOutput = true;
            processInfo.WindowStyle = ProcessWindowStyle.Hidden;
            processInfo.CreateNoWindow = true;
            processInfo.UseShellExecute = false;

            using (Process p = Process.Start(processInfo))
            using (StreamReader reader = p.StandardOutput)
            {
                string output = reader.ReadToEnd();
                System.Diagnostics.Trace.WriteLine(output);
                p.WaitForExit();
                return p.ExitCode;
            }
        }

        /// <summary>
        /// Calls a method chosen by name. The placeholder arguments CONNECTIONSTRING
        /// ("Server=S1;Database=D1;" for server S1 and database D1), SQLSERVERNAME and
        /// SQLDATABASENAME are filled from settings, and NULL becomes null; other arguments pass
        /// through as strings. An empty path searches the running assembly, and any other path
        /// loads the named assembly from it. Lookup tries public static, then public instance, then
        /// non-public static. With forTest the method is only found and traced.
        /// </summary>
        public static string RunCode(bool forTest, string path, string assembly, string typeName, string method, string[] parms)
        {
            object[] parameters = new Object[parms.Length];
            for (int i = 0; i < parms.Length; i++)
            {
                if (parms[i] == "CONNECTIONSTRING")
                {
                    parameters[i] = string.Format("Server={0};Database={1};",
                        apps.GetSettingByKey("SqlServerName"),
                        apps.GetSettingByKey("DatabaseName"));
                }
                else if (parms[i] == "SQLSERVERNAME")
                {
                    parameters[i] = apps.GetSettingByKey("SqlServerName");
                }
                else if (parms[i] == "SQLDATABASENAME")
                {
                    parameters[i] = apps.GetSettingByKey("DatabaseName");
                }
                else if (parms[i] == "NULL")
                {
                    parameters[i] = null;
                }
                else
                {
                    parameters[i] = parms[i];
                }
            }
            Type objectType = null;
            if (path == "")
            {
                objectType = CommonCode.GetSpecifiedType(Assembly.GetExecutingAssembly(), typeName);
            }
            else
            {
                Assembly localAss = Assembly.LoadFrom(System.IO.Path.Combine(path, assembly));
                foreach (var assName in localAss.GetReferencedAssemblies())
                {
                    // References are looked for as Name.dll under the base directory combined with
                    // path. If path is absolute, Path.Combine returns it unchanged and the base
                    // directory drops out.
                    var assemblyPath = System.IO.Path.Combine(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, path), assName.Name) + ".dll";
                    if (System.IO.File.Exists(assemblyPath))
                    {
                        try
                        {
                            System.Reflection.Assembly.LoadFrom(assemblyPath);
                        }
                        catch (Exception ex)
                        {
                            // managed assemblies load; native ones are skipped.
                            if (ex.Message.Contains("incorrect format")) 
                                continue;
                            throw;
                        }
                    }
                }
                objectType = localAss.GetType(typeName);
            }
            MethodInfo info = objectType.GetMethod(method, BindingFlags.Static | BindingFlags.Public);
            if (info == null)
            {
                info = objectType.GetMethod(method, BindingFlags.Instance | BindingFlags.Public);
            }
            if (info == null)
            {
                info = objectType.GetMethod(method, BindingFlags.Static | BindingFlags.NonPublic);
            }

            if (forTest)
            {
                System.Diagnostics.Trace.WriteLine("RunCode loaded " + objectType.FullName + ":" + info.Name + " from " + assembly);
            }
            else
            {
                object retVal;
                // A non-static method is called on a new instance created with the type's public
                // parameterless constructor.
                if (info.IsStatic)
                {
                    retVal = info.Invoke(null, parameters);
                }
                else
                {
                    object obj = Activator.CreateInstance(objectType);
                    retVal = info.Invoke(obj, parameters);
                }
                // A non-null string result is returned, and a bool result of false throws. Any
                // other result, including a null string or true, yields "".
                if (info.ReturnType == typeof(string) && retVal != null)
                {
                    return retVal as string;
                }
                else if (info.ReturnType == typeof(bool) && retVal != null)
                {
                    if (!(bool)retVal)
                    {
                        throw new Exception("RunCode error from " + objectType.FullName + ":" + info.Name + "  " + assembly);
                    }
                }
            }
            return "";
        }
    }
}
