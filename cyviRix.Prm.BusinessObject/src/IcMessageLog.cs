/*
 * Adds only a constructor that forwards a DataRow and ObjectContext to its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class IcMessageLog : IcMessageLogBase
    {
        protected internal IcMessageLog(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
