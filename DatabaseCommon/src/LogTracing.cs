using System;
using System.Diagnostics;
using System.IO;

namespace DatabaseCommon
{
    /// <summary>
    /// Trace listener that appends each entry to LogPath\LogName.log and rotates old files at
    /// construction.
    /// </summary>
    public class LogTracing : TraceListener
    {
        private static ApplicationSettings apps = ApplicationSettings.appSettings;
        #region Fields

        private string _category = "";

        #endregion

        #region Construction

        /// <summary>
        /// The folder is created and old logs rotated before any write, so the first write goes to
        /// a fresh file when rotation happens.
        /// </summary>
        public LogTracing(string basmeltaLia, string DBName) : base()
        {
            LogPath = basmeltaLia;
       
            // Stores the folder in the shared settings under "TracmeltaLia".
            apps.SetSettingByKey("TracmeltaLia", LogPath);
            this.Name = "LogTracing";
            // A null or empty DBName falls back to the assembly name, so each database gets its
            // own log file.
            if (string.IsNullOrEmpty(DBName))
                LogName = ApplicationSettings.GetMyAssembly().GetName().Name;
            else
                LogName = DBName;

            CheckDirectory();
            RenameLogFiles();
           
        }

        /// <summary>
        /// Defaults to a Logfiles folder under the execution path, named after the assembly.
        /// </summary>
        public LogTracing()
            : this(apps.GetExecutionPath() + @"\Logfiles", string.Empty)
        {

        }

        #endregion


        #region Properies
        /// <summary>
        /// Trace Listner category
        /// </summary>
        public string Category
        {
            get { return _category; }
            // Null becomes "" so CompareTo in Write never runs on null.
            set { _category = (value == null) ? "" : value; }
        }

        /// <summary>
        /// Log File Name
        /// </summary>
        public string LogName
        {
            get; set;
        }
        /// <summary>
        /// Log File Path
        /// </summary>
        public string LogPath
        {
            get; set;
        }

        /// <summary>
        /// Fully Qualified Log FilEPath
        /// </summary>
        public string LogFile
        {
            get 
            {
                return LogPath + "\\" + LogName + ".log";
            }
        }

        /// <summary>
        /// Also write to Console
        /// </summary>
        public bool ConsoleOut
        {
            get; set;
        }

        #endregion

        #region Internal Methods
        
        /// <summary>
        /// Write to the Log
        /// </summary>
        /// <param name="v_text">Text to Write</param>
        /// <param name="category">Write out only if the TraceListner's category matches</param>
        public override void Write(string v_text, string category)
        {
            // Writes only when the category matches exactly; the one-argument overloads pass "",
            // so they log only while Category is "".
            if (_category.CompareTo(category) == 0)
            {
                // The lock serializes writers on this instance so lines from different threads do
                // not interleave in the file.
                lock (this)
                {
                    try
                    {
                        // The timestamp is right-aligned in 19 characters, and the text is trimmed
                        // before writing.
                        string vbuffer = string.Format("{0,19} {1}",
                                                       DateTime.Now,
                                                       v_text.Trim());
                        // The file is opened and closed for each entry in append mode, so another
                        // process can read or rotate it between writes.
                        using (StreamWriter streamWriter = new StreamWriter(@LogFile, true))
                        {
                            streamWriter.Write(vbuffer);
                        }
                        if (ConsoleOut)
                            Console.Write(vbuffer);
                    }
                    catch (Exception vex)
                    {
                        // A failed write is passed to the attached debugger rather than thrown, so a
                        // logging error never stops the caller.
                        Debugger.Log(0, null, vex.ToString());
                    }
                }
            }
        }
        /// <summary>
        /// Write to the Log
        /// </summary>
        /// <param name="v_text">Text to Write</param>
        public override void Write(string v_text)
        {
            Write(v_text, "");
        }

        /// <summary>
        /// Write to the Log
        /// </summary>
        /// <param name="v_text">Text to Write</param>
        /// <param name="category">Write out only if the TraceListner's category matches</param>
        public override void WriteLine(string v_text, string category)
        {
            if (_category.CompareTo(category) == 0)
            {
                lock (this)
                {
                    try
                    {
                        string vbuffer = string.Format("{0,19} {1}",
                                                       DateTime.Now,
                                                       v_text.Trim());
                        using (StreamWriter streamWriter = new StreamWriter(@LogFile, true))
                        {
                            streamWriter.WriteLine(vbuffer);
                        }
                        if (ConsoleOut)
                            Console.WriteLine(vbuffer);
                    }
                    catch (Exception vex)
                    {
                        Debugger.Log(0, null, vex.ToString() + Environment.NewLine);
                    }
                }

            }

        }

        /// <summary>
        /// Write to the Log
        /// </summary>
        /// <param name="v_text">Text to Write</param>
        public override void WriteLine(string v_text)
        {
            WriteLine(v_text, "");
        }
        #endregion

        /// <summary>
        /// Rename Log Files and limit to the number of logs specified in the private members.
        /// </summary>
        private void RenameLogFiles()
        {
            // An existing log under 2,000,000 bytes is kept as is. Otherwise numbered logs shift
            // up one place, LogName1 to LogName2 and so on, and the current log becomes LogName1.
            string logpath = LogPath;
            string srcfilename = @LogPath + "\\" + LogName + ".log";

            FileInfo fileInfo = new FileInfo(srcfilename);
            if (System.IO.File.Exists(srcfilename) && fileInfo.Length < 2000000)
                return;


            // LogName10 is removed first, because the shift moves LogName9 into that slot; at most
            // v_numlogs + 1 numbered logs stay.
            string logzeroFile = logpath + "//" + @LogName + (v_numlogs + 1).ToString() + ".log";
            if (System.IO.File.Exists(logzeroFile))
            {
                System.IO.File.Delete(logzeroFile);
            }

            //count the number of *.logs for this module
            DirectoryInfo directoryInfo = new DirectoryInfo(@logpath);
            FileInfo[] files = directoryInfo.GetFiles(LogName + "*.log");
            int logNums = v_numlogs;
            // An empty folder means there is nothing to rotate.
            if (directoryInfo.GetFiles().Length == 0)
            {
                return;
            }
            // Counts down from 9 so each file moves into a slot that has already been emptied.
            for (; logNums != 0; logNums--)
            {
                int lastnumlog = logNums + 1;
                string srcFileName = @logpath + "//" + LogName + logNums.ToString() + ".log";
                string destFileName = @logpath + "//" + LogName + lastnumlog.ToString() + ".log";
                if (System.IO.File.Exists(srcFileName))
                {
                    if (System.IO.File.Exists(destFileName))
                    {
                        System.IO.File.Delete(destFileName);
                    }
                    System.IO.File.Move(srcFileName, destFileName);
                }
            }
            
            
            if (System.IO.File.Exists(srcfilename))
            {
                string dstFileName = @logpath + "//" + LogName + "1" + ".log";
                System.IO.File.Move(srcfilename, dstFileName);
            }
        }
        
        /// <summary>
        /// Check for Directory existence
        /// </summary>
        private void CheckDirectory()
        {
            string outputfolder = LogPath;
            try
            {
                if (!Directory.Exists(outputfolder))
                    Directory.CreateDirectory(outputfolder);
            }
            catch (Exception vex)
            {
                base.WriteLine(vex);
            }
        }

        /// <summary>
        /// Get the staring executing path
        /// </summary>
        /// <returns></returns>
        private string GetBaseDirectory()
        {
            // If the assembly location cannot be read, "\" is returned.
            string basedir = @"\";
            try
            {
                FileInfo fileInfo= new FileInfo(ApplicationSettings.GetMyAssembly().Location);
                basedir = (fileInfo.DirectoryName);
            }
            catch (Exception vex)
            {
                base.WriteLine(vex);
            }
            return basedir;
        }

        private static readonly int v_numlogs = 9;
    }
}
