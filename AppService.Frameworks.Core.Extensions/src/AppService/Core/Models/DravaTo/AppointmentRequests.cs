using AppService.Core.Models.Appointments;
using AppService.Core.Models.Calendars;

namespace AppService.Core.Models.DravaTo
{
    /// <summary>
    /// A portal booking carries the fields of an appointment the practice books itself.
    /// </summary>
    public partial class IcScheduleAppointmentRequestDto : PatientVisitAppointmentDto
    {
    }

    /// <summary>
    /// A portal slot search carries the criteria of the calendar's own open-slot search.
    /// </summary>
    public partial class IcSearchAppointmentSlotsRequestDto : AppointmentOpenSlotSearchCriteriaDto
    {
    }
}
