/*
 * Entity object for a batch process type list row; it adds nothing to its base, and only this
 * assembly or a subclass can construct it.
 */
using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Framework;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Util;

namespace cyviRix.Prm.BusinessObject
{
    public class ListBatchProcessType : ListBatchProcessTypeBase
    {
        #region constructors

        protected internal ListBatchProcessType(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
        #endregion constructors
    }
}
