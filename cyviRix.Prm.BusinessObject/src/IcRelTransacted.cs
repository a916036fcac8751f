/*
 * Its only member is a constructor that forwards a DataRow and ObjectContext to its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class IcRelTransacted : IcRelTransactedBase
    {
        protected internal IcRelTransacted(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
