/*
 * Its only member is a constructor that passes a DataRow and an ObjectContext straight on to the
 * base type.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class AppointmentTelehealthParticipant : AppointmentTelehealthParticipantBase
    {
        protected internal AppointmentTelehealthParticipant(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
