/*
 * Defines two replication step shapes, each run against an IDBContext and returning a bool: one is
 * given a list of visit uids, the other any single object.
 */
namespace cyviRix.Prm.BusinessObject.Interfaces
{
    using System;
    using System.Collections.Generic;
    using cyviRix.Framework.Interfaces;

    public interface IReplicationProcessor
    {
        bool Execute(IDBContext context, List<Guid> visitUidList);
    }

    public interface IReplicationProcessorObject
    {
        bool Execute(IDBContext context, Object value);
    }
}
