/*
 * Declares just one constructor, which forwards a DataRow and an ObjectContext to its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class EDDCleanupStoredProcedure : EDDCleanupStoredProcedureBase
    {
        protected internal EDDCleanupStoredProcedure(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
