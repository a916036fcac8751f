// The database's stored procedure GetFhirPatient, written for the data-file store (SQL Server runs the database's
// T-SQL): answers the patients the FHIR patient search names (FhirSearch's arguments, @Active "true"/"false",
// @Deceased, @DeathDate, @Language by code or name, @Identifier the person's uid or the patient's external id or
// medical record number).
using System;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class GetFhirPatient : StoredProcedure
    {
        public GetFhirPatient() : base("GetFhirPatient", "@Active", "@Address", "@AddressCity", "@AddressState", "@BirthDate", "@DeathDate", "@Deceased",
            "@Email", "@Family", "@Phone", "@Gender", "@Given", "@FirstName", "@MiddleName", "@Identifier", "@Language", "@Name", "@Telecom")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            object identifier = call.Get<object>("Identifier");
            string active = FhirSearch.Text(call, "Active"), deceased = FhirSearch.Text(call, "Deceased"), deathDate = FhirSearch.Text(call, "DeathDate"), language = FhirSearch.Text(call, "Language");
            call.Return(new PatientFactory(call.Context).FindAllObjects().Cast<Patient>().Where(patient =>
                (identifier == null || (identifier is Guid uid ? patient.PersonUid == uid : FhirSearch.Same(identifier.ToString().Trim(), patient.ExternalID, patient.MedicalRecordNumber, patient.PersonUid.ToString())))
                && (active == null || !bool.TryParse(active, out bool isActive) || patient.Inactive != isActive)
                && (deceased == null || !bool.TryParse(deceased, out bool isDeceased) || patient.Person?.Deathdate.HasValue == isDeceased)
                && (deathDate == null || (patient.Person != null && FhirSearch.SameDay(deathDate, patient.Person.Deathdate)))
                && (language == null || FhirSearch.Same(language, patient.Person?.Language?.Code, patient.Person?.Language?.Name))
                && FhirSearch.PersonMatches(call, patient.Person)).ToList());
        }
    }
}
