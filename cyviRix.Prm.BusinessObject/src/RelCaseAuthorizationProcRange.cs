/*
 * Represents one DataRow within an ObjectContext as a RelCaseAuthorizationProcRange, adding
 * nothing of its own to RelCaseAuthorizationProcRangeBase.
 */
using Neo.Core;
using System.Data;


using System.Windows.Forms;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// 手技除外(RelCaseAuthorizationProcRange) 
    /// </summary>
    public class RelCaseAuthorizationProcRange : RelCaseAuthorizationProcRangeBase
    {
        #region コンストラクタ、デストラクタ

        /// <summary>
        /// Protected internal, so only this assembly or subclasses can construct it; the row and
        /// context go unchanged to the base.
        /// </summary>
        protected internal RelCaseAuthorizationProcRange(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        #endregion

    }
}
