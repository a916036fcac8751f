/*
 * Drives an installation run and reports its progress and outcome through events. The constructor
 * reads the script paths and fills in a default registration service setting when none is
 * configured. It then applies the configured web proxy, builds the registration and email service
 * URLs, and copies the performance flags into CoreTask statics. Start works only when the app is
 * network deployed: it downloads and unpacks the current wizard folder's file group, then calls
 * ProcessTasks, which subclasses override, and any exception ends in OnCompletedWithErrors. When a
 * handler is attached, the completion and message-box raisers also send a status email through the
 * email WCF service. LoadXmlTaskList must run before GetTotalTasks or SetSectionLocation, because
 * both query the loaded task XML by version.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Xml;
using System.Deployment.Application;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.ServiceModel;
using System.ServiceProcess;
using System.Security.Principal;
using DatabaseCommon;

namespace InstallationManager
{
    public class CoreProcessing : IProcessingEvents
    {
        /// <summary>
        /// BuildServiceURL appends this to the configured base URL when that URL does not already
        /// name a .svc endpoint; the field is static and writable, so a change affects every
        /// instance created afterwards.
        /// </summary>
        public static string REGISTRATION_URL_SUFFIX = "/Registration/Registration.svc";
        public static string EMAILSERVICE_URL_SUFFIX = "/DataService/EmailService.svc";

        public DataSet MasterSchema;
        public DataSet TargetSchema;
        /// <summary>
        /// The task list document set by LoadXmlTaskList; GetTotalTasks and SetSectionLocation
        /// dereference it, so it must be loaded before either is called.
        /// </summary>
        public XmlDocument ProcessorXML;

        /// <summary>
        /// ScriptLocation and DataLocation are filled by SetSectionLocation from the matching
        /// UpgradeNode's attributes, and they keep their previous values when no node matches.
        /// </summary>
        public string ScriptLocation;
        public string DataLocation;

        public string RootPath;
        public string SchemaPath;
        public string DBVersion;

        /// <summary>
        /// Polled by the wait loop in DownloadFileGroup; setting it true ends the wait and cancels
        /// the pending group download.
        /// </summary>
        public bool Cancel = false;
        /// <summary>
        /// Set by DownloadFileGroup and by the download completion handler; Start returns early,
        /// without running ProcessTasks, when it is still false after a download attempt.
        /// </summary>
        public bool downloadCompleted = false;
        /// <summary>
        /// Start copies this to CoreTask.automatedInstall, where it turns off tracing of each SQL
        /// batch.
        /// </summary>
        public bool automatedInstall = false;
        public string emailServiceURL = null;
        public string registrationServiceURL = null;

        public Thread runningThread;
        public string elapsedTime { get; set; }
        /// <summary>
        /// Captured from ApplicationSettings.appSettings when the instance is created; most methods
        /// here read their settings from it at call time.
        /// </summary>
        public ApplicationSettings apps = ApplicationSettings.appSettings;
        public WizardPageProcess WPProcess;

        public CoreProcessing()
        {
            // SchemaPath is derived from this setting, so DBSCriptPath must exist before
            // construction; for example, C:\Scripts gives C:\Scripts\DBSchemas.
            RootPath = apps.GetSettingByKey("DBSCriptPath");
            SchemaPath = RootPath + @"\DBSchemas";

            // A default registration endpoint is written only when the setting is empty, so the
            // two URLs built below always have a base to start from.
            if (String.IsNullOrEmpty(apps.GetSettingByKey("RegistrationServiceURL")))
                apps.SetSettingByKey("RegistrationServiceURL", "https://services.vendor.example", true);

            // check the config file for a web proxy definition
            CoreWebProxy.SetWCFWebProxy();

            // construct the URL for the WCF service Registration
            registrationServiceURL = BuildServiceURL(apps.GetSettingByKey("RegistrationServiceURL"), REGISTRATION_URL_SUFFIX);
            // Both service URLs come from the same base setting and differ only in suffix; for
            // example, a base ending in '/' has the slash trimmed before
            // '/DataService/EmailService.svc' is appended.
            emailServiceURL = BuildServiceURL(apps.GetSettingByKey("RegistrationServiceURL"), EMAILSERVICE_URL_SUFFIX);

            // check for the flags
            CoreTask.PerfMonitor = Convert.ToBoolean(apps.GetSettingByKey("PerfMonitor"));
            // For a missing setting, Convert.ToBoolean yields false and Convert.ToInt32 yields 0,
            // but non-boolean or non-numeric text throws FormatException and aborts construction.
            CoreTask.PerfTime = Convert.ToInt32(apps.GetSettingByKey("PerfTime"));
            
        }


        /// <summary>
        /// Nothing propagates to the caller: every exception from the download, the unzip or
        /// ProcessTasks is logged and then reported through RaiseCompeletedWithErrors.
        /// </summary>
        public void Start()
        {
            try
            {
                if (ApplicationDeployment.IsNetworkDeployed)
                {
                    Trace.WriteLine("Application network deployment status is " + ApplicationDeployment.IsNetworkDeployed.ToString());
                    
                    // An empty folder name skips the download, but the unzip step below still runs
                    // with a path built from the empty name.
                    if (!String.IsNullOrEmpty(Wizard.WizardNavigation.Instance.CurrentFolder))
                    {
                        DownloadFileGroup(Wizard.WizardNavigation.Instance.CurrentFolder);
                        // DownloadFileGroup reports its own errors and leaves this false on
                        // failure, and on a cancel that arrives before completion, so the run
                        // stops here.
                        if (!downloadCompleted)
                            return;
                    }

                    var fg = Wizard.WizardNavigation.Instance.CurrentFolder;
                    // Example: ApplicationPath C:\App and folder Pkg give the path C:\App\Pkg, and
                    // the archive looked for is C:\App\Pkg\Pkg.7z.
                    var path = apps.GetSettingByKey("ApplicationPath") + @"\" + fg;

                    //let's check the 7z file if it still exists after we downloaded it, and unzip it
                    Trace.WriteLine("Starting unzip of " + fg + " in folder " + path);
                    {
                        var file7z = path + @"\" + fg + ".7z";
                        // A missing archive is not an error; extraction is skipped and the run
                        // continues.
                        if (File.Exists(file7z))
                        {
                            using (var extractor = new SevenZip.SevenZipExtractor(file7z))
                            {
                                extractor.ExtractArchive(path);
                            }
                        }
                    }
                    // Signals one more completed step to OnTaskCompleted handlers once unpacking
                    // is done.
                    RaiseTaskCompleted(new EventArgs());
                }
                
                // Must be set before ProcessTasks so that CoreTask.RunQuery sees the flag for
                // every batch.
                CoreTask.automatedInstall = automatedInstall;
                ProcessTasks();
            }
            catch (Exception ex)
            {
                DatabaseCommon.ExceptionWriter.WriteExceptions(ex);
                RaiseCompeletedWithErrors(new TaskCompletedEventArgs(ex));
            }
        }

        /// <summary>
        /// Builds a tab-aligned summary of five settings, one per line, that SendEmail puts into
        /// message bodies; a missing setting prints as an empty value. It is virtual so subclasses
        /// can change the summary.
        /// </summary>
        public virtual string GetConfirmationText()
        {
            StringBuilder Confirmation =  new StringBuilder();
            {
                Confirmation.AppendFormat("Version      \t{0}", String.IsNullOrEmpty(apps.GetSettingByKey("InstallVersion")) ? "" : apps.GetSettingByKey("InstallVersion"));
                Confirmation.AppendLine("");
                Confirmation.AppendFormat("Local Machine\t{0}", String.IsNullOrEmpty(apps.GetSettingByKey("HostName")) ? "" : apps.GetSettingByKey("HostName"));
                Confirmation.AppendLine("");
                Confirmation.AppendFormat("SQL Server   \t{0}", String.IsNullOrEmpty(apps.GetSettingByKey("SqlServerName")) ? "" : apps.GetSettingByKey("SqlServerName"));
                Confirmation.AppendLine("");
                Confirmation.AppendFormat("SQL Database \t{0}", String.IsNullOrEmpty(apps.GetSettingByKey("DatabaseName")) ? "" : apps.GetSettingByKey("DatabaseName"));
                Confirmation.AppendLine("");
                Confirmation.AppendFormat("Current User \t{0}", String.IsNullOrEmpty(apps.GetSettingByKey("CurrentUser")) ? "" : apps.GetSettingByKey("CurrentUser"));
                Confirmation.AppendLine("");
            }

            return Confirmation.ToString();
        }

        #region ProcessTasks
        /// <summary>
        /// The base version only writes a trace; Start relies on a subclass overriding it to do the
        /// actual installation work.
        /// </summary>
        public virtual void ProcessTasks()
        {
            Trace.WriteLine("CoreProcessing::ProcessTasks was loaded.  You'll need to override this function.");
            return;
        }
        #endregion

        #region Load XML
        /// <summary>
        /// Replaces any previously loaded task list, then applies the support overrides read from
        /// it; a missing or malformed file throws from Load.
        /// </summary>
        public virtual void LoadXmlTaskList(string FullFileName)
        {
            ProcessorXML = new XmlDocument();
            ProcessorXML.Load(FullFileName);
            SetSupportOverRides();
        }

        // this was put into place so we would be able to support the release process externally
        // and not touch the installation manager wizard
        // its functionality is to override the defined task order sequence for releases
        // to help support the release process.
        private void SetSupportOverRides()
        {
            // local variable to be used for the xpath xml query
            String xPath = "Upgrade/SupportOverRides/StartTaskOrderId";

            // used to construct an XmlNode, then the inner text is the start task order id we will use for the task Skip setting
            XmlNode selectNode = ProcessorXML.SelectSingleNode(xPath);

            // for the start task order id, use the value given if present
            if (selectNode != null)
            {
                int value = 0;

                // Non-numeric text leaves the existing StartTaskOrderId setting untouched; for
                // example, '12' stores 12, while 'abc' stores nothing.
                if (int.TryParse(selectNode.InnerText, out value))
                    apps.SetSettingByKey("StartTaskOrderId", value.ToString(), false);
            }

            // local variable to be used for the xpath xml query
            xPath = "Upgrade/SupportOverRides/StopTaskOrderId";

            // used to construct an XmlNode, then the inner text is the task order id that we would like to stop processing at
            selectNode = ProcessorXML.SelectSingleNode(xPath);

            // Same rule for the stop id; the two overrides are read independently, so either one
            // can be present alone.
            if (selectNode != null)
            {
                int value = 0;

                if (int.TryParse(selectNode.InnerText, out value))
                    apps.SetSettingByKey("StopTaskOrderId", value.ToString(), false);                
            }
        }

        /// <summary>
        /// Counts the Task children of the UpgradeNode whose Version attribute matches exactly; an
        /// unknown version yields 0.
        /// </summary>
        public virtual int GetTotalTasks(string version)
        {
            var xPath = String.Format("Upgrade/UpgradeBranches/UpgradeNode[@Version='{0}']/Task", version);
            XmlNodeList found = ProcessorXML.SelectNodes(xPath);

            return found.Count;
        }

        public virtual void SetSectionLocation(string Version)
        {
            var xPath = String.Format("Upgrade/UpgradeBranches/UpgradeNode[@Version='{0}']", Version);
            XmlNode foundInstallNode = ProcessorXML.SelectSingleNode(xPath);

            // If no node matches, both locations keep their old values; if a matching node lacks
            // either attribute, the indexer returns null and reading .Value throws.
            if (foundInstallNode != null && foundInstallNode.Name == "UpgradeNode")
            {
                ScriptLocation = foundInstallNode.Attributes["ScriptLocation"].Value;
                DataLocation = foundInstallNode.Attributes["DataLocation"].Value;
            }
        }
        #endregion

        #region Raise Events
        /// <summary>
        /// Each Raise method below invokes its event only when a handler is attached; the
        /// completion and message-box raisers send their status email only in that same case.
        /// </summary>
        public event OnTaskStartedEventHandler OnTaskStarted;
        public delegate void OnTaskStartedEventHandler(EventArgs e,string TaskName);

        public event OnMessageBoxEventHandler OnMessageBox;
        public delegate void OnMessageBoxEventHandler(MessageBoxEventArgs e);

        public event OnTaskCompletedEventHandler OnTaskCompleted;
        public delegate void OnTaskCompletedEventHandler(EventArgs e);

        public event OnCompletedEventHandler OnCompleted;
        public delegate void OnCompletedEventHandler(EventArgs e);

        public event OnCompeletedWithErrorsEventHandler OnCompletedWithErrors;
        public delegate void OnCompeletedWithErrorsEventHandler(TaskCompletedEventArgs e);

        public event OnCompeletedWithLogFileEventHandler OnCompletedWithLogFile;
        public delegate void OnCompeletedWithLogFileEventHandler(TaskCompletedEventArgs e);

        public event OnNumberofTasksChangedEventHandler OnNumberofTasksChanged;
        public delegate void OnNumberofTasksChangedEventHandler(NumberofTasksEventArgs num);

        public event OnVersionNumberChangedEventHandler OnVersionNumberChanged;
        public delegate void OnVersionNumberChangedEventHandler(EventArgs e, string VersionNumber);

        public void RaiseVersionChanged(EventArgs args, string VersionNumber)
        {
            if (OnVersionNumberChanged != null)
                OnVersionNumberChanged(args, VersionNumber);
        }


        /// <summary>
        /// Traces the task name even when no OnTaskStarted handler is attached.
        /// </summary>
        public void RaiseTaskStartedWithTrace(EventArgs args, string TaskName)
        {
            Trace.WriteLine(TaskName);
            RaiseTaskStarted(args, TaskName);
        }
        public void RaiseMessageBox(MessageBoxEventArgs args)
        {
            if (OnMessageBox != null)
            {
                SendEmail("Message", null, null);
                OnMessageBox(args);
            }
        }

        public void RaiseTaskStarted(EventArgs args, string TaskName)
        {
            if (OnTaskStarted != null)
                OnTaskStarted(args, TaskName);
        }
        public void RaiseTaskCompleted(EventArgs args)
        {
            if (OnTaskCompleted != null)
                OnTaskCompleted(args);
        }
        public void RaiseNumberofTasksChanged(NumberofTasksEventArgs num)
        {
            if (OnNumberofTasksChanged != null)
                OnNumberofTasksChanged(num);
        }

        public void RaiseCompleted(EventArgs args)
        {
            if (OnCompleted != null)
            {
                SendEmail("Success", null, null);
                OnCompleted(args);
            }
        }
        /// <summary>
        /// When the args carry an exception, its full text becomes the email body, which makes
        /// SendEmail add the confirmation text; without one, the message is just the subject line.
        /// </summary>
        public void RaiseCompeletedWithErrors(TaskCompletedEventArgs args)
        {
            if (OnCompletedWithErrors != null)
            {
                if (args.Ex != null)
                    SendEmail("Failed", ExceptionWriter.WriteExceptionString(args.Ex,false), null);
                else
                    SendEmail("Failed", null, null);

                OnCompletedWithErrors(args);
            }
        }

        /// <summary>
        /// Without an exception, only the handler is called and no email is sent. With one, a
        /// Failed email goes out, and if the log file exists its text is mailed to support as an
        /// attachment; the log path is passed as the body, so SendEmail uses it as the subject.
        /// </summary>
        public void RaiseCompeletedWithLogFile(TaskCompletedEventArgs args)
        {
            if (OnCompletedWithLogFile != null)
            {
                if (args.Ex != null)
                {
                    SendEmail("Failed", ExceptionWriter.WriteExceptionString(args.Ex, false), null);
                    if (File.Exists(args.LogFile))
                        EmailSupport("Migration Error", args.LogFile, File.ReadAllText(args.LogFile));
                }
                OnCompletedWithLogFile(args);
            }
        }

        #endregion

        /// <summary>
        /// Builds an XML message and sends it through the email WCF client; any failure is logged
        /// only, so callers never receive an exception.
        /// </summary>
        public void SendEmail(string status, string body, string attachment=null)
        {
            try
            {
                string emailTo = apps.GetSettingByKey("EmailTo");

                // An empty EmailTo setting turns email off entirely.
                if (String.IsNullOrEmpty(emailTo))
                    return;

                // With EmailFailed set to 'true' in any case, only Failed statuses are sent; for
                // example, status 'Success' returns at the check below.
                string emailFailed = apps.GetSettingByKey("EmailFailed");

                // support toggling from envoke to invoke via EmailTo string of a number.
                //        it should be noted that EmailFailed must be set to false
                // this functionality allows us support to get emails while processing if we see that there is a problem
                if (!String.IsNullOrEmpty(emailFailed) && emailFailed.ToLower() == "true" && status != "Failed")
                    return;

                Boolean missingServices = false;

                // Index 0 exists because an empty EmailTo has already returned. An address that
                // starts with a digit sends a blank Subject attribute and uses the computed
                // subject as the whole message text.
                if (Char.IsNumber(emailTo, 0))
                    missingServices = true;

                string subject = "";

                // With an attachment, the body argument becomes the subject. Otherwise the subject
                // is the customer name (or the host name if none), the current wizard action, then
                // the status, for example 'CustName Upgrade Failed'.
                if(!String.IsNullOrEmpty(attachment))
                {
                    subject = body;
                }
                else
                {
                    subject = String.Format("{0} {1} {2}", String.IsNullOrEmpty(apps.GetSettingByKey("CustomerName")) ? apps.GetSettingByKey("HostName") : apps.GetSettingByKey("CustomerName"),
                                                           String.IsNullOrEmpty(Wizard.WizardNavigation.Instance.CurrentActionName) ? "" : Wizard.WizardNavigation.Instance.CurrentActionName,
                                                           status);                                                      
                }

                // Resulting shape: a Root element holding an InstallationManager element that
                // carries the address and subject attributes, then a Message element and an
                // optional Attachment element, each with its text in a CDATA section.
                XmlDocument xmlEmail = new XmlDocument();

                XmlElement Root = xmlEmail.CreateElement("Root");
                xmlEmail.AppendChild(Root);

                XmlElement emailElement = xmlEmail.CreateElement("InstallationManager");

                emailElement.SetAttribute("EmailTo", emailTo);
                emailElement.SetAttribute("EmailFrom", "im@mailer.example");
                emailElement.SetAttribute("Subject", missingServices ? "" : subject);

                xmlEmail.DocumentElement.AppendChild(emailElement);

                XmlElement e3 = xmlEmail.CreateElement("Message");
                xmlEmail.DocumentElement.AppendChild(e3);

                XmlCDataSection elementText = null;


                if (missingServices || String.IsNullOrEmpty(body))
                {
                    elementText = xmlEmail.CreateCDataSection(subject);
                }
                else
                {
                    elementText = xmlEmail.CreateCDataSection("InstallationManager processing completed." + Environment.NewLine + GetConfirmationText() + Environment.NewLine + body);
                }

                e3.AppendChild(elementText);

                if (!String.IsNullOrEmpty(attachment))
                {
                    XmlElement attachmentText = xmlEmail.CreateElement("Attachment");
                    xmlEmail.DocumentElement.AppendChild(attachmentText);

                    XmlCDataSection attachmentElementSection = null;
                    attachmentElementSection = xmlEmail.CreateCDataSection("InstallationManager Attachment." + Environment.NewLine + attachment);

                    attachmentText.AppendChild(attachmentElementSection);
                }

                // An https URL selects the endpoint configuration named
                // 'EmailServiceInterface.SSL'; any other URL uses 'EmailServiceInterface'.
                using (EmailService.EmailServiceInterfaceClient eClient = new EmailService.EmailServiceInterfaceClient(typeof(EmailService.EmailServiceInterface).Name + (emailServiceURL.StartsWith("https") ? ".SSL" : ""), emailServiceURL))
                {
                    eClient.SendEmail("GetName", "GetNumber", Guid.Empty, xmlEmail.InnerXml);
                    Trace.WriteLine("Email sent to " + emailTo);
                }
            }
            catch (Exception ex)
            {
                ExceptionWriter.WriteExceptions(ex);
            }
        }

        /// <summary>
        /// Sends a status email to a fixed support address. It swaps EmailTo, and forces
        /// EmailFailed to 'false' so every status passes the filter, then writes the saved values
        /// back after sending. It can be called without prior setup because it creates settings
        /// when none exist.
        /// </summary>
        public static void EmailSupport(string status, string body,  string attachment, string serverName="", string dbName="")
        {
            try
            {
                ApplicationSettings MasterSetting = DatabaseCommon.ApplicationSettings.appSettings;

                // Runs only when no shared settings exist: settings are loaded from a per-user
                // folder under ApplicationSettings.ProgramDataFolder, and the given server and
                // database are recorded so they appear in the confirmation text.
                if (MasterSetting == null)
                {
                    MasterSetting = DatabaseCommon.ApplicationSettings.Init(Path.Combine(ApplicationSettings.ProgramDataFolder, "InstallationManager", Environment.UserName));
                    MasterSetting.SetSettingByKey("SqlServerName", serverName, false);
                    MasterSetting.SetSettingByKey("DatabaseName", dbName, false);
                }

                // we want to store the old values so we can reapply
                string emailTo = MasterSetting.GetSettingByKey("EmailTo");
                string emailFailed = MasterSetting.GetSettingByKey("EmailFailed");

                MasterSetting.SetSettingByKey("EmailTo", "supportmonitor@mailer.example", false);
                MasterSetting.SetSettingByKey("EmailFailed", "false", false);
                {
                    // Constructing the instance reruns the proxy setup and the URL building done
                    // in the constructor before SendEmail is called.
                    CoreProcessing cp = new CoreProcessing();
                    cp.SendEmail(status, body, attachment);
                }

                MasterSetting.SetSettingByKey("EmailTo", emailTo, false);
                MasterSetting.SetSettingByKey("EmailFailed", emailFailed, false);
            }
            catch (Exception ex)
            {
                ExceptionWriter.WriteExceptions(ex);
            }
        }

        /// <summary>
        /// A URL that already contains '.svc' (any case) is returned unchanged; otherwise every
        /// trailing slash is trimmed and the suffix appended, so 'base//' becomes
        /// 'base/Registration/Registration.svc'. A null url throws.
        /// </summary>
        public static string BuildServiceURL(string url, string suffix)
        {
            if (!url.ToLower().Contains(".svc"))
            {
                url = url.TrimEnd(new Char[] { '/' });
                url += suffix;
            }

            return url;
        }

        // when we want to throw an error if we don't find the file specified
        public void VerifyFileExists(string FullFilePath)
        {
            if (!File.Exists(FullFilePath))
                throw new ApplicationException("Unable to locate specified File: " + FullFilePath);
        }

        // when we want to download a group of the files
        public void DownloadFileGroup(string fileGroup)
        {
            // Blocks the caller while the deployment downloads the group asynchronously, pumping
            // Windows messages so the progress and completion handlers can run on this thread; the
            // outcome arrives through downloadCompleted and downloadError.
            try
            {
                ApplicationDeployment deployment = ApplicationDeployment.CurrentDeployment;
                Trace.WriteLine("IsFileGroupDownloaded(" + fileGroup + ") = " + deployment.IsFileGroupDownloaded(fileGroup).ToString());
                // The group is already present locally, so it is marked complete and no progress
                // events are raised.
                if (deployment.IsFileGroupDownloaded(fileGroup))
                {
                    downloadCompleted = true;
                    return;
                }

                // Announces 100 steps to match percentage progress, where each rise in percent
                // raises one TaskCompleted.
                NumberofTasksEventArgs num = new NumberofTasksEventArgs(100);
                RaiseNumberofTasksChanged(num);

                deployment.DownloadFileGroupProgressChanged +=new DeploymentProgressChangedEventHandler(deployment_DownloadFileGroupProgressChanged);
                deployment.DownloadFileGroupCompleted += new DownloadFileGroupCompletedEventHandler(deployment_DownloadFileGroupCompleted);
                Trace.WriteLine("Starting Aysnc download of " + fileGroup);

                // Both flags are reset before starting, so the wait loop and the error check below
                // reflect only this download.
                downloadError = null;
                downloadCompleted = false;
                deployment.DownloadFileGroupAsync(fileGroup);

                // Only the completion handler or a Cancel request ends this loop.
                while (!downloadCompleted && !Cancel)
                    System.Windows.Forms.Application.DoEvents();

                if (Cancel)
                {
                    deployment.DownloadFileGroupAsyncCancel(fileGroup);
                    return;
                }

                // A cancel reported by the deployment and a download error both arrive here as
                // downloadError; the exception thrown is caught below and turned into
                // OnCompletedWithErrors.
                if (downloadError != null)
                {
                    downloadCompleted = false;
                    throw new ApplicationException("Unable to download file group " + fileGroup, downloadError);
                }

                downloadCompleted = true;

                RaiseTaskCompleted(new EventArgs());

            }
            catch (Exception ex)
            {
                DatabaseCommon.ExceptionWriter.WriteExceptions(ex);
                RaiseCompeletedWithErrors(new TaskCompletedEventArgs(ex));
            }
        }

        /// <summary>
        /// Static, so the highest percentage seen is shared by every instance and every download.
        /// </summary>
        private static int lastPercent = 0;

        private Exception downloadError;

        /// <summary>
        /// Always sets downloadCompleted so the wait loop ends; a cancel is converted into an
        /// ApplicationException so it is reported the same way as an error.
        /// </summary>
        void deployment_DownloadFileGroupCompleted(object sender, DownloadFileGroupCompletedEventArgs e)
        {
            Trace.WriteLine("Download for" + e.Group + " is complete");
            if (e.Cancelled)
                downloadError = new ApplicationException("Download of " + e.Group + " was cancelled");
            else if (e.Error != null)
                downloadError = e.Error;
            downloadCompleted = true;
        }

        void deployment_DownloadFileGroupProgressChanged(object sender, DeploymentProgressChangedEventArgs e)
        {
            // One event is raised per increase, not per percent; for example, a jump from 10 to 15
            // raises a single event, so fewer than 100 steps may be signalled.
            if (lastPercent < e.ProgressPercentage)
            {
                RaiseTaskCompleted(new EventArgs());
                Trace.WriteLine("Download for " + e.Group + " is " + e.ProgressPercentage + "% complete");
                lastPercent = e.ProgressPercentage;
            }

        }
    }
    
    /// <summary>
    /// ProcessTasks is overridden to do nothing, so Start on this type runs only the network
    /// download and unzip steps and writes no trace about the override.
    /// </summary>
    public class EmailProcessor : CoreProcessing
    {
        public override void ProcessTasks()
        {
        }
    }
}
