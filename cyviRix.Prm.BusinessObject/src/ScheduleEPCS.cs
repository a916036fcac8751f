/*
 * Adds only a constructor that passes a DataRow and ObjectContext to its base.
 */
using Neo.Core;
using System.Data;

using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class ScheduleEPCS : ScheduleEPCSBase
    {
        protected internal ScheduleEPCS(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
