/*
 * Represents one DataRow within an ObjectContext as a RelCaseAuthorizationProvider, adding nothing
 * of its own to RelCaseAuthorizationProviderBase.
 */
using Neo.Core;
using System.Data;


using System.Windows.Forms;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// 提供(RelCaseAuthorizationProvider) 
    /// </summary>
    public class RelCaseAuthorizationProvider : RelCaseAuthorizationProviderBase
    {
        #region コンストラクタ、デストラクタ

        /// <summary>
        /// Protected internal, so only this assembly or subclasses can construct it; the row and
        /// context go unchanged to the base.
        /// </summary>
        protected internal RelCaseAuthorizationProvider(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        #endregion

    }
}
