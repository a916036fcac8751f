/*
 * Entity class for a replication history row; it adds only the constructor to its base.
 */
using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ReplicationHistory : ReplicationHistoryBase
    {
        protected internal ReplicationHistory(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }
    }
}
