/*
 * Defines nothing beyond a constructor that hands a DataRow and ObjectContext to its base class.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class AppointmentQueueDetail : AppointmentQueueDetailBase
    {
        protected internal AppointmentQueueDetail(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
