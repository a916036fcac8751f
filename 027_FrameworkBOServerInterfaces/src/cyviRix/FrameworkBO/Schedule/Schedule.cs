using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Service;
using Neo.Core;
using Neo.Database;

namespace cyviRix.FrameworkBO.Schedule
{
    /// <summary>
    /// Server task of the open appointment slot search: args[0] is the FindAppointmentSlot request XML, the
    /// result the reply XML (Calendars, or AppointmentTimes for an exact search) of the FindAppointmentSlot procedure.
    /// </summary>
    public class Schedule : ISyncTask
    {
        public object Execute(IDBContext dbContext, object[] args)
        {
            return FindAvailableTimeSlots(dbContext, (string)args[0]);
        }

        public object FindAvailableTimeSlots(IDBContext dbContext, string searchXml)
        {
            using (ObjectContext context = dbContext.GetObjectContext(typeof(Schedule).Name, true))
            {
                var command = new DbObjectContextCommand("FindAppointmentSlot");
                command.AddParameter("@SearchXml", searchXml);
                return context.ExecuteScalar(command) as string;
            }
        }
    }
}
