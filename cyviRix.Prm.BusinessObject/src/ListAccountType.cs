/*
 * Entity object for an account type list row that adds nothing to its base; only this assembly or
 * a subclass can construct it.
 */
using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Framework;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Util;

namespace cyviRix.Prm.BusinessObject
{
    public class ListAccountType : ListAccountTypeBase
    {
        #region constructors
        protected internal ListAccountType(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
        #endregion constructors
    }
}
