/*
 * Adds a nested static Columns class of string constants to each listed entity class, and each
 * constant equals its own field name. Code can then name the columns it filters or tests on
 * without typing bare strings. These are partial classes, so the constants join the rest of each
 * class at compile time, and no state or call order is involved.
 */
namespace cyviRix.Prm.BusinessObject
{
    // Column names of the business objects the eRx jobs qualify and test by name.

    public partial class Appointment
    {
        /// <summary>
        /// Because these are const, their values are copied into every calling assembly when it is
        /// compiled. A changed value here takes effect there only after that assembly is rebuilt.
        /// </summary>
        public static class Columns
        {
            public const string ProviderUid = "ProviderUid";
            public const string BillingProviderUid = "BillingProviderUid";
        }
    }

    public partial class ClaimFormatValue
    {
        /// <summary>
        /// A member named Columns in any other part of one of these partial classes would not
        /// compile alongside these nested classes.
        /// </summary>
        public static class Columns
        {
            public const string ProviderUid = "ProviderUid";
        }
    }

    public partial class JobSchedule
    {
        /// <summary>
        /// Inactive also appears in other classes here, but each constant is reached through its
        /// own class, as JobSchedule.Columns.Inactive, so they never clash.
        /// </summary>
        public static class Columns
        {
            public const string JobScheduleUid = "JobScheduleUid";
            public const string Inactive = "Inactive";
            public const string LastErrorDate = "LastErrorDate";
        }
    }

    public partial class eRxBenefitsDownload
    {
        public static class Columns
        {
            public const string RXBenefitsRequestDate = "RXBenefitsRequestDate";
            public const string eMedHXFillDataRequestDate = "eMedHXFillDataRequestDate";
        }
    }

    public partial class ListeRxMessageType
    {
        public static class Columns
        {
            public const string RestrictTo = "RestrictTo";
        }
    }

    public partial class ListIntegrationPartner
    {
        public static class Columns
        {
            public const string IntegrationPartnerUid = "IntegrationPartnerUid";
            public const string Name = "Name";
            public const string Inactive = "Inactive";
        }
    }

    public partial class ListPharmacyClearinghouse
    {
        public static class Columns
        {
            public const string PharmacyClearinghouseUid = "PharmacyClearinghouseUid";
            public const string Inactive = "Inactive";
        }
    }

    public partial class ListProductParameter
    {
        public static class Columns
        {
            public const string ParameterName = "ParameterName";
            public const string GuidValue = "GuidValue";
        }
    }

    public partial class RelPatientMedication
    {
        public static class Columns
        {
            public const string Status = "Status";
            public const string StatusMessage = "StatusMessage";
        }
    }

    public partial class RelVisitMedication
    {
        /// <summary>
        /// RelVisitMedicationUid holds the same text here and in eRxOutbound.Columns, so either
        /// constant gives the same name on both entities.
        /// </summary>
        public static class Columns
        {
            public const string RelVisitMedicationUid = "RelVisitMedicationUid";
            public const string Status = "Status";
            public const string StatusMessage = "StatusMessage";
            public const string eRxStatusUid = "eRxStatusUid";
        }
    }

    public partial class TransmissionConfiguration
    {
        public static class Columns
        {
            public const string IntegrationPartnerUid = "IntegrationPartnerUid";
            public const string TransmissionType = "TransmissionType";
        }
    }

    public partial class TransmissionData
    {
        public static class Columns
        {
            public const string RequestId = "RequestId";
            public const string RawMessage = "RawMessage";
        }
    }

    public partial class TransmissionOutbound
    {
        public static class Columns
        {
            public const string ForeignObjectUid = "ForeignObjectUid";
        }
    }

    public partial class eRxMedicationHistoryOutbound
    {
        public static class Columns
        {
            public const string SendResponse = "SendResponse";
            public const string eMedHxSource = "eMedHxSource";
        }
    }

    public partial class eRxOutbound
    {
        public static class Columns
        {
            public const string RelVisitMedicationUid = "RelVisitMedicationUid";
        }
    }

    public partial class eRxPRVBRDOutbound
    {
        public static class Columns
        {
            public const string Successful = "Successful";
        }
    }
}
