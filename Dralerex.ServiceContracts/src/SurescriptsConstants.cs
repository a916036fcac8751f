/*
 * Collects the format strings, codes, qualifiers and enums used for Surescripts messaging, grouped
 * into nested classes by topic. Most values are static readonly fields read at run time from this
 * assembly, while RefillQualifiers uses const strings.
 */
using System;
using System.Collections.Generic;

namespace Dralerex.ServiceContracts
{
    public static class SurescriptsConstants
    {
        /// <summary>
        /// T and Z are not format specifiers, so they are copied literally, and f writes one digit
        /// of the fraction; formatting does not convert the time, so the caller must pass a UTC
        /// value for the Z to hold.
        /// </summary>
        public static readonly String UTCFormat = "yyyy-MM-ddTHH:mm:ss.fZ";
        /// <summary>
        /// Same layout with no fraction and no zone marker.
        /// </summary>
        public static readonly String LocalFormat = "yyyy-MM-ddTHH:mm:ss";
        /// <summary>
        /// Arguments are name, date and time; HH is the 24-hour clock, so 01:30 and
        /// 13:30 produce different file names.
        /// </summary>
        public static readonly String ReportNameFormat = "EAR_{0}_{1:yyyyMMdd}_{2:HHmm}.rpt";
        public static readonly String MutuallyDefinedCode = "ZZ";
        public static readonly String UnspecifiedPotencyCode = "C38046";
        public static readonly Int32 MaximumRetryAttempts = 3;
        public static readonly Int32 DemographicsTruncationLength = 35;
        public static readonly String PendingSignature = "Pending Signature";
        public static readonly String SimpleSurescriptsFormat = "yyyy-MM-dd";
        /// <summary>
        /// Last second of its year with Kind set to Utc, a far-future value.
        /// </summary>
        public static readonly DateTime DefaultEndTime = new DateTime(2099, 12, 31, 23, 59, 59, DateTimeKind.Utc);
        /// <summary>
        /// A writable shared set, not readonly, that uses the default case-sensitive string
        /// comparer, so element names must match exactly.
        /// </summary>
        public static HashSet<String> NullableXmlSegments = new HashSet<string>()
{
            "Response",
            "Approved",
            "ApprovedWithChanges",
            "Denied",
            "DeniedNewPrescriptionToFollow",
            "Replace",
            "Filled",
            "NotFilled",
            "PartialFill",
            "Dispensed",
            "NotDispensed",
            "PartiallyDispensed",
            "Transferred"
        };

        public static class CustomDenialReasons
        {
            public static readonly String DeniedNewToFollow = "Denied, New prescription to follow.";
        }

        public static class DrugCoverageStatusCode
        {
            public static readonly String Supplies = "SP";
            public static readonly String Compound = "CP";
        }

        public static class DrugTypeCodes
        {
            public static readonly String RxNormClinicalDrug = "SCD";
            public static readonly String RxNormBrandedDrug = "SBD";
            public static readonly String RxNormBrandedPack = "BPK";
            public static readonly String RxNormGenericPack = "GPK";
            public static readonly String NDC = "ND";
        }

        public static class ErrorCodes
        {
            public static readonly String CommunicationError = "600";
            public static readonly String ReceiverError = "601";
            public static readonly String SystemError = "602";
            public static readonly String TransactionError = "900";
        }

        public static class PatientRelationship
        {
            public static readonly String Self = "1";
            public static readonly String Dependent = "3";
        }

        /// <summary>
        /// Male is member 0, so a default or unset Gender reads as Male, not Unknown.
        /// </summary>
        public enum Gender
        {
            Male,
            Female,
            Unknown
        }

        public static class Mailbox
        {
            public static readonly String PharmacyQualifier = "P";
            public static readonly String PrescriberQualifier = "D";
            public static readonly String UnknownQualifier = "ZZZ";
        }

        /// <summary>
        /// Members after Unknown count up from it, so NewRx is 1, Eligibility 2, RefillRequest 3,
        /// RefillResponse 4 and RxHistory 5, while Status is fixed at 20; stored numbers depend on
        /// this order.
        /// </summary>
        public enum MessageType
        {
            Unknown = 0,
            NewRx,
            Eligibility,
            RefillRequest,
            RefillResponse,
            RxHistory,
            Status = 20
        }

        public static class MedicationSchedules
        {
            public static readonly String ScheduleI = "C48672";
            public static readonly String ScheduleII = "C48675";
            public static readonly String ScheduleIII = "C48676";
            public static readonly String ScheduleIV = "C48677";
            public static readonly String ScheduleV = "C48679";
        }

        public static class RefillQualifiers
        {
            /// <summary>
            /// These are const, so their values are copied into calling assemblies at compile time
            /// and can be used as switch case labels.
            /// </summary>
            public const String Refill = "R";
            public const String Additional = "A";
            public const String AsNeeded = "BRIRIREN";
            public const String PharmacyRequested = "P";
        }

        public static class RefillValue
        {
            /// <summary>
            /// A refill count of 99 stands for BRIRIREN and is not a real number of refills.
            /// </summary>
            public static readonly byte BRIRIREN = 99;
        }

        /// <summary>
        /// Unknown is 0, so an unset status reads as Unknown.
        /// </summary>
        public enum RequestStatus
        {
            Unknown = 0,
            Success,
            Error,
            Fail,
            Verified,
            Pending
        }

        public static class StatusCodes
        {
            public static readonly String Pending = "000";
            public static readonly String Success = "010";
        }
        
        /// <summary>
        /// Values are explicit and not consecutive: 0, 1 and 7; a default value reads as Allowed.
        /// </summary>
        public enum Substitutions
        {
            Allowed = 0,
            DissalowedByPrescriber = 1,
            DissalowedByLaw = 7
        }

        public static class XML
        {
            public static readonly String DefaultNameSpace = "http://www.surescripts.com/messaging";
            public static readonly String DefaultMUNameSpace = "http://www.ncpdp.org/schema/SCRIPT";
            public static readonly String version = "1.0";
            public static readonly String encoding = "UTF-8";
            public static readonly String TertiaryIdentificationCode = "RXHUB";
            public static readonly String SecondaryIdentificationCode = "RXHUB";
        }
    }
}
