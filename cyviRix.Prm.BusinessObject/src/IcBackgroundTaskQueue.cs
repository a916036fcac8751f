/*
 * Adds only a constructor forwarding a DataRow and ObjectContext to its base.
 */
using Neo.Core;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    public class IcBackgroundTaskQueue : IcBackgroundTaskQueueBase
    {
        protected internal IcBackgroundTaskQueue(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
