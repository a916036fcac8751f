/*
 * Its only member is a constructor that hands a DataRow and an ObjectContext to its base.
 */
using Neo.Core;
using System.Data;

using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class RelAppointmentUserHistory : RelAppointmentUserHistoryBase
    {
        protected internal RelAppointmentUserHistory(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
