using System;
using Neo.Core;

namespace Neo.Extensions
{
    /// <summary>
    /// Single fetches by primary key.
    /// </summary>
    public static class NeoExtensions
    {
        /// <summary>
        /// The object of type T with the given primary key, or null.
        /// </summary>
        public static T GetFirstById<T>(this ObjectContext objectContext, Guid id) where T : class
        {
            return objectContext.GetObjectFromTable(typeof(T), id) as T;
        }
    }
}
