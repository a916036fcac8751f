/*
 * Adds only a constructor that hands the data row and object context to PatientTrackingEventBase.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    public class PatientTrackingEvent : PatientTrackingEventBase
    {
        protected internal PatientTrackingEvent(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext) { }
    }
}
