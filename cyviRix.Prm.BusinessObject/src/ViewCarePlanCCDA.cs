/*
 * Adds nothing to ViewCarePlanCCDABase; its protected internal constructor only forwards the row
 * and context.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Summary description for ViewCarePlanCCDA.
    /// </summary>
    public class ViewCarePlanCCDA : ViewCarePlanCCDABase
    {
        protected internal ViewCarePlanCCDA(DataRow aRow, ObjectContext aContext) :
            base(aRow, aContext) { }

  

    }
}
