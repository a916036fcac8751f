/*
 * Contract that MxUService implements: it reads a user's rows for a table ranked by counters, and
 * records picks of rows by id.
 */
namespace AppService.PrmUtilities.DataAccess
{
    using System;
    using System.Collections.Generic;
    using Neo.Core;

    public interface RenvoTraUService
    {
        IEnumerable<TEntity> GetMostFrequentlyUsed<TEntity, TNeoType>(
            DbObjectMetadata table,
            object[] searchParameters,
            Guid? userId = null);

        void UpdateMostFrequentlyUsed(ObjectContext objectContext, Guid findTableId, Guid userId, Guid[] ids);
    }
}
