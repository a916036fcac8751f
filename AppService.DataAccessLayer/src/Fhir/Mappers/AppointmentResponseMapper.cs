/*
 * Turns practice appointments into FHIR AppointmentResponse resources, one per appointment. Unlike
 * AppointmentMapper, Map keeps the raw start and end DateTime values and returns the Select result
 * without calling ToList. The identifier and participant status come from the two private helpers
 * below.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Fhir.Elements;
using AppService.Core.Models.Fhir.Resources;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Appointment = cyviRix.Prm.BusinessObject.Appointment;

namespace AppService.DataAccessLayer.Fhir.Mappers
{
    public class AppointmentResponseMapper : ITypeMapper<IEntityObjectList<Appointment>, IEnumerable<AppointmentResponse>>
    {

        public IEnumerable<AppointmentResponse> Map(IEntityObjectList<Appointment> source)
        {
            return source.Select(appointment => new AppointmentResponse
            {
                start = appointment.StartDateTime,
                end = appointment.EndDateTime,
                identifier = GetAppointmentIdentifiers(appointment),
                appointment = new Reference()
                {
                    reference = "Appointment/" + appointment.ExternalID
                },
                comment = appointment.Reason,
                participantStatus = GetAppointmentStatus(appointment),
                actor = appointment.Provider == null ? null : new Reference()
                {
                    reference = "Practitioner/" + appointment.Provider.ExternalID
                }
            });
        }

        private List<Identifier> GetAppointmentIdentifiers(Appointment appointment)
        {
            return new List<Identifier>
            {
                new Identifier()
                {
                    // The same AppointmentUid is labelled here with a different system string than
                    // in AppointmentMapper.
                    system = "Dralano.AppointmentUid",
                    value = appointment.AppointmentUid.ToString()
                }
            };
        }

        private string GetAppointmentStatus(Appointment appointment)
        {
            // Both the "canceled" and "cancelled" spellings map to declined here; every unlisted
            // status falls through to needs-action.
            switch (appointment.AppointmentStatus.Name.ToLower())
            {
                // Checked-in, scheduled and discharge states all count as accepted. "no show" is
                // not listed, so it yields needs-action.
                case "checked in":
                case "scheduled":
                case "ready to discharge":
                case "discharged":
                    return "accepted";
                case "canceled":
                case "cancelled":
                    return "declined";
                default:
                    return "needs-action";
            }
        }
    }
}
