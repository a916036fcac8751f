/*
 * Adds only a constructor that forwards a DataRow and ObjectContext to its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class EDDTableRequest : EDDTableRequestBase
    {
        protected internal EDDTableRequest(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
