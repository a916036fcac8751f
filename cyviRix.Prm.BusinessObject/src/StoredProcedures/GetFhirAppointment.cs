// The database's stored procedure GetFhirAppointment, written for the data-file store (SQL Server runs the database's
// T-SQL): answers the appointments the FHIR appointment search names: @Patient, @Practitioner (external ids, or
// references), @Actor (a "Patient/" or "Practitioner/" reference), @Identifier (the appointment's uid or external
// id), the date arguments on its start (FhirSearch); or, for the appointment response search, @Type ("patient" or
// "practitioner") with @ExternalID, @AppointmentExternalID, @PatientExternalID, @ProviderExternalID (an empty uid
// does not narrow the search).
using System;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class GetFhirAppointment : StoredProcedure
    {
        public GetFhirAppointment() : base("GetFhirAppointment", "@Actor", "@Date", "@DateEQ", "@DateRange1", "@DateRange2", "@Identifier", "@Patient", "@Practitioner",
            "@Type", "@ExternalID", "@AppointmentExternalID", "@PatientExternalID", "@ProviderExternalID")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            string patient = FhirSearch.Id(Argument(call, "Patient") ?? Argument(call, "PatientExternalID"));
            string practitioner = FhirSearch.Id(Argument(call, "Practitioner") ?? Argument(call, "ProviderExternalID"));
            string identifier = FhirSearch.Id(Argument(call, "Identifier") ?? Argument(call, "AppointmentExternalID"));
            string actor = Argument(call, "Actor"), type = Argument(call, "Type"), actorId = FhirSearch.Id(actor) ?? Argument(call, "ExternalID");
            bool actorIsPatient = (type ?? actor ?? string.Empty).IndexOf("patient", StringComparison.OrdinalIgnoreCase) >= 0;
            call.Return(new AppointmentFactory(call.Context).FindAllObjects().Cast<Appointment>().Where(appointment =>
                (patient == null || (appointment.Patient != null && FhirSearch.Same(patient, appointment.Patient.ExternalID)))
                && (practitioner == null || (appointment.Provider != null && FhirSearch.Same(practitioner, appointment.Provider.ExternalID)))
                && (identifier == null || FhirSearch.Same(identifier, appointment.AppointmentUid.ToString(), appointment.ExternalID))
                && (actorId == null || (actorIsPatient
                    ? appointment.Patient != null && FhirSearch.Same(actorId, appointment.Patient.ExternalID)
                    : appointment.Provider != null && FhirSearch.Same(actorId, appointment.Provider.ExternalID)))
                && FhirSearch.DateMatches(call, appointment.StartDateTime)).ToList());
        }

        /// <summary>The argument as text; an empty uid (the response search's "any") reads as not passed.</summary>
        private static string Argument(StoredProcedureCall call, string parameter)
        {
            string text = FhirSearch.Text(call, parameter);
            return text == null || (Guid.TryParse(text, out Guid uid) && uid == Guid.Empty) ? null : text;
        }
    }
}
