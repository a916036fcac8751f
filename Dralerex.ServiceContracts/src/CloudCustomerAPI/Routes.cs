/*
 * Defines the URL route templates for a per-customer HTTP API as compile-time string constants,
 * grouped by resource in nested static classes. Each template is built by joining one of two
 * customer prefixes with literal segments and {name} placeholders. A placeholder binds the
 * matching URL segment to a handler parameter of that name, and a ":int" suffix makes the route
 * match only when that segment parses as an integer. Because every value is a constant expression,
 * the templates can serve as attribute arguments and can be combined with + at compile time. There
 * is no runtime state and no call order: a group exposes its collection path, its by-id path and
 * any nested paths. For example, AcknowledgmentErrors.ROOT becomes
 * "v0/customers/{customerId:int}/errors", so a request for "v0/customers/42/errors" binds
 * customerId to 42.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI
{
	/// <summary>
	/// Route templates for the per-customer API. Every template begins with a customer prefix, so
	/// each request carries the customer id; in these templates it is always constrained to an
	/// integer.
	/// </summary>
	public static class Routes
	{
		/// <summary>
		/// Prefix used only by the Interfaces and Workflow groups. It has no version segment and
		/// uses the singular "customer", so its routes never overlap with the V0 ones.
		/// </summary>
		public const string CustomerPrefix = "customer/{customerId:int}";
		/// <summary>
		/// Prefix used by every other group. Changing it moves every route built from it, because a
		/// const is copied into the assemblies that reference it when they are compiled, and those
		/// must be rebuilt to pick up a new value.
		/// </summary>
		public const string V0_CustomerPrefix = "v0/customers/{customerId:int}";
		/// <summary>
		/// This template is not built on any customer prefix, so it holds no customerId parameter.
		/// </summary>
		public const string Features = "features";

		/// <summary>
		/// Errors can be reached in three ways: the whole customer-level list through ROOT, one
		/// error through AcknowledgmentErrorById, or the errors of one acknowledgment through
		/// ByAcknowledgmentId. The request "v0/customers/x/errors" matches none of them, because x
		/// fails the int constraint on customerId.
		/// </summary>
		public static class AcknowledgmentErrors
		{
			public const string ROOT = V0_CustomerPrefix + "/errors";

			/// <summary>
			/// {acknowledgmentErrorId} has no constraint, so any single non-empty segment binds to
			/// it as text. For example, "v0/customers/42/errors/abc" gives acknowledgmentErrorId
			/// "abc", and whatever receives that value must convert it or reject it.
			/// </summary>
			public const string AcknowledgmentErrorById = V0_CustomerPrefix + "/errors/{acknowledgmentErrorId}";
			
			/// <summary>
			/// Error list for one acknowledgment, held under the acknowledgments path rather than
			/// under errors.
			/// </summary>
			public const string ByAcknowledgmentId = V0_CustomerPrefix + "/acknowledgments/{acknowledgmentId}/errors";
		}

		public static class Acknowledgments
		{
			/// <summary>
			/// AcknowledgmentErrors.ByAcknowledgmentId extends this collection path by one id
			/// segment and one "errors" segment. "v0/customers/5/acknowledgments/8/errors" is
			/// therefore one segment deeper than AcknowledgmentById and never competes with it.
			/// </summary>
			public const string ROOT = V0_CustomerPrefix + "/acknowledgments";

			public const string AcknowledgmentById = V0_CustomerPrefix + "/acknowledgments/{acknowledgmentId}";
		}

		public static class Addresses
		{
			/// <summary>
			/// These addresses form a customer-wide collection. The per-owner lists, such as
			/// Patients.Addresses or Providers.Addresses, are separate templates nested under their
			/// owner's id.
			/// </summary>
			public const string ROOT = V0_CustomerPrefix + "/addresses";

			/// <summary>
			/// "query" is a literal at the same depth as {addressId}, so
			/// "v0/customers/1/addresses/query" selects this template instead of binding addressId
			/// to "query".
			/// </summary>
			public const string Query = V0_CustomerPrefix + "/addresses/query";

			public const string AddressById = V0_CustomerPrefix + "/addresses/{addressId}";
		}

		public static class AdministeredImmunizations
		{
			/// <summary>
			/// Administered and historical immunizations both name their id {immunizationId}. The
			/// different literal segments before it keep the templates apart, and
			/// VaccineInformationStatements.ByAdministeredImmunizationId reuses the same parameter
			/// name under this path.
			/// </summary>
			public const string ROOT = V0_CustomerPrefix + "/administeredImmunizations";

			public const string ImmunizationById = V0_CustomerPrefix + "/administeredImmunizations/{immunizationId}";
		}

		public static class Allergies
		{
			public const string ROOT = V0_CustomerPrefix + "/allergies";

			public const string AllergyById = V0_CustomerPrefix + "/allergies/{allergyId}";
		}

		public static class AllergyReactions
		{
			public const string ROOT = V0_CustomerPrefix + "/allergyReactions";

			public const string AllergyReactionById = V0_CustomerPrefix + "/allergyReactions/{allergyReactionId}";
		}

		public static class AppointmentTypes
		{
			/// <summary>
			/// The segment is all lowercase, "appointmenttypes". ASP.NET route templates compare
			/// literal segments without regard to case, so a request for "appointmentTypes" matches
			/// as well.
			/// </summary>
			public const string ROOT = V0_CustomerPrefix + "/appointmenttypes";

			/// <summary>
			/// A single parameter that takes either a code or an id, so the handler must tell the
			/// two apart from the value itself.
			/// </summary>
			public const string TypeByCodeOrId = V0_CustomerPrefix + "/appointmenttypes/{codeOrId}";
		}

		public static class Appointments
		{
			public const string ROOT = V0_CustomerPrefix + "/appointments";

			/// <summary>
			/// The literal segments "delta" and "query" sit beside the {appointmentId} template at
			/// the same depth. Where literal and variable segments both match, the literal one is
			/// chosen.
			/// </summary>
			public const string Delta = V0_CustomerPrefix + "/appointments/delta";

			public const string Query = V0_CustomerPrefix + "/appointments/query";

			/// <summary>
			/// Any segment other than the literals "delta" and "query" binds here. For example,
			/// "v0/customers/2/appointments/77" gives appointmentId "77".
			/// </summary>
			public const string AppointmentById = V0_CustomerPrefix + "/appointments/{appointmentId}";

			/// <summary>
			/// Patient and Resource are one segment below AppointmentById.
			/// "…/appointments/77/patient" matches only this template, with appointmentId "77".
			/// Waitlist repeats the same patient and resource pair under its own id.
			/// </summary>
			public const string Patient = V0_CustomerPrefix + "/appointments/{appointmentId}/patient";

			public const string Resource = V0_CustomerPrefix + "/appointments/{appointmentId}/resource";
		}

		public static class CCDABulkExportPatient
		{
			/// <summary>
			/// ROOT and CCDABulkExportPatients hold the same path.
			/// </summary>
			public const string ROOT = V0_CustomerPrefix + "/ccdabulkexportpatient";

			public const string CCDABulkExportPatients = V0_CustomerPrefix + "/ccdabulkexportpatient";

			/// <summary>
			/// Both this template and CCDABulkExportId have a single variable segment at the same
			/// position, so only the parameter name differs, {linkId} against {ccdabulkexportid}.
			/// Binding both on the same method would make the routes match the same URLs.
			/// </summary>
			public const string CCDABulkExportPatientById = V0_CustomerPrefix + "/ccdabulkexportpatient/{linkId}";

			public const string CCDABulkExportId = V0_CustomerPrefix + "/ccdabulkexportpatient/{ccdabulkexportid}";
		}

		public static class ChargeAdjustment
		{
			/// <summary>
			/// The class name is singular while the path segment "chargeAdjustments" is plural.
			/// Clients see only the string value, not the class name.
			/// </summary>
			public const string ROOT = V0_CustomerPrefix + "/chargeAdjustments";

			public const string ChargeAdjustmentById = V0_CustomerPrefix + "/chargeAdjustments/{chargeAdjustmentId}";
		}

		public static class ChartNote
		{
			/// <summary>
			/// This is the V0 chart-note group, which keys single notes by title.
			/// Interfaces.ChartNote is a different class under the other prefix and keys notes by
			/// {chartNoteId}.
			/// </summary>
			public const string ROOT = V0_CustomerPrefix + "/chartNote";

			/// <summary>
			/// The title is a path segment, so any slash or reserved character in it has to be
			/// escaped by the caller.
			/// </summary>
			public const string ChartNoteByTitle = V0_CustomerPrefix + "/chartNote/{title}";

		}

		public static class ClaimCase
		{
			public const string ROOT = V0_CustomerPrefix + "/claimcases";

			public const string ClaimCaseById = V0_CustomerPrefix + "/claimcases/{claimCaseId}";

			/// <summary>
			/// The insurance policies of a claim case are listed here. The same kind of list is
			/// also reachable per patient through Patients.InsurancePolicies and on its own through
			/// InsurancePolicy.ROOT.
			/// </summary>
			public const string InsurancePolicies = V0_CustomerPrefix + "/claimcases/{claimCaseId}/insurancePolicies";
		}

		public static class ClinicalStaff
		{
			public const string ROOT = V0_CustomerPrefix + "/clinicalStaff";

			public const string ClinicalStaffById = V0_CustomerPrefix + "/clinicalStaff/{clinicalStaffId}";

			/// <summary>
			/// The addresses, emails and phones trio under an owner id recurs in many groups. Each
			/// template keeps its owner's id name, so "…/clinicalStaff/4/phones" binds
			/// clinicalStaffId "4".
			/// </summary>
			public const string Addresses = V0_CustomerPrefix + "/clinicalStaff/{clinicalStaffId}/addresses";
			public const string Emails = V0_CustomerPrefix + "/clinicalStaff/{clinicalStaffId}/emails";
			public const string Phones = V0_CustomerPrefix + "/clinicalStaff/{clinicalStaffId}/phones";
		}

		/// <summary>
		/// CodeMap has no ROOT and no by-id template. Its three routes all end in literal segments
		/// at the same depth, so they never compete for one URL.
		/// </summary>
		public static class CodeMap
		{
			/// <summary>
			/// Despite the name, this template holds no id parameter, so the categories must come
			/// from the query string or the body.
			/// </summary>
			public const string CodeMapsByCategoriesId = V0_CustomerPrefix + "/codeMap/codeMapsByCategory";

			public const string Search = V0_CustomerPrefix + "/codeMap/search";
			public const string CodeMapCategoryList = V0_CustomerPrefix + "/codeMap/categories";
		}


		public static class Conditions
		{
			public const string ROOT = V0_CustomerPrefix + "/conditions";

			public const string ConditionById = V0_CustomerPrefix + "/conditions/{conditionId}";
		}

		public static class DateSlots
		{
			/// <summary>
			/// "dateslots" and "datetimeslots" are distinct whole-segment literals, and each group
			/// offers only a collection path. Of the slot groups, only TimeSlots adds a by-id
			/// template.
			/// </summary>
			public const string ROOT = V0_CustomerPrefix + "/dateslots";
		}

		public static class DateTimeSlots
		{
			public const string ROOT = V0_CustomerPrefix + "/datetimeslots";
		}

		public static class Distribution
		{
			public const string ROOT = V0_CustomerPrefix + "/distributions";

			public const string DistributionById = V0_CustomerPrefix + "/distributions/{distributionId}";
		}

        public static class Edi
        {
            /// <summary>
            /// This is the only EDI route. "edi/import" is two literal segments, so the only path
            /// parameter is customerId.
            /// </summary>
            public const string ImportEdi = V0_CustomerPrefix + "/edi/import";
        }

        public static class Email
		{
			/// <summary>
			/// Email uses "emails", while EmailAddresses uses the hyphenated "email-addresses", so
			/// the two groups never share a URL.
			/// </summary>
			public const string ROOT = V0_CustomerPrefix + "/emails";

			public const string EmailById = V0_CustomerPrefix + "/emails/{emailId}";
		}

		public static class EmailAddresses
		{
			public const string ROOT = V0_CustomerPrefix + "/email-addresses";

			/// <summary>
			/// Query wins over EmailAddressById because "query" is a literal at the same depth as
			/// {emailAddressId}.
			/// </summary>
			public const string Query = V0_CustomerPrefix + "/email-addresses/query";

			public const string EmailAddressById = V0_CustomerPrefix + "/email-addresses/{emailAddressId}";
		}

		public static class EmailRecipient
		{
			public const string ROOT = V0_CustomerPrefix + "/emailRecipients";

			public const string EmailRecipientById = V0_CustomerPrefix + "/emailRecipients/{emailRecipientId}";
		}

		public static class Entities
		{
			public const string ROOT = V0_CustomerPrefix + "/entities";

			public const string EntityById = V0_CustomerPrefix + "/entities/{entityId}";

			public const string Addresses = V0_CustomerPrefix + "/entities/{entityId}/addresses";
			public const string Emails = V0_CustomerPrefix + "/entities/{entityId}/emails";
			public const string Phones = V0_CustomerPrefix + "/entities/{entityId}/phones";

			/// <summary>
			/// RelatedPatients is a child of one entity: "…/entities/6/relatedPatients" binds
			/// entityId "6".
			/// </summary>
			public const string RelatedPatients = V0_CustomerPrefix + "/entities/{entityId}/relatedPatients";
		}

		public static class EobResolve
		{
			/// <summary>
			/// EobResolve and EobResolveFiles are sibling top-level segments. Files are not nested
			/// under an eobResolveId, so the path does not tie a file to a resolve record.
			/// </summary>
			public const string ROOT = V0_CustomerPrefix + "/eobResolve";

			public const string EobResolveById = V0_CustomerPrefix + "/eobResolve/{eobResolveId}";
		}

		public static class EobResolveFiles
		{
			public const string ROOT = V0_CustomerPrefix + "/eobResolveFiles";

			public const string EobResolveFileById = V0_CustomerPrefix + "/eobResolveFiles/{eobResolveFileId}";
		}

		public static class Equipment
		{
			public const string ROOT = V0_CustomerPrefix + "/equipment";

			public const string EquipmentById = V0_CustomerPrefix + "/equipment/{equipmentId}";
		}

		public static class Events
		{
			public const string ROOT = V0_CustomerPrefix + "/events";

			public const string EventById = V0_CustomerPrefix + "/events/{eventId}";

			public const string Logs = V0_CustomerPrefix + "/events/{eventId}/logs";

			/// <summary>
			/// Two ids follow the customer. For example, "v0/customers/3/events/10/logs/2" binds
			/// customerId 3, eventId "10" and logId "2".
			/// </summary>
			public const string LogById = V0_CustomerPrefix + "/events/{eventId}/logs/{logId}";
		}

		public static class ExternalMedicalFacilities
		{
			/// <summary>
			/// External, internal and plain medical facilities are three separate groups with their
			/// own segments and id names.
			/// </summary>
			public const string ROOT = V0_CustomerPrefix + "/externalMedicalFacilities";

			public const string ExternalMedicalFacilityById = V0_CustomerPrefix + "/externalMedicalFacilities/{externalMedicalFacilityId}";

			public const string Addresses = V0_CustomerPrefix + "/externalMedicalFacilities/{externalMedicalFacilityId}/addresses";
			public const string Emails = V0_CustomerPrefix + "/externalMedicalFacilities/{externalMedicalFacilityId}/emails";
			public const string Phones = V0_CustomerPrefix + "/externalMedicalFacilities/{externalMedicalFacilityId}/phones";
		}

		public static class FacilityLogins
		{
			public const string ROOT = V0_CustomerPrefix + "/facilityLogins";

			public const string FacilityLoginById = V0_CustomerPrefix + "/facilityLogins/{facilityLoginId}";
		}

		public static class Faxes
		{
			/// <summary>
			/// Faxes has only a collection route. Single faxes by id are reached through
			/// OutboundFaxes.OutboundFaxById.
			/// </summary>
			public const string ROOT = V0_CustomerPrefix + "/faxes";
		}

		public static class FeeSchedule
		{
			public const string ROOT = V0_CustomerPrefix + "/feeSchedules";

			public const string FeeScheduleById = V0_CustomerPrefix + "/feeSchedules/{feeScheduleId}";
		}

		public static class FeeScheduleLine
		{
			/// <summary>
			/// Fee schedule lines sit at the top level rather than under a {feeScheduleId}, so a
			/// line is addressed by its own id alone.
			/// </summary>
			public const string ROOT = V0_CustomerPrefix + "/feeScheduleLines";

			public const string FeeScheduleLineById = V0_CustomerPrefix + "/feeScheduleLines/{feeScheduleLineId}";
		}

		public static class Guarantors
		{
			public const string ROOT = V0_CustomerPrefix + "/guarantors";

			public const string GuarantorById = V0_CustomerPrefix + "/guarantors/{guarantorId}";

			public const string Addresses = V0_CustomerPrefix + "/guarantors/{guarantorId}/addresses";
			public const string Emails = V0_CustomerPrefix + "/guarantors/{guarantorId}/emails";
			public const string Phones = V0_CustomerPrefix + "/guarantors/{guarantorId}/phones";
		}

		public static class HealthCareWorkers
		{
			public const string ROOT = V0_CustomerPrefix + "/healthCareWorkers";

			public const string HealthCareWorkerById = V0_CustomerPrefix + "/healthCareWorkers/{healthCareWorkerId}";

			public const string Addresses = V0_CustomerPrefix + "/healthCareWorkers/{healthCareWorkerId}/addresses";
			public const string Emails = V0_CustomerPrefix + "/healthCareWorkers/{healthCareWorkerId}/emails";
			public const string Phones = V0_CustomerPrefix + "/healthCareWorkers/{healthCareWorkerId}/phones";
			public const string Taxonomies = V0_CustomerPrefix + "/healthCareWorkers/{healthCareWorkerId}/taxonomies";
			/// <summary>
			/// Two ids are in the path: "…/healthCareWorkers/5/taxonomies/9" binds
			/// healthCareWorkerId "5" and healthCareWorkerTaxonomyId "9".
			/// </summary>
			public const string TaxonomyById = V0_CustomerPrefix + "/healthCareWorkers/{healthCareWorkerId}/taxonomies/{healthCareWorkerTaxonomyId}";
		}

		public static class HistoricalImmunizations
		{
			public const string ROOT = V0_CustomerPrefix + "/historicalImmunizations";

			/// <summary>
			/// The parameter keeps the name {immunizationId}, matching AdministeredImmunizations,
			/// even though the constant name says historical.
			/// </summary>
			public const string HistoricalImmunizationById = V0_CustomerPrefix + "/historicalImmunizations/{immunizationId}";
		}

		public static class InsuranceCompanies
		{
			/// <summary>
			/// The path segment reads "insurancesCompanies" with the extra "s". Clients address it
			/// by that exact text.
			/// </summary>
			public const string ROOT = V0_CustomerPrefix + "/insurancesCompanies";

			/// <summary>
			/// Only the insurance company and plan ids carry an ":int" constraint. Other entity ids
			/// here are left unconstrained.
			/// </summary>
			public const string CompanyById = V0_CustomerPrefix + "/insurancesCompanies/{companyId:int}";

			/// <summary>
			/// Addresses and Phones keep the int constraint on companyId, so
			/// "…/insurancesCompanies/abc/phones" matches no route. This group has no Emails
			/// template.
			/// </summary>
			public const string Addresses = V0_CustomerPrefix + "/insurancesCompanies/{companyId:int}/addresses";
			public const string Phones = V0_CustomerPrefix + "/insurancesCompanies/{companyId:int}/phones";
		}

		public static class InsurancePlans
		{
			/// <summary>
			/// Plans sit under "insurances". The literal segments "query" and "search" take
			/// precedence over {planId}.
			/// </summary>
			public const string ROOT = V0_CustomerPrefix + "/insurances";

			public const string Query = V0_CustomerPrefix + "/insurances/query";

			public const string Search = V0_CustomerPrefix + "/insurances/search";

			/// <summary>
			/// Because planId must be an integer, "query" and "search" can never bind to it.
			/// PlanById therefore cannot collide with Query or Search, whatever the precedence
			/// rules.
			/// </summary>
			public const string PlanById = V0_CustomerPrefix + "/insurances/{planId:int}";

			public const string Addresses = V0_CustomerPrefix + "/insurances/{planId:int}/addresses";
			public const string Phones = V0_CustomerPrefix + "/insurances/{planId:int}/phones";
		}

		public static class InsurancePolicy
		{
			public const string ROOT = V0_CustomerPrefix + "/insurancePolicies";

			/// <summary>
			/// The class name is singular and the segment "insurancePolicies" is plural. This is
			/// the standalone collection, apart from the patient and claim-case lists.
			/// </summary>
			public const string InsurancePolicyById = V0_CustomerPrefix + "/insurancePolicies/{insurancePolicyId}";
		}

		public static class InterfaceMessages
		{
			public const string ROOT = V0_CustomerPrefix + "/interfaceMessages";

			/// <summary>
			/// {messageId} is unconstrained. A lone "…/interfaceMessages/SearchByMshControlId" has
			/// no control id after it, so it binds here with messageId "SearchByMshControlId". Only
			/// the two-segment form reaches SearchByMshControlID.
			/// </summary>
			public const string ById = V0_CustomerPrefix + "/interfaceMessages/{messageId}";

			public const string Logs = V0_CustomerPrefix + "/interfaceMessages/{messageId}/logs";

			/// <summary>
			/// This follows the same shape as Events.LogById: "…/interfaceMessages/12/logs/3" binds
			/// messageId "12" and logId "3".
			/// </summary>
			public const string LogById = V0_CustomerPrefix + "/interfaceMessages/{messageId}/logs/{logId}";

			public const string Immunizations = V0_CustomerPrefix + "/interfaceMessages/{messageId}/immunizations";
			/// <summary>
			/// The path segments here start with a capital letter, unlike the others in this group.
			/// </summary>
			public const string SearchByMshControlID = V0_CustomerPrefix + "/interfaceMessages/SearchByMshControlId/{mshControlID}";
			/// <summary>
			/// "Search" is a literal at the same depth as {messageId}, so it is chosen over ById.
			/// Because literal matching ignores case, a request for "search" also lands here.
			/// </summary>
			public const string Search = V0_CustomerPrefix + "/interfaceMessages/Search";
		}

		/// <summary>
		/// Most paths in this group name an action rather than a resource, such as
		/// "customer/7/interfaces/AutoMatchPatient". They carry no id beyond customerId, so their
		/// inputs must come from the query string or the body.
		/// </summary>
		public static class Interfaces
		{
			/// <summary>
			/// Three constants declared together in one statement, with lowercase names unlike the
			/// rest of the class.
			/// </summary>
			public const string
				entityById = CustomerPrefix + "/interfaces/entities/{entityId}"
				, domainsByEntity = CustomerPrefix + "/interfaces/entities/{entityId}/domains"
				, domainByIdAndEntityId = CustomerPrefix + "/interfaces/entities/{entityId}/domains/{domainId}";


			/// <summary>
			/// The constant is named ProcessAdtInboundMessage, but its segment is
			/// "AdtInboundMessage". The SIU constant's segment repeats its full name. Clients use
			/// these exact strings.
			/// </summary>
			public const string ProcessAdtInboundMessage = CustomerPrefix + "/interfaces/AdtInboundMessage";
			public const string ProcessSiuInboundMessage = CustomerPrefix + "/interfaces/ProcessSiuInboundMessage";

			/// <summary>
			/// The matching and duplicate-check actions are plain literal segments with no
			/// parameters, each at the same depth, so each URL maps to exactly one of them.
			/// </summary>
			public const string AutoMatchPatient = CustomerPrefix + "/interfaces/AutoMatchPatient";
			public const string CheckPotentialDuplicates = CustomerPrefix + "/interfaces/CheckPotentialDuplicates";
			public const string SaveToInterfaceCorrectionsWorklist = CustomerPrefix + "/interfaces/SaveToInterfaceCorrectionsWorklist";
			public const string SaveToMatchedPatientDocuments = CustomerPrefix + "/interfaces/SaveToMatchedPatientDocuments";
			public const string AutoMatchOrders = CustomerPrefix + "/interfaces/AutoMatchOrders";

			public const string SaveVendor = CustomerPrefix + "/interfaces/SaveVendor";
			/// <summary>
			/// Ends in a bare slash with no action name, so this is the interfaces collection path
			/// itself.
			/// </summary>
			public const string SaveDomain = CustomerPrefix + "/interfaces/";
			/// <summary>
			/// GetDomain and GetDomains differ by one letter, and neither has a domain id segment.
			/// domainByIdAndEntityId is the only template in this group with {domainId} in the
			/// path.
			/// </summary>
			public const string GetDomains = CustomerPrefix + "/interfaces/GetDomains";
			public const string GetDomain = CustomerPrefix + "/interfaces/GetDomain";
			public const string GetLookupValuesForDomain = CustomerPrefix + "/interfaces/GetLookupValuesForDomain";
			public const string DomainDescriptionExists = CustomerPrefix + "/interfaces/DomainDescriptionExists";
			public const string SearchExternalIdentifiers = CustomerPrefix + "/interfaces/SearchExternalIdentifiers";

			/// <summary>
			/// The full name is Routes.Interfaces.ChartNote. Inside Interfaces, the bare name
			/// ChartNote resolves to this nested class, so reaching the V0 group from there needs
			/// Routes.ChartNote.
			/// </summary>
			public static class ChartNote
			{
				public const string ChartNoteById = CustomerPrefix + "/interfaces/chartNote/{chartNoteId}";

				/// <summary>
				/// Two literal segments follow the id. For example,
				/// "customer/7/interfaces/chartNote/30/sections/chargeCapture" binds customerId 7
				/// and chartNoteId "30".
				/// </summary>
				public const string GetChargeCaptureSectionByChartNoteId = CustomerPrefix + "/interfaces/chartNote/{chartNoteId}/sections/chargeCapture";
				public const string GetServiceCategoriesByChartNoteId = CustomerPrefix + "/interfaces/chartNote/{chartNoteId}/serviceCategories";
				/// <summary>
				/// This is an action segment on one note, at the same depth as serviceCategories.
				/// Both sit one literal below ChartNoteById, so neither competes with it.
				/// </summary>
				public const string UpdatePortalSentDateByChartNoteId = CustomerPrefix + "/interfaces/chartNote/{chartNoteId}/updatePortalSentDate";

				/// <summary>
				/// This class is nested two levels deep, so its constant is reached as
				/// Routes.Interfaces.ChartNote.Visit.GetDetails.
				/// </summary>
				public static class Visit
				{
					/// <summary>
					/// The facility id is part of the path, so a visit is read per chart note and
					/// per facility.
					/// </summary>
					public const string GetDetails = CustomerPrefix + "/interfaces/chartNote/{chartNoteId}/visit/{facilityId}";
					
				}
			}
		}

        public static class InternalMedicalFacilities
		{
			public const string ROOT = V0_CustomerPrefix + "/internalMedicalFacilities";

			public const string InternalMedicalFacilityById = V0_CustomerPrefix + "/internalMedicalFacilities/{internalMedicalFacilityId}";

			public const string Addresses = V0_CustomerPrefix + "/internalMedicalFacilities/{internalMedicalFacilityId}/addresses";
			public const string Emails = V0_CustomerPrefix + "/internalMedicalFacilities/{internalMedicalFacilityId}/emails";
			public const string Phones = V0_CustomerPrefix + "/internalMedicalFacilities/{internalMedicalFacilityId}/phones";
		}

		public static class InternalMedicalFacilityProviders
		{
			public const string ROOT = V0_CustomerPrefix + "/internalMedicalFacilityProviders";

			/// <summary>
			/// Providers of internal facilities are a top-level collection with their own id,
			/// separate from Providers.FacilityById.
			/// </summary>
			public const string InternalMedicalFacilityProviderById = V0_CustomerPrefix + "/internalMedicalFacilityProviders/{internalMedicalFacilityProviderId}";
		}

        public static class Invoice
        {
            public const string ROOT = V0_CustomerPrefix + "/invoices";

            public const string InvoiceById = V0_CustomerPrefix + "/invoices/{invoiceId}";
            /// <summary>
            /// The segment "InvoiceNotes" is capitalized and nested under an invoice id.
            /// InvoiceNote.ROOT uses the top-level "invoiceNotes" instead, so notes can be reached
            /// through two distinct paths.
            /// </summary>
            public const string InvoiceNotesInvoiceById = V0_CustomerPrefix + "/invoices/{invoiceId}/InvoiceNotes";
        }

        public static class InvoiceCharge
        {
            /// <summary>
            /// Charges, claim cases, diagnoses, policies and notes of invoices each have a
            /// top-level segment. They are addressed by their own id, not under an {invoiceId}.
            /// </summary>
            public const string ROOT = V0_CustomerPrefix + "/invoiceCharges";

            public const string InvoiceChargeById = V0_CustomerPrefix + "/invoiceCharges/{invoiceChargeId}";
        }

        public static class InvoiceClaimCase
        {
            public const string ROOT = V0_CustomerPrefix + "/invoiceClaimCases";

            public const string InvoiceClaimCaseById = V0_CustomerPrefix + "/invoiceClaimCases/{invoiceClaimCaseId}";
        }

        public static class InvoiceDiagnosis
        {
            public const string ROOT = V0_CustomerPrefix + "/invoiceDiagnoses";

            public const string InvoiceDiagnosisById = V0_CustomerPrefix + "/invoiceDiagnoses/{invoiceDiagnosisId}";
        }

        public static class InvoiceInsurancePolicy
        {
            public const string ROOT = V0_CustomerPrefix + "/invoiceInsurancePolicies";

            public const string InvoiceInsurancePolicyById = V0_CustomerPrefix + "/invoiceInsurancePolicies/{invoiceInsurancePolicyId}";
        }


        public static class InvoiceNote
        {
            public const string ROOT = V0_CustomerPrefix + "/invoiceNotes";

            public const string InvoiceNoteById = V0_CustomerPrefix + "/invoiceNotes/{invoiceNoteId}";
        }

        public static class Laboratories
		{
			public const string ROOT = V0_CustomerPrefix + "/laboratories";

			public const string LaboratoryById = V0_CustomerPrefix + "/laboratories/{laboratoryId}";

			public const string Addresses = V0_CustomerPrefix + "/laboratories/{laboratoryId}/addresses";
			public const string Emails = V0_CustomerPrefix + "/laboratories/{laboratoryId}/emails";
			public const string Phones = V0_CustomerPrefix + "/laboratories/{laboratoryId}/phones";
		}

		public static class Logins
		{
			public const string ROOT = V0_CustomerPrefix + "/logins";

			/// <summary>
			/// The username is a free-text segment. A name containing "/" would split into two
			/// segments and match nothing here unless it is escaped.
			/// </summary>
			public const string LoginByUserName = V0_CustomerPrefix + "/logins/{username}";
		}

		public static class MedicalFacilities
		{
			public const string ROOT = V0_CustomerPrefix + "/medicalFacilities";

			/// <summary>
			/// This is the general facility group. Internal and external facilities each have their
			/// own segment and id name.
			/// </summary>
			public const string MedicalFacilityById = V0_CustomerPrefix + "/medicalFacilities/{medicalFacilityId}";
		}

		public static class MedicationIndications
		{
			public const string ROOT = V0_CustomerPrefix + "/medicationIndications";

			public const string MedicationIndicationById = V0_CustomerPrefix + "/medicationIndications/{medicationIndicationId}";
		}

		public static class Medications
		{
			public const string ROOT = V0_CustomerPrefix + "/medications";

			public const string MedicationById = V0_CustomerPrefix + "/medications/{medicationId}";

			/// <summary>
			/// Refill is an action one segment below a medication. PrescribedMedications.Refill has
			/// the same shape under its own id.
			/// </summary>
			public const string Refill = V0_CustomerPrefix + "/medications/{medicationId}/refill";
		}

		public static class Organizations
		{
			public const string ROOT = V0_CustomerPrefix + "/organizations";

			public const string OrganizationById = V0_CustomerPrefix + "/organizations/{organizationId}";

			public const string Addresses = V0_CustomerPrefix + "/organizations/{organizationId}/addresses";
			public const string Emails = V0_CustomerPrefix + "/organizations/{organizationId}/emails";
			public const string Phones = V0_CustomerPrefix + "/organizations/{organizationId}/phones";

			/// <summary>
			/// The literal "privatePayers" sits where {organizationId} would match in
			/// OrganizationById. The longer path keeps the two apart.
			/// </summary>
			public const string PrivatePayersByName = V0_CustomerPrefix + "/organizations/privatePayers/{name}";
		}

		public static class OutboundFaxes
		{
			public const string ROOT = V0_CustomerPrefix + "/outboundFaxes";

			public const string OutboundFaxById = V0_CustomerPrefix + "/outboundFaxes/{outboundFaxId}";
		}

		public static class PatientPharmacies
		{
			/// <summary>
			/// The hyphenated "patient-pharmacies" collection is separate from Patients.Pharmacies,
			/// which lists pharmacies under one patient id.
			/// </summary>
			public const string ROOT = V0_CustomerPrefix + "/patient-pharmacies";

			public const string PatientPharmacyById = V0_CustomerPrefix + "/patient-pharmacies/{patientPharmacyId}";
		}

		public static class Patients
		{
			public const string ROOT = V0_CustomerPrefix + "/patients";

			/// <summary>
			/// Literals match whole segments. "…/patients/delta" selects Delta, while
			/// "…/patients/delta2" falls to PatientById with patientId "delta2".
			/// </summary>
			public const string Delta = V0_CustomerPrefix + "/patients/delta";

			public const string Query = V0_CustomerPrefix + "/patients/query";

			public const string PatientById = V0_CustomerPrefix + "/patients/{patientId}";

			public const string Addresses = V0_CustomerPrefix + "/patients/{patientId}/addresses";
			public const string Emails = V0_CustomerPrefix + "/patients/{patientId}/emails";
			public const string Phones = V0_CustomerPrefix + "/patients/{patientId}/phones";

			public const string Pharmacies = V0_CustomerPrefix + "/patients/{patientId}/pharmacies";
			public const string PrimaryProvider = V0_CustomerPrefix + "/patients/{patientId}/primaryProvider";
			public const string EmergencyContacts = V0_CustomerPrefix + "/patients/{patientId}/emergencyContacts";
			public const string InsurancePolicies = V0_CustomerPrefix + "/patients/{patientId}/insurancePolicies";
			public const string Relationships = V0_CustomerPrefix + "/patients/{patientId}/relationships";
			public const string Consents = V0_CustomerPrefix + "/patients/{patientId}/consents";

			/// <summary>
			/// These per-patient lists bind patientId from the segment after "patients", for
			/// example "…/patients/11/appointments".
			/// </summary>
			public const string Appointments = V0_CustomerPrefix + "/patients/{patientId}/appointments";

			public const string Allergies = V0_CustomerPrefix + "/patients/{patientId}/allergies";
			public const string Medications = V0_CustomerPrefix + "/patients/{patientId}/medications";
			/// <summary>
			/// The constant name is singular, while the segment "prescribedMedications" is plural.
			/// The top-level collection of the same name is PrescribedMedications.ROOT.
			/// </summary>
			public const string PrescribedMedication = V0_CustomerPrefix + "/patients/{patientId}/prescribedMedications";
			/// <summary>
			/// Pieces are joined with + here. The result is the same single constant
			/// "…/patients/{patientId}/ccda".
			/// </summary>
			public const string HealthSummaryCDA = V0_CustomerPrefix + "/patients/{patientId}" + "/ccda";

			/// <summary>
			/// This sits at the customer root, outside the patients path.
			/// </summary>
			public const string LegacyPatients = V0_CustomerPrefix + "/legacypatients";
			/// <summary>
			/// Joins to "v0/customers/{customerId:int}/patientsreport", which is also at the
			/// customer root.
			/// </summary>
			public const string PatientsReport = V0_CustomerPrefix + "/" + "patientsreport";

		}

		public static class Payment
		{
			public const string ROOT = V0_CustomerPrefix + "/payments";

			public const string PaymentById = V0_CustomerPrefix + "/payments/{paymentId}";
		}

		public static class PaymentSource
		{
			public const string ROOT = V0_CustomerPrefix + "/paymentSources";

			public const string PaymentSourceById = V0_CustomerPrefix + "/paymentSources/{paymentSourceId}";
		}

		public static class Persons
		{
			public const string ROOT = V0_CustomerPrefix + "/persons";

			public const string PersonById = V0_CustomerPrefix + "/persons/{personId}";

			public const string Addresses = V0_CustomerPrefix + "/persons/{personId}/addresses";
			public const string Emails = V0_CustomerPrefix + "/persons/{personId}/emails";
			public const string Phones = V0_CustomerPrefix + "/persons/{personId}/phones";

			public const string Employments = V0_CustomerPrefix + "/persons/{personId}/employments";
			/// <summary>
			/// Employments and Employers are distinct sibling segments under one person, so
			/// "…/persons/2/employers" binds personId "2" and selects only this template.
			/// </summary>
			public const string Employers = V0_CustomerPrefix + "/persons/{personId}/employers";
		}

		public static class Pharmacies
		{
			/// <summary>
			/// This is the customer-wide pharmacy list. The links between patients and pharmacies
			/// live under PatientPharmacies and Patients.Pharmacies.
			/// </summary>
			public const string ROOT = V0_CustomerPrefix + "/pharmacies";

			public const string PharmacyById = V0_CustomerPrefix + "/pharmacies/{pharmacyId}";

			public const string Addresses = V0_CustomerPrefix + "/pharmacies/{pharmacyId}/addresses";
			public const string Emails = V0_CustomerPrefix + "/pharmacies/{pharmacyId}/emails";
			public const string Phones = V0_CustomerPrefix + "/pharmacies/{pharmacyId}/phones";
		}

		public static class Phones
		{
			public const string ROOT = V0_CustomerPrefix + "/phones";

			/// <summary>
			/// Query is preferred over PhoneById because "query" is a literal at the same depth as
			/// {phoneId}.
			/// </summary>
			public const string Query = V0_CustomerPrefix + "/phones/query";

			public const string PhoneById = V0_CustomerPrefix + "/phones/{phoneId}";
		}

		public static class Preferences
		{
			/// <summary>
			/// Scope comes first. GetManyByPreferenceNames stops at the scope, so the names must
			/// come from elsewhere.
			/// </summary>
			public const string GetByPreferenceName = V0_CustomerPrefix + "/preferences/{scope}/{preferenceName}";

			/// <summary>
			/// The two preference templates differ in segment count. "…/preferences/a/b" selects
			/// GetByPreferenceName with scope "a" and preferenceName "b", while "…/preferences/a"
			/// selects this one with scope "a".
			/// </summary>
			public const string GetManyByPreferenceNames = V0_CustomerPrefix + "/preferences/{scope}";

		}

		public static class PrescribedMedications
		{
			public const string ROOT = V0_CustomerPrefix + "/prescribedMedications";

			public const string PrescribedMedicationById = V0_CustomerPrefix + "/prescribedMedications/{prescribedMedicationId}";

			/// <summary>
			/// This template has the same shape as Medications.Refill, keyed by
			/// prescribedMedicationId.
			/// </summary>
			public const string Refill = V0_CustomerPrefix + "/prescribedMedications/{prescribedMedicationId}/refill";
		}

		public static class Procedures
		{
			public const string ROOT = V0_CustomerPrefix + "/procedures";

			public const string ProcedureById = V0_CustomerPrefix + "/procedures/{procedureId}";
		}

		public static class Providers
		{
			public const string ROOT = V0_CustomerPrefix + "/providers";

			public const string ProviderById = V0_CustomerPrefix + "/providers/{providerId}";

			public const string Addresses = V0_CustomerPrefix + "/providers/{providerId}/addresses";
			public const string Emails = V0_CustomerPrefix + "/providers/{providerId}/emails";
			public const string Phones = V0_CustomerPrefix + "/providers/{providerId}/phones";
			public const string Specialties = V0_CustomerPrefix + "/providers/{providerId}/specialties";
			/// <summary>
			/// The path repeats "providers" after the id, "…/providers/3/providers", while the
			/// constant name says supervised.
			/// </summary>
			public const string SupervisedProviders = V0_CustomerPrefix + "/providers/{providerId}/providers";
			public const string Facilities = V0_CustomerPrefix + "/providers/{providerId}/facilities";

			/// <summary>
			/// The second id is named {facilityProviderId}, not facilityId.
			/// "…/providers/3/facilities/8" binds providerId "3" and facilityProviderId "8".
			/// </summary>
			public const string FacilityById = V0_CustomerPrefix + "/providers/{providerId}/facilities/{facilityProviderId}";
		}

		public static class Referral
		{
			public const string ROOT = V0_CustomerPrefix + "/referral";

			/// <summary>
			/// "…/referral/9" binds referralId "9" here. "…/referral/9/byClaimCaseId" has one more
			/// segment and therefore goes to GetByClaimCaseId.
			/// </summary>
			public const string GetById = V0_CustomerPrefix + "/referral/{referralId}";

			/// <summary>
			/// Reuses the referral path with the claim case id in the id position. The trailing
			/// "byClaimCaseId" segment is what tells it apart from GetById.
			/// </summary>
			public const string GetByClaimCaseId = V0_CustomerPrefix + "/referral/{claimCaseId}" + "/byClaimCaseId";
		}

		public static class Resources
		{
			public const string ROOT = V0_CustomerPrefix + "/resources";

			/// <summary>
			/// This is the top-level resource collection. Appointments.Resource and
			/// Waitlist.Resource return the resource of a single booking.
			/// </summary>
			public const string ResourceById = V0_CustomerPrefix + "/resources/{resourceId}";
		}

		public static class ScheduledJob
		{
			/// <summary>
			/// ROOT uses the singular "scheduledjob", while the other job routes use
			/// "scheduledjobs".
			/// </summary>
			public const string ROOT = V0_CustomerPrefix + "/scheduledjob";

			/// <summary>
			/// "schedule" is a literal at the same depth as {scheduledJobId}, so
			/// "…/scheduledjobs/schedule" selects this template.
			/// </summary>
			public const string ScheduledJobsSchedule = V0_CustomerPrefix + "/scheduledjobs/schedule";

			public const string ScheduledJobById = V0_CustomerPrefix + "/scheduledjobs/{scheduledJobId}";

			/// <summary>
			/// This path is one literal below ScheduledJobById, so "…/scheduledjobs/4/filebyte"
			/// binds scheduledJobId "4".
			/// </summary>
			public const string ScheduledJobByIdFileByte = V0_CustomerPrefix + "/scheduledjobs/{scheduledJobId}/filebyte";
		}

		public static class SmokingStatus
		{
			public const string ROOT = V0_CustomerPrefix + "/smokingStatus";

			public const string SmokingStatusById = V0_CustomerPrefix + "/smokingStatus/{smokingStatusId}";
		}

		public static class SocialHistoryCigarette
		{
			public const string ROOT = V0_CustomerPrefix + "/socialHistoryCigarette";

			/// <summary>
			/// Both social-history groups name their id {socialHistoryId}. Their different literal
			/// segments keep the two templates apart.
			/// </summary>
			public const string SocialHistoryCigaretteById = V0_CustomerPrefix + "/socialHistoryCigarette/{socialHistoryId}";
		}

		public static class SocialHistoryComment
		{
			public const string ROOT = V0_CustomerPrefix + "/socialHistoryComment";

			public const string SocialHistoryCommentById = V0_CustomerPrefix + "/socialHistoryComment/{socialHistoryId}";
		}

		public static class Tasks
		{
			public const string ROOT = V0_CustomerPrefix + "/tasks";

			public const string TaskById = V0_CustomerPrefix + "/tasks/{taskId}";

			public const string Logins = V0_CustomerPrefix + "/tasks/{taskId}/logins";
			/// <summary>
			/// This path carries two ids, taskId and loginId. Logins.LoginByUserName keys logins by
			/// {username} instead.
			/// </summary>
			public const string LoginById = V0_CustomerPrefix + "/tasks/{taskId}/logins/{loginId}";
			/// <summary>
			/// Comments has only a list path under a task, with no by-id template.
			/// </summary>
			public const string Comments = V0_CustomerPrefix + "/tasks/{taskId}/comments";
		}

		public static class TimeSlots
		{
			public const string ROOT = V0_CustomerPrefix + "/timeslots";

			/// <summary>
			/// TimeSlots is the only slot group with a by-id template.
			/// </summary>
			public const string TimeSlotById = V0_CustomerPrefix + "/timeslots/{timeSlotId}";
		}

		public static class UnmatchedPatients
		{
			public const string ROOT = V0_CustomerPrefix + "/unmatchedPatients";

			public const string UnmatchedPatientById = V0_CustomerPrefix + "/unmatchedPatients/{unmatchedPatientId}";
		}

		public static class Users
		{
			public const string ROOT = V0_CustomerPrefix + "/users";

			public const string UserById = V0_CustomerPrefix + "/users/{userId}";
		}

		public static class VaccineInformationStatements
		{
			public const string ROOT = V0_CustomerPrefix + "/vaccineInformationStatements";

			public const string VaccineInformationStatementById = V0_CustomerPrefix + "/vaccineInformationStatements/{vaccineInformationStatementId}";

			/// <summary>
			/// Nested under administeredImmunizations, yet it is grouped here with the statements.
			/// </summary>
			public const string ByAdministeredImmunizationId = V0_CustomerPrefix + "/administeredImmunizations/{immunizationId}/vaccineInformationStatements";
		}

		public static class Version
		{
			public const string ROOT = V0_CustomerPrefix + "/version";

			/// <summary>
			/// {applicationName} is unconstrained. "…/version/x" binds applicationName "x", while
			/// "…/version" with nothing after it selects ROOT.
			/// </summary>
			public const string Application = V0_CustomerPrefix + "/version/{applicationName}";
		}

		public static class VisitReasons
		{
			public const string ROOT = V0_CustomerPrefix + "/visitreasons";

			 /// <summary>
			 /// The parameter here is the generic {id}, unlike the entity-specific names elsewhere,
			 /// so the receiving parameter must be named id.
			 /// </summary>
			 public const string ReasonById = V0_CustomerPrefix + "/visitreasons/{id}";

		}

		public static class Visits
		{
			public const string ROOT = V0_CustomerPrefix + "/visits";

			public const string VisitById = V0_CustomerPrefix + "/visits/{visitId}";

			/// <summary>
			/// This is the CCDA of one visit. Patients.HealthSummaryCDA ends in the same "/ccda"
			/// segment but under a patient id.
			/// </summary>
			public const string CCDA = V0_CustomerPrefix + "/visits/{visitId}/ccda";

			/// <summary>
			/// Printout is a sibling of CCDA under one visit: "…/visits/5/printout" binds visitId
			/// "5".
			/// </summary>
			public const string GetPrintout = V0_CustomerPrefix + "/visits/{visitId}/printout";
		}

		public static class Waitlist
		{
			public const string ROOT = V0_CustomerPrefix + "/waitlist";

			public const string WaitlistById = V0_CustomerPrefix + "/waitlist/{waitlistId}";

			/// <summary>
			/// This follows the same patient and resource pair as Appointments, keyed by
			/// waitlistId.
			/// </summary>
			public const string Patient = V0_CustomerPrefix + "/waitlist/{waitlistId}/patient";

			public const string Resource = V0_CustomerPrefix + "/waitlist/{waitlistId}/resource";
		}

		public static class WebSecurityGroupMembers
		{
			public const string ROOT = V0_CustomerPrefix + "/securityGroupMembers";

			/// <summary>
			/// Group members are addressed by {groupMemberId}. The names list is a separate
			/// top-level segment.
			/// </summary>
			public const string GroupMemberById = V0_CustomerPrefix + "/securityGroupMembers/{groupMemberId}";

			/// <summary>
			/// A separate top-level segment, not a child of securityGroupMembers.
			/// </summary>
			public const string Names = V0_CustomerPrefix + "/securityGroupMemberNames";
		}

		public static class Workflow
		{
			/// <summary>
			/// A slash is joined here, so the result is
			/// "customer/{customerId:int}/workflow/Create", with "workflow" in its own segment after
			/// the customer id.
			/// </summary>
			public const string Create = CustomerPrefix + "/workflow/Create";
			/// <summary>
			/// Create and Save differ only in their final segment and carry no id. For example,
			/// "customer/7/workflow/Save" binds customerId 7 only.
			/// </summary>
			public const string Save = CustomerPrefix + "/workflow/Save";
		}
	}

	/// <summary>
	/// Switchable features, with None as the default value 0. The numbers follow declaration order,
	/// so inserting a member before others renumbers them.
	/// </summary>
	public enum SupportedFeatures
	{
		/// <summary>
		/// None has the value 0, so default(SupportedFeatures) and an unassigned field of this type
		/// both read as None.
		/// </summary>
		None,
		/// <summary>
		/// The values run from 1 for EDIPolling to 8 for ClientToolsVersioning. The enum has no
		/// [Flags] attribute and its values are not powers of two, so EDIPolling | EDIPollingV2
		/// gives 3, which is EOBResolve.
		/// </summary>
		EDIPolling,
		/// <summary>
		/// EDIPollingV2 is a separate member with value 2. The enum itself implies no link between
		/// it and EDIPolling.
		/// </summary>
		EDIPollingV2,
		EOBResolve,
		SaveFax,
		PatientsReport,
		/// <summary>
		/// CCDABulkExport is 6. The names PatientsReport, EOBResolve and CCDABulkExport echo route
		/// groups only in wording, because nothing here connects a member to a template.
		/// </summary>
		CCDABulkExport,
		ErxEnterprise,
		/// <summary>
		/// The trailing comma is allowed in C#. A member added after ClientToolsVersioning takes 9
		/// and leaves every existing value unchanged.
		/// </summary>
		ClientToolsVersioning,
	}
}
