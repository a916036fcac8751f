using System.Data;
using Neo.Core;
using Neo.Schema;
using cyviRix.Prm.Common;
using cyviRix.Prm.Common.TraceService;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Database;
using cyviRix.Framework;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Security;
using cyviRix.Framework.BusinessRule;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Audit event configuration row. All behaviour comes from the base class.
    /// </summary>
    public class ListAuditEventConfiguration : ListAuditEventConfigurationBase
    {
        #region constructors
        protected internal ListAuditEventConfiguration(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
        #endregion constructors
    }
}
