/*
 * Routes exceptions from WinForms thread events, AppDomain unhandled exceptions, and unobserved or
 * faulted tasks to one display routine and to database error reports. _internalDisplayException
 * sorts each exception. Retryable SQL errors and communication errors get a short message box and
 * a report, and finalizer rethrows are only reported. A lost login forces a restart, and anything
 * else opens the ExceptionUI dialog, which may lead to a restart or exit. Static counters, the
 * forensic trace fields and _RestartHasBeenForced are shared by every path; the trace fields must
 * be set before FormatReport reads them.
 */
namespace cyviRix.Prm.Client.UI.BaseControls
{
    using System;
    using System.Xml.Serialization;
    using System.Windows.Forms;
    using System.Drawing.Drawing2D;
    using System.Threading;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.ServiceModel.Description;
    using System.Runtime.Remoting.Lifetime;
    using System.Collections;
    using System.Media;
    using System.Threading.Tasks;
    using cyviRix.Framework.NeoWrapper;
    using cyviRix.Framework.Util;
    using cyviRix.Framework.Exceptions;
    using cyviRix.Framework.Context;
    using cyviRix.Prm.Client.Data;
    using cyviRix.FrameworkBO.Util;
    using ErrorReport = cyviRix.FrameworkBO.Util.ErrorReport;
    using cyviRix.Prm.Client.Interfaces;
    using cyviRix.FrameworkBO;
    using cyviRix.Prm.BusinessObject;
    using log4net;
    using System.Text;

    /// <summary>
    /// ExceptionUI form provides the developer and the customer
    /// with important error information so that extensive debugging
    /// may take place.
    /// </summary>
    public partial class ExceptionUI : Form
    {
        /// <summary>
        /// Reports an unobserved task exception and marks it as observed.
        /// </summary>
        public static void OnUnobservedTaskException(object sender, UnobservedTaskExceptionEventArgs t)
        {
            // Flatten merges nested AggregateExceptions so the report sees a single level of inner
            // exceptions, and a null exception is passed on as null. The notes carry the sender's
            // type name, so sender must not be null here.
            ExceptionUI.ReportException(t.Exception != null ? t.Exception.Flatten() : t.Exception, new StackTrace(true), "OnUnobservedTaskException from: " + sender.GetType().FullName, ErrorReportBase.Origins.Client);
            // Marking the exception observed stops the task runtime from escalating it after it
            // has been reported.
            t.SetObserved();
        }

        /// <summary>
        /// Presents an exception raised on a UI thread to the user.
        /// </summary>
        public static void OnThreadException(object sender, ThreadExceptionEventArgs t)
        {
            DisplayException(t.Exception);
        }

        /// <summary>
        /// Presents an unhandled exception to the user; thread aborts are only logged.
        /// </summary>
        public static void OnUnhandledException(object sender, UnhandledExceptionEventArgs args)
        {
            // Thread aborts go only to the log. Any other object is shown; an ExceptionObject that
            // is not an Exception becomes null here, and _internalDisplayException then
            // substitutes a placeholder exception.
            if (args.ExceptionObject is ThreadAbortException)
                logger.Error("Thread Abort Exception", (ThreadAbortException)args.ExceptionObject);
            else
                DisplayException(args.ExceptionObject as Exception);
        }
      
        /// <summary>
        /// Chooses how _internalDisplayException shows the dialog. True uses ShowDialog followed by
        /// the restart prompt, and false runs the form in its own message loop with
        /// Application.Run. DisplayModelessException clears it only around starting its thread.
        /// </summary>
        static bool _modal = true;
        /// <summary>
        /// Shows the dialog on a new thread so the caller is not blocked. If the thread cannot be
        /// created or started, the exception is dumped to the log and to a message box, and the
        /// process is killed.
        /// </summary>
        public static void DisplayModelessException( Exception exx )
        {
            if ( _RestartHasBeenForced )
                return;
            try {
                _modal = false;
                Thread exThread = new Thread( _internalDisplayException );
                // WinForms forms and message boxes need a single-threaded apartment, so the thread
                // is set to STA before it starts.
                exThread.SetApartmentState( ApartmentState.STA );
                exThread.Name = "ExceptionUI::_internalDisplayException";
                exThread.Start( exx );
                _modal = true;
            } catch( Exception ex ) {
                // Last case
                try {
                    string exMsg = ExceptionUI.DumpExString( exx, ex.Message + ex.StackTrace );
                    Logging.LogMessage( logger, exMsg, null );
                    MessageBox.Show( exMsg, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Hand );
                } finally {
                    // The flag is set before the kill so any other thread that reaches a display
                    // method in the meantime returns at once.
                    _RestartHasBeenForced = true;
                    Process.GetCurrentProcess().Kill();
                }
            }
        }

        /// <summary>
        /// Drops an exception when its message, or any inner exception's message, matches a known
        /// network failure text. Matched errors are neither shown nor reported, and everything else
        /// goes straight to _internalDisplayException.
        /// </summary>
        public static void FilteredDisplayException(Exception exx)
        {
            if ( _RestartHasBeenForced )
                return;

            // Walks the whole InnerException chain. For example, a wrapper whose inner message
            // reads "The operation has timed out" is dropped because the lowercased text contains
            // "timeout"; only that check ignores case.
            for ( Exception e = exx ; e != null ; e = e.InnerException ) {
                if(
                     e.Message.Contains( "No DNS entries" ) ||
                     e.Message.ToLower().Contains( "timeout" ) ||
                     e.Message.Contains( "server did not provide a meaningful reply" ) || 
                     e.Message.Contains( "no endpoint" ) ||
                     e.Message.Contains( "Could not connect" )
                )
                    return;
            }
            _internalDisplayException( exx );
        }

        /// <summary>
        /// Running totals since start-up, which FormatReport writes into every report.
        /// exceptionCounter counts each exception passed to the display routine except
        /// ColumnMismatchException, and the other two count the SQL and network message paths.
        /// </summary>
        static int exceptionCounter = 0;
        static int communicationExceptionCounter = 0;
        static int SQLExceptionCounter = 0;

        /// <summary>
        /// Shows an exception on the calling thread. Once a restart or kill has been forced, it
        /// returns without showing or reporting anything.
        /// </summary>
        public static void DisplayException( Exception exx )
        {
            if ( _RestartHasBeenForced )
                return;

            _internalDisplayException( exx );
        }

        /// <summary>
        /// Stores both the captured stack trace and the exception's own trace in the static
        /// forensic fields before FormatReport reads them, then sends the report. Failures while
        /// building or sending are logged and not rethrown.
        /// </summary>
        public static void ReportException( Exception ex, StackTrace st, string notesToSave, ErrorReportBase.Origins origin)
        {
            try
            {
                forensicTrace = st;
                ExceptionUI.forensicTraceString = ex.StackTrace;
                var report = new ErrorReport( ex, PrmApplication.RuntimeContext.Server, FormatUserName(PrmApplication.RuntimeContext.User));
 
                report.Load(FormatReport());
                report.Notes = notesToSave;
                report.ErrorOrigin = origin;
                report.SendToDatabase();

                // With the ShowAllExceptions hidden feature enabled, every reported exception is
                // also shown in a modeless dialog.
                if ( PrmApplication.ApplicationContext.CheckHiddenFeatures( "ShowAllExceptions" ) )
                    DisplayModelessException( ex );
            } catch(Exception innerEx) {
                Logging.LogException("ReportException Error", innerEx);
            }
        }

        /// <summary>
        /// Works like ReportException but takes the trace as text and leaves forensicTrace
        /// untouched, so the report may also list frames captured for an earlier report. It never
        /// shows a dialog.
        /// </summary>
        public static void ReportExceptionString(Exception ex, string st, string notesToSave, ErrorReportBase.Origins origin)
        {
            try
            {
                ExceptionUI.forensicTraceString = st;
                var report = new ErrorReport( ex, PrmApplication.RuntimeContext.Server, FormatUserName(PrmApplication.RuntimeContext.User));

                report.Load(FormatReport());
                report.Notes = notesToSave;
                report.ErrorOrigin = origin;
                report.SendToDatabase();
            }
            catch (Exception innerEx)
            {
                Logging.LogException("ReportException Error", innerEx);
            }
        }

        /// <summary>
        /// Takes an object so it can serve directly as the start routine of the modeless display
        /// thread.
        /// </summary>
        private static void _internalDisplayException( object _objectException )
        {
            Exception exx = _objectException as Exception;
            if ( exx == null )
                exx = new Exception( "Null exception handler" );

            // ColumnMismatchException is left out of the total count but is still handled below.
            if(!(exx is ColumnMismatchException))
                exceptionCounter++;

            // The counter is updated before this check, so exceptions ignored during a restart or
            // close still count.
            if ( ExceptionUI._RestartHasBeenForced || appClosing )
                return;

            try {
                string errMsg = "";
                // When the mapper classes the exception as retryable, errMsg receives the text to
                // show, together with the running count. For example, the third such error shows
                // "Count: 3".
                if ( RetryableSqlExceptionMapper.IsRetryableException( exx, ref errMsg ) )
                {
                    SQLExceptionCounter++;
                    using ( PrmFormMessage msgForm = new PrmFormMessage() )
                    {
                        msgForm.Caption = "SQL Server error";
                        msgForm.Message = "SQL Server error: " + errMsg + "\nPlease try again. - Count: " + SQLExceptionCounter.ToString();
                        msgForm.ShowDialog();
                    }
                    // The report is sent only after the message box closes. It uses Server as the
                    // origin and a fresh stack trace of this handler rather than the exception's
                    // own trace.
                    ReportExceptionString(exx, (new StackTrace(true)).ToString(), "SQL Server error: " + errMsg, ErrorReportBase.Origins.Server);

                    return;
                }

                // Only the outer exception's type is checked here, so a CommunicationException
                // nested as an inner exception falls through to the later steps.
                if ( exx is CommunicationException )
                {
                    communicationExceptionCounter++;
                    using ( PrmFormMessage msgForm = new PrmFormMessage() )
                    {
                        msgForm.Caption = "Network Disconnect";
                        msgForm.Message = "The network connection to the server has been disconnected.\nPlease reconnect the network and try again.  Count: " + communicationExceptionCounter.ToString() + "\nMessage: " + exx.Message;
                        msgForm.ShowDialog();
                    }

                    ReportExceptionString(exx, (new StackTrace(true)).ToString(), "The network connection to the server has been disconnected.", ErrorReportBase.Origins.Server);
                    return;
                }

                // An exception whose message mentions the finalizer thread is reported silently,
                // with no UI.
                if ( exx.Message.Contains( "finalizer thread" ) ) {
                    ReportExceptionString(exx, (new StackTrace(true)).ToString(), "Exception was rethrown by finalizer thread.", ErrorReportBase.Origins.Client);
                    return;
                }

                bool generateResourceReport = false;
                // The first authentication match in the chain decides the outcome. At each level
                // the retry case is checked before the plain login loss.
                for ( Exception e = exx ; e != null ; e = e.InnerException ) {
                    if ( e is NotAuthenticatedExceptionRetry ) {
                        using ( PrmFormMessage msgForm = new PrmFormMessage() ) {
                            msgForm.Caption = "Application Disconnect";
                            msgForm.Message = "The login session with the server has ended.\nYou were able to be logged back in, please retry the operation.";
                            msgForm.ShowDialog();
                            return;
                        }
                    }

                    // The flag is set before the message box so every later display request
                    // returns at once while the restart is pending.
                    if ( e is NotAuthenticatedException ) {
                        ExceptionUI._RestartHasBeenForced = true;
                        using ( PrmFormMessage msgForm = new PrmFormMessage() ) {
                            msgForm.Caption = "Application Disconnect";
                            msgForm.Message = "The login session with the server has ended.\nPress OK to restart the application and login again.";
                            msgForm.ShowDialog();
                        }
                        Application.Restart();
                        return;
                    }

                    // The resource report is built at most once per call, even when several
                    // exceptions in the chain are out-of-memory. Its text is stored in
                    // NotesToReport, and a failure to build it is only logged.
                    if ( e is OutOfMemoryException ) {
                        try {
                            if ( !generateResourceReport ) {
                                generateResourceReport = true;
                                ExceptionUI.NotesToReport = ExceptionUI.GenerateResourceReport();
                            }
                          } catch (Exception exi) {
                            Logging.LogException("OutOfMemoryException", exi);
                        }
                    }
                }

                // Captures this handler's own call stack so FormatReport can include it in any
                // report built afterwards.
                forensicTrace = new StackTrace(true);
                using (var exUI = new ExceptionUI(exx))
                {
                    // In modal mode the exception type is appended to the title, and the dialog
                    // result decides whether to restart. Otherwise the form gets its own message
                    // loop on the current thread.
                    if (ExceptionUI._modal)
                    {
                        exUI.Text += " " + exx.GetType().FullName;
                        DialogResult res = exUI.ShowDialog();
                        // A restart prompt follows when ForceRestart is set or the dialog closed
                        // with Abort, unless a restart is already under way. OK restarts the
                        // application and Cancel exits it.
                        if (!ExceptionUI._RestartHasBeenForced && (ExceptionUI.ForceRestart || res == DialogResult.Abort))
                        {
                            if (MessageBox.Show("Restarting the application will cause the loss of any unsaved data.\r\nPress OK to restart or Cancel to exit", "Application Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand) == DialogResult.OK)
                            {
                                // Checked again because the message box waits for the user, and
                                // another thread may have forced a restart meanwhile.
                                if (!_RestartHasBeenForced)
                                {
                                    _RestartHasBeenForced = true;
                                    Application.Restart();
                                }
                            }
                            else
                            {
                                _RestartHasBeenForced = true;
                                Application.Exit();
                            }
                        }
                    }
                    else
                        Application.Run(exUI);
                }

            } catch( Exception exInner ) {
                // If handling the exception fails itself, the dump combines both exceptions, is
                // logged and shown, and the process is killed.
                try {
                    string exMsg = ExceptionUI.DumpExString( exx, exInner.Message + exInner.StackTrace );
                    Logging.LogMessage( logger, exMsg, null );
                    MessageBox.Show( exMsg, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Hand );
                } finally {
                    _RestartHasBeenForced = true;
                    Process.GetCurrentProcess().Kill();
                }
            }
        }

        protected static ILog logger = Logging.MyLogger;

        /// <summary>
        /// The captured StackTrace and the trace text that FormatReport appends between its CSI
        /// trace markers. Whichever report or display call last set them determines what the next
        /// report contains.
        /// </summary>
        private static StackTrace forensicTrace = null;
        private static string forensicTraceString = null;
        /// <summary>
        /// Nothing in this class resets this flag once it is set, so every display entry point
        /// returns early from then on.
        /// </summary>
        private static bool _RestartHasBeenForced = false;

        public static string versionMismatch = null; // if not null, the problem exists
        public static bool appClosing = false;
        public static bool ForceRestart = false;
        public static string NotesToReport = "";
        static int OOMLimitCount = 3;
        static int OOMCount = 0;

        /// <summary>
        /// Builds a plain-text fallback report without touching the application context. Messages
        /// of the inner chain are listed outermost first, followed by the outer exception's target
        /// site and stack. A null exception gives only the header plus exMsg.
        /// </summary>
        public static string DumpExString(Exception ex, string exMsg)
        {
            StringBuilder results = new StringBuilder("");

            results.AppendLine("Exception Dump - This Exception was likely not reported due to an error during the Exception Report.");

            if ( ex != null ) {
                for ( Exception e = ex ; e != null ; e = e.InnerException )
                    results.AppendLine("Message: " + e.Message );
                results.AppendLine("" );
                results.AppendLine("Thrownby: " + ex.TargetSite?.ToString() );
                results.AppendLine("Stack: " + ex.StackTrace );
            }
            if(!string.IsNullOrEmpty(exMsg))
                results.AppendLine("ExUI Message: " + exMsg );

            return results.ToString();
        }

        /// <summary>
        /// Two separate try blocks keep a failure in the context and resource section from losing
        /// the trace section, and the reverse. Each failure adds its message to the text instead of
        /// throwing.
        /// </summary>
        protected static string FormatReport()
        {
            StringBuilder details = new StringBuilder("");

            try
            {

                if (!string.IsNullOrEmpty(versionMismatch))
                    details.AppendLine("Version mismatch was detected on startup: " + versionMismatch);

                if (appClosing)
                    details.AppendLine("Application close has started.");

                if(ExceptionUI.ForceRestart)
                    details.AppendLine("Application restart has been forced.");

                details.AppendLine("Exception Count: " + ExceptionUI.exceptionCounter.ToString());
                details.AppendLine("Communication Exception Count: " + ExceptionUI.communicationExceptionCounter.ToString());
                details.AppendLine("SQL Timeout Count: " + ExceptionUI.SQLExceptionCounter.ToString());

                // Without an application context, a single note replaces all customer, server,
                // version, memory and system details.
                if (PrmApplication.ApplicationContext != null)
                {
                    if (PrmApplication.ApplicationContext.CurrentUser != null)
                    {
                        details.AppendFormat("Customer: {0} - {1}", PrmApplication.ApplicationContext.CurrentUser.CustomerNumber, PrmApplication.ApplicationContext.CurrentUser.CustomerName);
                        details.AppendLine();
                        details.AppendFormat("UserPRM: " + ExceptionUI.FormatUserName(PrmApplication.RuntimeContext.User));
                        details.AppendLine();
                    }
                    details.AppendLine(PrmApplication.ApplicationContext.GetConnectedAppserver());
                    details.AppendFormat("Database version:: {0}  {1}", PrmApplication.ApplicationContext.DBVersion, PrmApplication.ApplicationContext.CommonDatabaseString );
                    details.AppendLine();
                    details.AppendLine( PrmApplication.ApplicationContext.GetUptime() );
                    details.AppendLine( PrmApplication.ApplicationContext.GetMainVersions() );
                    details.AppendLine( PrmApplication.ApplicationContext.AppserverVersions );
                    details.AppendLine(PrmApplication.ApplicationContext.SQLVersion);
                    details.AppendLine( PrmApplication.ApplicationContext.GetMemoryStats( false ) );
                    details.AppendLine( PrmApplication.ApplicationContext.GetSystemInformation( false ) );
                }
                else
                {
                    details.AppendLine("PrmApplication.ApplicationContext is NULL.");
                }

                details.AppendLine("");
                details.AppendLine("Resource Tracker.");
                // Each line gives the live allocation count of one resource tracker, for example
                // "There are 12 allocated Form resources." when its type reads Form.
                details.AppendLine( string.Format( "There are {0} allocated {1} resources.", PrmForm.ResourceTracker.ResourceCount, PrmForm.ResourceTracker.ResourceType ) );
                details.AppendLine( string.Format( "There are {0} allocated {1} resources.", ObjectContextFactory.ResourceTracker.ResourceCount, ObjectContextFactory.ResourceTracker.ResourceType ) );
                details.AppendLine( string.Format( "There are {0} allocated {1} resources.", PrmTXTextControl.ResourceTracker.ResourceCount, PrmTXTextControl.ResourceTracker.ResourceType ) );


            }
            catch (Exception e)
            {
                details.AppendLine("Error Getting resource counts: " + e.Message);
            }
            try {
                details.AppendLine( "");
                details.AppendLine( "Begin CSI trace.");
                if ( forensicTrace != null )
                    foreach ( StackFrame sf in forensicTrace.GetFrames() )
                        details.Append( sf.ToString() );
                if ( !string.IsNullOrEmpty( forensicTraceString ) )
                {
                    details.AppendLine( "forensicTraceString: " );
                    details.AppendLine( forensicTraceString );
                }
                details.AppendLine( "End CSI trace.");
            } catch (Exception e) {
                details.AppendLine( "Error Getting ExceptionUI stacktrace: " + e.Message );
            }

            return details.ToString();
        }

        /// <summary>
        /// Attaches a continuation that runs only if the task faults, and it passes the task to the
        /// Task overload of DisplayException below. A null task is ignored.
        /// </summary>
        public static void MonitorBackgroundTask(System.Threading.Tasks.Task task)
        {
            if (task == null) return;

            task.ContinueWith(DisplayException, TaskContinuationOptions.OnlyOnFaulted);
        }

        /// <summary>
        /// Shows the task's AggregateException without flattening it. A task that has no exception
        /// is ignored.
        /// </summary>
        public static void DisplayException(System.Threading.Tasks.Task task)
        {
            if (task == null || task.Exception == null) return;

            DisplayException(task.Exception);
        }

        /// <summary>
        /// Returns true whenever the task has an exception, whether that exception was displayed or
        /// skipped, and false when there is none. An ObjectDisposedException among the inner
        /// exceptions causes the whole fault to be skipped.
        /// </summary>
        public static bool HandleTaskException(Task task, bool ignoreDisposedExceptions = true)
        {
            // handle any ObjectDisposedExceptions
            if (task.Exception != null)
            {
                // Only the direct inner exceptions are checked, so a disposed exception nested
                // deeper is displayed.
                foreach (var e in task.Exception.InnerExceptions)
                {
                    if (e is ObjectDisposedException)
                    {
                        return true;
                    }
                }

                // actually handle any other exceptions
                ExceptionUI.DisplayException(task.Exception != null ? task.Exception.Flatten() : task.Exception);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Gives "login - User" for an empty ProviderGuid and "login - Provider" otherwise. For
        /// example, login admin with a non-empty guid yields "admin - Provider".
        /// </summary>
        public static string FormatUserName(Framework.Interfaces.IPRMUserContext User)
        {
            return string.Format(User.Login + " - " + (User.ProviderGuid == Guid.Empty ? "User" : "Provider"));
        }
    }



}
