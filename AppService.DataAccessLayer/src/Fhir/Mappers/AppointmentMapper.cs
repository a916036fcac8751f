/*
 * Converts practice appointment business objects into FHIR Appointment resources, one per source
 * item and in source order. Map formats the created, start and end times through FhirDateTime and
 * hands status, identifier and participants to private helpers. Each helper reads only the
 * appointment it is given, and the mapper keeps no state between calls.
 */
using System.Collections.Generic;
using AppService.Core.Models.Fhir.Elements;
using AppService.Core.Models.Fhir.Request.Parameters;
using AppService.Core.Models.Fhir.Resources;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Appointment = cyviRix.Prm.BusinessObject.Appointment;

namespace AppService.DataAccessLayer.Fhir.Mappers
{
    public class AppointmentMapper : ITypeMapper<IEntityObjectList<Appointment>, List<Core.Models.Fhir.Resources.Appointment>>
    {
        public List<Core.Models.Fhir.Resources.Appointment> Map(IEntityObjectList<Appointment> source)
        {
            var fhirAppointments = new List<Core.Models.Fhir.Resources.Appointment>();
            foreach (var appointment in source)
            {
                fhirAppointments.Add(new Core.Models.Fhir.Resources.Appointment()
                {
                    created = new FhirDateTime(appointment.CreatedDateTime).ToString(),
                    start = new FhirDateTime(appointment.StartDateTime).ToString(),
                    end = new FhirDateTime(appointment.EndDateTime).ToString(),
                    status = GetStatus(appointment),
                    minutesDuration = appointment.Duration.ToString(),
                    identifier = GetIdentifier(appointment),
                    participant = GetParticipant(appointment)
                });
            }
            return fhirAppointments;
        }

        string GetStatus(Appointment appointment)
        {
            // The status name is lower-cased first, so "Checked In" and "checked in" both give
            // "arrived". Any name not listed returns null, which leaves the resource's status
            // unset.
            switch (appointment.AppointmentStatus.Name.ToLower())
            {
                case "canceled":
                case "cancelled":
                    return "cancelled";
                case "checked in":
                    return "arrived";
                case "no show":
                    return "noshow";
                case "discharged":
                case "ready to discharge":
                    return "fulfilled";
                case "scheduled":
                    return "booked";
                default:
                    return null;
            }
        }

        List<Identifier> GetIdentifier(Appointment appointment)
        {
            return new List<Identifier>()
            {
                new Identifier()
                {
                    // Every appointment gets exactly one identifier: this fixed system label with
                    // the appointment's Uid as its value.
                    system = "DRALANO OID.PracticeOid.AppointmentUid",
                    value = appointment.AppointmentUid.ToString()
                }
            };
        }

        List<Participant> GetParticipant(Appointment appointment)
        {
            return new List<Participant>()
            {
                new Participant()
                {
                    // The patient always comes first and the practitioner second, and both are
                    // marked accepted. If Patient or Provider is null, the null-conditional yields
                    // null and the reference is only the prefix, e.g. "Patient/".
                    actor = new Reference()
                    {
                        reference = "Patient/" + appointment.Patient?.ExternalID
                    },
                    status = "accepted"
                },
                new Participant()
                {
                   actor = new Reference()
                   {
                        reference = "Practitioner/" + appointment.Provider?.ExternalID
                   },
                   status = "accepted"
                }
            };
        }

    }
}
