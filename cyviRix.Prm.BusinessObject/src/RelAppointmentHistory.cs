/*
 * Its only member is a constructor that passes a DataRow and ObjectContext to its base.
 */
using Neo.Core;
using System.Data;

using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class RelAppointmentHistory : RelAppointmentHistoryBase
    {
        protected internal RelAppointmentHistory(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
