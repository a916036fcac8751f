using System;
using System.IO;
using System.Reflection;
using System.Diagnostics;
using System.Threading;
using Melvoria.Utilities.IQLogUtility;
using System.Runtime.ConstrainedExecution;
using System.Text;

namespace Melvoria.Utilities.IQLogUtility
{
    /// <summary>
    /// Centralized place to log log information from all apps in IQconnect
    /// All apps should call this and add this project as a reference to 
    /// avoid re-adding the same code.
    /// All log calls are encapsulated within a try..catch which re-throw
    /// exceptions to the initial calling code.  This means you can't just make 
    /// a call and never check the exception state as you may miss the 
    /// logging exception.
    /// </summary>
    public static class IQLog
    {
        const int MaxLogBackups = 10;
        const int MaxLogFileSize = 1024 * 1024; // 1MB
        static string LogFileName = "MelvoriaIQ.log";
        static string LogBackupPattern = "MelvoriaIQ_{0}.log";
        static Mutex _logfileMutex = null;
        private const String _logfileMutexName = "IQconnectLogfileMutex";
        static Mutex LogfileMutex
        {
            get
            {
                // The named mutex is shared by every process that opens the same name, and it is
                // created without initial ownership. Every caller must acquire it before it
                // touches the log file, the log folder or the backups.
                if (_logfileMutex == null)
                    _logfileMutex = new Mutex(false, _logfileMutexName);
                return _logfileMutex;
            }
        }
        static string _LogPath = null;
        static string _LogFullPath = null;
        public static string LogPath
        {
            get
            {
                if (string.IsNullOrEmpty(_LogPath))
                {
                    // There is no entry assembly when the code is hosted, for example by a web
                    // server. In that case the log goes to App_Data under the application base
                    // directory.
                    if( Assembly.GetEntryAssembly() == null)  // No main Assembly, run in Web Server
                    {
                        _LogPath = Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "App_Data\\" );
                    }
                    else _LogPath = System.Environment.GetFolderPath( System.Environment.SpecialFolder.CommonApplicationData ) + "\\Melvoria\\IQconnect\\";
                }
                return _LogPath;
            }
            // Clearing the cached full path makes the next read rebuild it from the new folder.
            set {
                _LogPath = value;
                _LogFullPath = null;
            }
        }

        public static string LogFullPath
        {
            get
            {
                if (_LogFullPath == null)
                {
                    if (!Directory.Exists(LogPath))
                    {
                        try
                        {
                            // Waits at most 2000 ms for other writers. A timeout turns into an
                            // exception rather than a skipped action.
                            if( LogfileMutex.WaitOne( 2000 ))				// Without this lock, all log file 
                                Directory.CreateDirectory(LogPath);			// access is single threaded
                            else
                                throw new Exception( "Timeout trying to create IQconnect log file directory");
                        }
                        catch (Exception e)
                        {
                            // Tags the exception for callers and rethrows it with its original
                            // stack, so a logging failure reaches the calling code.
                            e.Data.Add("IQError", "Can't Create Log Folder in " + LogPath);
                            throw;
                        }
                        finally
                        {
                            LogfileMutex.ReleaseMutex();
                        }

                    }
                    // The folder and the file name are joined by plain concatenation, so any
                    // LogPath that is set must end with a backslash.
                    _LogFullPath = LogPath + LogFileName;
                }
                return _LogFullPath;
            }
            // The folder is created at once, so this setter throws if the directory cannot be
            // made.
            set {
                _LogFullPath = value;
                Directory.CreateDirectory(Path.GetDirectoryName(_LogFullPath));

            }
        }
        /// <summary>  Keep older logging code compatable for now, call LogDetails()
        /// 
        /// </summary>
        /// <param name="message"></param>
        public static void LogInformation(string message)
        {
            LogDetails(IQLogCategories.General, message, IQLogSeverity.Information, IQLogPriority.Low);
        }

        /// <summary>
        /// This is a very simple form of log file.  Can expanad it to be a LogParamater object containing
        /// all needed information, but for anything more than a log file, use Microsoft.ApplicationBlocks.ExceptionManagement
        /// NuGet Package
        /// </summary>
        /// <param name="message"></param>
        public static void LogInformation(string message, IQLogSeverity logSeverity, IQLogPriority logPriority)
        {
            StringBuilder log = new StringBuilder();
            // The timestamp uses the current culture's date format, so entries written on
            // differently configured machines can be formatted differently.
            log.Append(DateTime.Now.ToString());
            log.Append("\t");
            // Severity and priority are written as enum names, not as numbers.
            log.Append(logSeverity.ToString());    // Error
            log.Append("\t");
            log.Append(logPriority.ToString());  // Priority
            log.Append("\t");
            log.Append(message);   
            // Each entry is one tab-separated line ending in CRLF. A message that contains line
            // breaks spans several lines.
            log.Append("\r\n");

            try
            {
                if (LogfileMutex.WaitOne(2000))				// Without this lock, all log file 
                    File.AppendAllText(LogFullPath, log.ToString());	// access is single threaded
                else
                    throw new Exception("Timeout trying to write to IQconnect log file");
            }
            catch (Exception e)
            {
                e.Data.Add("IQError", "Can't Write to Log " + LogFullPath);
                throw;
            }
            finally
            {
                LogfileMutex.ReleaseMutex();
            }
            CheckSize();
        }

        /// <summary>
        /// The category is accepted but not written to the entry.
        /// </summary>
        static void LogDetails(IQLogCategories logCategory, string message, IQLogSeverity logSeverity, IQLogPriority logPriority)
        {
            StringBuilder log = new StringBuilder();
            log.Append(DateTime.Now.ToString());
            log.Append("\t");
            log.Append(logSeverity.ToString());    // Error
            log.Append("\t");
            log.Append(logPriority.ToString());  // Priority
            log.Append("\t");
            log.Append(message);
            log.Append("\r\n");

            try
            {
                if (LogfileMutex.WaitOne(2000))				// Without this lock, all log file 
                    File.AppendAllText(LogFullPath, log.ToString());	// access is single threaded
                else
                    throw new Exception("Timeout trying to write to IQconnect log file");
            }
            catch (Exception e)
            {
                e.Data.Add("IQError", "Can't Write to Log " + LogFullPath);
                throw;
            }
            finally
            {
                LogfileMutex.ReleaseMutex();
            }
            CheckSize();
        }
        /// <summary>
        /// The exception argument is not written; only the message text is logged.
        /// </summary>
        static void LogException(Exception execpt, IQLogCategories logCategory, string message, IQLogSeverity logSeverity, IQLogPriority logPriority)
        {
            StringBuilder log = new StringBuilder();
            log.Append(DateTime.Now.ToString());
            log.Append("\t");
            log.Append(logSeverity.ToString());    // Error
            log.Append("\t");
            log.Append(logPriority.ToString());  // Priority
            log.Append("\t");
            log.Append(message);
            log.Append("\r\n");

            try
            {
                if (LogfileMutex.WaitOne(2000))				// Without this lock, all log file 
                    File.AppendAllText(LogFullPath, log.ToString());	// access is single threaded
                else
                    throw new Exception("Timeout trying to write to IQconnect log file");
            }
            catch (Exception e)
            {
                e.Data.Add("IQError", "Can't Write to Log " + LogFullPath);
                throw;
            }
            finally
            {
                LogfileMutex.ReleaseMutex();
            }
            CheckSize();
        }

        public static void CheckSize( )
        {
            // This is called with the mutex already released, and FileInfo.Length throws if the
            // file does not exist.
            FileInfo logFileInfo = new FileInfo(LogFullPath);
            // The limit is 1024 * 1024 = 1048576 bytes. It is checked only after an append, so the
            // file can grow past the limit by the last entry before it rotates.
            if( logFileInfo.Length >= MaxLogFileSize )
                ClearLog();
        }

        public static void ClearLog()
        {
            string filePath = LogFullPath;
           if( !System.IO.File.Exists( filePath ))
                return;

            string newPath = string.Empty;
            string lastPath = string.Empty;

            try
            {
                if( LogfileMutex.WaitOne( 2000 ))				// Without this lock, all log file 
                {																		// access is single threaded
                    // Rotation runs from the highest index down, so each move targets a slot that
                    // was just emptied. With the maximum of 10, _10 is deleted, _9 moves to _10,
                    // and so on down to _1 moving to _2. The live file then moves to _1.
                    for (int index = MaxLogBackups; index > 0; index--)
                    {
                        // The backup name is placed in the folder of the full path. For
                        // example, ...\MelvoriaIQ.log becomes ...\MelvoriaIQ_3.log when index is 3.
                        newPath = Path.Combine(Path.GetDirectoryName(LogFullPath), string.Format(LogBackupPattern, index));
                        if (File.Exists(newPath))
                        {
                            if (index == MaxLogBackups)
                            {
                                // This is the last
                                File.Delete(newPath);
                            }
                            else
                            {
                                // lastPath holds the name one index higher, which the previous
                                // pass deleted or vacated.
                                File.Move(newPath, lastPath);
                            }
                        }

                        // After the last pass, lastPath is the _1 name that the live file moves to
                        // below.
                        lastPath = newPath;
                    }
                    // we have now built from 1 to MaxLogBackups files, move the source one over to the backup path (1)
                    File.Move(LogFullPath, lastPath);
                }
                else
                    throw new Exception("Timeout on IQconnect log file while trying to move it");
            }
            catch (Exception e)
            {
                e.Data.Add("IQError", "Can't manage log backup rotation in " + LogFullPath);
                throw;
            }
            finally
            {
                LogfileMutex.ReleaseMutex();
            }
        }
    }

    public static class ExceptionUtility
    {
        public static void HandleThrow(Exception ex,
            ExceptionPolicies Policy)
        {
            IQLog.LogInformation("HandleThrow:" + ex.Message, IQLogSeverity.Error, IQLogPriority.High);
            // Only LogAndWrap rethrows the same exception object; every other policy just logs it.
            if (Policy == ExceptionPolicies.LogAndWrap)
                throw ex;
        }

        public static Exception HandleContinue(this Exception ex,
            ExceptionPolicies Policy)
        {
            IQLog.LogInformation("HandleContinue:" + ex.Message, IQLogSeverity.Error, IQLogPriority.High);
            // This logs the exception and hands back the same instance so the caller decides how
            // to continue.
            return ex;
        }
    }

    public static class HelpLauncher {
        public static void LaunchHelp(string strHelpFileName, string helpBookmarkId) {
            bool _isAppMissing = false;
            try {
                // Using the REMOTE function of Adobe to point the Acrobat engine to the bookmark of the pdf file.
                System.Diagnostics.Process pr = new System.Diagnostics.Process();

                // try acrobat reader first, assuming the 32 bit application
                // is being used.
                pr.StartInfo.FileName = "acrord32.exe";
                // For example, a bookmark Intro and a file help.pdf give: /n /A nameddest=Intro
                // "help.pdf". The file name is quoted so that paths with spaces survive; the
                // bookmark is not.
                pr.StartInfo.Arguments = "/n /A nameddest=" + helpBookmarkId +
                                         " \"" + strHelpFileName + "\"";

                try {
                    pr.Start();
                    // A successful Acrobat start skips the default-application fallback.
                    return;
                } catch (Exception ex) {
                    // A failed Acrobat start is only logged, and then the default PDF handler is
                    // tried.
                    IQLog.LogInformation("Error launching PDF file. Error: " + ex.Message);
                }

                // If unable to use adobe reader for some reason (not installed etc)
                // then use default application to open the PDF
                System.Diagnostics.Process.Start(strHelpFileName);

            }
            catch (Exception ex) {
                // This point is reached only when the fallback also failed or logging itself
                // threw, so only then does the user see the message box.
                _isAppMissing = true;
                IQLog.LogInformation("Error launching PDF file. Error: " + ex.Message);
            }
            finally {
                // if neither  acrobat nor the default PDF application are available
                // then show a message that Adobe is not installed.
                if (_isAppMissing) {
                    System.Windows.MessageBox.Show("Please make sure a PDF Reader is installed on your system.", "Error opening PDF file", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                }
            }
        }
    }

    public enum ExceptionPolicies
    {
        LogAndReplaceSecure,
        LogAndReplace,
        LogAndWrap,
        Replace,
        Wrap,
        Log,
        LogAndContinue,
        LogAndThrow,
        Logout,
        General,
        Report,
        DataBoundaryPolicy,
        UserErrorIncident
    }


    public enum IQLogCategories
    {
        General,
        RegularException,
        SecureException
    }

    public enum IQLogSeverity
    {
        /// <summary>
        /// The values are powers of two, so the entry text stays the same but the numbers could be
        /// combined as flags.
        /// </summary>
        Critical = 1, Error = 2, Warning = 4, Information = 8,
    }

    public enum IQLogPriority
    {
        /// <summary>
        /// High is 0, so numeric order runs opposite to importance.
        /// </summary>
        VeryHigh = -1, High, Medium, Low
    }

}
