/*
 * Fixed values used when building and reading Surescripts messages: date and report-name formats,
 * code strings, XML namespace and header values, and small enums with explicit numbers. Almost all
 * of them are static readonly fields rather than const. Code that uses them therefore reads the
 * value at run time instead of having it copied in at compile time. Codes are kept as strings,
 * which preserves leading zeros such as those in the status codes.
 */
using System.Diagnostics.CodeAnalysis;

namespace Dralerex.ServiceContracts.ErxRoutingApi.Models.Surescripts
{
    public static class SurescriptsConstants
    {
        /// <summary>
        /// T and Z are not format specifiers, so they are written literally, and f writes one digit
        /// of fractional seconds. Because the Z is fixed text, the DateTime must already be in UTC.
        /// </summary>
        public static readonly string UTCFormat = @"yyyy-MM-ddTHH:mm:ss.fZ";
        /// <summary>
        /// Same layout as the UTC format but without fractional seconds or any offset marker.
        /// </summary>
        public static readonly string LocalFormat = @"yyyy-MM-ddTHH:mm:ss";
        /// <summary>
        /// Arguments are a name, a date as yyyyMMdd and a time as HHmm. HH is the 24-hour clock, so
        /// 1 AM and 1 PM give different file names.
        /// </summary>
        public static readonly string ReportNameFormat = @"EAR_{0}_{1:yyyyMMdd}_{2:HHmm}.rpt";
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames")]
        public static readonly string MutuallyDefinedCode = "ZZ";

        public static readonly string UnspecifiedPotencyCode = "C38046";

        public static readonly int MaximumRetryAttempts = 3;

        /// <summary>
        /// Matches the 35-character MaxLength on the patient and prescriber name fields of
        /// RoutingMessage.
        /// </summary>
        public static readonly int DemographicsTruncationLength = 35;

        public static readonly string PendingSignature = "Pending Signature";

        /// <summary>
        /// Values are explicit and not contiguous: Status jumps to 20. Casting a number from 6 to
        /// 19 gives an undefined value.
        /// </summary>
        public enum MessageType
        {
            Unknown = 0,
            NewRx = 1,
            Eligibility = 2,
            RefillRequest = 3,
            RefillResponse = 4,
            RxHistory = 5,
            Status = 20
            
        }

        public enum RequestStatus
        {
            Unknown = 0,
            Success = 1, //ApprovedWithChange for refill
            Error = 2,
            Fail = 3,
            Verified = 4,
            Pending = 5
        }

        /// <summary>
        /// Useful for converting to SS xml
        /// </summary>
        public enum Substitutions
        {
            /// <summary>
            /// The numbers are explicit and jump from 1 to 7, so casting a member to int gives its
            /// code directly. Renumbering would change the output.
            /// </summary>
            Allowed = 0,
            DissalowedByPrescriber = 1,
            DissalowedByLaw = 7
        }
        public static class CustomDenialReasons
        {
            /// <summary>
            /// Full sentence text, including the final period, so any comparison against it must
            /// match exactly.
            /// </summary>
            public static readonly string DeniedNewToFollow = "Denied, New prescription to follow.";
        }

        public static class DrugCoverageStatusCode
        {
            public static readonly string Supplies = "SP";
            public static readonly string Compound = "CP";
        }

        public static class DrugTypeCodes
        {
            public static readonly string RxNormClinicalDrug = "SCD";
            public static readonly string RxNormBrandedDrug = "SBD";
            public static readonly string RxNormBrandedPack = "BPK";
            public static readonly string RxNormGenericPack = "GPK";
            public static readonly string NDC = "ND";
        }

        public static class ErrorCodes
        {
            /// <summary>
            /// These error codes are strings, so they are compared as text and not as numbers.
            /// </summary>
            public static readonly string CommunicationError = "600";
            public static readonly string ReceiverError = "601";
            public static readonly string SystemError = "602";
            public static readonly string TransactionError = "900";
        }

        public static class PatientRelationship
        {
            /// <summary>
            /// Relationship codes are held as text, not numbers.
            /// </summary>
            public static readonly string Self = "1";
            public static readonly string Dependent = "3";
        }

        public static class Mailbox
        {
            /// <summary>
            /// The qualifiers differ in length: one letter for pharmacy and prescriber, three
            /// letters for unknown.
            /// </summary>
            public static readonly string PharmacyQualifier = "P";
            public static readonly string PrescriberQualifier = "D";
            public static readonly string UnknownQualifier = "ZZZ";
        }

        public static class StatusCodes
        {
            /// <summary>
            /// Kept as strings so the leading zeros survive; parsing them would turn "010" into 10.
            /// </summary>
            public static readonly string Pending = "000";
            public static readonly string Success = "010";
        }

        public static class RefillQualifiers
        {
            public static readonly string Refill = "R";
            public static readonly string Additional = "A";
            public static readonly string AsNeeded = "BRIRIREN";
            public static readonly string PharmacyRequested = "P";
        }

        public static class XML
        {
            /// <summary>
            /// XML namespaces are compared as exact strings, so these values must match the
            /// documents' xmlns text character for character.
            /// </summary>
            public static readonly string DefaultNameSpace = "http://www.surescripts.com/messaging";

            public static readonly string DefaultMUNameSpace = "http://www.ncpdp.org/schema/SCRIPT";

            /// <summary>
            /// The lower-case version and encoding values are for the XML declaration.
            /// </summary>
            public static readonly string version = "1.0";

            public static readonly string encoding = "UTF-8";

            /// <summary>
            /// The tertiary and secondary identification codes currently hold the same value, but
            /// they are separate fields that can be changed independently.
            /// </summary>
            public static readonly string TertiaryIdentificationCode = "RXHUB";

            public static readonly string SecondaryIdentificationCode = "RXHUB";
        }

        public static class MedicationSchedules
        {
            /// <summary>
            /// Each schedule's code is a separate string. The codes are not contiguous, so they
            /// cannot be computed from the schedule number.
            /// </summary>
            public static readonly string ScheduleI = "C48672";
            public static readonly string ScheduleII = "C48675";
            public static readonly string ScheduleIII = "C48676";
            public static readonly string ScheduleIV = "C48677";
            public static readonly string ScheduleV = "C48679";
        }
    }
}
