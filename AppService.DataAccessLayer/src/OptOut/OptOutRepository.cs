/*
 * Database access for email opt-outs. It finds responsible parties by email and maps them to DTOs,
 * resolves an access code to opt-out details, and sets the paperless-statement value for a set of
 * account responsible parties through a stored procedure. It also reads the user group that
 * receives opt-out tasks from practice settings. Each public method opens its own object context
 * or SQL connection in a using block and disposes it before returning, so calls share nothing but
 * the injected context provider.
 */
using AppService.Core.Models.OptOut;
using cyviRix.Framework.Context;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System;
using Dapper;
using System.Data.SqlClient;
using Neo;
using Neo.Core;
using Neo.Database;
using Neo.Extensions;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util.Email;
using AppService.Core.Repositories;
using AppService.Frameworks.Core.Extensions;

namespace AppService.DataAccessLayer.OptOut
{
    public class OptOutRepository : IOptOutRepository
    {
        private readonly IAppServerDbContext dbContextProvider;

        public OptOutRepository(IAppServerDbContext dbContextProvider)
        {
            this.dbContextProvider = dbContextProvider;
        }

        public IEnumerable<OptOutAccountResponsiblePartyStatementInfoEmailDto> GetOptOutAccountResponsiblePartyStatementInfo(string emailAddress)
        {
            // A null or empty email returns an empty list without opening a context.
            if (string.IsNullOrEmpty(emailAddress))
            {
                return new List<OptOutAccountResponsiblePartyStatementInfoEmailDto>();
            }

            using (var objectContext = dbContextProvider.GetDefaultObjectContext("OptOutRepository"))
            {
                // ToList runs the mapping before the using block disposes the object context;
                // returning the lazy Select would enumerate it afterwards.
                return FetchViewAccountResponsiblePartyInfo(objectContext, emailAddress)
                    .Select(e => e.Map<OptOutAccountResponsiblePartyStatementInfoEmailDto>())
                    .ToList();
            }
        }

        public EmailOptOutDto GetEmailOptOutFromAccessCode(string accessCode)
        {            
            // Null or empty codes return null without a database call.
            if (string.IsNullOrEmpty(accessCode))
            {
                return null;
            }

            using (var objectContext = dbContextProvider.GetDefaultObjectContext("OptOutRepository"))
            {
                return new EmailOptOutUtility().GetEmailOptOutFromAccessCode(objectContext,accessCode);
            }
        }

        public void OptOutOfEmail(IEnumerable<Guid> accountResponsiblePartyUids, AccountResponsiblePartyBase.SendPaperlessStatementss value)
        {

            // The uids go to the procedure as one comma-separated string, e.g. two Guids become
            // "uid1,uid2"; an empty sequence gives an empty string.
            var ids = string.Join(",", accountResponsiblePartyUids);

            using (var objectContext = dbContextProvider.GetDefaultObjectContext("OptOutRepository").AuditDescription("Updating AccountResponsibleParty"))
            {
                var command = new DataStoreCommand(@"SetSendPaperlessStatementsForAccountResponsibleParty"){CommandType = CommandType.StoredProcedure, CommandTimeout = 300};
                command.AddParameter("@accountResponsbilePartyUids", ids);
                // The enum is passed as its underlying int value.
                command.AddParameter("@value", (int)value);
                objectContext.ExecuteNonQuery(command);
            }
        }

        /// <summary>
        /// Requests the user group uid from practice settings.
        /// </summary>
        /// <returns>The <see cref="System.Guid"/>.</returns>
        public Guid GetOptOutStatementEmailUserGroupUid2()
        {
            using (var objectContext = dbContextProvider.GetDefaultObjectContext("OptOutRepository"))
            {
                // Only the first PracticeSettings object is used; if there is none, Guid.Empty is
                // returned.
                var settings =  new PracticeSettingsFactory(objectContext).FindAllObjects()
                                    .Cast<PracticeSettings>()
                                    .FirstOrDefault();

                return settings != null ? settings.OptOutStatementEmailUserGroupUid : Guid.Empty;
            }
        }
        

        public Guid GetOptOutStatementEmailUserGroupUid()
        {
            // Reads through Dapper on a new SqlConnection built from the connection string,
            // outside the object context. A NULL group column is replaced by the zero GUID in SQL,
            // and no matching row gives default(Guid) through SingleOrDefault, so both come back
            // as Guid.Empty.
            using (var connection = new SqlConnection(dbContextProvider.DBContext.ConnectString))
            {
                return connection.Query<Guid>(@"
                SELECT 
                    (CASE WHEN PS.OptOutStatementEmailUserGroupUid IS NULL THEN '00000000-0000-0000-0000-000000000000' ELSE PS.OptOutStatementEmailUserGroupUid END) OptOutStatementEmailUserGroupUid
                FROM PracticeSettings PS
                WHERE PS.PracticeSettingsUid = @id", new {id = "41C6347B-06F3-4601-8B81-F6B53CAC1ECE"}).SingleOrDefault();
            }
        }

        private IEntityObjectList<ViewAccountResponsiblePartyInfo> FetchViewAccountResponsiblePartyInfo(ObjectContext objectContext, string emailAddress)
        {
            // Runs the named fetch with a timeout of 300000, passing its parameter as a name/value
            // pair in the object array.
            return objectContext.FetchEntityListWithTimeout("LoadViewAccountResponsiblePartyInfoByEmail", 300000, new object[] { "@emailAddress", emailAddress })as IEntityObjectList<ViewAccountResponsiblePartyInfo>;
        }

    }
}
