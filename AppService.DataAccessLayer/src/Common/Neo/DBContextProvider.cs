/*
 * Hands out Neo ObjectContexts for server code, either taken from a running ServerTransaction or
 * newly built for a user's database. Every new context goes through the private
 * GetDefaultObjectContext. That method shapes the device string, substitutes a user when none is
 * logged in, calls the object context factory and then caches the thread's PRMServerContext.
 */
using AppService.Core.Models.Configuration;
using AppService.Core.Services.Users;
using AppService.WebApi.Core.Interfaces;
using AppService.WebApi.Core.Transactions;
using cyviRix.Framework.Context;
using cyviRix.Framework.DisposableWrappers;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.NeoWrapper;
using cyviRix.FrameworkBO.Interfaces;
using Neo.Core;
using System;
using System.Threading;

namespace AppService.DataAccessLayer.Common.Neo
{
    public sealed class DBContextProvider : IDBContextProvider, IAppServerDbContext, IObjectContextCreator
    {
        /// <summary>
        /// Thread-static: holds the PRMServerContext read after the last context this provider
        /// built on the calling thread.
        /// </summary>
        [ThreadStatic]
        private static PRMServerContext _prmServerContext;

        private readonly ICompositionRoot _compositionRoot;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IObjectContextFactory _objectContextFactory;
        private readonly ITransactionService _transactionService;

        public PRMServerContext PrmServerContext => _prmServerContext;

        public DBContextProvider(ICompositionRoot compositionRoot,
            ICurrentUserContext currentUserContext,
            IObjectContextFactory objectContextFactory,
            ITransactionService transactionService)
        {
            _compositionRoot = compositionRoot;
            _currentUserContext = currentUserContext;
            _objectContextFactory = objectContextFactory;
            _transactionService = transactionService;
        }

        /// <summary>
        /// Built anew on every access from the current user's database config; null when that
        /// config is null.
        /// </summary>
        public DBContext DBContext => CreateDBContext(_currentUserContext.CurrentUserDatabaseConfig);

        IDBContext IAppServerDbContext.DBContext => DBContext;

        /// <summary>
        /// A given transactionId selects that transaction; otherwise the current one is used.
        /// Either way, a ServerTransaction returns its child context itself. With no matching
        /// ServerTransaction, a new context is built for the current user instead.
        /// </summary>
        public ObjectContext GetTransactionalObjectContext(string applicationComponent, Guid? transactionId = default)
        {
            if (transactionId.HasValue)
            {
                if (_transactionService.GetRunningTransaction(transactionId.Value) is ServerTransaction transaction)
                    return transaction.GetChildContext(applicationComponent);
            }
            else
            {
                if (_transactionService.GetCurrentRunningTransaction() is ServerTransaction transaction)
                    return transaction.GetChildContext(applicationComponent);
            }

            var loggedInUser = _currentUserContext.CurrentUser?.LoggedInUser;
            var deviceId = _currentUserContext.CurrentUser?.DeviceId;
            var deviceInformation = _currentUserContext.CurrentUser?.DeviceInformation;

            return GetDefaultObjectContext(applicationComponent, DBContext, loggedInUser, deviceId, deviceInformation);
        }

        public ObjectContext GetDefaultObjectContext(string applicationComponent, ICompositionRoot contextContainer = null)
        {
            // Here a running transaction yields a copy of its child context, not the shared child
            // context.
            if (_transactionService.GetCurrentRunningTransaction() is ServerTransaction transaction)
                return transaction.GetChildContextCopy(applicationComponent);

            var loggedInUser = _currentUserContext.CurrentUser?.LoggedInUser;
            var deviceId = _currentUserContext.CurrentUser?.DeviceId;
            var deviceInformation = _currentUserContext.CurrentUser?.DeviceInformation;

            return GetDefaultObjectContext(applicationComponent, DBContext, loggedInUser, deviceId, deviceInformation, contextContainer);
        }

        public IDisposableLazy<ObjectContext> GetLazyDefaultObjectContext(string applicationComponent, ICompositionRoot contextContainer = null)
        {
            // Defers building the context until the lazy value is first read.
            return DisposableLazy.Create(() => GetDefaultObjectContext(applicationComponent, contextContainer), true);
        }

        public ObjectContext CreateCustomObjectContext(string applicationComponent, string databaseName, string databaseServer,
            CurrentUserDto loggedInUser, string deviceId, string deviceInformation)
        {
            // Uses the caller's database and server names and ignores any running transaction.
            var dbContext = CreateDBContext(new CustomerDatabaseConfig()
            {
                DatabaseName = databaseName,
                DatabaseServerName = databaseServer,
            });

            return GetDefaultObjectContext(applicationComponent, dbContext, loggedInUser, deviceId, deviceInformation);
        }

        private ObjectContext GetDefaultObjectContext(string applicationComponent, DBContext dbContext,
            CurrentUserDto loggedInUser, string deviceId, string deviceInformation, ICompositionRoot contextContainer = null)
        {
            string device;
            // With a user, device is deviceId and deviceInformation joined by a slash and cut to
            // 50 characters, so 'abc' and 'xyz' give 'abc/xyz'. Without one, device is null and a
            // CurrentUserDto with UserUid set to Guid.Empty goes to the factory.
            if (loggedInUser != null)
            {
                device = $"{deviceId}/{deviceInformation}";
                device = device.Length > 50 ? device.Substring(0, 50) : device;
            }
            else
            {
                device = null;
                loggedInUser = new CurrentUserDto { UserUid = Guid.Empty };
            }

            // A null contextContainer falls back to the injected composition root.
            var result = _objectContextFactory.CreateServerObjectContext(dbContext, applicationComponent, device, loggedInUser, contextContainer ?? _compositionRoot);
            _prmServerContext = GetPrmServerContext(dbContext);
            return result;
        }


        private static PRMServerContext GetPrmServerContext(DBContext dbContext)
        {
            // Reads the thread's named data slot 'PRMServerContext'; a value of any other type
            // yields null.
            return Thread.GetData(Thread.GetNamedDataSlot("PRMServerContext")) as PRMServerContext;
        }

        private static DBContext CreateDBContext(CustomerDatabaseConfig config)
        {
            if (config != null)
            {
                var server = config.DatabaseServerName ?? string.Empty;
                // Trimming applies only to this comparison, so ' Local ' becomes '(local)'. Other
                // names, including the empty string substituted for null, pass on unchanged.
                if (server.Trim().Equals("local", StringComparison.InvariantCultureIgnoreCase))
                    server = "(local)";
                return new DBContext(server, config.DatabaseName);
            }

            return null;
        }
    }
}
