/*
 * Declares only a constructor that hands a DataRow and ObjectContext to its base.
 */
using Neo.Core;
using Neo.Framework;

using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    public class RelAppointmentConnect : RelAppointmentConnectBase
    {
        protected internal RelAppointmentConnect(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
