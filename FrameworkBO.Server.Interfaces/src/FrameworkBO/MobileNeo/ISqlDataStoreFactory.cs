/*
 * Contract for creating a Neo data store bound to user, device, database and component.
 */
using System;
using cyviRix.Framework.Context;
using Neo.Core;

namespace FrameworkBO.MobileNeo
{
    public interface ISqlDataStoreFactory
    {
        IDataStore CreateSqlDataStore(Guid? userId, string deviceId, DBContext dbContext, string applicationComponent);
    }
}
