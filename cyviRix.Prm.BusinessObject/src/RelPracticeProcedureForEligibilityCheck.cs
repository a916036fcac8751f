/*
 * Declares just one constructor, which forwards a DataRow and an ObjectContext to its base class.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class RelPracticeProcedureForEligibilityCheck : RelPracticeProcedureForEligibilityCheckBase
    {
        protected internal RelPracticeProcedureForEligibilityCheck(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
