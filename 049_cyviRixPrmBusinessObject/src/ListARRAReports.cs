using System.Data;
using Neo.Core;
using Neo.Schema;
using Neo.Validation;
using cyviRix.Prm.Common;
using cyviRix.Prm.Common.TraceService;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Framework;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Security;
using cyviRix.Framework.BusinessRule;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Report list row. All behaviour comes from the base class.
    /// </summary>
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
