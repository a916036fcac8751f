/*
 * Concrete entity type that adds no members of its own: its constructor passes the data row and
 * object context straight to SuperbillTargetCreditCardApplyConsentsBase, so all of its behaviour
 * comes from that base.
 */
using System.Data;

using Neo;
using Neo.Core;
using Neo.Framework;


using cyviRix.Framework;


namespace cyviRix.Prm.BusinessObject
{
    public class SuperbillTargetCreditCardApplyConsents : SuperbillTargetCreditCardApplyConsentsBase
    {
        #region Constructor(s)

        /// <summary>
        /// Initializes a new instance of the <b>SuperbillTargetCreditCardApplyConsents</b> class.
        /// </summary>
        protected internal SuperbillTargetCreditCardApplyConsents(DataRow aRow, ObjectContext aContext)
            :
            base(aRow, aContext)
        {
        }

        #endregion
    }
}
