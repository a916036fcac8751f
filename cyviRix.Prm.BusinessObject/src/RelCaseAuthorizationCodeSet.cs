/*
 * Represents one DataRow within an ObjectContext as a RelCaseAuthorizationCodeSet, adding nothing
 * of its own to RelCaseAuthorizationCodeSetBase.
 */
using Neo.Core;
using System.Data;


using System.Windows.Forms;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// 医療行為コードセット(RelCaseAuthorizationCodeSet) 
    /// </summary>
    public class RelCaseAuthorizationCodeSet : RelCaseAuthorizationCodeSetBase
    {
        #region コンストラクタ、デストラクタ

        /// <summary>
        /// Protected internal, so only this assembly or subclasses can construct it; the row and
        /// context go unchanged to the base.
        /// </summary>
        protected internal RelCaseAuthorizationCodeSet(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        #endregion

    }
}
