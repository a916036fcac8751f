/*
 * Represents one DataRow within an ObjectContext as a RelCaseAuthorizationDxProcRange, adding
 * nothing of its own to RelCaseAuthorizationDxProcRangeBase.
 */
using Neo.Core;
using System.Data;


using System.Windows.Forms;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// 病名手技除外(RelCaseAuthorizationDxProcRange) 
    /// </summary>
    public class RelCaseAuthorizationDxProcRange : RelCaseAuthorizationDxProcRangeBase
    {
        #region コンストラクタ、デストラクタ

        /// <summary>
        /// Protected internal, so only this assembly or subclasses can construct it; the row and
        /// context go unchanged to the base.
        /// </summary>
        protected internal RelCaseAuthorizationDxProcRange(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        #endregion

    }
}
