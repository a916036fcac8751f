/*
 * Row object over ViewCppDiagnosisSpecificPlanBase; the only member, a protected internal
 * constructor, forwards the DataRow and ObjectContext, and all properties come from the base.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject.NonEntityObjects;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Summary description for ViewCppDiagnosisSpecificPlan.
    /// </summary>
    public class ViewCppDiagnosisSpecificPlan : ViewCppDiagnosisSpecificPlanBase
    {
        #region "Constructor"
        protected internal ViewCppDiagnosisSpecificPlan( DataRow aRow, ObjectContext aContext ) :
            base( aRow, aContext ) {}
        #endregion
    }
}
