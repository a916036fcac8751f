/*
 * Loads an installation answer XML file and copies its answers into the shared application
 * settings, so that installs, migrations, backups, packages, registration, deployment manifests
 * and auto-upgrades can run without prompts. The constructor parses the file once. CollectAnswers
 * first applies the SendEmail section, then reads InstallAction and dispatches to the Prepare
 * methods for that action, chaining them so that a failed step skips the rest. Each Prepare method
 * reads one section under InstallationAnswers and writes settings through apps, and several of
 * them read back values that an earlier step stored, so call order matters. DBName is a public
 * fallback database name, and StopAppserver passes the auto-upgrade kind on to PrepareMigration.
 */
using System;
using System.Data.SqlClient;

namespace InstallationManager
{
    internal class AnswerFileReader
    {
        /// <summary>
        /// Parsed answer document. Every section lookup runs an XPath query against it, so it is
        /// loaded once and reused for the life of the reader.
        /// </summary>
        private System.Xml.XmlDocument xmlAnswerDoc;
        /// <summary>
        /// Kept only so the failure trace in CollectAnswers can name the file.
        /// </summary>
        private string AnswerFileName;
        /// <summary>
        /// Backing field for InstallAction, filled lazily from the file on the first read or
        /// assigned through the setter.
        /// </summary>
        private InstallActionEnum _installAction;
        /// <summary>
        /// Recomputed on every InstallMode read, so it only holds the last result.
        /// </summary>
        private InstallModeEnum _installMode;
        /// <summary>
        /// Read by PrepareMigration to decide whether to stop the app service. CollectAnswers sets
        /// it only on the AutoUpgrade path, from the first word of Parms.
        /// </summary>
        public bool StopAppserver { get; set; }
        /// <summary>
        /// Shared settings singleton. Every answer ends up here, and later steps read values that
        /// earlier steps stored, such as SqlServerName from PrepareSqlConnection.
        /// </summary>
        private DatabaseCommon.ApplicationSettings apps
             = DatabaseCommon.ApplicationSettings.appSettings;

        /// <summary>
        /// The document is loaded here, so a missing or malformed file makes the constructor throw
        /// rather than CollectAnswers.
        /// </summary>
        public AnswerFileReader(string FilePath)
        {
            AnswerFileName = FilePath;
            xmlAnswerDoc = new System.Configuration.ConfigXmlDocument();
            xmlAnswerDoc.Load(AnswerFileName);
        }

        public InstallActionEnum InstallAction
        {
            get
            {
                // The file is read only while the field still equals None. Once a value has been
                // parsed or assigned through the setter, it is kept for later reads.
                if (_installAction == InstallActionEnum.None)
                {
                    System.Xml.XmlElement InstallElement = (System.Xml.XmlElement)xmlAnswerDoc.SelectSingleNode("InstallationAnswers/InstallAction");
                    if (InstallElement != null && InstallElement.NodeType != System.Xml.XmlNodeType.Comment)
                    {
                        // GetAttribute returns an empty string for a missing attribute, so a
                        // missing Action leaves the field unchanged rather than failing.
                        string ActionValue = InstallElement.GetAttribute("Action");
                        if (!String.IsNullOrEmpty(ActionValue))
                        {
                            // Parsing ignores case, so Action="migration" yields Migration. An
                            // unknown name makes Enum.Parse throw from the getter; CollectAnswers
                            // reads the property inside its try block and returns false.
                            _installAction = (InstallActionEnum)Enum.Parse(typeof(InstallActionEnum), ActionValue, true);
                        }
                    }
                }
                return _installAction;
            }
            set
            {
                _installAction = value;
            }
        }

        public InstallModeEnum InstallMode
        {
            get
            {
                // Resetting to Normal first means that a missing element, a missing Mode attribute
                // or an unparseable value all yield Normal instead of a stale earlier result.
                _installMode = InstallModeEnum.Normal;
                System.Xml.XmlElement InstallElement = (System.Xml.XmlElement)xmlAnswerDoc.SelectSingleNode("InstallationAnswers/InstallAction");
                if (InstallElement != null && InstallElement.NodeType != System.Xml.XmlNodeType.Comment)
                {
                    string ModeValue = InstallElement.GetAttribute("Mode");
                    if (!String.IsNullOrEmpty(ModeValue))
                    {
                        try
                        {
                            // Unlike the InstallAction getter, this getter swallows a bad Mode
                            // value, which leaves Normal.
                            _installMode = (InstallModeEnum)Enum.Parse(typeof(InstallModeEnum), ModeValue, true);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                return _installMode;
            }
        }

        /// <summary>
        /// Fallback name for the NewDatabase, Migration, BackupDatabase, Package and Registration
        /// sections when their DatabaseName attribute is empty.
        /// </summary>
        public String DBName { get; set; }

        /// <summary>
        /// Returns true only when every step for the chosen action succeeds. An exception from enum
        /// parsing, SQL checks or file access is traced together with the answer file name and
        /// reported as false. An action with no case below leaves the result false.
        /// </summary>
        public bool CollectAnswers()
        {
            bool retstatus = false;

            try
            {
                // send email even if start action
                this.PrepareEmail();

                // Reading InstallAction inside the try block means an unparseable Action attribute
                // ends in the catch below instead of escaping to the caller.
                switch (this.InstallAction)
                {
                    case InstallActionEnum.Installation:
                    case InstallActionEnum.DemoInstallation:
                    case InstallActionEnum.CommonInstallation:
                        // Each database action tests the SQL connection first and reads its own
                        // section only when that test passes, so a bad server name stops the
                        // action before anything else is stored.
                        retstatus = this.PrepareSqlConnection(DatabaseCommon.SqlConnectionString.MinSQLMajorVersion);
                        if (retstatus)
                        {
                            retstatus = this.PrepareNewDatabase();
                        }
                        break;
                    case InstallActionEnum.Migration:
                        retstatus = this.PrepareSqlConnection(DatabaseCommon.SqlConnectionString.MinSQLMajorVersion);
                        if (retstatus)
                        {
                            // The backup section is read before PrepareMigration, because
                            // PrepareMigration marks the first database row for backup only when
                            // the BackupPrmDatabase setting written here is "true". This call has
                            // no result, so it never changes retstatus.
                            this.PrepareBackupDatabase();
                            retstatus = this.PrepareMigration();
                        }
                        break;
                    case InstallActionEnum.AppServer:
                        retstatus = this.PrepareAppServer();
                        break;
                    case InstallActionEnum.BuildMigration:
                        retstatus = this.PrepareBuildMigration();
                        break;
                    case InstallActionEnum.Client:
                        retstatus = this.PrepareClient();
                        break;
                    case InstallActionEnum.BackupDatabase:
                        // BackupDatabase and Package accept servers at OldSQLMajorVersion.
                        // Installation, Migration, Registration and AutoUpgrade require
                        // MinSQLMajorVersion.
                        retstatus = this.PrepareSqlConnection(DatabaseCommon.SqlConnectionString.OldSQLMajorVersion);
                        if (retstatus)
                        {
                            this.PrepareBackupDatabase();
                        }
                        break;
                    case InstallActionEnum.Package:
                        retstatus = this.PrepareSqlConnection(DatabaseCommon.SqlConnectionString.OldSQLMajorVersion);
                        if (retstatus)
                        {
                            retstatus = this.PreparePackage();
                        }
                        break;
                    case InstallActionEnum.Registration:
                        retstatus = this.PrepareSqlConnection(DatabaseCommon.SqlConnectionString.MinSQLMajorVersion);
                        if (retstatus)
                        {
                            retstatus = this.PrepareRegistration();
                        }
                        break;
                    case InstallActionEnum.ClickOnce:
                        retstatus = this.PrepareClickOnce();
                        break;
                    case InstallActionEnum.SignManifest:
                        retstatus = this.PrepareSignManifest();
                        break;
                    case InstallActionEnum.AutoUpgrade:
                        System.Xml.XmlElement InstallElement = (System.Xml.XmlElement)xmlAnswerDoc.SelectSingleNode("InstallationAnswers/InstallAction");
                        if (InstallElement != null && InstallElement.NodeType != System.Xml.XmlNodeType.Comment)
                        {
                            // Parms holds the upgrade kind and the hotfix version separated by a
                            // single space. For example, "Upgrade 7.1" stores AutoUpgrade=Upgrade
                            // and HotfixVersion=7.1.
                            string AUValue = InstallElement.GetAttribute("Parms");
                            if (!String.IsNullOrEmpty(AUValue))
                            {
                                // A Parms value with one word makes upgradeParams[1] throw. The
                                // catch below then makes CollectAnswers return false before any
                                // SQL check runs.
                                string[] upgradeParams = AUValue.Split(' ');
                                apps.SetSettingByKey("AutoUpgrade", upgradeParams[0], false);
                                apps.SetSettingByKey("HotfixVersion", upgradeParams[1], false);

                                // stop app server only if doing upgrade not just a hotfix patch
                                this.StopAppserver = (upgradeParams[0] == "Upgrade");
                            }
                        }

                        // The upgrade chain runs the connection test, migration, app server and
                        // then client, and each step runs only if the previous one succeeded.
                        // StopAppserver has to be set above before PrepareMigration reads it.
                        retstatus = this.PrepareSqlConnection(DatabaseCommon.SqlConnectionString.MinSQLMajorVersion);
                        if (retstatus)
                        {
                            retstatus = this.PrepareMigration();
                        }
                        if (retstatus)
                        {
                            retstatus = this.PrepareAppServer();
                        }
                        if (retstatus)
                        {
                            retstatus = this.PrepareClient();
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine("Unable to process the Answer File: " + AnswerFileName + "\n Error: " + e.ToString());
                retstatus = false;
            }

            return retstatus;
        }

        /// <summary>
        /// Copies whichever of SendTo, SendFailed and Status are non-empty. An absent SendEmail
        /// element or an empty attribute leaves the existing EmailTo, EmailFailed and EmailStatus
        /// settings as they were.
        /// </summary>
        private void PrepareEmail()
        {
            System.Xml.XmlElement EmailElement = (System.Xml.XmlElement)xmlAnswerDoc.SelectSingleNode("InstallationAnswers/SendEmail");
            if (EmailElement != null && EmailElement.NodeType != System.Xml.XmlNodeType.Comment)
            {
                string EmailValue = EmailElement.GetAttribute("SendTo");

                if (!String.IsNullOrEmpty(EmailValue))
                {
                    apps.SetSettingByKey("EmailTo", EmailValue, false);
                }
                EmailValue = EmailElement.GetAttribute("SendFailed");

                if (!String.IsNullOrEmpty(EmailValue))
                {
                    apps.SetSettingByKey("EmailFailed", EmailValue, false);
                }
                EmailValue = EmailElement.GetAttribute("Status");

                if (!String.IsNullOrEmpty(EmailValue))
                {
                    apps.SetSettingByKey("EmailStatus", EmailValue, false);
                }
            }
        }

        /// <summary>
        /// Non-empty answers in the SqlConnection section overwrite the stored settings. The
        /// connection is then tested with whatever server, user, password and trust mode the
        /// settings hold, so with no section the previously stored values are tested. The result is
        /// the test outcome.
        /// </summary>
        private bool PrepareSqlConnection(string MinVersion)
        {
            System.Xml.XmlElement SqlElement = (System.Xml.XmlElement)xmlAnswerDoc.SelectSingleNode("InstallationAnswers/SqlConnection");
            if (SqlElement != null && SqlElement.NodeType != System.Xml.XmlNodeType.Comment)
            {
                string SqlValue = SqlElement.GetAttribute("UseTrustedConnection");

                if (!String.IsNullOrEmpty(SqlValue))
                {
                    apps.SetSettingByKey("UseTrustedConnection", SqlValue, true);
                }
                else
                {
                    // An empty UseTrustedConnection attribute means trusted mode. This default
                    // applies only when the section exists.
                    apps.SetSettingByKey("UseTrustedConnection", "true", true);
                }
                SqlValue = SqlElement.GetAttribute("ServerName");

                if (!String.IsNullOrEmpty(SqlValue))
                {
                    apps.SetSettingByKey("SqlServerName", SqlValue, true);
                }

                SqlValue = SqlElement.GetAttribute("UserName");

                if (!String.IsNullOrEmpty(SqlValue))
                {
                    apps.SetSettingByKey("SqlUserName", SqlValue, true);
                }

                SqlValue = SqlElement.GetAttribute("Password");

                if (!String.IsNullOrEmpty(SqlValue))
                {
                    apps.SetSettingByKey("SqlPassword", SqlValue, true);
                }
            }

            // Convert.ToBoolean needs "true" or "false" in any case. A stored value such as "yes"
            // throws FormatException, which reaches the catch in CollectAnswers and yields false.
            return DatabaseCommon.SqlConnectionString.TestSqlConnection(MinVersion
                    , apps.GetSettingByKey("SqlServerName"), apps.GetSettingByKey("SqlUserName")
                    , apps.GetSettingByKey("SqlPassword")
                    , Convert.ToBoolean(apps.GetSettingByKey("UseTrustedConnection")), "");
        }

        /// <summary>
        /// Returns true in every case; a missing NewDatabase section stores nothing. The default
        /// file paths depend on SqlServerName, which PrepareSqlConnection has already stored on
        /// every path that calls this method.
        /// </summary>
        private bool PrepareNewDatabase()
        {
            System.Xml.XmlElement NewDatabaseElement = (System.Xml.XmlElement)xmlAnswerDoc.SelectSingleNode("InstallationAnswers/NewDatabase");
            if (NewDatabaseElement != null && NewDatabaseElement.NodeType != System.Xml.XmlNodeType.Comment)
            {
                string DBValue = NewDatabaseElement.GetAttribute("DatabaseName");

                // The attribute is used first, then DBName. If both are empty, NewDatabaseName
                // keeps whatever value it had before.
                if (string.IsNullOrEmpty(DBValue))
                {
                    DBValue = DBName;
                }
                if (!String.IsNullOrEmpty(DBValue))
                {
                    apps.SetSettingByKey("NewDatabaseName", DBValue, true);
                }
                DBValue = NewDatabaseElement.GetAttribute("MDFPath");

                if (!String.IsNullOrEmpty(DBValue))
                {
                    apps.SetSettingByKey("NewDatabaseMDFPath", DBValue, true);
                }
                else
                {
                    // Without an explicit path, the data file and the log file default to the
                    // database path that DatabaseUtil reports for the stored server.
                    apps.SetSettingByKey("NewDatabaseMDFPath", DatabaseCommon.DatabaseUtil.GetDatabasePath(apps.GetSettingByKey("SqlServerName")), true);
                }
                DBValue = NewDatabaseElement.GetAttribute("LDFPath");

                if (!String.IsNullOrEmpty(DBValue))
                {
                    apps.SetSettingByKey("NewDatabaseLDFPath", DBValue, true);
                }
                else
                {
                    apps.SetSettingByKey("NewDatabaseLDFPath", DatabaseCommon.DatabaseUtil.GetDatabasePath(apps.GetSettingByKey("SqlServerName")), true);
                }
                DBValue = NewDatabaseElement.GetAttribute("DatabaseLocation");

                // DatabaseLocation is applied after MDFPath and LDFPath, so it overrides both. For
                // example, MDFPath="D:\Data" with DatabaseLocation="E:\Db" leaves both settings at
                // E:\Db.
                if (!String.IsNullOrEmpty(DBValue))
                {
                    apps.SetSettingByKey("NewDatabaseMDFPath", DBValue, true);
                    apps.SetSettingByKey("NewDatabaseLDFPath", DBValue, true);
                }
                DBValue = NewDatabaseElement.GetAttribute("DatabaseSize");

                if (!String.IsNullOrEmpty(DBValue))
                {
                    apps.SetSettingByKey("NewDatabaseSize", DBValue, true);
                }
                else
                {
                    // The size is stored as the string "250" when the attribute is omitted.
                    apps.SetSettingByKey("NewDatabaseSize", "250", true);
                }
                // CommonDatabaseName is stored only when given; otherwise any earlier value stays.
                DBValue = NewDatabaseElement.GetAttribute("CommonDatabaseName");

                if (!String.IsNullOrEmpty(DBValue))
                {
                    apps.SetSettingByKey("CommonDatabaseName", DBValue, true);
                }
            }

            return true;
        }

        /// <summary>
        /// Returns true unless an exception escapes, because retstatus is never changed. With a
        /// database name, the side effects run in this order: optionally stop the app service,
        /// store the names, build the database list, kill connections to the main database, then
        /// read its version.
        /// </summary>
        private bool PrepareMigration()
        {
            bool retstatus = true;

            System.Xml.XmlElement MigrationElement = (System.Xml.XmlElement)xmlAnswerDoc.SelectSingleNode("InstallationAnswers/Migration");
            // A missing Migration section skips every step below, including the service stop and
            // the connection kill.
            if (MigrationElement != null && MigrationElement.NodeType != System.Xml.XmlNodeType.Comment)
            {
                // get these before databse name, since the database name code can now over write values
                string AppServerName = MigrationElement.GetAttribute("AppServerName");
                // When AppServerName is empty, the service is assumed to run on the machine
                // running the installer.
                if (string.IsNullOrEmpty(AppServerName))
                {
                    AppServerName = Environment.MachineName;
                }

                string AppServerValue = MigrationElement.GetAttribute("AppServiceName");

                if (!String.IsNullOrEmpty(AppServerValue))
                {
                    apps.SetSettingByKey("AppServiceName", AppServerValue, true);

                    // The service is stopped only when StopAppserver is true, which CollectAnswers
                    // sets only for an auto-upgrade whose kind is "Upgrade", and only when
                    // AppServiceName is given. The using block disposes the controller in either
                    // branch.
                    if (this.StopAppserver)
                    {
                        using (DatabaseCommon.PRMServiceController pcsc = new DatabaseCommon.PRMServiceController(AppServerValue, AppServerName))
                        {
                            if (pcsc.IsServiceRunning())
                            {
                                pcsc.StopService();
                            }
                            else
                            {
                                // A service that is not running is left alone, and its current
                                // status is traced.
                                System.Diagnostics.Trace.WriteLine(AppServerValue + " was not stopped because:  " + pcsc.GetServiceStatus());
                            }
                        }
                    }
                }

                // The attribute is used first, then DBName. If both are empty, nothing below runs.
                string DBValue = MigrationElement.GetAttribute("DatabaseName");

                if (string.IsNullOrEmpty(DBValue))
                {
                    DBValue = DBName;
                }
                if (!String.IsNullOrEmpty(DBValue))
                {
                    string MainPRMDBName = DBValue;

                    apps.SetSettingByKey("DatabaseName", MainPRMDBName, true);

                    DBValue = MigrationElement.GetAttribute("CommonDatabaseName");
                    // A CommonDatabaseName attribute is written to the server against the main
                    // database immediately, before the database list is built.
                    if (!String.IsNullOrEmpty(DBValue))
                    {
                        // user set the common database name so save it here to reset after restore
                        DatabaseCommon.DatabaseUtil.SetCommonDatabaseName(apps.GetSettingByKey("SqlServerName"), MainPRMDBName, DBValue);
                    }

                    // Get prm database list
                    apps.prmDatabases = DatabaseCommon.DatabaseUtil.GetDatabaseList(apps.GetSettingByKey("SqlServerName")
                                , false, true, MainPRMDBName, true, null);

                    // Only the first row of the list is marked, and only when the
                    // BackupPrmDatabase setting is "true" in any case and the list has rows. On
                    // the Migration path that setting comes from PrepareBackupDatabase.
                    if (apps.GetSettingByKey("BackupPrmDatabase").ToLower() == "true"
                        && apps.prmDatabases.Rows.Count > 0)
                    {
                        // backup the main PRM DB
                        apps.prmDatabases.Rows[0]["Backup"] = "true";
                    }

                    // Connections to the main database are killed before its version is read,
                    // whether or not the service was stopped above.
                    DatabaseCommon.DatabaseUtil.KillConnectedProcesses(apps.GetSettingByKey("SqlServerName"), MainPRMDBName);

                    // Get prm database version
                    DatabaseCommon.PrmVersion dbVersion = DatabaseCommon.DatabaseUtil.GetDatabaseVersion(apps.GetSettingByKey("SqlServerName")
                                , MainPRMDBName, false);

                    // The version is stored in its VersionWithSequence form under DatabaseVersion.
                    apps.SetSettingByKey("DatabaseVersion", dbVersion.VersionWithSequence, true);
                }
            }

            return retstatus;
        }

        /// <summary>
        /// Has no result and only stores settings. Only a case-insensitive "true" in BackUpDatabase
        /// turns the main database backup on and attachment backup off. Any other value, such as
        /// "yes", leaves the backup settings as they were, and BackUpLocation is then not read.
        /// </summary>
        private void PrepareBackupDatabase()
        {
            System.Xml.XmlElement BackupDatabaseElement = (System.Xml.XmlElement)xmlAnswerDoc.SelectSingleNode("InstallationAnswers/BackupDatabase");
            if (BackupDatabaseElement != null && BackupDatabaseElement.NodeType != System.Xml.XmlNodeType.Comment)
            {
                string BDValue = BackupDatabaseElement.GetAttribute("DatabaseName");

                if (string.IsNullOrEmpty(BDValue))
                {
                    // The attribute is used first, then DBName. If both are empty, the stored
                    // DatabaseName keeps its earlier value.
                    BDValue = DBName;
                }
                if (!String.IsNullOrEmpty(BDValue))
                {
                    apps.SetSettingByKey("DatabaseName", BDValue, false);
                }
                BDValue = BackupDatabaseElement.GetAttribute("BackUpDatabase");

                if (!String.IsNullOrEmpty(BDValue) && BDValue.ToLower().CompareTo("true") == 0)
                {
                    apps.SetSettingByKey("BackupPrmDatabase", "true", false);
                    apps.SetSettingByKey("BackupAttachmentDatabase", "false", false);
                    BDValue = BackupDatabaseElement.GetAttribute("BackUpLocation");

                    if (!String.IsNullOrEmpty(BDValue))
                    {
                        apps.SetSettingByKey("BackupLocation", BDValue, false);
                    }
                }
            }
        }

        /// <summary>
        /// Returns false with a trace when the action is not exactly Add, Remove or Update, or when
        /// a required value cannot be found. With no AppServer section it returns true and stores
        /// nothing.
        /// </summary>
        private bool PrepareAppServer()
        {
            System.Xml.XmlElement AppServerElement = (System.Xml.XmlElement)xmlAnswerDoc.SelectSingleNode("InstallationAnswers/AppServer");
            string asValue;
            string AppServerAction = null;
            if (AppServerElement != null && AppServerElement.NodeType != System.Xml.XmlNodeType.Comment)
            {
                asValue = AppServerElement.GetAttribute("AppServerAction");

                if (!String.IsNullOrEmpty(asValue))
                {
                    // CompareTo is case-sensitive, so "add" is rejected. An empty action is
                    // allowed and leaves AppServerAction null, which the location check below
                    // treats like Add.
                    if ((asValue.CompareTo("Add") == 0) || (asValue.CompareTo("Remove") == 0) || (asValue.CompareTo("Update") == 0))
                    {
                        apps.SetSettingByKey("AppServerAction", asValue, true);
                        AppServerAction = asValue;
                    }
                    else
                    {
                        System.Diagnostics.Trace.WriteLine("Unable to run AppServer install, the AppServerAction is not recognized. : " + asValue);
                        return false;
                    }
                }
                // When AppServerName is empty, the machine running the installer is stored
                // instead.
                asValue = AppServerElement.GetAttribute("AppServerName");

                // if the app server name is not defined in the xml then set it to this machine
                if (!String.IsNullOrEmpty(asValue))
                {
                    apps.SetSettingByKey("AppServerName", asValue, true);
                }
                else
                {
                    apps.SetSettingByKey("AppServerName", Environment.MachineName, true);
                }

                asValue = AppServerElement.GetAttribute("AppServerLocation");

                if (!String.IsNullOrEmpty(asValue))
                {
                    apps.SetSettingByKey("AppServiceInstallPath", asValue, true);
                }
                else if (AppServerAction == "Update" || AppServerAction == "Remove")
                {
                    // For Update or Remove, a blank location is stored as an empty path and the
                    // method continues. For Add or an empty action, a location is required and its
                    // absence fails the method.
                    apps.SetSettingByKey("AppServiceInstallPath", "", false);
                    System.Diagnostics.Trace.WriteLine("The AppServerLocation is blank and should be found during processing.");
                }
                else
                {
                    System.Diagnostics.Trace.WriteLine("Unable to run AppServer install, the AppServerLocation is missing. : ");
                    return false;
                }
                string AppServerLocation = asValue;  // save for appservice name below

                // The service name is taken from the attribute first, then from a name already in
                // settings (on the AutoUpgrade path, PrepareMigration may have stored one), then
                // from PRM.config in the install folder; with none of these the method fails.
                // GetServiceName can return an empty string, which is then stored as the name.
                asValue = AppServerElement.GetAttribute("AppServiceName");

                if (!String.IsNullOrEmpty(asValue))
                {
                    apps.SetSettingByKey("AppServiceName", asValue, true);
                }
                else if (!string.IsNullOrEmpty(apps.GetSettingByKey("AppServiceName")))
                {
                    System.Diagnostics.Trace.WriteLine("Using AppServiceName that was already set.");
                }
                else if (!string.IsNullOrEmpty(AppServerLocation))
                {
                    string AppServiceName = GetServiceName(AppServerLocation);
                    apps.SetSettingByKey("AppServiceName", AppServiceName, true);
                }
                else
                {
                    System.Diagnostics.Trace.WriteLine("Unable to run AppServer install, the AppServerLocation is missing. : ");
                    return false;
                }
                // Server and database names follow the same pattern: the attribute, else an
                // earlier stored value, else failure. On the AutoUpgrade path,
                // PrepareSqlConnection and PrepareMigration run first and can supply both.
                asValue = AppServerElement.GetAttribute("SQLServerName");

                if (!String.IsNullOrEmpty(asValue))
                {
                    apps.SetSettingByKey("SqlServerName", asValue, true);
                }
                else if (!string.IsNullOrEmpty(apps.GetSettingByKey("SqlServerName")))
                {
                    System.Diagnostics.Trace.WriteLine("Using SQLServerName that was already set.");
                }
                else
                {
                    System.Diagnostics.Trace.WriteLine("Unable to run AppServer install, the SQLServerName is missing.");
                    return false;
                }

                asValue = AppServerElement.GetAttribute("DatabaseName");

                if (!String.IsNullOrEmpty(asValue))
                {
                    apps.SetSettingByKey("DatabaseName", asValue, true);
                }
                else if (!string.IsNullOrEmpty(apps.GetSettingByKey("DatabaseName")))
                {
                    System.Diagnostics.Trace.WriteLine("Using SqlDatabaseName that was already set.");
                }
                else
                {
                    System.Diagnostics.Trace.WriteLine("Unable to run AppServer install, the DatabaseName is missing.");
                    return false;
                }

                // The config file and the service account are read only for Add.
                if (!string.IsNullOrEmpty(AppServerAction) && (AppServerAction.CompareTo("Add") == 0))
                {

                    asValue = AppServerElement.GetAttribute("AppServerConfig");

                    if (string.IsNullOrEmpty(asValue))
                    {
                        asValue = "PRM.config";
                    }
                    try
                    {
                        // A path that does not exist relative to the working directory is retried
                        // inside the wizard's current folder, so the default PRM.config becomes
                        // CurrentFolder\PRM.config.
                        if (!System.IO.File.Exists(asValue))
                        {
                            asValue = Wizard.WizardNavigation.Instance.CurrentFolder + "\\" + asValue;
                        }
                        // The loaded document replaces apps.PRMConfigDoc. A missing or malformed
                        // file is logged with its exception, and the method returns false.
                        apps.PRMConfigDoc = new System.Configuration.ConfigXmlDocument();
                        apps.PRMConfigDoc.Load(asValue);
                    }
                    catch (Exception e)
                    {
                        System.Diagnostics.Trace.WriteLine("Unable to run AppServer install, the AppServerConfig entry is not recognized. : " + asValue);
                        DatabaseCommon.ExceptionWriter.WriteExceptions(e);
                        return false;
                    }

                    // The service user name and password are stored only when non-empty, so
                    // earlier values stay otherwise.
                    asValue = AppServerElement.GetAttribute("AppServiceUserName");

                    if (!String.IsNullOrEmpty(asValue))
                    {
                        apps.SetSettingByKey("ServiceUserName", asValue, true);
                    }
                    asValue = AppServerElement.GetAttribute("AppServicePassword");

                    if (!String.IsNullOrEmpty(asValue))
                    {
                        apps.SetSettingByKey("ServicePassword", asValue, true);
                    }
                }

                // Stored for every AppServer section that gets this far, whatever its action.
                apps.SetSettingByKey("AppServiceStartup", "True", false);
            }

            return true;
        }

        /// <summary>
        /// Needs OldSQLServerName, OldDatabaseName, NewSQLServerName and NewDatabaseName; the first
        /// blank one is traced and the method returns false. The versions of both the old and the
        /// new database are read, so both servers must be reachable during this step.
        /// </summary>
        private bool PrepareBuildMigration()
        {
            System.Xml.XmlElement BuildMigrationElement = (System.Xml.XmlElement)xmlAnswerDoc.SelectSingleNode("InstallationAnswers/BuildMigration");
            if (BuildMigrationElement != null && BuildMigrationElement.NodeType != System.Xml.XmlNodeType.Comment)
            {
                // get the previous server and database name and version
                string BMValue = BuildMigrationElement.GetAttribute("OldSQLServerName");
                string OldSQLServerName;

                if (!String.IsNullOrEmpty(BMValue))
                {
                    OldSQLServerName = BMValue;
                    apps.SetSettingByKey("SqlServerNameOld", BMValue, true);
                }
                else
                {
                    System.Diagnostics.Trace.WriteLine("Unable to process the BuildMigration section: OldSQLServerName is blank.");
                    return false;
                }
                BMValue = BuildMigrationElement.GetAttribute("OldDatabaseName");

                string OldDatabaseName;
                if (!String.IsNullOrEmpty(BMValue))
                {
                    OldDatabaseName = BMValue;
                    apps.SetSettingByKey("PrevDatabaseName", BMValue, true);
                }
                else
                {
                    System.Diagnostics.Trace.WriteLine("Unable to process the BuildMigration section: OldDatabaseName is blank.");
                    return false;
                }

                // get version of previous database
                if (!String.IsNullOrEmpty(OldSQLServerName) && !String.IsNullOrEmpty(OldDatabaseName))
                {
                    // The old database version is stored in its VersionWithSequence form as
                    // PrevDatabaseVersion.
                    DatabaseCommon.PrmVersion dbVersion = DatabaseCommon.DatabaseUtil.GetDatabaseVersion(OldSQLServerName, OldDatabaseName, false);
                    apps.SetSettingByKey("PrevDatabaseVersion", dbVersion.VersionWithSequence, true);
                }
                else
                {
                    System.Diagnostics.Trace.WriteLine("Unable to process the BuildMigration - can't get PRMVersion for old Server/db.");
                    return false;
                }

                // get the new server and database name and version
                string NewSQLServerName = OldDatabaseName = "";
                BMValue = BuildMigrationElement.GetAttribute("NewSQLServerName");
                if (!String.IsNullOrEmpty(BMValue))
                {
                    NewSQLServerName = BMValue;
                    apps.SetSettingByKey("SqlServerNameNew", BMValue, true);
                }
                else
                {
                    System.Diagnostics.Trace.WriteLine("Unable to process the BuildMigration section: NewSQLServerName is blank.");
                    return false;
                }
                BMValue = BuildMigrationElement.GetAttribute("NewDatabaseName");
                if (!String.IsNullOrEmpty(BMValue))
                {
                    OldDatabaseName = BMValue;
                    apps.SetSettingByKey("DatabaseName", BMValue, true);
                }
                else
                {
                    System.Diagnostics.Trace.WriteLine("Unable to process the BuildMigration section: NewDatabaseName is blank.");
                    return false;
                }

                // get version of new database
                if (!String.IsNullOrEmpty(NewSQLServerName) && !String.IsNullOrEmpty(OldDatabaseName))
                {
                    // The new database version is stored as DatabaseVersion, the same key
                    // PrepareMigration writes.
                    DatabaseCommon.PrmVersion dbVersion = DatabaseCommon.DatabaseUtil.GetDatabaseVersion(NewSQLServerName, OldDatabaseName, false);
                    apps.SetSettingByKey("DatabaseVersion", dbVersion.VersionWithSequence, true);
                }
                else
                {
                    System.Diagnostics.Trace.WriteLine("Unable to process the BuildMigration - can't get PRMVersion for new Server/db.");
                    return false;
                }

                // The destination script folder is optional; without it, any earlier
                // DestScriptFolder value stays.
                BMValue = BuildMigrationElement.GetAttribute("DestinationScriptFolder");

                if (!String.IsNullOrEmpty(BMValue))
                {
                    apps.SetSettingByKey("DestScriptFolder", BMValue, false);
                }
            }

            return true;
        }

        /// <summary>
        /// ClientAction must be exactly Add, Remove or Update, matched case-sensitively, or left
        /// empty. Unlike PrepareAppServer, no other value is required, because a blank
        /// ClientLocation falls back to a default path. Returns true when the section is absent.
        /// </summary>
        private bool PrepareClient()
        {
            System.Xml.XmlElement ClientElement = (System.Xml.XmlElement)xmlAnswerDoc.SelectSingleNode("InstallationAnswers/Client");
            if (ClientElement != null && ClientElement.NodeType != System.Xml.XmlNodeType.Comment)
            {
                string ClientValue = ClientElement.GetAttribute("ClientAction");

                if (!String.IsNullOrEmpty(ClientValue))
                {
                    if ((ClientValue.CompareTo("Add") == 0) || (ClientValue.CompareTo("Remove") == 0) || (ClientValue.CompareTo("Update") == 0))
                    {
                        apps.SetSettingByKey("ClientAction", ClientValue, true);
                    }
                    else
                    {
                        System.Diagnostics.Trace.WriteLine("Unable to run Client install, the ClientAction is not recognized. : " + ClientValue);
                        return false;
                    }
                }
                ClientValue = ClientElement.GetAttribute("ClientLocation");

                if (!String.IsNullOrEmpty(ClientValue))
                {
                    apps.SetSettingByKey("ClientInstallPath", ClientValue, true);
                }
                else
                {
                    // The default path joins the Program Files folder with the CompanyNameShort
                    // and ProductNameSimple product strings, separated by backslashes.
                    apps.SetSettingByKey("ClientInstallPath",
                        Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\"
                        + DatabaseCommon.ApplicationSettings.GetProductString("CompanyNameShort") + "\\"
                        + DatabaseCommon.ApplicationSettings.GetProductString("ProductNameSimple"), true);
                }
            }

            return true;
        }

        /// <summary>
        /// Fails when no database name can be found, or when PackageLocation is blank or names no
        /// existing file. File.Exists returns false for a directory, so the location must point at
        /// the package file itself. PackageName is optional.
        /// </summary>
        private bool PreparePackage()
        {
            System.Xml.XmlElement PackageElement = (System.Xml.XmlElement)xmlAnswerDoc.SelectSingleNode("InstallationAnswers/Package");
            if (PackageElement != null && PackageElement.NodeType != System.Xml.XmlNodeType.Comment)
            {
                string PackageValue = PackageElement.GetAttribute("DatabaseName");

                // The attribute is used first, then DBName. Unlike the NewDatabase section, having
                // neither is an error here.
                if (string.IsNullOrEmpty(PackageValue))
                {
                    PackageValue = DBName;
                }
                if (!String.IsNullOrEmpty(PackageValue))
                {
                    apps.SetSettingByKey("DatabaseName", PackageValue, true);
                }
                else
                {
                    System.Diagnostics.Trace.WriteLine("Unable to process the Package section: DatabaseName is blank.");
                    return false;
                }
                PackageValue = PackageElement.GetAttribute("PackageLocation");

                if (!String.IsNullOrEmpty(PackageValue))
                {
                    if (System.IO.File.Exists(PackageValue))
                    {
                        apps.SetSettingByKey("PackageLocation", PackageValue, true);
                    }
                    else
                    {
                        System.Diagnostics.Trace.WriteLine("Unable to process the Package section: PackageLocation file does not exist.");
                        return false;
                    }
                }
                else
                {
                    System.Diagnostics.Trace.WriteLine("Unable to process the Package section: PackageLocation is blank.");
                    return false;
                }
                PackageValue = PackageElement.GetAttribute("PackageName");

                if (!String.IsNullOrEmpty(PackageValue))
                {
                    apps.SetSettingByKey("PackageName", PackageValue, false);
                }
            }

            return true;
        }

        /// <summary>
        /// Fails only when no database name is found. Settings are written in two passes: first the
        /// values GetRegistrationInfo returns, then any non-empty attributes from the section,
        /// which override the URL, customer name and customer number.
        /// </summary>
        private bool PrepareRegistration()
        {
            System.Xml.XmlElement RegistrationElement = (System.Xml.XmlElement)xmlAnswerDoc.SelectSingleNode("InstallationAnswers/Registration");
            if (RegistrationElement != null && RegistrationElement.NodeType
                    != System.Xml.XmlNodeType.Comment)
            {
                string RegValue = RegistrationElement.GetAttribute("DatabaseName");

                if (string.IsNullOrEmpty(RegValue))
                {
                    RegValue = DBName;
                }
                if (!String.IsNullOrEmpty(RegValue))
                {
                    apps.SetSettingByKey("DatabaseName", RegValue, true);
                }
                else
                {
                    System.Diagnostics.Trace.WriteLine("Unable to process the Registration section: DatabaseName is blank.");
                    return false;
                }

                DatabaseCommon.RegistrationInfo regInfo = new DatabaseCommon.DatabaseUtil("").GetRegistrationInfo();

                string ServiceURL = regInfo.ServiceURL;

                // always point to the test server when internal
                string ComputerName = System.Net.Dns.GetHostEntry("LocalHost").HostName.ToLower();
                // When the user domain or the local host name contains certain internal names, the
                // URL read from the database is replaced by a fixed test service URL.
                if (Environment.UserDomainName.Contains("VENDORDOMAIN")
                    || ComputerName.Contains("corp.example")
                    || ComputerName.Contains("pop.corp.example"))
                {
                    ServiceURL = "https://TestServices.pop.corp.example";
                }

                // The fixed default URL is used only when neither the database nor the
                // internal-name check supplied one. A RegistrationServiceURL attribute below still
                // overrides it.
                if (string.IsNullOrEmpty(ServiceURL))
                {
                    ServiceURL = "https://services.vendor.example";
                }

                apps.SetSettingByKey("RegistrationServiceURL", ServiceURL, true);
                // CustomerUid and CustomerLicense come only from the database; no attribute in the
                // section overrides them.
                apps.SetSettingByKey("CustomerUid", regInfo.CustomerUid, false);
                apps.SetSettingByKey("CustomerLicense", regInfo.CustomerLicense, false);

                apps.SetSettingByKey("CustomerName", regInfo.CustomerName, false);
                apps.SetSettingByKey("CustomerNumber", regInfo.CustomerNumber, false);

                RegValue = RegistrationElement.GetAttribute("RegistrationServiceURL");

                if (!String.IsNullOrEmpty(RegValue))
                {
                    apps.SetSettingByKey("RegistrationServiceURL", RegValue, false);
                }

                RegValue = RegistrationElement.GetAttribute("CustomerName");

                if (!String.IsNullOrEmpty(RegValue))
                {
                    apps.SetSettingByKey("CustomerName", RegValue, false);
                }
                else
                {
                    System.Diagnostics.Trace.WriteLine("WARNING: in the Registration section: CustomerName is blank - using the CustomerName from the database.");
                }
                RegValue = RegistrationElement.GetAttribute("CustomerNumber");

                if (!String.IsNullOrEmpty(RegValue))
                {
                    apps.SetSettingByKey("CustomerNumber", RegValue, false);
                }
                else
                {
                    System.Diagnostics.Trace.WriteLine("WARNING: in the Registration section: CustomerNumber is blank - using the CustomerNumber from the database.");
                }
                // CustomerPassword is stored only when given; no database value is used for it.
                RegValue = RegistrationElement.GetAttribute("CustomerPassword");

                if (!String.IsNullOrEmpty(RegValue))
                {
                    apps.SetSettingByKey("CustomerPassword", RegValue, false);
                }
                RegValue = RegistrationElement.GetAttribute("TestLicense");

                if (!String.IsNullOrEmpty(RegValue))
                {
                    // Only "0" maps to "False". Any other non-empty value, including "false",
                    // becomes "True", and a missing attribute also gives "True".
                    if (RegValue == "0")
                    {
                        RegValue = "False";
                    }
                    else
                    {
                        RegValue = "True";
                    }
                    apps.SetSettingByKey("CustomerLicenseIsTest", RegValue, false);
                }
                else
                {
                    apps.SetSettingByKey("CustomerLicenseIsTest", "True", false);
                }
            }

            return true;
        }

        /// <summary>
        /// DeploymentManifestPath is required and also becomes the default DeploymentManifestURL. A
        /// non-empty URL attribute then overrides the URL. Returns true when the section is absent.
        /// </summary>
        private bool PrepareClickOnce()
        {
            System.Xml.XmlElement ClickOnceElement = (System.Xml.XmlElement)xmlAnswerDoc.SelectSingleNode("InstallationAnswers/ClickOnce");
            if (ClickOnceElement != null && ClickOnceElement.NodeType != System.Xml.XmlNodeType.Comment)
            {
                string ClickOnceValue = ClickOnceElement.GetAttribute("DeploymentManifestPath");
                if (!String.IsNullOrEmpty(ClickOnceValue))
                {
                    apps.SetSettingByKey("DeploymentManifestPath", ClickOnceValue, true);
                    apps.SetSettingByKey("DeploymentManifestURL", ClickOnceValue, true);
                }
                else
                {
                    System.Diagnostics.Trace.WriteLine("Unable to process the ClickOnce section: DeploymentManifestPath is blank.");
                    return false;
                }

                ClickOnceValue = ClickOnceElement.GetAttribute("URL");
                if (!String.IsNullOrEmpty(ClickOnceValue))
                {
                    apps.SetSettingByKey("DeploymentManifestURL", ClickOnceValue, true);
                }
            }

            return true;
        }
        /// <summary>
        /// Follows the same rules as PrepareClickOnce but reads the SignManifest section. Its
        /// failure trace still names the ClickOnce section.
        /// </summary>
        private bool PrepareSignManifest()
        {
            System.Xml.XmlElement ClickOnceElement = (System.Xml.XmlElement)xmlAnswerDoc.SelectSingleNode("InstallationAnswers/SignManifest");
            if (ClickOnceElement != null && ClickOnceElement.NodeType != System.Xml.XmlNodeType.Comment)
            {
                string ClickOnceValue = ClickOnceElement.GetAttribute("DeploymentManifestPath");

                if (!String.IsNullOrEmpty(ClickOnceValue))
                {
                    apps.SetSettingByKey("DeploymentManifestPath", ClickOnceValue, true);
                    apps.SetSettingByKey("DeploymentManifestURL", ClickOnceValue, true);
                }
                else
                {
                    System.Diagnostics.Trace.WriteLine("Unable to process the ClickOnce section: DeploymentManifestPath is blank.");
                    return false;
                }

                ClickOnceValue = ClickOnceElement.GetAttribute("URL");
                if (!String.IsNullOrEmpty(ClickOnceValue))
                {
                    apps.SetSettingByKey("DeploymentManifestURL", ClickOnceValue, true);
                }
            }

            return true;
        }

        /// <summary>
        /// Returns the name attribute of configuration/service in PRM.config inside the given
        /// folder. It returns an empty string when the file or the node is missing, and also when
        /// the node has no name attribute, because GetAttribute returns empty for absent
        /// attributes.
        /// </summary>
        public string GetServiceName(string PRMFolder)
        {
            if (System.IO.File.Exists(System.IO.Path.Combine(PRMFolder, "PRM.config")))
            {
                System.Configuration.ConfigXmlDocument PRMConfigDoc = new System.Configuration.ConfigXmlDocument();
                PRMConfigDoc.Load(System.IO.Path.Combine(PRMFolder, "PRM.config"));

                System.Xml.XmlElement SNode =
                       (System.Xml.XmlElement)PRMConfigDoc.SelectSingleNode("configuration/service");


                if (SNode != null)
                {
                    return SNode.GetAttribute("name");
                }
            }
            return string.Empty;
        }
    }
}
