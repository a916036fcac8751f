/*
 * Declares the data fields of FHIR resources. Most fields are named exactly like the elements of
 * FHIR's JSON (clinicalStatus, effectiveDateTime, valueQuantity). CorepointResource and
 * PatientResource are the exceptions, with Pascal-case fields; CorepointResource describes a
 * request by method, resource, headers, query parameters and body. The classes are partial:
 * MedicationStatement gets its dosage list in its own declaration, and Condition and Observation
 * hold the nested Stage and ReferenceRange types. Times are text in some classes and DateTime in
 * others.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Fhir.Elements;
using AppService.Core.Models.Fhir.Request;
using AppService.Core.Models.Fhir.Request.Parameters;
using AppService.Core.Models.IntegrationPartners.SureScripts;

namespace AppService.Core.Models.Fhir.Resources
{
    public partial class AllergyIntolerance
    {
        public string category { get; set; }
        public string clinicalStatus { get; set; }
        public CodeableConcept code { get; set; }
        public Reference patient { get; set; }
        public Reaction reaction { get; set; }
        public string verificationStatus { get; set; }
    }

    public partial class Appointment
    {
        /// <summary>
        /// Appointment keeps created, start, end and even minutesDuration as strings, so they hold
        /// whatever text was given; AppointmentResponse instead types start and end as DateTime.
        /// </summary>
        public string created { get; set; }
        public string end { get; set; }
        public string minutesDuration { get; set; }
        public List<Participant> participant { get; set; }
        public string start { get; set; }
        public string status { get; set; }
    }

    public partial class AppointmentResponse
    {
        public Reference actor { get; set; }
        public Reference appointment { get; set; }
        public string comment { get; set; }
        /// <summary>
        /// Non-nullable DateTime: an absent value reads as DateTime.MinValue, not null; the same
        /// holds for effectiveDateTime in MedicationStatement and Observation.
        /// </summary>
        public DateTime end { get; set; }
        public string participantStatus { get; set; }
        public DateTime start { get; set; }
    }

    public partial class Condition
    {
        public string clinicalStatus { get; set; }
        public CodeableConcept code { get; set; }
        /// <summary>
        /// Stage is the nested Condition.Stage type, holding a summary concept and an assessment
        /// reference.
        /// </summary>
        public Stage stage { get; set; }
        public Reference subject { get; set; }
        public string verificationStatus { get; set; }
    }

    public partial class CorepointResource
    {
        /// <summary>
        /// Async is a string rather than a bool, so it holds whatever text the request was given.
        /// </summary>
        public string Action { get; set; }
        public string Async { get; set; }
        public string Body { get; set; }
        public string Environment { get; set; }
        public List<HeaderInfo> Headers { get; set; }
        public string Method { get; set; }
        public List<HeaderInfo> QueryParams { get; set; }
        public string Resource { get; set; }
        public string Service { get; set; }
    }

    public partial class DomainResource
    {
    }

    public partial class Medication
    {
        public CodeableConcept code { get; set; }
    }

    public partial class MedicationStatement
    {
        /// <summary>
        /// The dosage list is declared in MedicationStatement.Dosage.cs.
        /// </summary>
        public DateTime effectiveDateTime { get; set; }
        public CodeableConcept medicationCodeableConcept { get; set; }
        public string status { get; set; }
        public Reference subject { get; set; }
        public string taken { get; set; }
    }

    public partial class Observation
    {
        /// <summary>
        /// ObservationValueId is not a FHIR Observation element and, unlike the other fields, is
        /// nullable.
        /// </summary>
        public Guid? ObservationValueId { get; set; }
        public CodeableConcept category { get; set; }
        public CodeableConcept code { get; set; }
        public DateTime effectiveDateTime { get; set; }
        public CodeableConcept interpretation { get; set; }
        public ReferenceRange referenceRange { get; set; }
        public string status { get; set; }
        public Reference subject { get; set; }
        /// <summary>
        /// valueQuantity and valueString are two forms of FHIR's value[x] choice, which allows a
        /// single value per observation, so at most one of them is expected to be set.
        /// </summary>
        public Quantity valueQuantity { get; set; }
        public string valueString { get; set; }
    }

    public partial class Patient
    {
        /// <summary>
        /// active and deceasedBoolean are plain bools, so an absent element reads as false.
        /// </summary>
        public bool active { get; set; }
        public List<Address> address { get; set; }
        /// <summary>
        /// birthDate is text, as a FHIR date may be partial, such as a year alone.
        /// </summary>
        public string birthDate { get; set; }
        public List<Communication> communication { get; set; }
        public List<Contact> contact { get; set; }
        public bool deceasedBoolean { get; set; }
        public string gender { get; set; }
        public string id { get; set; }
        public CodeableConcept maritalStatus { get; set; }
        public List<HumanName> name { get; set; }
        public List<ContactPoint> telecom { get; set; }
    }

    public partial class PatientResource
    {
        public string Url { get; set; }
    }

    public partial class Practitioner
    {
        public bool active { get; set; }
        public List<Address> address { get; set; }
        public string birthDate { get; set; }
        public string gender { get; set; }
        public List<HumanName> name { get; set; }
        public List<ContactPoint> telecom { get; set; }
    }

    public partial class Procedure
    {
        public CodeableConcept code { get; set; }
        public string status { get; set; }
        public Reference subject { get; set; }
    }

    public partial class Resource
    {
        /// <summary>
        /// Bundle entries are typed as Resource, so these four fields are all a generic entry
        /// exposes: resourceType names the FHIR type, and parameter holds a Parameters resource's
        /// list.
        /// </summary>
        public string id { get; set; }
        public List<Parameter> parameter { get; set; }
        public string name { get; set; }
        public string resourceType { get; set; }
    }
}
