using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Procedure history term entity with no behaviour beyond its generated base.
    /// </summary>
    public class ListProcedureHistoryTerm : ListProcedureHistoryTermBase
    {
        #region protected
        /// <summary>
        /// Protected constructor, creates a new uninitialized object.
        /// </summary>
        protected internal ListProcedureHistoryTerm(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }
        #endregion
    }
}
