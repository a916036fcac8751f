/*
 * Entity object for an audit event configuration row; it adds nothing to its base, and only this
 * assembly or a subclass can construct it.
 */
using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Framework;
using cyviRix.Framework.Exceptions;

namespace cyviRix.Prm.BusinessObject
{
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
