/*
 * Entity object for a ListARRAReports row that adds nothing to ListARRAReportsBase; only this
 * assembly or a subclass can construct it.
 */
using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Framework;
using cyviRix.Framework.Exceptions;

namespace cyviRix.Prm.BusinessObject
{
    public class ListARRAReports : ListARRAReportsBase
    {
        #region constructors

        protected internal ListARRAReports(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
        #endregion constructors
    }
}
