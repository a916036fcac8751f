/*
 * Declares a provider that exposes a DBContext and creates ObjectContexts, either for an explicit
 * database, server, user and device, or tied to an optional transaction id.
 */
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.Interfaces;
using Neo.Core;
using System;

namespace AppService.WebApi.Core.Interfaces
{
	public interface IDBContextProvider : cyviRix.Framework.Interfaces.IObjectContextCreator, IAppServerDbContext
	{
		DBContext DBContext { get; }
		ObjectContext CreateCustomObjectContext(string applicationComponent, string databaseName, string databaseServer, CurrentUserDto loggedInUser, string deviceId, string deviceInformation);
		ObjectContext GetTransactionalObjectContext(string applicationComponent, Guid? transactionId = null);
    }
}
