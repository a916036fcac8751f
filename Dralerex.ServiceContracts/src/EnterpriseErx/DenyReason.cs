/*
 * Reasons a prescription request may be denied, numbered 1 to 24 without gaps. Every member has a
 * Code attribute. Ten carry a two-letter code, and eight of those have no Description attribute,
 * while ChangeNotAppropriate and FillNotAppropriate carry both. The other fourteen carry a
 * Description and an empty Code.
 */
using System.ComponentModel;

namespace Dralerex.ServiceContracts.EnterpriseErx
{
    /// <summary>
    /// Explicit numbers fix each member's value, so inserting a new member between others does not
    /// shift the rest.
    /// </summary>
    public enum DenyReason
    {
        [Code("")]
        [Description("Abuse potential")]
        AbusePotential = 1,
        [Code("")]
        [Description("Adverse reaction")]
        AdverseReaction = 2,
        [Code("")]
        [Description("Allergic reaction")]
        AllergicReaction = 3,
        [Code("")]
        [Description("Changed strength")]
        ChangedStrength = 4,
        [Code("")]
        [Description("Changed to another medication")]
        ChangedToAnotherMedication = 5,
        [Code("")]
        [Description("Completed course")]
        CompletedCourse = 6,
        [Code("")]
        [Description("Ineffective")]
        Ineffective = 7,
        /// <summary>
        /// One of eight members that carry a code and no Description attribute.
        /// </summary>
        [Code("AE")]
        NeverPrescribed = 8,
        [Code("")]
        [Description("Non-Formulary")]
        NonFormulary = 9,
        [Code("")]
        [Description("On similar medication")]
        OnSimilarMedication = 10,
        [Code("AM")]
        PatientNeedsAppointment = 11,
        [Code("AC")]
        PatientNoLongerUnderPrescriberCare = 12,
        [Code("")]
        [Description("Patient overdue for required lab or test")]
        PatientOverdueForRequiredLabOrTest = 13,
        [Code("AF")]
        PatientShouldContactProviderFirst = 14,
        [Code("AA")]
        PatientUnknownToPrescriber = 15,
        [Code("AP")]
        RequestAlreadyRespondedToByOtherMeans = 16,
        [Code("AD")]
        TooSoonForRefill = 17,
        [Code("AO")]
        WillNotAttemptToObtainPriorAuthorization = 18,
        [Code("")]
        [Description("No reason given")]
        NoReasonGiven = 19,
        [Code("")]
        [Description("Too expensive")]
        TooExpensive = 20,
        /// <summary>
        /// One of two members carrying both a two-letter code and a Description; FillNotAppropriate
        /// is the other.
        /// </summary>
        [Code("AL")]
        [Description("Change not appropriate")]
        ChangeNotAppropriate = 21,
        [Code("")]
        [Description("Denied, New prescription to follow")]
        DeniedNewRxToFollow = 22,
        [Code("")]
        [Description("Payer denied prior authorization")]
        PayerDeniedPriorAuthorization = 23,
        [Code("AG")]
        [Description("Fill/Refill not appropriate")]
        FillNotAppropriate = 24
    }
}
