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
    public class ListAppointmentStatusType : ListAppointmentStatusTypeBase
    {
        #region constructors
        protected internal ListAppointmentStatusType(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
        #endregion constructors
    }
}
