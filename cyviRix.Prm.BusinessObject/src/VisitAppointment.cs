/*
 * Wraps a DataRow within an ObjectContext as a visit appointment object, adding nothing to
 * VisitAppointmentBase.
 */
using Neo.Core;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    public class VisitAppointment : VisitAppointmentBase
    {
        #region Constructor
        protected internal VisitAppointment(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
        #endregion
    }
}
