using System.Data;

using Neo;
using Neo.Core;
using Neo.Framework;
using Neo.ApplicationFramework.Interfaces;

using Sunrise.Cpf.BusinessObject;
using Sunrise.Cpf.Interface;
using Sunrise.Cpf.DalObject;
using Sunrise.Common.SecurityInterface;

using cyviRix.Prm.DalObject;
using cyviRix.Prm.Common;
using cyviRix.Framework;
using Neo.Core.Validation;
using Neo.Core.Identity;
using Neo.Core.Logging;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Thin subclass over SuperbillTargetCreditCardApplyConsentsBase that adds no members. The
    /// constructor is protected internal, so instances are created by the framework from a DataRow
    /// and its ObjectContext.
    /// </summary>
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
