using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Service;
using Neo.Core;

namespace cyviRix.Framework
{
    /// <summary>
    /// Sync task: how many other rows of a table hold the same external id. Args: table name,
    /// the row's key, key column, external id, external id column.
    /// </summary>
    public class CheckExternalId : ISyncTask
    {
        public object Execute(IDBContext dbContext, object[] args)
        {
            string table = (string)args[0];
            object key = args[1];
            string keyColumn = (string)args[2];
            object externalId = args[3];
            string externalIdColumn = (string)args[4];
            using (ObjectContext context = dbContext.GetObjectContext(typeof(CheckExternalId).Name, true))
            {
                Qualifier qualifier = Qualifier.Format(externalIdColumn + " = {0} and " + keyColumn + " != {1}", externalId, key);
                return context.GetObjects(new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(table), qualifier)).Count;
            }
        }
    }
}
