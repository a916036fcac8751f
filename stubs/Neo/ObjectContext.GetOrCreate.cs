// Stands in for the Neo ORM: the object of a key, or a new object when the key is empty or unknown.
using System;
using System.Threading.Tasks;

namespace Neo.Core
{
    public partial class ObjectContext
    {
        public Task<T> GetOrCreateAsync<T>(Guid? primaryKey, LoadRules rules = LoadRules.Preferred)
        {
            return Task.Run(() =>
            {
                var found = primaryKey.HasValue && primaryKey.Value != Guid.Empty ? GetObjectFromTable<T>(primaryKey.Value, rules) : default(T);
                return found != null ? found : CreateObject<T>(primaryKey);
            });
        }
    }
}
