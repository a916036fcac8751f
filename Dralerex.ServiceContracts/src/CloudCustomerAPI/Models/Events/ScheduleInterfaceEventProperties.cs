
/*
 * Event payload for the schedule interface, naming an appointment and the logged-in facility. The
 * two-argument constructor just assigns both; the empty one leaves them null.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Events
{
    public class ScheduleInterfaceEventProperties
    {
        public ScheduleInterfaceEventProperties()
        {
        }

        public ScheduleInterfaceEventProperties(string appointmentID, string loggedInMedicalFacilityID)
        {
            AppointmentID = appointmentID;
            LoggedInMedicalFacilityID = loggedInMedicalFacilityID;
        }

        public string AppointmentID { get; set; }

        public string LoggedInMedicalFacilityID { get; set; }
    }
}
