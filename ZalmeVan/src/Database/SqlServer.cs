/*
 * Holds a SQL Server instance with an optional SQL login and builds connection strings for a
 * chosen catalog from it. Also parses a version string into major and minor numbers and a combined
 * major.minor value.
 */
using System.Data.SqlClient;

namespace ZalmeVan.Database
{
    /// <summary>
    /// A SQL Server instance and its login; no user id means Windows authentication.
    /// </summary>
    public class SqlServer
    {
        /// <summary>
        /// Private, so instances are made only through Create.
        /// </summary>
        private SqlServer(string dataSource, string userId, string password)
        {
            DataSource = dataSource;
            UserId = userId;
            Password = password;
        }

        public string DataSource { get; }
        public string UserId { get; }
        public string Password { get; }

        public static SqlServer Create(string dataSource, string userId, string password)
        {
            return new SqlServer(dataSource, userId, password);
        }

        public override string ToString()
        {
            return DataSource;
        }
    }

    public static class SqlServerExtensions
    {
        public static string BuildConnectionString(this SqlServer @this, string initialCatalog)
        {
            var builder = new SqlConnectionStringBuilder
            {
                DataSource = @this.DataSource,
                InitialCatalog = initialCatalog,
                ConnectTimeout = 30
            };
            // An empty or null user id turns on integrated security, and the password is then
            // ignored.
            if (string.IsNullOrEmpty(@this.UserId))
            {
                builder.IntegratedSecurity = true;
            }
            else
            {
                builder.UserID = @this.UserId;
                builder.Password = @this.Password;
            }
            return builder.ToString();
        }
    }

    /// <summary>
    /// A VersionPRM version string such as "15.2.0.1234": Major 15, MajorMinor 15.2.
    /// </summary>
    public class DatabaseVersion
    {
        public DatabaseVersion(string versionString)
        {
            // Version.Parse throws on text it cannot read or with fewer than two parts; a null
            // string throws at Trim.
            var version = System.Version.Parse(versionString.Trim());
            Major = version.Major;
            Minor = version.Minor;
            // Invariant culture keeps '.' as the decimal separator whatever the locale, so major
            // 15 and minor 2 give 15.2.
            MajorMinor = double.Parse($"{Major}.{Minor}", System.Globalization.CultureInfo.InvariantCulture);
        }

        public int Major { get; }
        public int Minor { get; }
        public double MajorMinor { get; }
    }
}
