/*
 * Builds the public API's route templates as compile-time string constants, grouped by area in
 * nested static classes. Most child routes are concatenated from a parent constant, so changing a
 * ROOT or a ById route changes every route built on it. Placeholders in braces are route-template
 * parameters, and forms such as {id:long} or {planId:int} add a type constraint to that segment.
 */
namespace Dralerex.ServiceContracts.PublicAPI
{
	/// <summary>
	/// Route definitions
	/// </summary>
	public static class Routes
	{
		public static class Administrative
		{
			public static class Customers
			{
				public const string ROOT = "administrative/customers";
			}

			public static class Locations
			{
				public const string ROOT = "administrative/locations";
				public const string LocationByCode = ROOT + "/{code}";
				/// <summary>
				/// Addresses, Emails and Phones below are built on LocationByCode rather than
				/// LocationById, so these sub-resources are addressed by code, for example
				/// "administrative/locations/{code}/addresses".
				/// </summary>
				public const string LocationById = ROOT + "/{id:long}";
				public const string Addresses = LocationByCode + "/addresses";
				public const string Emails = LocationByCode + "/emails";
				public const string Phones = LocationByCode + "/phones";
			}

			public static class Patients
			{
				public const string ROOT = "administrative/patients";
				/// <summary>
				/// Delta and Query are literal segments at the same depth as PatientById. Because
				/// of its long constraint, PatientById cannot match "delta" or "query".
				/// </summary>
				public const string Delta = ROOT + "/delta";
				public const string Query = ROOT + "/query";

				public const string PatientById = ROOT + "/{id:long}";
				/// <summary>
				/// Expands to "administrative/patients/{id:long}/addresses". Emails and Phones
				/// follow the same pattern.
				/// </summary>
				public const string Addresses = PatientById + "/addresses";
				public const string Emails = PatientById + "/emails";
				public const string Phones = PatientById + "/phones";
			}

			public static class Practitioners
			{
				public const string ROOT = "administrative/practitioners";
				public const string PractitionerById = ROOT + "/{id:long}";
			}


			public static class Users
			{
				public const string ROOT = "administrative/users";
				public const string UserById = ROOT + "/{id:long}";
				public const string Addresses = UserById + "/addresses";
				public const string Emails = UserById + "/emails";
				public const string Phones = UserById + "/phones";
			}
		}

		public static class Clinical
		{
			public static class CCDA
			{
				/// <summary>
				/// The CCDA routes have no ROOT. The unconstrained patientId segment comes before
				/// the resource name, and VisitSummary also needs a visitId.
				/// </summary>
				public const string ClinicalSummary = "clinical/{patientId}/clinicalsummary";
				public const string VisitSummary = "clinical/{patientId}/visits/{visitId}/visitsummary";
			}

			public static class Medications
			{
				public const string ROOT = "clinical/{patientId}/medications";
				
				/// <summary>
				/// Expands to "clinical/{patientId}/medications/{medicationId}". Refill appends
				/// "/refill", so both parameters must be bound to use it.
				/// </summary>
				public const string MedicationById = ROOT + "/{medicationId}";
				public const string Refill = MedicationById + "/refill";
			}
		}

		public static class Insurance
		{
			public const string Search = "insurance/search";
			public const string Match = "insurance/match";
		}

		public static class Migration
		{
			public const string CustomerID = "migration/customerid";
			/// <summary>
			/// This is the only route here with an int constraint. The other id segments are long
			/// or unconstrained.
			/// </summary>
			public const string InsurancePlanByID = "migration/insurancePlans/{planId:int}";
			public const string InsurancePlansSearch = "migration/insurancePlans/search";
			public const string InsurancePlansQuery = "migration/insurancePlans/query";
			public const string UploadInfo = "migration/uploadinfo";
		}

		public static class Schedule
		{
			public static class AppointmentTypes
			{
				public const string ROOT = "schedule/appointmenttypes";
				public const string AppointmentTypeByCode = ROOT + "/{code}";
			}

			public static class Appointments
			{
				public const string ROOT = "schedule/appointments";
				public const string Delta = ROOT + "/delta";
				public const string Query = ROOT + "/query";

				/// <summary>
				/// appointmentId has no type constraint. Patient and Practictioner append to it,
				/// for example "schedule/appointments/{appointmentId}/patient".
				/// </summary>
				public const string AppointmentById = ROOT + "/{appointmentId}";
				public const string Patient = AppointmentById + "/patient";
				public const string Practictioner = AppointmentById + "/practitioner";
			}

			public static class Practitioners
			{
				public const string ROOT = "schedule/practitioners";
				public const string PractitionerById = ROOT + "/{id:long}";
			}

			public static class VisitReasons
			{
				public const string ROOT = "schedule/visitreasons";
				public const string VisitReasonByCode = ROOT + "/{code}";
			}

			public static class Waitlist
			{
				public const string ROOT = "schedule/waitlist";
			}
		}
	}
}
