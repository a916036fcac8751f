/*
 * Holds string constants shared across the program, so each caller spells a value the same way.
 * Many are keys passed to ApplicationSettings.GetSettingByKey and SetSettingByKey, as
 * SqlConnectionString does for the SQL connection keys and the server version. The stored text of
 * a key is what persisted settings are matched on, so changing a value stops saved data under the
 * old text from being found. Several constant names differ from their text, so check the value
 * before searching saved files.
 */
namespace DatabaseCommon
{
    public static class Tags
    {
        /// <summary>
        /// These two and the action words below hold plain values in which each text equals its
        /// name.
        /// </summary>
        public const string Default = "Default";
        public const string Multiple = "Multiple";

        public const string ActionAdd = "Add";
        public const string ActionUpdate = "Update";
        public const string ActionRemove = "Remove";

        public const string FilterSelect = "FilterSelect";
        public const string FilterVersion = "FilterVersion";

        public const string ConfigFileName = "ConfigFileName";

        /// <summary>
        /// SqlConnectionString builds its default connection from these keys. The database key's
        /// text is "DatabaseName" and the trusted flag's text is "UseTrustedConnection", which
        /// differ from the constant names.
        /// </summary>
        public const string SqlServerList = "SqlServerList";
        public const string SqlServerName = "SqlServerName";
        public const string SqlDatabaseName = "DatabaseName";
        public const string SqlUserName = "SqlUserName";
        public const string SqlPassword = "SqlPassword";
        public const string SqlUseTrustedConnection = "UseTrustedConnection";

        /// <summary>
        /// TestSqlConnection writes SQLServerVersion with the server's version text after each
        /// successful open.
        /// </summary>
        public const string SQLServerVersion = "SQLServerVersion";
        public const string SQLServerSMOVersion = "SQLServerSMOVersion";

        public const string Backup = "Backup";
        public const string BackupLocation = "BackupLocation";
        public const string BackupPrmDatabase = "BackupPrmDatabase";
        public const string BackupAttachmentDatabase = "BackupAttachmentDatabase";

        /// <summary>
        /// The Prm in these constant names is absent from their text; for example,
        /// NewPrmDatabaseName is stored as "NewDatabaseName".
        /// </summary>
        public const string NewPrmDatabaseName = "NewDatabaseName";
        public const string NewPrmDatabaseMDFPath = "NewDatabaseMDFPath";
        public const string NewPrmDatabaseLDFPath = "NewDatabaseLDFPath";
        public const string NewPrmDatabaseSize = "NewDatabaseSize";

        public const string CurrentUser = "CurrentUser";
        public const string ApplicationPath = "ApplicationPath";
        public const string PackageLocation = "PackageLocation";
        public const string PackageName = "PackageName";
        public const string AutoUpgrade = "AutoUpgrade";
        public const string CommonDatabaseName = "CommonDatabaseName";
        public const string CommonDatabaseVersion = "CommonDatabaseVersion";

        public const string PortalType = "PortalType";
        public const string InstallVersion = "InstallVersion";
        public const string MigrationVersion = "MigrationVersion";
        public const string HotfixVersion = "HotfixVersion";
        /// <summary>
        /// The text is "DatabaseVersion", and the next two keys use a "Prev" prefix instead of
        /// "Previous".
        /// </summary>
        public const string PRMDatabaseVersion = "DatabaseVersion";
        public const string PreviousPRMDatabaseVersion = "PrevDatabaseVersion";
        public const string PreviousSqlDatabaseName = "PrevDatabaseName";
        public const string OSVersion = "OSVersion";

        public const string UseCustomerLicense = "UseCustomerLicense";
        public const string CustomerName = "CustomerName";
        public const string CustomerLicense = "CustomerLicense";
        public const string CustomerLicenseIsTest = "CustomerLicenseIsTest";
        public const string CustomerNumber = "CustomerNumber";
        public const string CustomerUid = "CustomerUid";
        public const string CustomerPassword = "CustomerPassword";
        public const string RegistrationServiceURL = "RegistrationServiceURL";

        public const string ClientAction = "ClientAction";
        public const string ClientInstallLocal = "ClientInstallLocal";
        public const string ClientInstallPath = "ClientInstallPath";
        public const string ClientInstallForceUpdate = "ClientInstallForceUpdate";
        public const string ClientInstallSingleInstance = "ClientInstallSingleInstance";

        public const string AppServerAction = "AppServerAction";
        public const string AppServiceStartup = "AppServiceStartup";
        public const string AppServiceName = "AppServiceName";
        /// <summary>
        /// ServiceNameBase and ServiceDescription hold literal text whose value differs from the
        /// constant name, unlike the keys around them.
        /// </summary>
        public const string ServiceNameBase = "PRMAppService";
        public const string ServiceUserName = "ServiceUserName";
        public const string ServicePassword = "ServicePassword";
        public const string AppServerName = "AppServerName";
        public const string AppServerPort = "AppServerPort";
        /// <summary>
        /// The name says AppServer, but the text says "AppServiceInstallPath".
        /// </summary>
        public const string AppServerInstallPath = "AppServiceInstallPath";
        public const string AppServersUpdatePath = "AppServersUpdatePath";
        public const string ServiceDescription = "PRM Application Service";

        /// <summary>
        /// These hold the plain words Old and New rather than names matching the constants.
        /// </summary>
        public const string BuildMigrationOld = "Old";
        public const string BuildMigrationNew = "New";
        public const string StartTaskOrderId = "StartTaskOrderId";
        public const string StopTaskOrderId = "StopTaskOrderId";

        public const string Portal = "Portal";
        public const string ReplicationAction = "ReplicationAction";
        public const string SaveSqlSettings = "SaveSqlSettings";
        public const string SavedEmailList = "SavedEmailList";
        public const string EmailTo = "EmailTo";
        public const string EmailStatus = "EmailStatus";
        public const string EmailFailed = "EmailFailed";
        public const string TracmeltaLia = "TracmeltaLia";

        public const string WebInstallMode = "WebInstallMode";
        public const string WebInstallServerName = "WebInstallServerName";
        public const string WebInstallVirtualDirectory = "WebInstallVirtualDirectory";
        public const string WebInstallFolder = "WebInstallFolder";

        public const string DBSCriptPath = "DBSCriptPath";
        public const string DeploymentManifestPath = "DeploymentManifestPath";
        public const string DeploymentManifestURL = "DeploymentManifestURL";
        public const string DownloadFolder = "DownloadFolder";

        public const string WindowLocation = "WindowLocation";
        public const string WindowSize = "WindowSize";

        /// <summary>
        /// Stored under the shorter text "DestScriptFolder".
        /// </summary>
        public const string DestinationScriptFolder = "DestScriptFolder";
        public const string HostName = "HostName";

        public const string PerfMonitor = "PerfMonitor";
        public const string PerfTime = "PerfTime";
    }
}
