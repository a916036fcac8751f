/*
 * Wraps SQL Server access for a product database and its related attachment and common databases.
 * SMO handles catalog queries, statements, backups and process kills, and ADO.NET is used for the
 * bulk import path. Static methods take a server and database name and open a new connection per
 * call; the three core executors retry transient failures and wrap the final failure in
 * PrmSqlException. Instance methods keep a server and database name, map a target of "attachment"
 * or "common" to the related database, expand path macros, and delegate to the statics. Several
 * methods parse licence XML from ListProductParameter to decide whether a database may be upgraded
 * or migrated. Upgrade recovery-model state lives in static fields, so within one process the save
 * call must come before the restore call.
 */
using DatabaseCommon;
using Microsoft.SqlServer.Management.Smo;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Timers;
using System.Xml;

namespace DatabaseCommon
{
    public class DatabaseUtil
    {
        /// <summary>
        /// When non-empty, the migration-list licence checks also require an Asset element whose
        /// Name attribute equals this value. The resulting message uses TestAssetDescription to
        /// name what is missing.
        /// </summary>
        private static string TestAsset = "";
        private static string TestAssetDescription = "";
        /// <summary>
        /// Shared settings instance. It supplies the default server and database names, the macro
        /// paths used by ExpandMacros, and the backup switches and location read by PerformBackups.
        /// </summary>
        private ApplicationSettings apps = ApplicationSettings.appSettings;
        /// <summary>
        /// Retry limit for the static executors. Attempts run with retryCnt 0, 1, 2 and 3, so an
        /// error that stays transient is tried four times in total before PrmSqlException is
        /// thrown. There is no delay between attempts.
        /// </summary>
        private static int MaxRetryCnt = 3; // max sql transient retries 
        /// <summary>
        /// Public and mutable static, so any assignment to it changes the value for the whole
        /// process.
        /// </summary>
        public static SqlServerVersion SMOSqlServerVersion = SqlServerVersion.Version120;

        public string DatabaseName { get; set; }
        public string ServerName { get; set; }
        public string LocalTraceCategory { get; set; }

        /// <summary>
        /// Recovery models captured by SetUpgradeDBOptions(true) and reapplied by
        /// SetUpgradeDBOptions(false). Being static, they are shared by every instance. They stay
        /// null until a save has run, and in that case the restore falls back to SIMPLE.
        /// </summary>
        static string _recoveryModelPrm; // setting before upgrade for prm database
        static string _recoveryModelAttachment; // setting before upgrade for prm Attachment database
        /// <summary>
        /// Recovery model applied for the upgrade. It is also the fallback when no saved model
        /// exists.
        /// </summary>
        static string _recoveryOptionSimple = "SIMPLE";

        /// <summary>
        /// Progress sink stored by PerformBackups. The backup event handlers reach it with ?., so a
        /// backup started through BackupDatabase without a sink still runs and only traces.
        /// </summary>
        private IProcessingEvents CoreProcessor = null;

        /// <summary>
        /// Reports the assembly version of the loaded SMO library, found by reflecting on the
        /// assembly that defines Server.
        /// </summary>
        public static string GetSMOVersion()
        {
            // get the assembly version for Microsoft.SqlServer.Smo.dll
            return System.Reflection.Assembly.GetAssembly(typeof(Microsoft.SqlServer.Management.Smo.Server)).GetName().Version.ToString();
        }
        /// <summary>
        /// Load the customer license and fix any license id errors discovered
        /// </summary>
        /// <param name="ServerName"></param>
        /// <param name="DatabaseName"></param>
        /// <returns></returns>
        public static string LoadLicense(string ServerName, string DatabaseName)
        {
            // Reads the licence XML from the RegistrationCustomerLicense row and returns that
            // original string. A null or non-string scalar becomes null through the as cast and
            // skips the id check; malformed XML throws from LoadXml.
            string licenseInfo;
            string query = "SELECT XMLValue FROM ListProductParameter WHERE ParameterName = 'RegistrationCustomerLicense' ";
            licenseInfo = DatabaseUtil.ExecuteScalar(ServerName, DatabaseName, query) as string;
            if (!string.IsNullOrEmpty(licenseInfo))
            {
                XmlDocument licenseXmlDoc = new XmlDocument();
                licenseXmlDoc.LoadXml(licenseInfo);

                // fix any license id errors
                var lid = licenseXmlDoc.DocumentElement.GetAttribute("id");
                // The check expects id to equal the Base64 SHA-1 of the document's InnerXml taken
                // with id cleared. The attribute is therefore cleared here, before hashing, to
                // reproduce that input.
                licenseXmlDoc.DocumentElement.SetAttribute("id", "");
                byte[] hashBytes = new SHA1Managed().ComputeHash(Encoding.UTF8.GetBytes(licenseXmlDoc.InnerXml.ToString()));
                // On a mismatch, the original licence string is written with BoolValue 1 into the
                // RegistrationCustomerNumber row, with single quotes doubled for the SQL literal.
                // On a match nothing is written.
                if (lid != Convert.ToBase64String(hashBytes))
                {
                    query = "UPDATE ListProductParameter SET BoolValue = '1', XMLValue = '" + licenseInfo.Replace("'", "''") + "', LastModifiedDate = GetUTCDate() WHERE ParameterName = 'RegistrationCustomerNumber' ";
                    DatabaseUtil.ExecuteScalar(ServerName, DatabaseName, query);
                }
            }
            return licenseInfo;
        }
        /// <summary>
        /// Make sure we can upgrade this dataabase
        /// </summary>
        /// <param name="ServerName"></param>
        /// <param name="DatabaseName"></param>
        /// <returns></returns>
        public static bool CheckForUpgradeability(string ServerName, string DatabaseName, out string Reason)
        {
            // Reason stays empty on every true result. LoadLicense runs first, so its id check and
            // possible database update happen as a side effect of this check.
            Reason = "";
            string licenseInfo = LoadLicense(ServerName, DatabaseName);
            if (string.IsNullOrEmpty(licenseInfo))
            {
                Reason = "missing license";
                return false;
            }

            XmlDocument licenseXmlDoc = new XmlDocument();
            licenseXmlDoc.LoadXml(licenseInfo);

            // A licence with no Account child is accepted outright, without any expiry check.
            XmlElement revision = (XmlElement)licenseXmlDoc.DocumentElement.SelectSingleNode("./Account");
            if (revision == null)
            {
                // no account information to read - so we must have a test license
                return true;
            }

            DateTime maintenanceExpiration;

            // An absent or unparseable MaintenanceExpiration counts as no limit. The comparison is
            // strict, so an expiry equal to today still passes. Only a date before today returns
            // false, with Reason set to "maintenance expiration".
            if (DateTime.TryParse(revision.GetAttribute("MaintenanceExpiration"), out maintenanceExpiration))
            {
                if (maintenanceExpiration < DateTime.Today)
                {
                    Reason = "maintenance expiration";
                    return false;
                }
            }

            return true;
        }
        public static RegistrationInfo GetRegistrationInfo(string ServerName, string DatabaseName)
        {
            // Runs the RegistrationLoadSettings procedure through a temporary instance and copies
            // only the first row of the first result set. With no table or no row, the default
            // RegistrationInfo comes back. Retries and error wrapping come from the static
            // ExecuteCommandWithResults.
            RegistrationInfo v = new RegistrationInfo();

            DatabaseUtil du = new DatabaseUtil(ServerName, DatabaseName);
            DataSet result = du.ExecuteCommandWithResults("[RegistrationLoadSettings]");
            if (result.Tables.Count > 0)
            {
                if (result.Tables[0].Rows.Count > 0)
                {
                    v.ServiceURL = result.Tables[0].Rows[0]["RegistrationURL"].ToString();
                    v.CustomerName = result.Tables[0].Rows[0]["CustomerName"].ToString();
                    v.CustomerNumber = result.Tables[0].Rows[0]["CustomerNumber"].ToString();
                    v.CustomerUid = result.Tables[0].Rows[0]["CustomerUid"].ToString();
                    // TestLicense is true only when the column's text is exactly "1".
                    v.TestLicense = result.Tables[0].Rows[0]["TestLicense"].ToString() == "1";
                    // A database NULL becomes the empty element "<License />", so callers always
                    // get parseable XML in that case. A non-string value becomes null through the
                    // as cast.
                    object licenseObj = result.Tables[0].Rows[0]["CustomerLicense"];
                    if (licenseObj != DBNull.Value)
                    {
                        v.CustomerLicense = licenseObj as string;
                    }
                    else
                    {
                        v.CustomerLicense = "<License />";
                    }

                }
            }
            return v;
        }
        public static PrmVersion GetDatabaseVersion(string ServerName, string DatabaseName, bool CommonVersion = false)
        {
            // Reads the Status = 0 row from VersionPrm, or from VersionCommon when CommonVersion
            // is true. With no row, the returned PrmVersion keeps its default values.
            PrmVersion prmVersion = new PrmVersion();
            Server srv = new Server(new Microsoft.SqlServer.Management.Common.ServerConnection(ServerName));
            string query = string.Format("Select Top 1 PrmVersion, PRMSeq, PRMBuild, ReleaseName From {0} Where Status = 0", CommonVersion ? "VersionCommon" : "VersionPrm");
            DataSet v = srv.Databases[DatabaseName].ExecuteWithResults(query);
            if (v != null && v.Tables.Count > 0 && v.Tables[0].Rows.Count > 0)
            {
                // PRMSeq is converted to an int; the other three columns are taken as text.
                prmVersion.PrmSequence = Convert.ToInt32(v.Tables[0].Rows[0]["PRMSeq"]);
                prmVersion.Version = v.Tables[0].Rows[0]["PrmVersion"].ToString();
                prmVersion.PrmBuild = v.Tables[0].Rows[0]["PRMBuild"].ToString();
                prmVersion.ReleaseName = v.Tables[0].Rows[0]["ReleaseName"].ToString();
            }
            return prmVersion;
        }
        public static PrmVersion GetCommonVersion(string ServerName, string DatabaseName, bool FormularyVersion = false)
        {
            // Does the same read as GetDatabaseVersion against VersionCommon, or against
            // VersionCommonFormulary when FormularyVersion is true.
            PrmVersion v = new PrmVersion();
            Server srv = new Server(new Microsoft.SqlServer.Management.Common.ServerConnection(ServerName));
            string query = string.Format("Select Top 1 PrmVersion, PRMSeq, PRMBuild, ReleaseName From {0} Where Status = 0", FormularyVersion ? "VersionCommonFormulary" : "VersionCommon");
            DataSet ds = srv.Databases[DatabaseName].ExecuteWithResults(query);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                v.PrmSequence = Convert.ToInt32(ds.Tables[0].Rows[0]["PRMSeq"]);
                v.Version = ds.Tables[0].Rows[0]["PrmVersion"].ToString();
                v.PrmBuild = ds.Tables[0].Rows[0]["PRMBuild"].ToString();
                v.ReleaseName = ds.Tables[0].Rows[0]["ReleaseName"].ToString();
            }
            return v;
        }
        public static System.Data.DataTable[] GetDatabaseLists(string ServerName, bool allowReadOnly, bool AllowMultiSelect, string DBName, bool FilterSelect, string DBVersion)
        {
            // Walks every database on the server once and fills two tables. PRMDatabases holds
            // product databases, which have both VersionPRM and ListProductParameter.
            // CommonDatabases holds databases with VersionCommon. A database with both kinds of
            // table appears in both. Any exception for one database is traced, and that database
            // gets no further rows, so one bad database does not stop the scan.
            System.Data.DataTable dtPrimary = new System.Data.DataTable("PRMDatabases");
            System.Data.DataTable dtCommon = new System.Data.DataTable("CommonDatabases");

            // When a requested version or the migration range is active, a flagged database gets a
            // null Select value in multi-select mode instead of true or false.
            bool showDisableMessage = FilterSelect || !string.IsNullOrEmpty(DBVersion);

            // Select and Backup are added first when present. The object arrays passed to Rows.Add
            // below must therefore list them first and in this order.
            if (AllowMultiSelect)
            {
                DataColumn colSelect = new DataColumn("Select", System.Type.GetType("System.Boolean"));
                dtPrimary.Columns.Add(colSelect);
                DataColumn colBackup = new DataColumn("Backup", System.Type.GetType("System.Boolean"));
                dtPrimary.Columns.Add(colBackup);
            }
            DataColumn column;
            column = new DataColumn("Database Name", System.Type.GetType("System.String"));
            dtPrimary.Columns.Add(column);
            // Database Name is the table key, so each database name can appear only once.
            dtPrimary.PrimaryKey = new DataColumn[] { column };

            column = new DataColumn("Common Database", System.Type.GetType("System.String"));
            dtPrimary.Columns.Add(column);
            column = new DataColumn("Message", System.Type.GetType("System.String"));
            dtPrimary.Columns.Add(column);
            column = new DataColumn("Version", System.Type.GetType("System.String"));
            dtPrimary.Columns.Add(column);
            column = new DataColumn("Sequence", System.Type.GetType("System.String"));
            dtPrimary.Columns.Add(column);
            column = new DataColumn("Appserver", System.Type.GetType("System.String"));
            dtPrimary.Columns.Add(column);

            DataColumn colName = new DataColumn("Name", System.Type.GetType("System.String"));
            dtCommon.Columns.Add(colName);
            DataColumn colVers = new DataColumn("Version", System.Type.GetType("System.String"));
            dtCommon.Columns.Add(colVers);
            // Common rows are keyed on name plus version string.
            dtCommon.PrimaryKey = new DataColumn[] { colName, colVers };


            Server srv = new Server(new Microsoft.SqlServer.Management.Common.ServerConnection(ServerName));
            foreach (Microsoft.SqlServer.Management.Smo.Database db in srv.Databases)
            {
                try
                {
                    if (!db.IsAccessible)
                        continue; // not available until dtabase is restartet with 'Multi_User'

                    // Read-only databases are left out unless allowReadOnly is set.
                    if (!allowReadOnly)
                    {
                        if (!db.IsUpdateable)
                            continue;
                    }

                    // A non-empty DBName narrows the scan to that one database, matched without
                    // regard to case.
                    if (!string.IsNullOrEmpty(DBName))
                    {
                        if (string.Compare(db.Name, DBName, true) != 0)
                            continue;
                    }

                    if (!db.IsSystemObject)
                    {
                        // The common version is formatted as PRMVersion.PRMSeq; for example,
                        // version 8.1 and sequence 5 give "8.1.5". With no row it stays empty, but
                        // the database is still listed.
                        if (db.Tables.Contains("VersionCommon"))
                        {
                            string v = "";
                            using (DataSet ds = db.ExecuteWithResults("select PRMVersion, PRMseq from VersionCommon "))
                            {
                                if (ds != null && db.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                                {
                                    v = string.Format("{0}.{1}",
                                        ds.Tables[0].Rows[0]["PRMVersion"].ToString(),
                                        ds.Tables[0].Rows[0]["PRMSeq"].ToString());
                                }

                            }
                            dtCommon.Rows.Add(new object[] { db.Name, v });
                        }
                        if (!db.IsSystemObject)
                        {
                            if (db.Tables.Contains("VersionPRM") && db.Tables.Contains("ListProductParameter"))
                            {
                                string prmversion = "";
                                string prmsequence = "";
                                string commonDatabaseName = "";
                                string MessageField = "";
                                string appserverCode = "";

                                // The appserver code is queried only when ListAppserver has a
                                // Version column. Otherwise the subquery selects an empty string,
                                // so the result still has a Code column.
                                string versionCol = "select ''";
                                if (db.Tables["ListAppserver"].Columns.Contains("Version"))
                                {
                                    versionCol = "select TOP 1 Version from ListAppserver where Type = 'JobEngine'";
                                }


                                // One query returns the current version row (Status = 0). It adds
                                // the common database name, the licence XML and the appserver code
                                // as scalar subqueries.
                                string qry = "select PRMVersion, PRMseq, (select TOP 1 StringValue from ListProductParameter where ParameterName = 'CommonDatabase') as CommonDatabase, (select TOP 1 XMLValue from ListProductParameter where ParameterName = 'RegistrationCustomerLicense') as CustomerLicense, (" + versionCol + ") as Code from VersionPRM Where Status = 0";
                                using (DataSet ds = db.ExecuteWithResults(qry))
                                {
                                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                                    {
                                        prmversion = ds.Tables[0].Rows[0]["PRMVersion"].ToString();
                                        prmsequence = ds.Tables[0].Rows[0]["PRMSeq"].ToString();
                                        appserverCode = ds.Tables[0].Rows[0]["Code"].ToString();
                                        // dbversionname joins version and sequence with a dot, for
                                        // example "8.1" and "5" give "8.1.5". The requested
                                        // version and the migration bounds are compared against
                                        // this string.
                                        string dbversionname = prmversion + "." + prmsequence;

                                        if (ds.Tables[0].Rows[0]["CommonDatabase"] != DBNull.Value)
                                        {
                                            commonDatabaseName = ds.Tables[0].Rows[0]["CommonDatabase"].ToString();
                                        }

                                        // The checks run in order and stop at the first message:
                                        // an exact match to the requested version, then the
                                        // migration range when FilterSelect is set, then the
                                        // licence.
                                        if (!string.IsNullOrEmpty(DBVersion))
                                        {
                                            if (PrmVersion.CompareVersion(dbversionname, DBVersion, 4) != 0)
                                            {
                                                MessageField = "This database version [" + dbversionname + "] does not match the requested version [" + DBVersion + "].";
                                            }
                                        }
                                        if (string.IsNullOrEmpty(MessageField))
                                        {
                                            if (FilterSelect)
                                            {
                                                // A version below the minimum or above the target
                                                // migration version from application settings gets a
                                                // message. A version equal to either bound passes,
                                                // because only results below and above zero are
                                                // flagged.
                                                if (PrmVersion.CompareVersion(dbversionname, ApplicationSettings.appSettings.GetMinimumMigrationVersion(), 4) < 0)
                                                {
                                                    MessageField = "This database version [" + dbversionname + "] is older than the minimum required version for this migration.";
                                                }
                                                else if (PrmVersion.CompareVersion(dbversionname, ApplicationSettings.appSettings.GetTargetMigrationVersion(), 4) > 0)
                                                {
                                                    MessageField = "This database version [" + dbversionname + "] is newer than the version of this migration.";
                                                }
                                            }
                                        }

                                        if (string.IsNullOrEmpty(MessageField))
                                        {
                                            // The licence rules here are stricter than in
                                            // CheckForUpgradeability. A missing Account is an
                                            // error here, while that method accepts it.
                                            if (ds.Tables[0].Rows[0]["CustomerLicense"] == DBNull.Value)
                                            {
                                                MessageField = "Invalid License - missing license";
                                            }
                                            else
                                            {
                                                try
                                                {
                                                    XmlDocument licenseXmlDoc = new XmlDocument();
                                                    licenseXmlDoc.LoadXml(ds.Tables[0].Rows[0]["CustomerLicense"].ToString());

                                                    XmlElement revision = (XmlElement)licenseXmlDoc.DocumentElement.SelectSingleNode("./Account");
                                                    if (revision == null)
                                                    {
                                                        MessageField = "Invalid License - missing Account";
                                                    }
                                                    else
                                                    {

                                                        DateTime maintenanceExpiration;

                                                        // As in CheckForUpgradeability, an absent or
                                                        // unparseable expiry passes; only a date before
                                                        // today sets a message.
                                                        if (DateTime.TryParse(revision.GetAttribute("MaintenanceExpiration"), out maintenanceExpiration))
                                                        {
                                                            if (maintenanceExpiration < DateTime.Today)
                                                            {
                                                                MessageField = "Invalid License - maintenance has expired";
                                                            }
                                                        }
                                                    }

                                                    // The asset check runs only when no earlier licence
                                                    // message was set and TestAsset is non-empty.
                                                    if (string.IsNullOrEmpty(MessageField) && !string.IsNullOrEmpty(TestAsset))
                                                    {
                                                        revision = (XmlElement)licenseXmlDoc.DocumentElement.SelectSingleNode(string.Format("./Asset[@Name=\"{0}\"]", TestAsset));
                                                        if (revision == null)
                                                        {
                                                            MessageField = string.Format("Requires the {0} before migration.", TestAssetDescription);
                                                        }
                                                    }
                                                }
                                                catch (Exception)
                                                {
                                                    // Any parse or XPath failure becomes one generic
                                                    // licence message, and the database is still listed.
                                                    MessageField = "Invalid License - license data is not valid";
                                                }
                                            }
                                        }
                                    }
                                }

                                // Row values follow the columns built above: Select, Backup, name,
                                // common name, message, version, sequence and appserver code.
                                // Select is null for a flagged database when a filter is active.
                                // Otherwise it is true when a specific DBName was requested and
                                // false when not. Backup always starts false.
                                if (AllowMultiSelect)
                                {
                                    if (!string.IsNullOrEmpty(MessageField) && showDisableMessage)
                                    {
                                        dtPrimary.Rows.Add(new object[] { null, false, db.Name, commonDatabaseName, MessageField, prmversion, prmsequence, appserverCode });
                                    }
                                    else
                                    {
                                        dtPrimary.Rows.Add(new object[] { string.IsNullOrEmpty(DBName) ? false : true, false, db.Name, commonDatabaseName, MessageField, prmversion, prmsequence, appserverCode });
                                    }
                                }
                                else
                                {
                                    // Single-select rows leave out Select and Backup, which
                                    // matches the columns in that mode.
                                    dtPrimary.Rows.Add(new object[] { db.Name, commonDatabaseName, MessageField, prmversion, prmsequence, appserverCode });
                                }

                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    Trace.WriteLine("GetDatabaseList: ", ex.Message);
                }
            }
            // Index 0 holds the product list and index 1 the common list.
            return new System.Data.DataTable[] { dtPrimary, dtCommon };
        }
        public static DataTable GetDatabaseList(string ServerName, bool allowReadOnly, bool AllowMultiSelect, string DBName, bool FilterSelect, string DBVersion)
        {
            // Single-table variant of GetDatabaseLists with the same filtering and message checks.
            // It has no Appserver column, no primary key and no common-database list.
            System.Data.DataTable dataTable1 = new System.Data.DataTable("PRMDatabases");

            bool showDisableMessage = FilterSelect || !string.IsNullOrEmpty(DBVersion);

            if (AllowMultiSelect)
            {
                DataColumn colSelect = new DataColumn("Select", System.Type.GetType("System.Boolean"));
                dataTable1.Columns.Add(colSelect);
                DataColumn colBackup = new DataColumn("Backup", System.Type.GetType("System.Boolean"));
                dataTable1.Columns.Add(colBackup);
            }
            DataColumn column;
            column = new DataColumn("Database Name", System.Type.GetType("System.String"));
            dataTable1.Columns.Add(column);
            column = new DataColumn("Common Database", System.Type.GetType("System.String"));
            dataTable1.Columns.Add(column);
            column = new DataColumn("Message", System.Type.GetType("System.String"));
            dataTable1.Columns.Add(column);
            column = new DataColumn("Version", System.Type.GetType("System.String"));
            dataTable1.Columns.Add(column);
            column = new DataColumn("Sequence", System.Type.GetType("System.String"));
            dataTable1.Columns.Add(column);
            Server srv1 = new Server(new Microsoft.SqlServer.Management.Common.ServerConnection(ServerName));
            foreach (Microsoft.SqlServer.Management.Smo.Database db in srv1.Databases)
            {
                try
                {
                    if (!db.IsAccessible)
                        continue; // not available until dtabase is restartet with 'Multi_User'
                    if (!allowReadOnly && !db.IsUpdateable)
                        continue;
                    if (!string.IsNullOrEmpty(DBName) && string.Compare(db.Name, DBName, true) != 0)
                        continue;
                    // Only non-system databases that have both VersionPRM and ListProductParameter
                    // are listed.
                    if (!db.IsSystemObject && db.Tables.Contains("VersionPRM") && db.Tables.Contains("ListProductParameter"))
                    {
                        string prmversion = "";
                        string prmsequence = "";
                        string commonDatabaseName = "";
                        string MessageField = "";
                        // This is the GetDatabaseLists query without the appserver subquery.
                        string query = "select PRMVersion, PRMseq, (select TOP 1 StringValue from ListProductParameter where ParameterName = 'CommonDatabase') as CommonDatabase, (select TOP 1 XMLValue from ListProductParameter where ParameterName = 'RegistrationCustomerLicense') as CustomerLicense from VersionPRM Where Status = 0";
                        using (DataSet ds = db.ExecuteWithResults(query))
                        {
                            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                            {
                                prmversion = ds.Tables[0].Rows[0]["PRMVersion"].ToString();
                                prmsequence = ds.Tables[0].Rows[0]["PRMSeq"].ToString();
                                string dbversionname = prmversion + "." + prmsequence;
                                if (ds.Tables[0].Rows[0]["CommonDatabase"] != DBNull.Value)
                                    commonDatabaseName = ds.Tables[0].Rows[0]["CommonDatabase"].ToString();
                                if (!string.IsNullOrEmpty(DBVersion))
                                {
                                    if (PrmVersion.CompareVersion(dbversionname, DBVersion, 4) != 0)
                                    {
                                        MessageField = "This database version [" + dbversionname + "] does not match the requested version [" + DBVersion + "].";
                                    }
                                }
                                if (string.IsNullOrEmpty(MessageField))
                                {
                                    if (FilterSelect)
                                    {
                                        if (PrmVersion.CompareVersion(dbversionname, ApplicationSettings.appSettings.GetMinimumMigrationVersion(), 4) < 0)
                                        {
                                            MessageField = "This database version [" + dbversionname + "] is older than the minimum required version for this migration.";
                                        }
                                        else if (PrmVersion.CompareVersion(dbversionname, ApplicationSettings.appSettings.GetTargetMigrationVersion(), 4) > 0)
                                        {
                                            MessageField = "This database version [" + dbversionname + "] is newer than the version of this migration.";
                                        }
                                    }
                                }

                                if (string.IsNullOrEmpty(MessageField))
                                {
                                    // The licence rules match GetDatabaseLists: a missing licence,
                                    // a missing Account, expired maintenance, a missing test asset
                                    // or unparseable XML each produce a message.
                                    if (ds.Tables[0].Rows[0]["CustomerLicense"] == DBNull.Value)
                                    {
                                        MessageField = "Invalid License - missing license";
                                    }
                                    else
                                    {
                                        try
                                        {
                                            XmlDocument licenseXmlDoc = new XmlDocument();
                                            licenseXmlDoc.LoadXml(ds.Tables[0].Rows[0]["CustomerLicense"].ToString());

                                            XmlElement revision = (XmlElement)licenseXmlDoc.DocumentElement.SelectSingleNode("./Account");
                                            if (revision == null)
                                            {
                                                MessageField = "Invalid License - missing Account";
                                            }
                                            else
                                            {

                                                DateTime maintenanceExpiration;

                                                if (DateTime.TryParse(revision.GetAttribute("MaintenanceExpiration"), out maintenanceExpiration))
                                                {
                                                    if (maintenanceExpiration < DateTime.Today)
                                                    {
                                                        MessageField = "Invalid License - maintenance has expired";
                                                    }
                                                }
                                            }

                                            if (string.IsNullOrEmpty(MessageField) && !string.IsNullOrEmpty(TestAsset))
                                            {
                                                revision = (XmlElement)licenseXmlDoc.DocumentElement.SelectSingleNode(string.Format("./Asset[@Name=\"{0}\"]", TestAsset));
                                                if (revision == null)
                                                {
                                                    MessageField = string.Format("Requires the {0} before migration.", TestAssetDescription);
                                                }
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            MessageField = "Invalid License - license data is not valid";
                                        }
                                    }
                                }
                            }
                        }
                        // Each row array holds seven values, for Select, Backup and the five
                        // string columns in order; single-select rows hold the five strings only.
                        if (AllowMultiSelect)
                        {
                            if (!string.IsNullOrEmpty(MessageField) && showDisableMessage)
                            {
                                dataTable1.Rows.Add(new object[] { null, false, db.Name, commonDatabaseName, MessageField, prmversion, prmsequence });
                            }
                            else
                            {
                                dataTable1.Rows.Add(new object[] { string.IsNullOrEmpty(DBName) ? false : true, false, db.Name, commonDatabaseName, MessageField, prmversion, prmsequence });
                            }
                        }
                        else
                        {
                            dataTable1.Rows.Add(new object[] { db.Name, commonDatabaseName, MessageField, prmversion, prmsequence });
                        }
                    }
                }
                catch (Exception ex)
                {
                    Trace.WriteLine("GetDatabaseList: ", ex.Message);
                }
            }
            return dataTable1;
        }
        public static System.Data.DataTable GetCommonDatabaseList(string ServerName)
        {
            // Lists every accessible non-system database that has a VersionCommon table, together
            // with its PRMVersion.PRMSeq string. Unlike the product lists, it ignores read-only
            // state and name filters. Any exception for a database is discarded without a trace.
            System.Data.DataTable dataTable1 = new System.Data.DataTable("CommonDatabases");
            DataColumn column = null;
            column = new DataColumn("Name", System.Type.GetType("System.String"));
            dataTable1.Columns.Add(column);
            column = new DataColumn("Version", System.Type.GetType("System.String"));
            dataTable1.Columns.Add(column);
            Server srv1 = new Server(new Microsoft.SqlServer.Management.Common.ServerConnection(ServerName));
            foreach (Microsoft.SqlServer.Management.Smo.Database db in srv1.Databases)
            {
                try
                {
                    if (!db.IsAccessible)
                        continue; // not available until dtabase is restartet with 'Multi_User'
                    if (!db.IsSystemObject && db.Tables.Contains("VersionCommon"))
                    {
                        string v = "";
                        using (DataSet ds = db.ExecuteWithResults("select PRMVersion, PRMseq from VersionCommon "))
                        {
                            if (ds != null && db.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                            {
                                v = string.Format("{0}.{1}",
                                    ds.Tables[0].Rows[0]["PRMVersion"].ToString(),
                                    ds.Tables[0].Rows[0]["PRMSeq"].ToString());
                            }
                        }
                        // A database whose version row is missing is still listed, with an empty
                        // version.
                        dataTable1.Rows.Add(new object[] { db.Name, v });
                    }
                }
                catch (Exception)
                {
                }
            }
            return dataTable1;
        }
        /// <summary>
        /// Determine whether a specified database exists on the specified SQL Server
        /// </summary>
        /// <param name="ServerName">SQL Server Instance Name</param>
        /// <param name="DatabaseName">Database Name to check</param>
        /// <returns></returns>
        public static bool DatabaseExists(string ServerName, string DatabaseName)
        {
            Server srv = new Server(new Microsoft.SqlServer.Management.Common.ServerConnection(ServerName));
            return srv.Databases.Contains(DatabaseName);
        }
        // check a database
        public static bool IsCommonDatabase(string ServerName, string DatabaseName, out string info)
        {
            // Returns true whenever VersionCommon exists, even if the table holds no row. In that
            // case info stays empty; otherwise it reads "Version = x.y" from PRMVersion and
            // PRMSeq. A missing database returns false without an error.
            bool ret = false;
            info = "";
            Server srv = new Server(new Microsoft.SqlServer.Management.Common.ServerConnection(ServerName));
            if (srv.Databases.Contains(DatabaseName))
            {
                Microsoft.SqlServer.Management.Smo.Database db = srv.Databases[DatabaseName];
                if (db.Tables.Contains("VersionCommon"))
                {
                    ret = true;
                    using (DataSet ds = db.ExecuteWithResults("select PRMVersion, PRMseq from VersionCommon "))
                    {
                        if (ds != null && db.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            info = string.Format("Version = {0}.{1}",
                                ds.Tables[0].Rows[0]["PRMVersion"].ToString(),
                                ds.Tables[0].Rows[0]["PRMSeq"].ToString());
                        }
                    }
                }
            }
            return ret;
        }
        public static string GetCommonDatabaseName(string ServerName, string DatabaseName)
        {
            // Returns the StringValue of the CommonDatabase parameter. When the database, the
            // table or the row is missing, the input name comes back. On any exception, a sentence
            // describing the error is returned in place of a name rather than thrown.
            string name = DatabaseName;
            try
            {
                Server srv = new Server(new Microsoft.SqlServer.Management.Common.ServerConnection(ServerName));
                if (srv.Databases.Contains(DatabaseName))
                {
                    Microsoft.SqlServer.Management.Smo.Database db = srv.Databases[DatabaseName];
                    if (db.Tables.Contains("ListProductParameter"))
                    {
                        using (DataSet ds = db.ExecuteWithResults("select TOP 1 StringValue from ListProductParameter where ParameterName = 'CommonDatabase' "))
                        {
                            if (ds != null && db.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                            {
                                // A NULL StringValue becomes an empty string through DBNull's
                                // ToString.
                                name = ds.Tables[0].Rows[0]["StringValue"].ToString();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                name = string.Format("Unable to get the Common database name for {0} - error: {1}", DatabaseName, ex.Message);
            }
            return name;
        }
        public static string GetUpdatesInformation(string ServerName, string DatabaseName)
        {
            // Builds a fixed-width text report in three parts: the drug data date, then parameters
            // and update history from the GetUpdatesInformation procedure, then common and
            // formulary versions. If the database is absent, the name itself is returned. Any
            // exception returns an error sentence built from the innermost exception's message.
            string info = DatabaseName;
            try
            {
                Server srv = new Server(new Microsoft.SqlServer.Management.Common.ServerConnection(ServerName));
                if (srv.Databases.Contains(DatabaseName))
                {
                    StringBuilder output = new StringBuilder("");
                    // drug data date is now in a different place below 8.9
                    string query = @"EXEC sp_executesql @statement = N'IF EXISTS(SELECT* FROM sys.synonyms WHERE name = ''NDD_PRODUCT_INFO'') 
    select CONVERT(varchar, PRODUCTION_DATE) from NDD_PRODUCT_INFO where IsCurrentRow = 1 
ELSE IF EXISTS(SELECT * FROM sys.synonyms WHERE name = ''FDB_Version'') 
    select CONVERT(varchar, issuedate) from FDB_Version' ";
                    // The dynamic batch checks for the NDD_PRODUCT_INFO synonym first and falls
                    // back to FDB_Version. A null or non-string result prints as "Unknown".
                    object odate = ExecuteScalar(ServerName, DatabaseName, query);
                    output.AppendFormat("Drug Date:  " + (string.IsNullOrEmpty(odate as string) ? "Unknown" : odate as string));
                    output.AppendLine("");
                    output.AppendLine("");

                    Microsoft.SqlServer.Management.Smo.Database db = srv.Databases[DatabaseName];

                    query = "EXEC GetUpdatesInformation";
                    using (DataSet ds = db.ExecuteWithResults(query))
                    {
                        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            // The procedure's output is read as two result sets: the first holds
                            // parameters with their value and date, the second holds update
                            // packages. Tables[1] is read only when the first set has rows.
                            output.AppendFormat("Name                         Version                          Date");
                            output.AppendLine("");
                            foreach (DataRow r in ds.Tables[0].Rows)
                            {
                                // The alignment specifiers left-align and pad each value to 26 or
                                // 32 characters, so the columns line up under the headers. NULLs
                                // print as "None".
                                output.AppendFormat("  {0,-26} {1,-32} {2,-32} ",
                                    r["ParameterName"].ToString(),
                                    r["StringValue"] == DBNull.Value ? "None" : r["StringValue"].ToString(),
                                    r["DateTimeValue"] == DBNull.Value ? "None" : r["DateTimeValue"].ToString());
                                output.AppendLine("");
                            }
                            output.AppendLine("");
                            output.AppendFormat("Update                       PkgDate                          RunDate                        Status");
                            output.AppendLine("");
                            foreach (DataRow r in ds.Tables[1].Rows)
                            {
                                // Update rows without a StringValue are left out of the report.
                                if (r["StringValue"] != DBNull.Value)
                                {
                                    output.AppendFormat("  {0,-26} {1,-32} {2,-32} {3,-3}",
                                        r["StringValue"].ToString(),
                                        r["DateTimeValue"] == DBNull.Value ? "None" : r["DateTimeValue"].ToString(),
                                        r["LastModifiedDate"] == DBNull.Value ? "None" : r["LastModifiedDate"].ToString(),
                                        r["IntegerValue"] == DBNull.Value ? "None" : r["IntegerValue"].ToString());
                                    output.AppendLine("");
                                }
                            }
                        }
                    }
                    // formulary Versions
                    query = "IF EXISTS (SELECT * FROM sys.synonyms WHERE name = N'VersionCommonFormulary') " +
                        "SELECT (SELECT  pp.StringValue FROM ListProductParameter pp  " +
                        "WHERE  pp.ParameterName = 'CommonDatabase') as [CommonName],  " +
                        "vc.PRMVersion + '.' + CAST(vc.PRMSeq as varchar) + ' - ' + vcf.PRMVersion + '.' + CAST(vcf.PRMSeq as varchar) "
                        + " as [CommonVersions] FROM VersionCommon vc inner join VersionCommonFormulary vcf on vc.Status = vcf.Status where vc.Status = 0 ";
                    using (DataSet ds = db.ExecuteWithResults(query))
                    {
                        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            output.AppendLine("");
                            output.AppendFormat("Common DB Name               Common Versions");
                            output.AppendLine("");
                            foreach (DataRow r in ds.Tables[0].Rows)
                            {
                                output.AppendFormat("  {0,-26} {1,-32} ",
                                    r["CommonName"].ToString(),
                                    r["CommonVersions"] == DBNull.Value ? "None" : r["CommonVersions"].ToString());
                                output.AppendLine("");
                            }
                        }
                    }

                    info = output.ToString();
                }

            }
            catch (Exception ex)
            {
                info = string.Format("'EXEC GetUpdatesInformation' failed for {0}{1} - error: {2}", DatabaseName, Environment.NewLine, ex.GetBaseException().Message);
            }
            return info;
        }
        /// <summary>
        /// Set the name of the accociated Common database name of the specified datbase
        /// </summary>
        /// <param name="ServerName">SQL Server Instance Name</param>
        /// <param name="DatabaseName"></param>
        /// <param name="CommonName"></param>
        public static void SetCommonDatabaseName(string ServerName, string DatabaseName, string CommonName)
        {
            // Null becomes empty and single quotes are doubled, so the name fits inside the SQL
            // string literal. For example, Prm'Common becomes Prm''Common.
            string safeCommonName = (CommonName ?? "").Replace("'", "''");
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Updates the CommonDatabase row when it exists and inserts it otherwise. The batch is
            // traced under the SQL category before it runs through the retrying ExecuteNonQuery.
            sb.Append("IF EXISTS (SELECT * FROM ListProductParameter WHERE ParameterName = 'CommonDatabase')\n");
            sb.AppendFormat("\tUPDATE ListProductParameter SET StringValue = '{0}', LastModifiedDate = GetUTCDate() WHERE ParameterName = 'CommonDatabase' \n", safeCommonName);
            sb.Append("\tELSE\n");
            sb.AppendFormat("\tINSERT INTO ListProductParameter (ParameterName, StringValue) Values ('{0}', '{1}')\n", "CommonDatabase", safeCommonName);
            Trace.WriteLine(sb.ToString(), "SQL");
            DatabaseUtil.ExecuteNonQuery(ServerName, DatabaseName, sb.ToString());
        }
        /// <summary>
        /// Get the SQL Server's defult data and log file path
        /// </summary>
        /// <param name="ServerName">SQL Server Instance Name</param>
        /// <returns></returns>
        public static string GetDatabasePath(string ServerName)
        {
            Server srv = new Server(new Microsoft.SqlServer.Management.Common.ServerConnection(ServerName));
            // Falls back to the master database's folder when the server has no default data file
            // path set.
            string paths = srv.Settings.DefaultFile;

            if (string.IsNullOrEmpty(paths))
            {
                paths = srv.Information.MasterDBPath;
            }
            return paths;
        }
        /// <summary>
        /// Create a database on a SQL Server Instance with provided database and log file paths, and initial sizes
        /// </summary>
        /// <param name="ServerName">SQL Server Instance Name</param>
        /// <param name="dbName"></param>
        /// <param name="MDFPath"></param>
        /// <param name="LDFPath"></param>
        /// <param name="InitialSize"></param>
        public static void CreateDatabase(string ServerName, string dbName, string MDFPath, string LDFPath, string InitialSize)
        {
            Server srv = new Server(new Microsoft.SqlServer.Management.Common.ServerConnection(ServerName));
            // The create script comes from PRMDBSynk and runs from master. The owner change then
            // runs inside the new database, which must exist by that point.
            string cmd = PRMDBSynk.ScriptCreateDatabase(dbName, MDFPath, LDFPath, InitialSize);
            srv.Databases["master"].ExecuteNonQuery(cmd);
            srv.Databases[dbName].ExecuteNonQuery("exec sp_changedbowner 'sa'");
        }
        /// <summary>
        /// Delete a database on the SQL Server Instance
        /// </summary>
        /// <param name="ServerName">SQL Server Instance Name</param>
        /// <param name="DatabaseName"></param>
        public static void DropDatabase(string ServerName, string DatabaseName)
        {
            Server srv = new Server(new Microsoft.SqlServer.Management.Common.ServerConnection(ServerName));
            // Does nothing when the database is absent. Otherwise connected sessions are killed
            // first, because SQL Server will not drop a database that is in use.
            if (srv.Databases.Contains(DatabaseName))
            {
                DatabaseUtil.KillConnectedProcesses(ServerName, DatabaseName);
                srv.Databases[DatabaseName].Drop();
            }
        }
        /// <summary>
        /// Kill all user processes connected to the specified database
        /// </summary>
        /// <param name="SqlServerName">SQL Server Instance Name</param>
        /// <param name="DatabaseName"></param>
        public static void KillConnectedProcesses(string SqlServerName, string DatabaseName)
        {
            // Columns are read by position from GetDatabaseProcesses: 0 is spid, 1 is the login
            // name and 2 is the host name.
            System.Data.DataSet ds = GetDatabaseProcesses(SqlServerName, DatabaseName);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                System.Data.DataTable dt = ds.Tables[0];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Int32 sqlP = Convert.ToInt32(dt.Rows[i][0]);
                    Trace.WriteLine(string.Format("Killing sql processes - SPID:{0} Owner:{1} Machine:{2}",
                        sqlP.ToString(), dt.Rows[i][1].ToString(), dt.Rows[i][2].ToString()));
                    // KillProcess traces and swallows its own failures, so a process that cannot
                    // be killed does not stop the loop.
                    DatabaseUtil.KillProcess(SqlServerName, sqlP);
                }
            }
        }
        public static DataSet GetDatabaseProcesses(string ServerName, string DatabaseName)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Lists sessions in the named database from master's sysprocesses. Sessions with an
            // empty host name and SQL Agent programs are left out. Quotes in the name are doubled
            // for the literal.
            sb.AppendFormat("Select sp.spid, sp.loginame AS [Login Name], sp.hostname AS [Host Name], sp.program_name " +
                "from sysprocesses AS sp Inner Join SysDatabases AS sd ON sp.dbid = sd.dbid And sd.[Name] = '{0}' " +
                "Where sp.hostName <> '' And program_name NOT LIKE '%SQLAgent%'", (DatabaseName ?? "").Replace("'", "''"));
            Server srv = new Server(new Microsoft.SqlServer.Management.Common.ServerConnection(ServerName));
            return srv.Databases["master"].ExecuteWithResults(sb.ToString());
        }
        public static void KillProcess(string ServerName, int spid)
        {
            try
            {
                Server srv = new Server(new Microsoft.SqlServer.Management.Common.ServerConnection(ServerName));
                srv.KillProcess(spid);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(string.Format("Unable to kill process {0} - reason:{1}", spid, ex.Message));
            }
        }
        /// <summary>
        /// Fetches the default backup path for SQL Server
        /// </summary>
        /// <returns></returns>
        public static string GetBackupPath(string ServerName)
        {
            Server srv = new Server(new Microsoft.SqlServer.Management.Common.ServerConnection(ServerName));
            // Returns the server's configured default backup directory.
            return srv.Settings.BackupDirectory;
        }
        public static string GetBackupPathFreeSpace(string ServerName)
        {
            Server srv = new Server(new Microsoft.SqlServer.Management.Common.ServerConnection(ServerName));
            return srv.Settings.BackupDirectory;
        }
        public static string GetLastBackupDate(string ServerName, string DatabaseName)
        {
            Server srv = new Server(new Microsoft.SqlServer.Management.Common.ServerConnection(ServerName));
            // Returns SMO's LastBackupDate formatted with the current culture.
            return srv.Databases[DatabaseName].LastBackupDate.ToString();
        }
        /// <summary>
        /// Execute a SQL command with result
        /// </summary>
        /// <param name="ServerName"></param>
        /// <param name="DatabaseName"></param>
        /// <param name="SqlStatement"></param>
        /// <returns></returns>
        public static System.Data.DataSet ExecuteCommandWithResults(string ServerName, string DatabaseName, string SqlStatement)
        {
            // Each attempt builds a new connection with StatementTimeout 0, which means no command
            // timeout. Only exceptions that PrmSqlException.IsRetryableException accepts are
            // retried. Any other error, or a fourth transient failure, is rethrown as
            // PrmSqlException with the database name (empty for null) and the full statement.
            for (int retryCnt = 0; ; retryCnt++)
            {
                try
                {
                    return new Server(
                        new Microsoft.SqlServer.Management.Common.ServerConnection(ServerName)
                        {
                            StatementTimeout = 0
                        })
                        .Databases[DatabaseName].ExecuteWithResults(SqlStatement);
                }
                catch (Exception ex)
                {
                    if (retryCnt < MaxRetryCnt && PrmSqlException.IsRetryableException(ex))
                    {
                        Trace.WriteLine(string.Format("EExecuteCommandWithResults error: {0} - retrying: {1}", ex.Message, retryCnt));
                    }
                    else
                    {
                        throw new PrmSqlException(ex) { DatabaseName = string.IsNullOrEmpty(DatabaseName) ? "" : DatabaseName, SqlCommand = SqlStatement };
                    }
                }
            }
        }
        /// <summary>
        /// Execute a SQL statement without result
        /// </summary>
        /// <param name="ServerName"></param>
        /// <param name="DatabaseName"></param>
        /// <param name="SqlStatement"></param>
        public static void ExecuteNonQuery(string ServerName, string DatabaseName, string SqlStatement, bool traceMessages = false)
        {
            // Uses the same retry scheme as ExecuteCommandWithResults. The InfoMessage handler is
            // attached before the statement runs, so PRINT and informational output reach the
            // trace, but only when traceMessages is set.
            for (int retryCnt = 0; ; retryCnt++)
            {
                try
                {
                    var conn = new Microsoft.SqlServer.Management.Common.ServerConnection(ServerName);
                    conn.StatementTimeout = 0;
                    var db = new Server(conn).Databases[DatabaseName];
                    if (traceMessages)
                    {
                        conn.InfoMessage += conn_InfoMessage;
                    }
                    db.ExecuteNonQuery(SqlStatement);
                    return;
                }
                catch (Exception ex)
                {
                    if (retryCnt < MaxRetryCnt && PrmSqlException.IsRetryableException(ex))
                    {
                        Trace.WriteLine(String.Format("ExecuteNonQuery error: {0} - retrying: {1}", ex.Message, retryCnt));
                    }
                    else
                    {
                        // The recorded statement keeps only its first 4096 characters. For
                        // example, a 10,000-character script is stored as characters 0 through
                        // 4095.
                        throw new PrmSqlException(ex)
                        {
                            DatabaseName = string.IsNullOrEmpty(DatabaseName) ? "" : DatabaseName,
                            SqlCommand = SqlStatement.Substring(0, SqlStatement.Length >= 4096 ? 4096 : SqlStatement.Length) ?? ""
                        };
                    }
                }
            }
        }

        /// <summary>
        /// Forwards server informational messages to the trace. It is attached only when
        /// ExecuteNonQuery is asked to trace them.
        /// </summary>
        private static void conn_InfoMessage(object sender, SqlInfoMessageEventArgs e)
        {
            Trace.WriteLine(e.Message);
        }
        /// <summary>
        /// Execute a SQL statement with result set
        /// </summary>
        /// <param name="ServerName"></param>
        /// <param name="DatabaseName"></param>
        /// <param name="SqlStatement"></param>
        /// <returns></returns>
        public static object ExecuteScalar(string ServerName, string DatabaseName, string SqlStatement)
        {
            // Setting DatabaseName on the connection makes the statement run in that database's
            // context. Retries and exception wrapping match the other executors.
            for (int retryCnt = 0; ; retryCnt++)
            {
                try
                {
                    var conn = new Microsoft.SqlServer.Management.Common.ServerConnection(ServerName) { StatementTimeout = 0 };
                    conn.DatabaseName = DatabaseName;
                    return conn.ExecuteScalar(SqlStatement);
                }
                catch (Exception ex)
                {
                    if (retryCnt < MaxRetryCnt && PrmSqlException.IsRetryableException(ex))
                    {
                        Trace.WriteLine(string.Format("ExecuteScalar error: {0} - retrying: {1}", ex.Message, retryCnt));
                    }
                    else
                    {
                        throw new PrmSqlException(ex) { DatabaseName = string.IsNullOrEmpty(DatabaseName) ? "" : DatabaseName, SqlCommand = SqlStatement };
                    }
                }
            }
        }

        public static bool IsReplicationClient(string ServerName, string DatabaseName)
        {
            string query = "SELECT dbo.IsCacheClient()";
            // The unboxing cast needs a non-null bit result from dbo.IsCacheClient; a NULL or any
            // other type makes it throw.
            bool result = (bool)ExecuteScalar(ServerName, DatabaseName, query);
            return result;
        }

        /// <summary>
        /// Reads the default server and database from application settings. A non-empty
        /// TraceCategory makes LocalTrace add a categorised line.
        /// </summary>
        public DatabaseUtil(string TraceCategory = "")
        {
            this.DatabaseName = apps.GetSettingByKey("DatabaseName");
            this.ServerName = apps.GetSettingByKey("SqlServerName");

            this.LocalTraceCategory = TraceCategory;
        }
        /// <summary>
        /// Leaves LocalTraceCategory null, so LocalTrace writes only the uncategorised line.
        /// </summary>
        public DatabaseUtil(string serverName, string databaseName)
        {
            this.ServerName = serverName;
            this.DatabaseName = databaseName;
        }
        // this function will write the message using the default category or a local defined category if it has been specified.
        private void LocalTrace(string msg)
        {
            // With a category set, the message is written twice: once under the category and once
            // without one.
            if (!string.IsNullOrEmpty(this.LocalTraceCategory))
            {
                Trace.WriteLine(msg, this.LocalTraceCategory);
            }

            Trace.WriteLine(msg);
        }

        public PrmVersion GetDatabaseVersion()
        {
            // The instance wrappers forward the stored server and database names to the static
            // methods.
            return DatabaseUtil.GetDatabaseVersion(this.ServerName, this.DatabaseName);
        }
        public RegistrationInfo GetRegistrationInfo()
        {
            return DatabaseUtil.GetRegistrationInfo(this.ServerName, this.DatabaseName);
        }

        public bool IsReplicationClient()
        {
            return DatabaseUtil.IsReplicationClient(this.ServerName, this.DatabaseName);
        }

        public void ImportDefaultData(string TargetDatabase, DataTable dtData)
        {
            // Merges the rows of dtData into the table of the same name in the product, attachment
            // or common database. It bulk copies the rows into a staging table, updates rows whose
            // primary key matches, inserts rows whose key is absent, and drops the staging table.
            // One open connection and one command object serve every step.
            string dbname = DatabaseName;

            // "attachment" appends _Attachment, and "common" looks up the common database name.
            // Any other value, in any letter case, keeps DatabaseName.
            switch (TargetDatabase.ToLower())
            {
                case "attachment": dbname = DatabaseName + "_Attachment"; break;
                case "common": dbname = DatabaseUtil.GetCommonDatabaseName(ServerName, DatabaseName); break;
                default: break;
            }

            string connectionString = SqlConnectionString.GetSqlConnectionString(ServerName, "", "", dbname, true, 0);
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                using (SqlCommand command = new SqlCommand("ImportDefaultData", conn))
                {
                    StringBuilder sb = new StringBuilder();
                    StringBuilder updates = new StringBuilder();
                    // dtData.TableName must be the real target table name. For example, a table
                    // named ListFoo is staged in migtemp_ListFoo.
                    string tempTableName = string.Format("migtemp_{0}", dtData.TableName);

                    // SELECT TOP 1 INTO creates the staging table with the target's columns, and
                    // the TRUNCATE after it empties the table. The IF guards only the SELECT INTO,
                    // so an existing staging table is reused and emptied.
                    updates.AppendFormat("IF NOT EXISTS (SELECT [Name] FROM sys.objects WHERE [Name] = '{0}')", tempTableName);
                    updates.AppendFormat("Select Top 1 * into {0} FROM {1}\r\n", tempTableName, dtData.TableName);
                    updates.AppendFormat("truncate table {0}\r\n", tempTableName);
                    command.CommandText = updates.ToString();
                    command.ExecuteNonQuery();
                    updates.Length = 0;

                    // Without column mappings, SqlBulkCopy maps columns by position. dtData's
                    // columns must therefore be in the same order as the target table's.
                    using (SqlBulkCopy bcp = new SqlBulkCopy(conn))
                    {
                        bcp.DestinationTableName = tempTableName;
                        bcp.WriteToServer(dtData);
                    }

                    // The merge and the DROP run only when dtData has a primary key. The key
                    // columns drive both joins.
                    System.Data.DataColumn[] ds = dtData.PrimaryKey;
                    if (ds != null && ds.Length > 0)
                    {
                        // The first step updates every column of each matching row, key columns
                        // included. Every dtData column name must exist in the target.
                        sb.Append("Update b\r\n");
                        sb.Append("SET\r\n");
                        for (int i = 0; i < dtData.Columns.Count; i++)
                        {
                            if (i > 0)
                                sb.Append(", ");
                            //Column heading from Source MUST be the same as the destination
                            sb.AppendFormat("b.[{0}] = a.[{0}]", dtData.Columns[i].ColumnName);
                        }
                        sb.Append("\r\n");
                        sb.AppendFormat("FROM {0} AS a\r\n", tempTableName);
                        sb.AppendFormat("INNER JOIN {0} AS b ON\r\n", dtData.TableName);
                        for (int i = 0; i < ds.Length; i++)
                        {
                            if (i > 0)
                                sb.Append(" AND ");
                            sb.AppendFormat("a.{0} = b.{0}\r\n", ds[i].ColumnName);
                        }

                        // The second step inserts staged rows that have no match, found by a LEFT
                        // JOIN where the target key is NULL. SELECT a.* relies on the staging
                        // table having the target's column order. For a key of Id and Code, this
                        // emits a.Id = b.Id AND a.Code = b.Code, and b.Id IS NULL AND b.Code IS
                        // NULL.
                        sb.AppendFormat("INSERT {0}\r\n", dtData.TableName);
                        sb.Append("SELECT a.*\r\n");
                        sb.AppendFormat("FROM {0} AS a\r\n", tempTableName);
                        sb.AppendFormat("LEFT JOIN {0} AS b ON\r\n", dtData.TableName);
                        for (int i = 0; i < ds.Length; i++)
                        {
                            if (i > 0)
                                sb.Append(" AND ");
                            sb.AppendFormat("a.{0} = b.{0}\r\n", ds[i].ColumnName);
                        }
                        sb.AppendFormat("WHERE\r\n");
                        for (int i = 0; i < ds.Length; i++)
                        {
                            if (i > 0)
                                sb.Append(" AND ");
                            sb.AppendFormat("b.{0} IS NULL\r\n", ds[i].ColumnName);
                        }
                        // The staging table is dropped in the same batch, after both merge steps.
                        sb.AppendFormat("Drop Table {0}\r\n", tempTableName);

                        command.CommandText = sb.ToString();
                        command.ExecuteNonQuery();
                    }
                }
            }
        }
        public void OLDImportDefaultData(string TargetDatabase, DataTable dtData)
        {
            // Performs the same merge through SMO, but stages the rows with generated INSERT
            // statements instead of a bulk copy. It does nothing when the target table is absent.
            string dbname = DatabaseName;

            switch (TargetDatabase.ToLower())
            {
                case "attachment": dbname = DatabaseName + "_Attachment"; break;
                case "common": dbname = DatabaseUtil.GetCommonDatabaseName(ServerName, DatabaseName); break;
                default: break;
            }

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            StringBuilder updates = new StringBuilder();
            Server srv = new Server(new Microsoft.SqlServer.Management.Common.ServerConnection(ServerName) { StatementTimeout = 0 });
            Database db = srv.Databases[dbname];
            if (db.Tables.Contains(dtData.TableName))
            {
                updates.AppendFormat("IF NOT EXISTS (SELECT [Name] FROM sys.objects WHERE [Name] = 'migtemp_{0}')", dtData.TableName);
                updates.AppendFormat("Select Top 1 * into migtemp_{0} FROM {0}\r\n", dtData.TableName);
                updates.AppendFormat("truncate table migtemp_{0}\r\n", dtData.TableName);
                db.ExecuteNonQuery(updates.ToString());
                updates.Length = 0;

                System.Data.DataColumn[] ds = dtData.PrimaryKey;
                if (ds != null && ds.Length > 0)
                {
                    int cnt = 0;
                    for (int i_row = 0; i_row < dtData.Rows.Count; i_row++)
                    {
                        updates.AppendFormat("INSERT migtemp_{0}\r\n", dtData.TableName);
                        updates.Append("(");
                        //Write columns
                        for (int i_cols = 0; i_cols < dtData.Columns.Count; i_cols++)
                        {
                            updates.AppendFormat("[{0}]", dtData.Columns[i_cols].ColumnName);
                            if (i_cols < dtData.Columns.Count - 1) updates.Append(",");
                        }
                        updates.Append(")\r\n");
                        updates.Append("VALUES\r\n");
                        updates.Append("(");
                        //Write field values
                        for (int i_cols = 0; i_cols < dtData.Columns.Count; i_cols++)
                        {
                            // Values are written as quoted text with quotes doubled. An empty
                            // value becomes NULL when the target column at the same position is
                            // nullable, and an empty string otherwise.
                            if (dtData.Rows[i_row][i_cols].ToString() != "")
                                updates.AppendFormat("'{0}'", dtData.Rows[i_row][i_cols].ToString().Replace("'", "''"));
                            else
                            {
                                if (db.Tables[dtData.TableName].Columns[i_cols].Nullable)
                                    updates.Append("NULL");
                                else
                                    updates.Append("''");
                            }
                            if (i_cols < dtData.Columns.Count - 1) updates.Append(",");
                        }
                        updates.Append(")\r\n");

                        // A batch is sent once the counter passes 1000. Because the check comes
                        // before the increment, the first batch holds 1002 INSERT statements and
                        // later batches hold 1001.
                        if (cnt > 1000)
                        {
                            db.ExecuteNonQuery(updates.ToString());
                            updates.Length = 0;
                            cnt = 0;
                        }
                        cnt++;
                    }
                    // Whatever remains after the loop is sent as a final batch.
                    if (updates.Length > 0)
                    { // process the remaining queries
                        db.ExecuteNonQuery(updates.ToString());
                        updates.Length = 0;
                    }

                    sb.Append("Update b\r\n");
                    sb.Append("SET\r\n");
                    for (int i = 0; i < dtData.Columns.Count; i++)
                    {
                        if (i > 0)
                            sb.Append(", ");
                        //Column heading from Source MUST be the same as the destination
                        sb.AppendFormat("b.[{0}] = a.[{0}]", dtData.Columns[i].ColumnName);
                    }
                    sb.Append("\r\n");
                    sb.AppendFormat("FROM migtemp_{0} AS a\r\n", dtData.TableName);
                    sb.AppendFormat("INNER JOIN {0} AS b ON\r\n", dtData.TableName);
                    for (int i = 0; i < ds.Length; i++)
                    {
                        if (i > 0)
                            sb.Append(" AND ");
                        sb.AppendFormat("a.{0} = b.{0}\r\n", ds[i].ColumnName);
                    }

                    sb.AppendFormat("INSERT {0}\r\n", dtData.TableName);
                    sb.Append("SELECT a.*\r\n");
                    sb.AppendFormat("FROM migtemp_{0} AS a\r\n", dtData.TableName);
                    sb.AppendFormat("LEFT JOIN {0} AS b ON\r\n", dtData.TableName);
                    for (int i = 0; i < ds.Length; i++)
                    {
                        if (i > 0)
                            sb.Append(" AND ");
                        sb.AppendFormat("a.{0} = b.{0}\r\n", ds[i].ColumnName);
                    }
                    sb.AppendFormat("WHERE\r\n");
                    for (int i = 0; i < ds.Length; i++)
                    {
                        if (i > 0)
                            sb.Append(" AND ");
                        sb.AppendFormat("b.{0} IS NULL\r\n", ds[i].ColumnName);
                    }
                    sb.AppendFormat("Drop Table migtemp_{0}\r\n", dtData.TableName);

                    db.ExecuteNonQuery(sb.ToString());
                    sb.Length = 0;
                }
            }
        }

        public void SetUpgradeDBOptions(bool OnOff)
        {
            // With true, it saves the recovery models of the product and attachment databases in
            // the static fields and switches both to SIMPLE. With false, it switches each to
            // SIMPLE, shrinks its log file and then reapplies the saved model, or SIMPLE if none
            // was saved. Any exception goes to ExceptionWriter and is not rethrown, so a failure
            // leaves the remaining steps unrun.
            try
            {
                StringBuilder sb = new StringBuilder();//NOSONAR
                if (OnOff)
                {   // Save
                    // "prm" is not a recognised target, so these calls run against DatabaseName
                    // itself through the macro-expanding overloads.
                    sb.AppendFormat("SELECT DATABASEPROPERTYEX('{0}', 'Recovery'); \r\n", DatabaseName);
                    _recoveryModelPrm = this.ExecuteScalar("prm", sb.ToString()) as string;
                    sb.Length = 0;
                    sb.AppendFormat("SELECT DATABASEPROPERTYEX('{0}', 'Recovery'); \r\n", DatabaseName + "_Attachment");
                    _recoveryModelAttachment = this.ExecuteScalar("attachment", sb.ToString()) as string;
                    sb.Length = 0;
                    sb.AppendFormat("ALTER DATABASE [{0}] SET RECOVERY {1}\r\n", DatabaseName, _recoveryOptionSimple);
                    this.ExecuteNonQuery("prm", sb.ToString());
                    sb.Length = 0;
                    sb.AppendFormat("ALTER DATABASE [{0}] SET RECOVERY {1}\r\n", DatabaseName + "_Attachment", _recoveryOptionSimple);
                    this.ExecuteNonQuery("attachment", sb.ToString());
                    sb.Length = 0;
                }
                else
                {   // restore
                    // Format slot {2} is SIMPLE and {1} is the saved model. type = 1 selects the
                    // log file in sys.database_files, and SHRINKFILE's target of 1 is in
                    // megabytes. For example, a database saved as FULL is set to SIMPLE, its log
                    // is shrunk, and then it is set back to FULL.
                    sb.AppendFormat("ALTER DATABASE [{0}] SET RECOVERY {2}\r\n" +
                        "; DECLARE @id int\r\n; SELECT @id = file_id from sys.database_files where type = 1\r\n; DBCC SHRINKFILE (@id , 1)\r\n" +
                        "; ALTER DATABASE [{0}] SET RECOVERY {1}\r\n", DatabaseName, _recoveryModelPrm == null ? _recoveryOptionSimple : _recoveryModelPrm, _recoveryOptionSimple);
                    this.ExecuteNonQuery("prm", sb.ToString());
                    sb.Length = 0;
                    sb.AppendFormat("ALTER DATABASE [{0}] SET RECOVERY {2}\r\n" +
                        "; DECLARE @id int\r\n; SELECT @id = file_id from sys.database_files where type = 1\r\n; DBCC SHRINKFILE (@id , 1)\r\n" +
                        "; ALTER DATABASE [{0}] SET RECOVERY {1}\r\n", DatabaseName + "_Attachment",
                        _recoveryModelAttachment == null ? _recoveryOptionSimple : _recoveryModelAttachment, _recoveryOptionSimple);
                    this.ExecuteNonQuery("attachment", sb.ToString());
                    sb.Length = 0;
                }
            }
            catch (Exception ex)
            {
                ExceptionWriter.WriteExceptions(ex);
            }
        }

        /// <summary>
        /// Replace custom macros
        /// </summary>
        /// <param name="statement"></param>
        /// <returns></returns>
        protected string ExpandMacros(string statement)
        {
            // %DBSCRIPT_PATH% becomes the DBSCriptPath setting. %DOCUMENT_PATH% becomes the folder
            // part of PackageLocation, up to and including the last backslash; for example,
            // X:\Pkg\setup.zip gives X:\Pkg\. With no backslash, the folder part is empty. Both
            // settings are read on every call.
            string scriptsPath = statement.Replace("%DBSCRIPT_PATH%", apps.GetSettingByKey("DBSCriptPath"));
            string docs = apps.GetSettingByKey("PackageLocation");
            docs = docs.Substring(0, docs.LastIndexOf('\\') + 1);
            return scriptsPath.Replace("%DOCUMENT_PATH%", docs);
        }
        /// <summary>
        /// Execute a SQL command with result found on the DatabaseName targeted by this instance of DatabaseUtil
        /// </summary>
        /// <param name="SqlStatement"></param>
        /// <returns></returns>
        public DataSet ExecuteCommandWithResults(string SqlStatement)
        {
            // Unlike the targeted overloads below, these run the statement as given on
            // DatabaseName, with no macro expansion.
            return DatabaseUtil.ExecuteCommandWithResults(ServerName, DatabaseName, SqlStatement);
        }
        /// <summary>
        /// Execute a SQL statement with result set found on the DatabaseName targeted by this instance of DatabaseUtil
        /// </summary>
        /// <param name="SqlStatement"></param>
        /// <returns></returns>
        public object ExecuteScalar(string SqlStatement)
        {
            return DatabaseUtil.ExecuteScalar(ServerName, DatabaseName, SqlStatement);
        }
        public void ExecuteNonQuery(string TargetDatabase, string SqlStatement, bool traceMessages = false)
        {
            // Macros are expanded before the target is resolved. The statement then goes to the
            // retrying static ExecuteNonQuery.
            SqlStatement = ExpandMacros(SqlStatement);

            string dbname = DatabaseName;

            switch (TargetDatabase.ToLower())
            {
                case "attachment": dbname = DatabaseName + "_Attachment"; break;
                case "common": dbname = DatabaseUtil.GetCommonDatabaseName(ServerName, DatabaseName); break;
                default: break;
            }

            ExecuteNonQuery(ServerName, dbname, SqlStatement, traceMessages);
        }
        public object ExecuteScalar(string TargetDatabase, string SqlStatement)
        {
            // Resolves the target the same way as the ExecuteNonQuery overload above, then calls
            // the retrying static ExecuteScalar.
            SqlStatement = ExpandMacros(SqlStatement);

            string dbname = DatabaseName;

            switch (TargetDatabase.ToLower())
            {
                case "attachment": dbname = DatabaseName + "_Attachment"; break;
                case "common": dbname = DatabaseUtil.GetCommonDatabaseName(ServerName, DatabaseName); break;
                default: break;
            }

            return ExecuteScalar(ServerName, dbname, SqlStatement);
        }

        // Event handler for statuc messages
        private void backup_Information(object sender, Microsoft.SqlServer.Management.Common.ServerMessageEventArgs e)
        {
            // SMO passes the server message in e.Error, and its text is traced as it is.
            LocalTrace(string.Format("{0}", e.Error.Message));

        }
        // Event handler for backup complete
        private void backup_Complete(object sender, Microsoft.SqlServer.Management.Common.ServerMessageEventArgs e)
        {
            LocalTrace(e.Error.Message);
        }
        // Event handler for backup progress
        private void backup_PercentComplete(object sender, Microsoft.SqlServer.Management.Smo.PercentCompleteEventArgs e)
        {
            LocalTrace(string.Format("Database Backup is {0}% Complete", e.Percent));
            // Each percent notification also reports one completed task to the progress sink, if
            // one was set.
            this.CoreProcessor?.RaiseTaskCompleted(EventArgs.Empty);
        }

        // call the database backup function with information from the apps configuration file
        public void PerformBackups(IProcessingEvents CoreProcessor)
        {
            // The sink is stored in the field so the backup event handlers can reach it.
            this.CoreProcessor = CoreProcessor;

            // The backup switches are compared with "true" without regard to case. Both backups
            // use BackupLocation and the DatabaseName setting, not this instance's DatabaseName
            // property.
            if (apps.GetSettingByKey("BackupPrmDatabase").ToLower() == "true")
            {
                this.BackupDatabase(apps.GetSettingByKey("BackupLocation"), apps.GetSettingByKey("DatabaseName"));
            }

            if (apps.GetSettingByKey("BackupAttachmentDatabase").ToLower() == "true")
            {
                this.BackupDatabase(apps.GetSettingByKey("BackupLocation"), apps.GetSettingByKey("DatabaseName") + "_Attachment");
            }
        }

        // the database backup function
        public void BackupDatabase(string PhysicalLocation, string DatabaseName)
        {
            // Announces the task count to the progress sink before the backup starts.
            this.CoreProcessor?.RaiseNumberofTasksChanged(new NumberofTasksEventArgs(10));

            string filename;
            // The stamp holds month, day, four-digit year, hour and minute. Two backups of one
            // database in the same minute therefore get the same file name.
            string exactFileTimeStamp = System.DateTime.Now.ToString("MMddyyyyHHmm");
            if (string.IsNullOrEmpty(PhysicalLocation))
            {
                // With no location, the bare file name is passed to the server.
                filename = DatabaseName + "_" + exactFileTimeStamp + ".bak";
            }
            else
            {
                filename = Path.Combine(PhysicalLocation, DatabaseName + "_" + exactFileTimeStamp + ".bak");
            }

            // The server comes from the instance's ServerName, while the database comes from the
            // parameter, which hides the property. StatementTimeout 0 lets a long backup run
            // without a command timeout.
            Server srv = new Server(new Microsoft.SqlServer.Management.Common.ServerConnection(ServerName) { StatementTimeout = 0 });

            LocalTrace("Performing a Full Database Backup on " + DatabaseName);
            LocalTrace("Backup Location " + filename);


            Backup backup = new Backup();

            backup.PercentComplete += new PercentCompleteEventHandler(backup_PercentComplete);
            backup.Complete += new Microsoft.SqlServer.Management.Common.ServerMessageEventHandler(backup_Complete);
            backup.Information += new Microsoft.SqlServer.Management.Common.ServerMessageEventHandler(backup_Information);
            backup.Devices.AddDevice(filename, Microsoft.SqlServer.Management.Smo.DeviceType.File);
            backup.LogTruncation = BackupTruncateLogType.Truncate;
            backup.Action = BackupActionType.Database;

            backup.Database = DatabaseName;
            // SqlBackup runs synchronously and raises the handlers wired above while it works.
            backup.SqlBackup(srv);
        }
    }
}
