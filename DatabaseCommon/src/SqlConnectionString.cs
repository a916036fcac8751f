/*
 * Builds SQL Server connection strings, either from explicit arguments or from saved application
 * settings. It also tests a server by opening a connection and comparing the server version with a
 * required one. Values are double-quoted, an empty database name becomes master, pooling is
 * switched off, and the entry assembly's name is sent as the application name. A successful test
 * saves the server version in the settings.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Text;
using System.Data.SqlClient;
using System.Reflection;

namespace DatabaseCommon
{
    public static class SqlConnectionString
    {
        private static ApplicationSettings apps = ApplicationSettings.appSettings;
        public static string MinSQLMajorVersion = "13.0.6300.2"; //2016 sp3
        public static string OldSQLMajorVersion = "11.0.7001.0"; //2012 sp4

        public static string GetDefaultSqlConnectionString()
        {
            // Uses timeout 0. Convert.ToBoolean accepts only "true" or "false" in any case, turns
            // null into false and throws on any other text.
            return GetSqlConnectionString(
                apps.GetSettingByKey(Tags.SqlServerName),
                apps.GetSettingByKey(Tags.SqlUserName),
                apps.GetSettingByKey(Tags.SqlPassword),
                apps.GetSettingByKey(Tags.SqlDatabaseName),
                Convert.ToBoolean(apps.GetSettingByKey(Tags.SqlUseTrustedConnection)),
                0);
        }

        public static string GetSqlConnectionString(string ServerName, string UserName, string Password, string Database, bool TrustedConnection, int TimeOut)
        {
            StringBuilder connectString = new StringBuilder();
            connectString.AppendFormat("Data Source={0};", QuoteValue(ServerName));

            if (TrustedConnection)
                connectString.Append("Integrated Security=true;");
            else
            {
                connectString.AppendFormat("User ID={0};", QuoteValue(UserName));
                connectString.AppendFormat("PWD={0};", QuoteValue(Password));
            }

            // Only an exactly empty string maps to master; a null name stays null, QuoteValue
            // returns it unchanged, and the result is "Initial Catalog=;".
            Database = Database == string.Empty ? "master" : Database;
            connectString.AppendFormat("Initial Catalog={0};", QuoteValue(Database));
            connectString.AppendFormat("Connection TimeOut={0};", TimeOut.ToString());
            connectString.AppendFormat("Application Name={0};", ApplicationName());
            connectString.Append("Pooling=false");

            return connectString.ToString();
        }

        public static bool TestSqlConnection(string RequiredVersion, string ServerName, string Database, string UserName = "", string Password = "", bool TrustedConnection = true)
        {
            // Only reorders the arguments for the overload below, so trusted-connection callers
            // can leave out the credentials.
            return TestSqlConnection(RequiredVersion, ServerName, UserName, Password, TrustedConnection, Database);
        }

        public static bool TestSqlConnection(string RequiredVersion, string ServerName, string UserName, string Password, bool TrustedConnection, string Database = "")
        {
            try
            {
                // Ten-second connection timeout; any failure, from connecting through parsing,
                // ends in the catch and returns false.
                using (SqlConnection conn = new SqlConnection(GetSqlConnectionString(ServerName, UserName, Password, Database, TrustedConnection, 10)))
                {
                    conn.Open();
                    string sqlVersion = conn.ServerVersion;

                    // ServerVersion text such as 13.00.6300 is split on dots; a part that fails
                    // TryParse becomes 0, and fewer than three parts throws, which is caught
                    // below.
                    string[] vernums = sqlVersion.Split(new char[] { '.' });
                    int SQLmajor; int.TryParse(vernums[0], out SQLmajor);
                    int SQLminor; int.TryParse(vernums[1], out SQLminor);
                    int SQLbuild; int.TryParse(vernums[2], out SQLbuild);

                    apps.SetSettingByKey(Tags.SQLServerVersion, sqlVersion, false);

                    string[] reqvernums = RequiredVersion.Split(new char[] { '.' });
                    int marjor; int.TryParse(reqvernums[0], out marjor);
                    int minor; int.TryParse(reqvernums[1], out minor);
                    int nbuild; int.TryParse(reqvernums[2], out nbuild);

                    // The minor part is never compared. Example: server 13.00.6300 against
                    // required 13.0.6300.2 passes because build 6300 is not below 6300. Server
                    // 13.00.5026 fails, and any major version 14 passes whatever its build.
                    if ((SQLmajor < marjor || (SQLmajor == marjor && SQLbuild < nbuild)))
                    {
                        string message = "The Application requires SQL Server 2016 SP3 - " + RequiredVersion + " or later."
                            + "\nThe SQL server you are connecting to is version " + sqlVersion;

                        // A message box is shown when Output.Consolemode is true; otherwise the
                        // message goes to Output.WriteLine.
                        if (Output.Consolemode)
                        {
                            MessageBox.Show(message, "Installation Manager", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                            Output.WriteLine(message);

                        return false;
                    }
                    Output.WriteLine("SQL Server version: " + sqlVersion);
                    return true;
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
                return false;
            }
        }
        private static string QuoteValue(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            // Example: ab"c becomes "ab""c", so quotes or semicolons inside a value stay part of
            // that value.
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }

        private static string ApplicationName()
        {
            // GetEntryAssembly can return null, for example when managed code is hosted by an
            // unmanaged process, so the executing assembly's name is used then.
            Assembly asmbly = Assembly.GetEntryAssembly();
            if (asmbly == null)
            {
                asmbly = Assembly.GetExecutingAssembly();
            }

            return asmbly.GetName().Name.ToString();
        }
    }
}
