/*
 * Dispensable entity that adds nothing beyond handing its row and context to the base type.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class FDB_Dispensable : FDB_DispensableBase
    {
        protected internal FDB_Dispensable(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
    }
}
