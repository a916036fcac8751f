using AppService.Core.Models.Appointments.SubTypes;
using AppService.Core.Models.DashBoard;
using AppService.Core.Models.Patients;
using System.Collections.Generic;
using System;

namespace AppService.Core.Models.Appointments
{
    public partial class PatientVisitAppointmentDto
    {
        public partial class PatientDto
        {
        }
    }
}
