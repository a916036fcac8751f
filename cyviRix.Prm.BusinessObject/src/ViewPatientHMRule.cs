/*
 * View object built from a DataRow and ObjectContext, both handed to the base class unchanged.
 */
using System.Data;

using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
    public class ViewPatientHMRule : ViewPatientHMRuleBase
    {
        protected internal ViewPatientHMRule(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
    }
}
