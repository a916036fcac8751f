using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    #region RelDiagnosisRangePlan
    /// <summary>
    /// RelDiagnosisRangePlan is an entity defined by the abstract RelDiagnosisRangePlanBase, which is generated from a template
    /// and should not be modified. </summary>
    public class RelDiagnosisRangePlan : RelDiagnosisRangePlanBase
    {
        /// <summary>
        /// Entity backed by the generated base; it adds no behaviour of its own.
        /// </summary>
        protected internal RelDiagnosisRangePlan(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        { }
    }
    #endregion
}
