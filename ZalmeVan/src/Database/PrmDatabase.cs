/*
 * Describes one PRM database on a SQL server and provides async operations, each of which opens
 * its own DbContext on that catalog. GetSiteInformation gathers version, customer, license and
 * address data from the database, asks the warehouse for the customer uid, adds record counts, and
 * returns a new PrmDatabase that holds all of it; the original instance is not modified.
 * GetSynchronizationDetails reads, and RescheduleJob updates, the same fixed JobSchedule row.
 * ApplyQueryDefinition drops a stored procedure or view, recreates it from CDATA SQL and tags it
 * with a 'version' extended property, which IsQueryDefinitionCurrent later reads back to compare
 * against a definition's Version.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Xml.Linq;
using ZalmeVan.Dtos;
using ZalmeVan.ClientEndpoints.Helpers;
using ZalmeVan.Warehouse;
using ZalmeVan.Synchronization;

namespace ZalmeVan.Database
{
    /// <summary>
    /// Snapshot of one database's identity. Everything except Reporter and
    /// QueryDefinitionListTempHold is get-only and set once in the constructor, so refreshed site
    /// data means a new instance from Create.
    /// </summary>
    public class PrmDatabase
    {
        public IList<QueryDefinitionDto> QueryDefinitionListTempHold;
        
        /// <summary>
        /// With null site information, only the server and catalog are set. The other properties
        /// keep their defaults and Reporter stays null, because it is created only after the site
        /// fields are copied.
        /// </summary>
        private PrmDatabase(SqlServer sqlServer, string initialCatalog, SiteInformationDto siteInformation)
        {
            SqlServer = sqlServer;
            InitialCatalog = initialCatalog;
            if (siteInformation == null) return;

            CustomerUid = siteInformation.CustomerUid;
            CustomerId = siteInformation.CustomerId;
            CustomerName = siteInformation.CustomerName;
            VersionString = siteInformation.VersionString;
            MajorVersion = siteInformation.MajorVersion;
            DatabaseSequence = siteInformation.DatabaseSequence;
            Version = siteInformation.Version;
            Status = siteInformation.Status;
            IsTestDatabase = siteInformation.IsTestDatabase;
            Address = siteInformation.Address;
            City = siteInformation.City;
            State = siteInformation.State;
            Zip = siteInformation.Zip;
            DatabaseCountsDto = siteInformation.DatabaseCountsDto;
            Reporter = new PrmDatabaseReporter(initialCatalog);
        }
        
        public PrmDatabaseReporter Reporter { get; set; }

        public SqlServer SqlServer { get; }
        public string InitialCatalog { get; }

        /// <summary>
        /// This is the only way to build an instance, since the constructor is private.
        /// GetSiteInformation uses it both for an interim object sent to the warehouse and for its
        /// final result.
        /// </summary>
        public static PrmDatabase Create(SqlServer sqlServer, string initialCatalog, SiteInformationDto siteInformation = null)
        {
            return new PrmDatabase(sqlServer, initialCatalog, siteInformation);
        }

        public Guid CustomerUid { get; }
        public string CustomerId { get; }
        public string CustomerName { get; }

        public string VersionString { get; }
        public int MajorVersion { get; }
        public int DatabaseSequence { get; }
        public double Version { get; }
        public string Status { get; }
        public bool IsTestDatabase { get; }
        public string Address { get; }
        public string City { get; }
        public string State { get; }
        public string Zip { get; }

        public DatabaseCountsDto DatabaseCountsDto { get; }
    }

    public static class PrmDatabaseExtensions
    {
        /// <summary>
        /// Target type for the query in IsQueryDefinitionCurrent, which returns a single column
        /// named value.
        /// </summary>
        private class VersionValue
        {
            public int Value { get; set; }
        }

        /// <summary>
        /// Deletes before creating because CREATE fails in SQL Server when the procedure or view
        /// already exists. The returned true comes from ExecuteQueryDefinitionCreate; a SQL error
        /// surfaces as an exception, not as false.
        /// </summary>
        public static async Task<bool> ApplyQueryDefinition(this PrmDatabase @this, QueryDefinitionDto queryDefinition,
            XElement queryDefinitionElement)
        {
            var connectionString = @this.SqlServer.BuildConnectionString(@this.InitialCatalog).ToString();
            using (var dbContext = new DbContext(connectionString))
            {
                var queryDefinitionCreate = ExtractQueryDefinitionCreateSql(queryDefinitionElement);

                await DeleteQueryDefinition(dbContext, queryDefinition);
                return await ExecuteQueryDefinitionCreate(dbContext, queryDefinition, queryDefinitionCreate);
            }
        }

        /// <summary>
        /// Reads the schedule of the job with the fixed JobUid. Returns null when no such row
        /// exists; otherwise copies the two columns of the first row into a SynchronizationDetails.
        /// </summary>
        public static async Task<SynchronizationDetails> GetSynchronizationDetails(this PrmDatabase @this)
        {
            const string sqlString = @"SELECT JobScheduleTimeBaseUid, JobRepeatInterval
                                        FROM JobSchedule 
	                                    WHERE JobUid = 'F5D8476D-2F9E-4F51-849E-BB0E9E74128D';";
            var connectionString = @this.SqlServer.BuildConnectionString(@this.InitialCatalog).ToString();
            using (var dbContext = new DbContext(connectionString))
            {
                var jobScheduleDto =
                    await dbContext.Database.SqlQuery<JobScheduleDto>(sqlString).FirstOrDefaultAsync();
                if (jobScheduleDto == null) return null;
                return new SynchronizationDetails
                {
                    JobScheduleTimeBaseUid = jobScheduleDto.JobScheduleTimeBaseUid,
                    JobRepeatInterval = jobScheduleDto.JobRepeatInterval
                };
            }
        }

        /// <summary>
        /// Writes the given schedule into the same fixed JobSchedule row and stamps
        /// LastModifiedDate with the server's UTC time. A null interval is stored as an empty
        /// string. The affected-row count is not examined, so the method returns true once the
        /// command completes, even if no row matched.
        /// </summary>
        public static async Task<bool> RescheduleJob(this PrmDatabase @this, Guid jobScheduleTimeBaseUid, string jobRepeatInterval)
        {
            var sqlString = @"UPDATE JobSchedule 
	                                    SET JobScheduleTimeBaseUid = @jobScheduleTimeBaseUid, JobRepeatInterval = @jobRepeatInterval,
			                                    LastModifiedDate = GETUTCDATE()
	                                    WHERE JobUid = 'F5D8476D-2F9E-4F51-849E-BB0E9E74128D';";
            var connectionString = @this.SqlServer.BuildConnectionString(@this.InitialCatalog).ToString();
            using (var dbContext = new DbContext(connectionString))
            {
                await dbContext.Database.ExecuteSqlCommandAsync(sqlString,
                    new SqlParameter("@jobScheduleTimeBaseUid", jobScheduleTimeBaseUid),
                    new SqlParameter("@jobRepeatInterval", jobRepeatInterval ?? string.Empty));
                return true;
            }
        }

        /// <summary>
        /// Runs the site queries on one DbContext. It then posts an interim PrmDatabase built from
        /// those values to the warehouse to obtain CustomerUid, and then counts records by major
        /// version. When the VersionPRM table or its Status = 0 row is absent, it returns null
        /// without contacting the warehouse. The child task created from parentXTask records the
        /// customer uid as an attribute.
        /// </summary>
        public static async Task<PrmDatabase> GetSiteInformation(this PrmDatabase @this,
            WarehouseEndpoint warehouseEndpoint,
            CollectorRunType collectorRunType,
            log4net.ILog logger,
            XTask parentXTask)
        {
            var task = parentXTask.CreateChild(nameof(PrmDatabaseExtensions) + "." + nameof(GetSiteInformation));
            var siteInformation = new SiteInformationDto();

            var connectionString = @this.SqlServer.BuildConnectionString(@this.InitialCatalog);
            using (var dbContext = new DbContext(connectionString))
            {
                //if we do not have a version prm table, abort.
                if (!await HasVersionPrmTable(dbContext)) return null;

                // Get version PRM
                var versionPrmDto = await dbContext.Database
                    .SqlQuery<VersionPrmDto>("SELECT PrmVersion, PrmSeq FROM VersionPRM WHERE Status = 0")
                    .FirstOrDefaultAsync();
                //if we do not have a version prm record, abort.
                if (versionPrmDto == null) return null;

                siteInformation.VersionString = versionPrmDto.PrmVersion;
                siteInformation.DatabaseSequence = versionPrmDto.PrmSeq;
                // Version and MajorVersion come from DatabaseVersion parsing the PrmVersion
                // string; the raw string and PrmSeq are kept alongside them.
                var databaseVersion = new DatabaseVersion(versionPrmDto.PrmVersion);
                siteInformation.Version = databaseVersion.MajorMinor;
                siteInformation.MajorVersion = databaseVersion.Major;
                // CustomerId is null when no RegistrationCustomerNumber parameter row exists,
                // because FirstOrDefaultAsync then yields the default.
                siteInformation.CustomerId = await dbContext.Database
                    .SqlQuery<string>("SELECT StringValue FROM ListProductParameter WHERE ParameterName=@parameterName",
                       new SqlParameter("@parameterName", "RegistrationCustomerNumber"))
                    .FirstOrDefaultAsync();
                // License and practice data are read only when MajorMinor is above 14.0. Exactly
                // 14.0 skips this block, leaving IsTestDatabase false and the name and address
                // fields null.
                if (databaseVersion.MajorMinor > 14.0)
                {
                    var licenseXml = await dbContext.Database
                        .SqlQuery<string>("SELECT XMLValue FROM ListProductParameter WHERE ParameterName=@parameterName",
                            new SqlParameter("@parameterName", "RegistrationCustomerLicense"))
                        .FirstOrDefaultAsync();
                    if (!string.IsNullOrEmpty(licenseXml))
                    {
                        var licenseElement = XElement.Parse(licenseXml);
                        // The 'test' attribute of the license XML decides IsTestDatabase, with
                        // false passed as the fallback.
                        siteInformation.IsTestDatabase = licenseElement.GetAttributeValue("test", false);
                    }

                    var practiceSettingDto = await dbContext.Database
                        .SqlQuery<PracticeSettingDto>("SELECT Name, MainAddress FROM PracticeSettings").FirstOrDefaultAsync();
                    if (practiceSettingDto != null)
                    {
                        siteInformation.CustomerName = practiceSettingDto.Name;
                        if (!string.IsNullOrEmpty(practiceSettingDto.MainAddress))
                        {
                            // MainAddress is stored as XML. Each of the four child elements maps
                            // to one field, and a missing element leaves its field null rather
                            // than failing.
                            var mainAddressElement = XElement.Parse(practiceSettingDto.MainAddress);
                            siteInformation.Address = mainAddressElement.Element("Address1")?.Value;
                            siteInformation.City = mainAddressElement.Element("City")?.Value;
                            siteInformation.State = mainAddressElement.Element("State")?.Value;
                            siteInformation.Zip = mainAddressElement.Element("Zip")?.Value;
                        }
                    }
                }
            }

            //do the warehouse call to get the customer uid
            var inspectAuthMessageResponse = await PrmDatabaseToWarehouseIntegrationExtensions.PostPrmDatabaseToWarehouse(
                PrmDatabase.Create(@this.SqlServer, @this.InitialCatalog, siteInformation),
                warehouseEndpoint,
                collectorRunType,
                logger);
            // This runs after the DbContext has been disposed, so no database connection is held
            // during the warehouse call. CustomerUid is taken from the Value of the response.
            siteInformation.CustomerUid = inspectAuthMessageResponse.Value;
            task.SetAttributeValue("CustomerUid", siteInformation.CustomerUid);

            //get the database information
            siteInformation.DatabaseCountsDto = await @this.GetDatabaseDto(siteInformation.MajorVersion);

            // The new instance carries the completed site information, counts included. @this
            // keeps its original values because its properties are get-only.
            return PrmDatabase.Create(@this.SqlServer, @this.InitialCatalog, siteInformation);
        }

        /// <summary>
        /// version is a major version number that selects the table for the patient count. For
        /// example, 15 reads PatientDXHistory, 16 and 17 read PatientProblemDiagnosis, and 18 or
        /// above reads PatientProblemDiagnosisHistory.
        /// </summary>
        public static async Task<DatabaseCountsDto> GetDatabaseDto(this PrmDatabase @this, int version)
        {
            var databaseCountsDto = new DatabaseCountsDto();
            var connectionString = @this.SqlServer.BuildConnectionString(@this.InitialCatalog);
            using (var dbContext = new DbContext(connectionString))
            {
                //get the counts from the site
                if (version < 16)
                {
                    databaseCountsDto.PatientCount = await dbContext.Database
                        .SqlQuery<int>("SELECT COUNT(DISTINCT PatientUid) FROM PatientDXHistory")
                        .FirstOrDefaultAsync();
                }
                else if (version < 18)
                {
                    databaseCountsDto.PatientCount = await dbContext.Database
                        .SqlQuery<int>("SELECT COUNT(DISTINCT PatientUid) FROM PatientProblemDiagnosis")
                        .FirstOrDefaultAsync();

                }
                else
                {
                    databaseCountsDto.PatientCount = await dbContext.Database
                        .SqlQuery<int>("SELECT COUNT(DISTINCT PatientUid) FROM PatientProblemDiagnosisHistory")
                        .FirstOrDefaultAsync();

                }

                // The provider count uses the same query for every version: persons in
                // ViewFindProvider that are not inactive and are active users.
                databaseCountsDto.ProviderCount = await dbContext.Database
                    .SqlQuery<int>("SELECT COUNT(PersonUid) FROM ViewFindProvider WHERE Inactive = 0 AND IsActiveUser = 1")
                    .FirstOrDefaultAsync();

                return databaseCountsDto;
            }
        }

        /// <summary>
        /// Looks up VersionPRM in INFORMATION_SCHEMA. Any exception, such as a failed connection,
        /// is reported as false, which makes GetSiteInformation return null instead of throwing.
        /// </summary>
        private static async Task<bool> HasVersionPrmTable(DbContext dbContext)
        {
            try
            {
                var tableName = await dbContext.Database
                    .SqlQuery<string>(
                        "SELECT TABLE_NAME FROM [INFORMATION_SCHEMA].[Tables] WHERE TABLE_NAME = 'VersionPRM'")
                    .FirstOrDefaultAsync();

                return tableName != null;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns null when the procedure or view does not exist, because the IF EXISTS block then
        /// produces no result set. Otherwise it compares the stored 'version' extended property, or
        /// 0 when that is absent, with the definition's Version. For example, a stored 3 against
        /// Version 4 gives false, while a stored 4 or 5 gives true.
        /// </summary>
        public static async Task<bool?> IsQueryDefinitionCurrent(this PrmDatabase @this,
            QueryDefinitionDto queryDefinitionDto)
        {
            var sqlString = new System.Text.StringBuilder();
            sqlString.AppendLine(queryDefinitionDto.Type == QueryDefinitionDto.QueryType.StoredProcedure
                ? @" IF EXISTS(	SELECT	*
                                                FROM    INFORMATION_SCHEMA.ROUTINES r
                                                WHERE   r.ROUTINE_TYPE = 'PROCEDURE' AND
                                                        r.SPECIFIC_NAME = @name
                                             )"
                : @" IF EXISTS(	SELECT	*
                                                FROM    INFORMATION_SCHEMA.VIEWS r
                                                WHERE   TABLE_NAME = @name                                                        
                                             )");
            // The level1 type name is formatted into the SQL text as Procedure or View, while the
            // object name stays a parameter. This reads the property that
            // AddQueryDefinitionExtendedProperty writes.
            sqlString.AppendFormat(@" BEGIN
                                    DECLARE @value INT
		
		                            SELECT	@value = CAST(value AS INT)
                                    FROM	fn_listextendedproperty('version', 'schema', 'dbo', '{0}', @name, null, null)

                                    SELECT  ISNULL(@value, 0) AS [value]
                                END", queryDefinitionDto.Type == QueryDefinitionDto.QueryType.StoredProcedure
                ? "Procedure"
                : "View").AppendLine();

            var connectionString = @this.SqlServer.BuildConnectionString(@this.InitialCatalog).ToString();
            using (var dbContext = new DbContext(connectionString))
            {
                var versionValue = await dbContext.Database.SqlQuery<VersionValue>(
                    sqlString.ToString(),
                    new SqlParameter("@name", queryDefinitionDto.Name)).FirstOrDefaultAsync();
                if (versionValue == null) return null;
                return versionValue.Value >= queryDefinitionDto.Version;
            }
        }

        /// <summary>
        /// Runs the extracted CREATE text and then tags the new object with its version. The tag
        /// must come after the create because the property attaches to an object that already
        /// exists.
        /// </summary>
        private static async Task<bool> ExecuteQueryDefinitionCreate(DbContext dbContext,
            QueryDefinitionDto queryDefinition, string queryDefinitionCreate)
        {
            await dbContext.Database.ExecuteSqlCommandAsync(queryDefinitionCreate);
            await AddQueryDefinitionExtendedProperty(dbContext, queryDefinition);
            return true;
        }

        /// <summary>
        /// Takes the first descendant node as CDATA and removes its first and last character. It
        /// then turns the two-character sequences backslash-n and backslash-t into a real newline
        /// and tab. A 12-character CDATA value yields 10 characters before unescaping. Returns null
        /// when the first node is not CDATA.
        /// </summary>
        private static string ExtractQueryDefinitionCreateSql(XElement queryDefinitionDataElement)
        {
            var d = queryDefinitionDataElement.DescendantNodes().FirstOrDefault() as XCData;
            var query = d?.Value.Substring(1, d.Value.Length - 2)
                .Replace("\\n", "\n")
                .Replace("\\t", "\t");
            return query;
        }

        /// <summary>
        /// Drops the named procedure or view if it exists. DROP cannot take the object name as a
        /// parameter, so the statement is built with QUOTENAME and run through sp_executesql. A
        /// null name is sent as DBNull.
        /// </summary>
        private static async Task<bool> DeleteQueryDefinition(DbContext dbContext, QueryDefinitionDto queryDefinition)
        {
            var sqlOperation = string.Empty;

            switch (queryDefinition.Type)
            {
                case QueryDefinitionDto.QueryType.StoredProcedure:
                    sqlOperation = @"IF EXISTS (SELECT * FROM sys.procedures WHERE name = @name) 
                        BEGIN
                            DECLARE @sql NVARCHAR(MAX) = N'DROP PROC ' + QUOTENAME(@name)
                            EXEC sp_executesql @sql
                        END";
                    break;

                case QueryDefinitionDto.QueryType.View:
                    sqlOperation = @"IF EXISTS (SELECT * FROM sys.views WHERE name = @name) 
                        BEGIN
                            DECLARE @sql NVARCHAR(MAX) = N'DROP VIEW ' + QUOTENAME(@name)
                            EXEC sp_executesql @sql
                        END";
                    break;
            }

            await dbContext.Database.ExecuteSqlCommandAsync(sqlOperation,
                new SqlParameter("@name", (object)queryDefinition.Name ?? DBNull.Value));
            return true;
        }

        /// <summary>
        /// Writes the definition's Version, as a string, into a 'version' extended property on the
        /// procedure or view in dbo. The connection is opened explicitly because a command made
        /// with Connection.CreateCommand does not open it. The object was just dropped and
        /// recreated, and its old properties went with the drop, so sp_addextendedproperty does not
        /// meet an existing 'version' property.
        /// </summary>
        internal static async Task AddQueryDefinitionExtendedProperty(DbContext dbContext,
            QueryDefinitionDto queryDefinition)
        {
            await dbContext.Database.Connection.OpenAsync();

            using (var command = dbContext.Database.Connection.CreateCommand())
            {
                command.CommandType = System.Data.CommandType.StoredProcedure;
                command.CommandText = "sp_addextendedproperty";

                command.Parameters.Add(new SqlParameter("@name", "version"));
                command.Parameters.Add(new SqlParameter("@value", queryDefinition.Version.ToString()));
                command.Parameters.Add(new SqlParameter("@level0type", "SCHEMA"));
                command.Parameters.Add(new SqlParameter("@level0name", "dbo"));

                if (queryDefinition.Type == QueryDefinitionDto.QueryType.StoredProcedure)
                {
                    command.Parameters.Add(new SqlParameter("@level1type", "PROCEDURE"));
                }
                else if (queryDefinition.Type == QueryDefinitionDto.QueryType.View)
                {
                    command.Parameters.Add(new SqlParameter("@level1type", "VIEW"));
                }

                command.Parameters.Add(new SqlParameter("@level1name", queryDefinition.Name));

                await command.ExecuteNonQueryAsync();
            }
        }
    }
}
