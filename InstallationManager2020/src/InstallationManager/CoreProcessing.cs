/*
 * Drives an installation run. The constructor reads settings and sets the process-wide web proxy.
 * Start may first download and unpack a ClickOnce file group, then calls the overridable
 * ProcessTasks, and the Raise methods pass progress and outcome to subscribed handlers. The
 * completion and message raises also send a status email, built as a small XML document, through
 * the email service client, and log files can be mailed to a fixed support address by temporarily
 * swapping the recipient settings. Task lists come from an XML document loaded by LoadXmlTaskList,
 * which the XPath helpers read afterwards, and update downloads are handed by reflection to a
 * separately loaded assembly.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Configuration;
using System.Xml;
using System.IO;
using System.Diagnostics;
using System.Net;
using System.Text;
using System.Reflection;
using System.Threading;

using DatabaseCommon;
using System.Deployment.Application;

namespace InstallationManager
{
    /// <summary>
    /// Base processor: subclasses supply ProcessTasks, and the Raise methods are the only place the
    /// events below are invoked.
    /// </summary>
    public class CoreProcessing : IProcessingEvents
    {
        /// <summary>
        /// Appended by BuildServiceURL when the configured registration URL does not already name a
        /// .svc endpoint.
        /// </summary>
        public static string REGISTRATION_URL_SUFFIX = "/Registration/Registration.svc";

        /// <summary>
        /// Appended to the same registration base URL to reach the email service in SendEmail.
        /// </summary>
        public static string EMAILSERVICE_URL_SUFFIX = "/DataService/EmailService.svc";

        public DataSet MasterSchema;

        public DataSet TargetSchema;

        /// <summary>
        /// Task list loaded by LoadXmlTaskList; GetTotalTasks, SetSectionLocation and the support
        /// overrides all query it, so it must be loaded before they are called.
        /// </summary>
        public XmlDocument ProcessorXML;

        /// <summary>
        /// Filled from the matching UpgradeNode's attributes by SetSectionLocation; it keeps its
        /// previous value when no node matches.
        /// </summary>
        public string ScriptLocation;

        public string DataLocation;

        public string RootPath;

        public string SchemaPath;

        public string DBVersion;

        public bool CheckActionList { get; set; } = true;

        /// <summary>
        /// Polled by the wait loop in DownloadFileGroup; setting it to true from UI code stops the
        /// wait and cancels the download.
        /// </summary>
        public bool Cancel;

        /// <summary>
        /// Set by the download completion handler, or directly when the group was already present;
        /// Start stops before unzipping when it is false.
        /// </summary>
        public bool downloadCompleted;

        /// <summary>
        /// Copied into CoreTask.automatedInstall at the start of each run, just before
        /// ProcessTasks.
        /// </summary>
        public bool automatedInstall;

        public bool AnswerFileMode;

        public string registrationServiceURL;

        /// <summary>
        /// Shared settings instance captured when the processor is created; every setting read and
        /// write in this class goes through it.
        /// </summary>
        public ApplicationSettings apps = ApplicationSettings.appSettings;

        public string elapsedTime { get; set; }

        public Thread runningThread;

        public WizardPageProcess WPProcess;

        public bool ForceCommonInstallation;

        /// <summary>
        /// Read live from the wizard singleton, and decides in Start whether an exception is
        /// reported through an event or rethrown.
        /// </summary>
        public bool AdvancedMode { get { return Wizard.WizardNavigation.Instance.AdvancedMode; } }

        public bool AutoUpgrade { get; set; }

        public string LocalTraceCategory = "";        

        /// <summary>
        /// Handler signatures for the events below; each event is raised only by its matching Raise
        /// method.
        /// </summary>
        public delegate void OnTaskStartedEventHandler(EventArgs e, string TaskName);
        public delegate void OnVersionNumberChangedEventHandler(EventArgs e, string VersionNumber);
        public delegate void OnMessageBoxEventHandler(MessageBoxEventArgs e);
        public delegate void OnTaskCompletedEventHandler(EventArgs e);
        public delegate void OnCompletedEventHandler(EventArgs e);
        public delegate void OnCompeletedWithErrorsEventHandler(TaskCompletedEventArgs e);
        public delegate void OnCompeletedWithLogFileEventHandler(TaskCompletedEventArgs e);
        public delegate void OnNumberofTasksChangedEventHandler(NumberofTasksEventArgs num);

        public event OnTaskStartedEventHandler OnTaskStarted;
        public event OnMessageBoxEventHandler OnMessageBox;
        public event OnTaskCompletedEventHandler OnTaskCompleted;
        public event OnCompletedEventHandler OnCompleted;
        public event OnCompeletedWithErrorsEventHandler OnCompletedWithErrors;
        public event OnCompeletedWithLogFileEventHandler OnCompletedWithLogFile;
        public event OnNumberofTasksChangedEventHandler OnNumberofTasksChanged;
        public event OnVersionNumberChangedEventHandler OnVersionNumberChanged;

        #region Core Functions

        /// <summary>
        /// The proxy is installed before any service URL is built, so later service clients pick it
        /// up. Convert.ToBoolean and Convert.ToInt32 turn a missing (null) setting into false and
        /// 0.
        /// </summary>
        public CoreProcessing()
        {
            RootPath = apps.GetSettingByKey("DBSCriptPath");
            SchemaPath = RootPath + @"\DBSchemas";
            if (string.IsNullOrEmpty(apps.GetSettingByKey("RegistrationServiceURL")))
            {
                // Falls back to the value in app.config only when the stored setting is empty.
                apps.SetSettingByKey("RegistrationServiceURL", System.Configuration.ConfigurationManager.AppSettings["RegistrationServiceURL"], true);
            }
            CoreWebProxy.SetWCFWebProxy();
            registrationServiceURL = BuildServiceURL(apps.GetSettingByKey("RegistrationServiceURL"), REGISTRATION_URL_SUFFIX);
            CoreTask.PerfMonitor = Convert.ToBoolean(apps.GetSettingByKey("PerfMonitor"));
            CoreTask.PerfTime = Convert.ToInt32(apps.GetSettingByKey("PerfTime"));
        }

        /// <summary>
        /// With PrintTime the timestamp is right-aligned in a 19-character column ahead of the
        /// trimmed message; entries go to the category in LocalTraceCategory.
        /// </summary>
        public void LocalTrace(string msg, bool PrintTime = false)
        {
            if (PrintTime)
            {
                Trace.WriteLine(string.Format("{0,19} {1}", DateTime.Now, msg.Trim()), LocalTraceCategory);
            }
            else
            {
                Trace.WriteLine(msg.Trim(), LocalTraceCategory);
            }
        }

        /// <summary>
        /// The download and unzip steps run only for a network-deployed application; otherwise the
        /// run goes straight to ProcessTasks.
        /// </summary>
        public void Start()
        {
            try
            {
                if (ApplicationDeployment.IsNetworkDeployed)
                {
                    Trace.WriteLine("Application network deployment status is " + ApplicationDeployment.IsNetworkDeployed.ToString());

                    if (!string.IsNullOrEmpty(Wizard.WizardNavigation.Instance.CurrentFolder))
                    {
                        DownloadFileGroup(Wizard.WizardNavigation.Instance.CurrentFolder);
                        // DownloadFileGroup catches its own errors and reports them, so a failed
                        // or cancelled download is seen here only through the flag, and the run
                        // ends without processing tasks.
                        if (!downloadCompleted) return;
                    }
                    //Unzip managersSystem and Manager files        		
                    string managerFolder = Wizard.WizardNavigation.Instance.CurrentFolder;
                    string appFolder = apps.GetSettingByKey("ApplicationPath") + @"\" + managerFolder;
                    Trace.WriteLine("Starting unzip of " + managerFolder + " in folder " + appFolder);
                    // For example, ApplicationPath D:\App and folder Mgr give D:\App\Mgr\Mgr.7z,
                    // extracted into D:\App\Mgr; a missing archive is skipped silently.
                    string zipFile = appFolder + @"\" + managerFolder + ".7z";
                    if (File.Exists(zipFile))
                    {
                        using (SevenZip.SevenZipExtractor extr = new SevenZip.SevenZipExtractor(zipFile))
                        {
                            extr.ExtractArchive(appFolder);
                        }
                    }
                    RaiseTaskCompleted(new System.EventArgs());
                }
                CoreTask.automatedInstall = automatedInstall;
                ProcessTasks();
                return;
            }
            catch (Exception ex)
            {
                ExceptionWriter.WriteExceptions(ex);
                // In advanced mode the failure goes to the CompletedWithErrors handlers, which
                // also triggers the failure email; otherwise the exception reaches the caller with
                // its original stack.
                if (AdvancedMode)
                {
                    RaiseCompeletedWithErrors(new TaskCompletedEventArgs(ex, null));
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Builds the summary block placed in email bodies: assembly version and the file's
        /// last-write date, followed by the settings for hotfix, host, SQL server, database and
        /// user.
        /// </summary>
        public virtual string GetConfirmationText()
        {

            var path = Assembly.GetExecutingAssembly().Location;
            var version = Assembly.GetExecutingAssembly().GetName().Version;
            var sb = new StringBuilder();
            sb.AppendLine(string.Format("Version  {0} {1}", version, File.GetLastWriteTime(path).ToShortDateString()));
            sb.AppendLine("Hotfix Version  " + apps.GetSettingByKey("HotfixVersion"));
            sb.AppendLine("Local Machine  " + apps.GetSettingByKey("HostName"));
            sb.AppendLine("SQL Server  " + apps.GetSettingByKey("SqlServerName"));
            sb.AppendLine("SQL Database  " + apps.GetSettingByKey("DatabaseName"));
            sb.AppendLine("Current User  " + apps.GetSettingByKey("CurrentUser"));
            return sb.ToString();
        }


        #endregion

        #region virtual Functions

        /// <summary>
        /// Default does nothing but trace; a subclass replaces it with the real work that Start
        /// runs.
        /// </summary>
        public virtual void ProcessTasks()
        {
            Trace.WriteLine("CoreProcessing::ProcessTasks was loaded.  You'll need to override this function.");
            return;
        }

        /// <summary>
        /// Loads the specified file that contains a list of tasks to process. 
        /// File is a Tasks xml file listed as one of the Tasks described in Tasks.Xsd
        /// </summary>        
        /// <remarks>Override this function to provide specfic implementations for loading a task list without any external file.
        /// </remarks>
        public virtual void LoadXmlTaskList(string FullFileName)
        {
            ProcessorXML = new XmlDocument();
            ProcessorXML.Load(FullFileName);
            // Runs after every load, so StartTaskOrderId and StopTaskOrderId settings come from
            // the file just loaded.
            SetSupportOverRides();
        }

        /// <summary>
        /// Copies optional start and stop task order ids from the task list into settings; a node
        /// that is missing or not an integer leaves the existing setting unchanged.
        /// </summary>
        private void SetSupportOverRides()
        {
            const string taskOrderIdStartIDXpath = "Upgrade/SupportOverRides/StartTaskOrderId";

            XmlNode TaskOrderIdNode = ProcessorXML.SelectSingleNode(taskOrderIdStartIDXpath);
            if (TaskOrderIdNode != null)
            {
                int startId = 0;
                if (int.TryParse(TaskOrderIdNode.InnerText, out startId))
                {
                    apps.SetSettingByKey("StartTaskOrderId", startId.ToString(), false);
                }
            }

            const string taskOrderIdStopIDXpath = "Upgrade/SupportOverRides/StopTaskOrderId";
            TaskOrderIdNode = ProcessorXML.SelectSingleNode(taskOrderIdStopIDXpath);
            if (TaskOrderIdNode != null)
            {
                int stopId = 0;
                if (int.TryParse(TaskOrderIdNode.InnerText, out stopId))
                {
                    apps.SetSettingByKey("StopTaskOrderId", stopId.ToString(), false);
                }
            }
        }


        /// <summary>
        /// Counts the Task children of the UpgradeNode whose Version attribute equals the argument;
        /// an unknown version gives 0.
        /// </summary>
        public virtual int GetTotalTasks(string version)
        {
            string XPath = string.Format("Upgrade/UpgradeBranches/UpgradeNode[@Version='{0}']/Task", version);

            return ProcessorXML.SelectNodes(XPath).Count;
        }

        /// <summary>
        /// Only an UpgradeNode carrying both ScriptLocation and DataLocation attributes can be read
        /// here; a missing attribute throws.
        /// </summary>
        public virtual void SetSectionLocation(string Version)
        {
            string XPath = string.Format("Upgrade/UpgradeBranches/UpgradeNode[@Version='{0}']", Version);
            XmlNode node = ProcessorXML.SelectSingleNode(XPath);
            if (node != null)
            {
                if (node.Name == "UpgradeNode")
                {
                    ScriptLocation = node.Attributes["ScriptLocation"].Value;
                    DataLocation = node.Attributes["DataLocation"].Value;
                }
            }

            return;
        }

        #endregion

        #region Raising Events

        public void RaiseVersionChanged(EventArgs args, string VersionNumber)
        {
            if (OnVersionNumberChanged != null)
            {
                OnVersionNumberChanged(args, VersionNumber);
            }
        }

        public void RaiseTaskStartedWithTrace(EventArgs args, string TaskName)
        {
            LocalTrace(TaskName);
            RaiseTaskStarted(args, TaskName);
        }

        /// <summary>
        /// The email goes out only when a handler is attached, and before the handler runs, because
        /// a modal handler would otherwise hold it back.
        /// </summary>
        public void RaiseMessageBox(MessageBoxEventArgs args)
        {
            if (OnMessageBox != null)
            {
                SendEmail("Message", null);
                OnMessageBox(args);
            }
        }

        public void RaiseTaskStarted(EventArgs args, string TaskName)
        {
            if (OnTaskStarted != null)
            {
                OnTaskStarted(args, TaskName);
            }
        }

        public void RaiseTaskCompleted(EventArgs args)
        {
            if (OnTaskCompleted != null)
            {
                OnTaskCompleted(args);
            }
        }

        public void RaiseNumberofTasksChanged(NumberofTasksEventArgs num)
        {
            if (OnNumberofTasksChanged != null)
            {
                OnNumberofTasksChanged(num);
            }
        }

        /// <summary>
        /// Sends the success email, again only when a handler is attached.
        /// </summary>
        public void RaiseCompleted(EventArgs args)
        {
            if (OnCompleted != null)
            {
                SendEmail("Success", null);
                OnCompleted(args);
            }
        }
        /// <summary>
        /// Besides the success email, mails an existing log file to support with the log path as
        /// body and its text as attachment, which triggers SendEmail's path-based subject.
        /// </summary>
        public void RaiseCompleted(TaskCompletedEventArgs args)
        {
            if (OnCompleted != null)
            {
                SendEmail("Success", null);
                if (File.Exists(args.LogFile))
                {
                    EmailSupport("Migration Error", args.LogFile, File.ReadAllText(args.LogFile));
                }
                OnCompleted(args);
            }
        }

        /// <summary>
        /// The failure email carries the formatted exception text when there is one, which also
        /// switches the body to the full confirmation-text form.
        /// </summary>
        public void RaiseCompeletedWithErrors(TaskCompletedEventArgs args)
        {
            if (OnCompletedWithErrors != null)
            {
                if (args.Ex != null)
                {
                    SendEmail("Failed", ExceptionWriter.WriteExceptionString(args.Ex, false));
                }
                else
                {
                    SendEmail("Failed", null);
                }

                OnCompletedWithErrors(args);
            }
        }

        /// <summary>
        /// Log files go to support only when an exception is present; without one the handler is
        /// still called but no email is sent.
        /// </summary>
        public void RaiseCompletedWithLogFile(TaskCompletedEventArgs args)
        {
            if (OnCompletedWithLogFile != null)
            {
                if (args.Ex != null)
                {
                    SendEmail("Failed", ExceptionWriter.WriteExceptionString(args.Ex, false));
                    if (File.Exists(args.LogFile))
                    {
                        EmailSupport("Migration Error", args.LogFile, File.ReadAllText(args.LogFile));
                    }
                }
                OnCompletedWithLogFile(args);
            }
        }

        #endregion

        /// <summary>
        /// Builds an XML message and passes it to the email service; every exception is logged and
        /// swallowed, so a mail failure never stops the run.
        /// </summary>
        public void SendEmail(string status, string body, string attachment = null)
        {
            try
            {
                XmlDocument EmailDoc;
                string eMailTo = apps.GetSettingByKey("EmailTo");
                // No recipient means mail is disabled.
                if (string.IsNullOrEmpty(eMailTo)) return;

                string eMailFailed = apps.GetSettingByKey("EmailFailed");
                if (!string.IsNullOrEmpty(eMailFailed))
                {
                    // EmailFailed set to true (in any case) restricts mail to the Failed status.
                    if (eMailFailed.ToLower() == "true" && status != "Failed") return;
                }

                string subject = "";
                string eMailStatus = apps.GetSettingByKey("EmailStatus");
                // When an attachment is present, body holds a log file path and the subject is
                // derived from it. For example, "C:\ProgramData\Dralano\Logs\run.log" becomes
                // "Logs-run.txt". The body must therefore be non-null whenever an attachment is
                // passed.
                if (!string.IsNullOrEmpty(attachment))
                    subject = status + " " + body.Replace(@"C:\ProgramData\Dralano\", "").Replace(@"\", "-").Replace(".log", ".txt");
                else if (!string.IsNullOrEmpty(eMailStatus))
                    subject = " " + eMailStatus + " " + status;
                else
                    subject = status + " " + (string.IsNullOrEmpty(apps.GetSettingByKey("CustomerName")) ? apps.GetSettingByKey("HostName") : apps.GetSettingByKey("CustomerName"));

                EmailDoc = new XmlDocument();
                XmlElement xmlRoot = EmailDoc.CreateElement("Root");
                EmailDoc.AppendChild(xmlRoot);

                XmlElement InstallationManager = EmailDoc.CreateElement("InstallationManager");
                InstallationManager.SetAttribute("EmailTo", eMailTo);
                InstallationManager.SetAttribute("EmailFrom", @"im@portal.example");
                InstallationManager.SetAttribute("Subject", subject);
                InstallationManager.SetAttribute("Status", status);

                EmailDoc.DocumentElement.AppendChild(InstallationManager);

                XmlElement Message = EmailDoc.CreateElement("Message");
                EmailDoc.DocumentElement.AppendChild(Message);

                XmlCDataSection cdata_msg = null;
                // An empty body makes the message text equal to the subject; a non-empty body is
                // wrapped with a fixed heading and the confirmation text.
                if (string.IsNullOrEmpty(body))
                {
                    cdata_msg = EmailDoc.CreateCDataSection(subject);
                }
                else
                {
                    cdata_msg = EmailDoc.CreateCDataSection("Installation Manager processing completed." + Environment.NewLine + GetConfirmationText() + Environment.NewLine + body);
                }

                Message.AppendChild(cdata_msg);

                if (!string.IsNullOrEmpty(attachment))
                {
                    XmlElement Attachment = EmailDoc.CreateElement("Attachment");
                    EmailDoc.DocumentElement.AppendChild(Attachment);

                    XmlCDataSection cdata_att = null;
                    cdata_att = EmailDoc.CreateCDataSection(attachment);

                    Attachment.AppendChild(cdata_att);
                }

                string emailServiceURL = BuildServiceURL(apps.GetSettingByKey("RegistrationServiceURL"), EMAILSERVICE_URL_SUFFIX);

                // The endpoint configuration name is the interface name, with ".SSL" added when
                // the URL starts with https, so both named endpoints must exist in configuration.
                using (EmailService.EmailServiceInterfaceClient client = new EmailService.EmailServiceInterfaceClient(
                    typeof(EmailService.EmailServiceInterface).Name + (emailServiceURL.StartsWith("https") ? ".SSL" : ""),
                    emailServiceURL))
                {
                    client.SendEmail("GetName", "GetNumber", Guid.Empty, EmailDoc.InnerXml);
                    Trace.WriteLine("Email sent to " + eMailTo);
                }
            }
            catch (Exception ex)
            {
                ExceptionWriter.WriteExceptions(ex);
            }
        }

        /// <summary>
        /// Throws ApplicationException naming the path when the file is absent; it returns quietly
        /// otherwise.
        /// </summary>
        public void VerifyFileExists(string FullFilePath)
        {
            // throw error if file doesn't exist
            if (!File.Exists(FullFilePath))
            {
                throw new ApplicationException("Unable to locate specified File: " + FullFilePath);
            }

            return;
        }

        /// <summary>
        /// Static so it can run before any processor exists; it sets up settings when needed and
        /// sends through a fresh CoreProcessing instance.
        /// </summary>
        public static void EmailSupport(string status, string body, string attachment, string serverName = "", string dbName = "")
        {
            try
            {
                ApplicationSettings app = ApplicationSettings.appSettings;

                if (app == null)
                {
                    // Only a newly created settings instance takes the server and database names
                    // passed in; an existing one keeps its own values.
                    app = ApplicationSettings.Init(ApplicationSettings.ManagerFolder);
                    app.SetSettingByKey("SqlServerName", serverName, false);
                    app.SetSettingByKey("DatabaseName", dbName, false);
                }

                string stashEmailTo = app.GetSettingByKey("EmailTo");
                string stashEmailFailed = app.GetSettingByKey("EmailFailed");

                // Recipient and failure filter are swapped for the send, then restored so later
                // status mail still goes to the configured recipients.
                app.SetSettingByKey("EmailTo", "supportmonitor@support.example", false);
                app.SetSettingByKey("EmailFailed", "false", false);

                CoreProcessing core = new CoreProcessing();
                core.SendEmail(status, body, attachment);

                app.SetSettingByKey("EmailTo", stashEmailTo, false);
                app.SetSettingByKey("EmailFailed", stashEmailFailed, false);
            }
            catch (Exception ex)
            {
                ExceptionWriter.WriteExceptions(ex);
            }
        }

        public static string BuildServiceURL(string url, string suffix)
        {
            if (!url.ToLower().Contains(".svc"))
            {
                url = url.TrimEnd(new char[1] { '/' });
                url += suffix;
            }
            return url;
        }

        /// <summary>
        /// Loads PRMUpdates.dll from the working directory, then calls the named public static
        /// method with the whole string array as its single argument.
        /// </summary>
        public static object CallPRMUpdates(string CallType, string CallMethod, string[] args)
        {
            var asm = Assembly.LoadFrom("PRMUpdates.dll");

            var mType = asm.GetType(CallType);
            var func = mType.GetMethod(CallMethod, BindingFlags.Public | BindingFlags.Static);

            return func.Invoke(null, new object[] { args });
        }

        public static string DownloadManagerUpdates()
        {
            // The reflected method is expected to return Task<string>; Result blocks until the
            // download path is available.
            var pathTask = CallPRMUpdates("InstallationManager.PRMUpdates", "DownloadManagerUpdates", new string[] { "Manager" }) as System.Threading.Tasks.Task<string>;

            return pathTask.Result;
        }

        public static string DownloadHotfixUpdates(string Version)
        {
            var pathTask = CallPRMUpdates("InstallationManager.PRMUpdates", "DownloadHotfixUpdates", new string[] { "DownloadHotfixUpdates", Version }) as System.Threading.Tasks.Task<string>;
            return pathTask.Result;
        }

        public static string DownloadWeeklyUpdates(string Version)
        {
            var pathTask = CallPRMUpdates("InstallationManager.PRMUpdates", "DownloadWeeklyUpdates", new string[] { "DownloadWeeklyUpdates", Version }) as System.Threading.Tasks.Task<string>;
            return pathTask.Result;
        }

        /// <summary>
        /// Pumps the message loop while waiting, so the UI stays responsive until the completion
        /// handler sets downloadEnded or Cancel is set.
        /// </summary>
        public void DownloadFileGroup(string fileGroup)
        {
            try
            {
                ApplicationDeployment ad = ApplicationDeployment.CurrentDeployment;
                Trace.WriteLine("IsFileGroupDownloaded(" + fileGroup + ") = " + ad.IsFileGroupDownloaded(fileGroup).ToString());
                if (ad.IsFileGroupDownloaded(fileGroup))
                {
                    downloadCompleted = true;
                    return;
                }

                // Reports 100 steps so each increase in percentage raised by the progress handler
                // can advance the progress display one step.
                NumberofTasksEventArgs num = new NumberofTasksEventArgs(100);
                RaiseNumberofTasksChanged(num);

                ad.DownloadFileGroupProgressChanged += new DeploymentProgressChangedEventHandler(deployment_DownloadFileGroupProgressChanged);
                ad.DownloadFileGroupCompleted += new DownloadFileGroupCompletedEventHandler(deployment_DownloadFileGroupCompleted);
                Trace.WriteLine("Starting Aysnc download of " + fileGroup);

                downloadCompleted = false;
                // Both flags are reset before the async start so a value left from an earlier
                // download cannot end this wait early.
                downloadEnded = false;
                ad.DownloadFileGroupAsync(fileGroup);
                while (!downloadEnded && !Cancel)
                {
                    Application.DoEvents();
                }
                if (Cancel)
                {
                    ad.DownloadFileGroupAsyncCancel(fileGroup);
                    return;
                }
                // Reached only when the completed handler ended the download; a failed or cancelled
                // download leaves the flag false for Start's check that follows and is reported.
                if (!downloadCompleted)
                {
                    throw new ApplicationException("Unable to download file group " + fileGroup);
                }
                RaiseTaskCompleted(new System.EventArgs());
            }
            catch (System.Exception ex)
            {
                ExceptionWriter.WriteExceptions(ex);
                RaiseCompeletedWithErrors(new TaskCompletedEventArgs(ex, null));
            }
        }

        /// <summary>
        /// Static and never reset, so it is shared by every instance and carries over between
        /// downloads.
        /// </summary>
        private static int lastPercent = 0;

        /// <summary>
        /// Set only by the completion handler; it ends the wait loop in DownloadFileGroup.
        /// </summary>
        private bool downloadEnded;

        private void deployment_DownloadFileGroupCompleted(object sender, DownloadFileGroupCompletedEventArgs e)
        {
            Trace.WriteLine("Download for" + e.Group + " is complete" );
            if (e.Error != null)
            {
                ExceptionWriter.WriteExceptions(e.Error);
            }
            // Success needs both no error and no cancellation; a cancelled download leaves the
            // flag false.
            downloadCompleted = e.Error == null && !e.Cancelled;
            downloadEnded = true;
        }

        /// <summary>
        /// Raises one step per increase, not per point: reports of 5, 5 and then 12 percent raise
        /// two steps.
        /// </summary>
        private void deployment_DownloadFileGroupProgressChanged(object sender, DeploymentProgressChangedEventArgs e)
        {
            if (lastPercent < e.ProgressPercentage)
            {
                RaiseTaskCompleted(new System.EventArgs());
                Trace.WriteLine("Download for " + e.Group + " is " + e.ProgressPercentage.ToString() + "% complete");
                lastPercent = e.ProgressPercentage;
            }
        }

    }

    /// <summary>
    /// Builds the default proxy for web and service calls from the WebProxyAddress,
    /// WebProxyUsername and WebProxyPassword app settings.
    /// </summary>
    public static class CoreWebProxy
    {
        public static System.Net.IWebProxy GetConfigWebProxy()
        {
            System.Net.IWebProxy Proxy = null;

            Proxy = System.Net.WebRequest.DefaultWebProxy;

            string WebUser, WebPass, WebProxyAddress;

            WebUser = ConfigurationManager.AppSettings["WebProxyUsername"];
            WebPass = ConfigurationManager.AppSettings["WebProxyPassword"];
            WebProxyAddress = ConfigurationManager.AppSettings["WebProxyAddress"];

            // With none of the three settings present, the system default proxy is returned
            // unchanged.
            if (string.IsNullOrEmpty(WebUser) && string.IsNullOrEmpty(WebPass) && string.IsNullOrEmpty(WebProxyAddress))
            {
                return Proxy;
            }

            /*instiate a IWebproxy and credentials using NetworkCredential class*/
            if (!string.IsNullOrEmpty(WebProxyAddress))
            {
                Proxy = new System.Net.WebProxy(WebProxyAddress);
            }

            // Credentials need both user name and password, and are applied to the new proxy or,
            // without an address, to the default one.
            if (!string.IsNullOrEmpty(WebUser) && !string.IsNullOrEmpty(WebPass))
            {
                Proxy.Credentials = new System.Net.NetworkCredential(WebUser, WebPass);
            }

            return Proxy;
        }

        /// <summary>
        /// Replaces the process-wide default proxy, which affects every later web request and
        /// service client.
        /// </summary>
        public static void SetWCFWebProxy()
        {
            System.Net.WebRequest.DefaultWebProxy = GetConfigWebProxy();
        }
    }
}
