/*
 * Represents one DataRow within an ObjectContext as a RelCaseAuthorizationCodeSetProcedure, adding
 * nothing of its own to RelCaseAuthorizationCodeSetProcedureBase.
 */
using Neo.Core;
using System.Data;


using System.Windows.Forms;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// 手技セット(RelCaseAuthorizationCodeSetProcedure) 
    /// </summary>
    public class RelCaseAuthorizationCodeSetProcedure : RelCaseAuthorizationCodeSetProcedureBase
    {
        #region コンストラクタ、デストラクタ

        /// <summary>
        /// Protected internal, so only this assembly or subclasses can construct it; the row and
        /// context go unchanged to the base.
        /// </summary>
        protected internal RelCaseAuthorizationCodeSetProcedure(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        #endregion

    }
}
