using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using AppService.Core.Models.Patients.PatientInformation;
using AppService.Frameworks.Core.Mappers;

namespace AppService.DataAccessLayer.Patients.Mappers
{
    /// <summary>
    /// Performs the mappings from core business object <see cref="AppointmentDto"/> to data access object Enumerable<see cref="Appointment"/>
    /// </summary>
    public class PatientAppointmentDtoMapper : ITypeMapper<IEnumerable<Appointment>, List<AppointmentDto>>
    {
        #region [ Public Methods ]
        /// <summary>
        /// Maps source object to the specified target type.
        /// </summary>
        /// <param name="source">
        /// The source Enumerable<see cref="Appointment"/>
        /// </param>
        /// <returns>
        /// Destination type <see cref="AppointmentDto"/>
        /// </returns>
        public List<AppointmentDto> Map(IEnumerable<Appointment> source)
        {
            // Both null and empty input return null instead of an empty list.
            if (source == null || source.ToList().Count == 0)
            {
                return null;
            }

            return source.Select(a => new AppointmentDto
                               {
                                   Id = a.AppointmentUid.ToString(),
                                   AppointmentDate = a.StartDateTime.ToShortDateString(),
                                   Provider = a.ProviderUid == Guid.Empty ? "" : a.Provider.Person.FullName,
                                   AppointmentStatus = a.AppointmentStatusUid == Guid.Empty ? "" : a.AppointmentStatus.Name,
                                   AppointmentType = a.AppointmentTypeUid == Guid.Empty ? "" : a.AppointmentType.Name,
                                   TotalDays = Math.Abs(DateTime.Today.Subtract(a.StartDateTime.Date).TotalDays),
                                   VisitId = a.VisitAppointment?.FirstOrDefault()?.VisitUid
                               }).ToList();
        }
        #endregion
    }
}
