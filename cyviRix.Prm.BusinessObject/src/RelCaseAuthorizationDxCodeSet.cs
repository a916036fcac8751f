/*
 * Represents one DataRow within an ObjectContext as a RelCaseAuthorizationDxCodeSet, adding
 * nothing of its own to RelCaseAuthorizationDxCodeSetBase.
 */
using Neo.Core;
using System.Data;


using System.Windows.Forms;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// 病名セット(RelCaseAuthorizationDxCodeSet) 
    /// </summary>
    public class RelCaseAuthorizationDxCodeSet : RelCaseAuthorizationDxCodeSetBase
    {
        #region コンストラクタ、デストラクタ

        /// <summary>
        /// Protected internal, so only this assembly or subclasses can construct it; the row and
        /// context go unchanged to the base.
        /// </summary>
        protected internal RelCaseAuthorizationDxCodeSet(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        #endregion

    }
}
