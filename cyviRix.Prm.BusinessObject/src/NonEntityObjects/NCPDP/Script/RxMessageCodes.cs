/*
 * Turns NCPDP SCRIPT code values into display text and normalizes address country names. Each
 * public per-field method hands Describe either its own table or null. With null, Describe returns
 * the code's string form unchanged. The tables are static readonly and are only read here, so
 * every call shares the same lookups. SurescriptsCountryCode stands apart and does not use
 * Describe or the tables.
 */
using System;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    /// <summary>
    /// Display text of NCPDP SCRIPT code values. A code with no entry in its list is shown as the
    /// code itself; null stays null.
    /// </summary>
    public static class RxMessageCodes
    {
        /// <summary>
        /// Every table compares keys with OrdinalIgnoreCase, so "y" and "Y" both find "Yes".
        /// Describe trims the key only for the lookup.
        /// </summary>
        static readonly Dictionary<string, string> ConsentTexts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "Y", "Yes" },
            { "N", "No" },
        };

        /// <summary>
        /// Only the listed two-letter codes get text. An unlisted code such as "XX" comes back as
        /// "XX".
        /// </summary>
        static readonly Dictionary<string, string> DrugCoverageStatusCodeTexts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "PR", "Preferred" },
            { "AP", "Approved" },
            { "PA", "Prior authorization required" },
            { "NF", "Non-formulary" },
            { "NR", "Not reimbursed" },
            { "DC", "Differential co-pay" },
            { "ST", "Step therapy required" },
            { "UN", "Unknown" },
        };

        static readonly Dictionary<string, string> GenderCodeTexts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "M", "Male" },
            { "F", "Female" },
            { "U", "Unknown" },
        };

        /// <summary>
        /// The keys are terminology codes, so a value written as "II" has no entry and is returned
        /// as "II". "C38046" also appears in the unit-of-measure table, and each table maps it on
        /// its own.
        /// </summary>
        static readonly Dictionary<string, string> NCPDP_DEAScheduleTexts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "C48672", "Schedule I" },
            { "C48675", "Schedule II" },
            { "C48676", "Schedule III" },
            { "C48677", "Schedule IV" },
            { "C48679", "Schedule V" },
            { "C38046", "Unspecified" },
        };

        static readonly Dictionary<string, string> NCPDP_QuantityUnitOfMeasure_TerminologyTexts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "C48542", "Tablet" },
            { "C48480", "Capsule" },
            { "C28254", "Milliliter" },
            { "C28253", "Milligram" },
            { "C48155", "Gram" },
            { "C64933", "Each" },
            { "C38046", "Unspecified" },
        };

        /// <summary>
        /// The keys are digit strings. Describe calls ToString on the object first, so an int 2
        /// becomes "2" and finds "Spouse".
        /// </summary>
        static readonly Dictionary<string, string> PatientRelationshipTexts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "1", "Cardholder" },
            { "2", "Spouse" },
            { "3", "Child" },
            { "4", "Other" },
        };

        static readonly Dictionary<string, string> PriorAuthorizationStatusTexts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "A", "Approved" },
            { "D", "Denied" },
            { "F", "Deferred" },
            { "N", "Not required" },
            { "R", "Requested" },
        };

        /// <summary>
        /// Only "0" and "1" have texts, and any other substitution value is shown raw.
        /// </summary>
        static readonly Dictionary<string, string> SubstitutionCodeTexts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "0", "Substitution allowed" },
            { "1", "Substitution not allowed by prescriber" },
        };

        /// <summary>
        /// A method that passes null has no table, so it returns code.ToString() untrimmed, and a
        /// null code still gives null. To give such a field display text, add a table above and
        /// pass it in place of null.
        /// </summary>
        public static string AddressTypeQualifier(object code) { return Describe(null, code); }
        public static string AdministrationIndicator(object code) { return Describe(null, code); }
        public static string AllergyDrugProductCodedQualifier(object code) { return Describe(null, code); }
        public static string ChangeOfPrescriptionStatusCode(object code) { return Describe(null, code); }
        public static string ChangeRequestType(object code) { return Describe(null, code); }
        public static string ClinicalInformationQualifier(object code) { return Describe(null, code); }
        public static string ClinicalSignificanceCode(object code) { return Describe(null, code); }
        public static string CoAgentQualifier(object code) { return Describe(null, code); }
        /// <summary>
        /// Consent(" n ") trims only for the lookup, finds "N" regardless of case, and returns
        /// "No".
        /// </summary>
        public static string Consent(object code) { return Describe(ConsentTexts, code); }
        public static string DateType(object code) { return Describe(null, code); }
        public static string DeliveryLocation(object code) { return Describe(null, code); }
        public static string DeliveryRequest(object code) { return Describe(null, code); }
        public static string DispensingRequestCode(object code) { return Describe(null, code); }
        public static string DrugCoverageStatusCode(object code) { return Describe(DrugCoverageStatusCodeTexts, code); }
        public static string EthnicityCode(object code) { return Describe(null, code); }
        public static string FollowUpRequest(object code) { return Describe(null, code); }
        public static string GenderCode(object code) { return Describe(GenderCodeTexts, code); }
        public static string HospiceIndicator(object code) { return Describe(null, code); }
        public static string IdentificationType(object code) { return Describe(null, code); }
        public static string InstructionIndicator(object code) { return Describe(null, code); }
        public static string LanguageNameCode(object code) { return Describe(null, code); }
        public static string MessageFunctionCode(object code) { return Describe(null, code); }
        public static string MessageRequestSubCode(object code) { return Describe(null, code); }
        /// <summary>
        /// Uses the DEA table, so a listed terminology code returns its schedule name and any other
        /// value is echoed.
        /// </summary>
        public static string NCPDP_DEASchedule(object code) { return Describe(NCPDP_DEAScheduleTexts, code); }
        public static string NCPDP_PriorAuthorizationCode(object code) { return Describe(null, code); }
        public static string NCPDP_ProductServiceQualifier(object code) { return Describe(null, code); }
        /// <summary>
        /// Uses the unit table, so "C48542" returns "Tablet" and an unlisted unit code is echoed as
        /// given.
        /// </summary>
        public static string NCPDP_QuantityUnitOfMeasure_Terminology(object code) { return Describe(NCPDP_QuantityUnitOfMeasure_TerminologyTexts, code); }
        public static string NCPDP_StrengthForm_Terminology(object code) { return Describe(null, code); }
        public static string NumberOfRefillsQualifier(object code) { return Describe(null, code); }
        public static string PatientRelationship(object code) { return Describe(PatientRelationshipTexts, code); }
        public static string PayerResponsibilityCode(object code) { return Describe(null, code); }
        public static string PaymentType(object code) { return Describe(null, code); }
        public static string PhoneType(object code) { return Describe(null, code); }
        public static string PrimaryDiagnosisCodeQualifierCode(object code) { return Describe(null, code); }
        public static string PriorAuthorizationStatus(object code) { return Describe(PriorAuthorizationStatusTexts, code); }
        public static string ProfessionalServiceCode(object code) { return Describe(null, code); }
        public static string ProhibitRequest(object code) { return Describe(null, code); }
        public static string QuantityCodeListQualifier(object code) { return Describe(null, code); }
        public static string RaceCode(object code) { return Describe(null, code); }
        public static string RangeModifier(object code) { return Describe(null, code); }
        public static string ReasonCodeFillStatus(object code) { return Describe(null, code); }
        public static string ResidenceCode(object code) { return Describe(null, code); }
        public static string ReturnReceipt(object code) { return Describe(null, code); }
        public static string ServiceReasonCode(object code) { return Describe(null, code); }
        public static string ServiceResultCode(object code) { return Describe(null, code); }
        public static string ServiceTypeCoded(object code) { return Describe(null, code); }
        public static string SigCodes(object code) { return Describe(null, code); }
        public static string SigUnitOfMeasure(object code) { return Describe(null, code); }
        public static string SourceOfInformation(object code) { return Describe(null, code); }
        /// <summary>
        /// Routes through the substitution table, so only "0" and "1" are turned into text.
        /// </summary>
        public static string SubstitutionCode(object code) { return Describe(SubstitutionCodeTexts, code); }
        public static string UrgencyIndicatorCode(object code) { return Describe(null, code); }
        public static string eclSourceQualifier(object code) { return Describe(null, code); }

        /// <summary>
        /// The country code sent in addresses: "US" for the United States under any of its usual
        /// names, the given text otherwise; an empty country is "US" when defaultToUS is set.
        /// </summary>
        public static string SurescriptsCountryCode(string country, bool defaultToUS = true)
        {
            // Null, empty or whitespace-only input takes this branch. It gives "US" or an empty
            // string, never null.
            if (string.IsNullOrWhiteSpace(country))
                return defaultToUS ? "US" : string.Empty;
            // Trimming and invariant upper-casing let " u.s.a. " match "U.S.A.". Inner spacing is
            // not normalized, so "United  States" with two spaces falls to default.
            switch (country.Trim().ToUpperInvariant())
            {
                // These six spellings are the only inputs that map to "US". A form such as
                // "America" is not listed and falls through.
                case "US":
                case "USA":
                case "U.S.":
                case "U.S.A.":
                case "UNITED STATES":
                case "UNITED STATES OF AMERICA":
                    return "US";
                default:
                    // Unmatched input is returned trimmed but in its original casing, so " Canada
                    // " becomes "Canada", not "CANADA".
                    return country.Trim();
            }
        }

        /// <summary>
        /// This lookup is shared by every per-field method. A null texts argument means
        /// pass-through with no lookup.
        /// </summary>
        static string Describe(Dictionary<string, string> texts, object code)
        {
            // A null code returns null rather than an empty string, so an absent code stays
            // distinct from a blank one.
            if (code == null)
                return null;
            // ToString lets enums, numbers and strings share one path. An enum yields its member
            // name, which is then looked up like any other string.
            string key = code.ToString();
            string text;
            // Trimming applies only to the lookup key. " N " finds "No", but an unmatched " Q " is
            // returned as " Q " with its spaces. An empty string misses every table and comes back
            // empty.
            return texts != null && texts.TryGetValue(key.Trim(), out text) ? text : key;
        }
    }
}
