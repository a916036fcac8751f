/*
 * Holds route path templates as string constants, grouped by resource in nested static classes, so
 * a route and its callers can share one spelling. Because these are const, each value is copied
 * into every referencing assembly at compile time, and a change reaches a caller only when that
 * caller is rebuilt. Braced segments such as {id:int} name a route parameter and constrain its
 * type, while a bare {id} accepts any segment text. Nothing derives one template from another, so
 * each constant is a complete literal path.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx {
	public static class Routes {
		public static class Allergens {
			public const string ROOT = "api/v0/allergens";
		}
		public static class Customers {
			public const string ROOT = "api/v0/customers";
			/// <summary>
			/// Only integer segments match here, so api/v0/customers/abc does not reach this route.
			/// </summary>
			public const string CustomerById = "api/v0/customers/{id:int}";
			public const string MIGRATE = "api/v0/customers/actions/migrate-clinic";
			/// <summary>
			/// Differs from MIGRATE only in its version segment; both stay defined side by side.
			/// </summary>
			public const string MIGRATEV1 = "api/v1/customers/actions/migrate-clinic";
			public const string Upgrade = "api/v0/customers/{id:int}/upgrade";
		}
		public static class Drugs {
			public const string ROOT = "api/v0/drugs";
			public const string ClassificationSearch = "api/v0/drugs/classification/search";
			public const string ClassificationsById = "api/v0/drugs/classifications/{id:int}";
			public const string ClassificationsByNamedDrugId = "api/v0/drugs/named-drugs/{id:int}/classifications";
			public const string ClassificationsByDispensableDrugId = "api/v0/drugs/dispensables/{id:int}/classifications";
			public const string DispensableDrugSearch = "api/v0/drugs/dispensable/search";
			/// <summary>
			/// This {id} is unconstrained, unlike the {id:int} classification routes above, so a
			/// non-numeric id still matches.
			/// </summary>
			public const string EquivalentDrugConceptsByNamedDrugId = "api/v0/drugs/named-drugs/{id}/drug-concepts";
			public const string EquivalentDrugConceptsByDispensableId = "api/v0/drugs/dispensables/{id}/drug-concepts";
			public const string HierarchicalDrugConceptsByAllergenGroupId = "api/v0/drugs/allergen-group/{id}/drug-concepts";
			public const string NamedDrugSearch = "api/v0/drugs/named/search";
			public const string ScreenWarningsByScreenProfile = "api/v0/drugs/screen";
			public const string DispensableDrugsByExternalConcepts = "api/v0/drugs/external-vocabulary/drug-concepts/dispensables";
			public const string DrugConceptsByExternalConcepts = "api/v0/drugs/external-vocabulary/drug-concepts";
		}
		public static class Eligibilities {
			public const string ROOT = "api/v0/eligibilities";
			/// <summary>
			/// The long constraint admits ids past the int range, such as 3000000000, which
			/// {id:int} would reject.
			/// </summary>
			public const string EligibilitiesById = "api/v0/eligibilities/{id:long}";
		}
		public static class EligibilityBenefits {
			public const string ROOT = "api/v0/eligibilityBenefits";
			public const string PrinterFriendly = "api/v0/eligibilityBenefits/printerFriendly";
		}
		public static class EligibilityRequest {
			public const string ROOT = "api/v0/eligibility-request";
		}
		public static class ExtPrescribers {
			public const string ROOT = "api/v0/external_prescribers";
			/// <summary>
			/// This template sits under the customers path even though it is grouped with external
			/// prescribers.
			/// </summary>
			public const string ByCustomerId = "api/v0/customers/{id:int}/external_prescribers";
		}
		public static class ExternalMedicationHistory {
			public const string ROOT = "api/v0/external-medication-history";
			public const string ROOTv1 = "api/v1/external-medication-history";
			public const string GetById = "api/v1/external-medication-history/{id}";
			/// <summary>
			/// Ends in a slash, so anything appended to it starts a new segment.
			/// </summary>
			public const string View = "api/v1/external-medication-history-view/";
		}
		public static class InboundMessages {
			public const string ROOT = "api/v0/inboundmessages";
			public const string ROOTv1 = "api/v1/inboundmessages";
			public const string ConvertMessage = "api/v0/inboundmessages/convertMessage";
			/// <summary>
			/// An unconstrained {id} matches text ids as well as numbers.
			/// </summary>
			public const string InboundRoutingMessageById = "api/v0/inboundmessages/{id}";
		}
		public static class Messages {
			public const string ROOT = "api/v0/messages";
		}
		public static class Organizations {
			public const string ROOT = "api/v0/organizations";
			public const string OrganizationById = "api/v0/organizations/{id:int}";
			/// <summary>
			/// Like ExtPrescribers.ByCustomerId, this nests organizations under a customer id
			/// rather than under the ROOT path above.
			/// </summary>
			public const string ByCustomerId = "api/v0/customers/{id:int}/organizations";
		}
		public static class PatientPharmacies {
			public const string ROOT = "api/v0/patient-pharmacies";
			public const string Migrate = "api/v0/patient-pharmacies/migrate";
			public const string BulkMigrate = "api/v0/patient-pharmacies/bulk-migrate";
		}
		public static class Pharmacies {
			public const string ROOT = "api/v0/pharmacies";
			public const string Migrate = "api/v0/pharmacies/migrate";
			public const string Custom = "api/v0/custom-pharmacies";
			/// <summary>
			/// The parameter is named externalid, not id, so anything binding it has to use that
			/// name.
			/// </summary>
			public const string CustomByExternalID = "api/v0/custom-pharmacies/{externalid:int}";
		}
		public static class PrescriberRegistration {
			public const string ROOT = "api/v0/prescriber-registration";
			public const string UpdateByPrescriberId = "api/v0/prescriber-registration/{id:int}";
			public const string Migrate = "api/v0/prescriber-registration/migrate";
			public const string Validate = "api/v0/prescriber-registration/validate";
		}
		public static class Prescribers {
			public const string ROOT = "api/v0/prescribers";
			public const string PrescriberById = "api/v0/prescribers/{id:int}";
		}
		public static class Prescriptions {
			/// <summary>
			/// This class defines no ROOT; both paths are full templates under
			/// api/v0/prescriptions.
			/// </summary>
			public const string Denial = "api/v0/prescriptions/prescription-denial";
			public const string Cancel = "api/v0/prescriptions/prescription-cancellation";
		}
		public static class RoutingMessages {
			public const string ROOT = "api/v0/routingmessages";
			/// <summary>
			/// The v0 poll path is one hyphenated segment, while Pollv1 splits it into
			/// routingmessages/poll.
			/// </summary>
			public const string Poll = "api/v0/routingmessages-poll";
			public const string Pollv1 = "api/v1/routingmessages/poll";
			public const string ProcessPollingResult = "api/v0/process-Polling-Result";
			/// <summary>
			/// This template and the next one use routing-messages with a hyphen, a different stem
			/// from ROOT above.
			/// </summary>
			public const string View = "api/v0/routing-messages/{id}/view";
			public const string RoutingMessageById = "api/v0/routing-messages/{id}";
		}
		public static class SandboxView {
			public const string ROOT = "api/v0/sandbox-view";
		}
		public static class SurescriptsOrganizations {
			public const string ROOT = "api/v0/surescripts-organizations";
		}
		public static class SurescriptsPharmacies {
			public const string ROOT = "api/v0/surescripts-pharmacies";
		}
		public static class SurescriptsPrescribers {
			public const string ROOT = "api/v0/surescripts-prescribers";
		}
		public static class Tokens {
			public const string ROOT = "api/v0/tokens";
			/// <summary>
			/// Only a GUID-formatted segment matches; any other token text falls outside this
			/// route.
			/// </summary>
			public const string SessionResultByToken = "api/v0/tokens/{token:guid}";
			/// <summary>
			/// Also ends in a slash, like ExternalMedicationHistory.View.
			/// </summary>
			public const string Validate = "api/v0/tokens/validate/";
		}
	}
}
