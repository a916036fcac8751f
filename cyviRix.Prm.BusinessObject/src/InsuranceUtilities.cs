/*
 * Defines where a copay or coinsurance amount came from, with NotSet as the zero default, and the
 * outcomes of a telehealth transmission.
 */
namespace cyviRix.Prm.BusinessObject
{
    public enum CopayAndCoinsuranceSource
    {
        NotSet,
        TotalChargeNoInsurance,
        TotalChargeDoNotClaim,
        EligibilityOutOfNetwork,
        Manual,
        AmountAllowedFee,
        Eligibility,
        AmountAllowed,
        NoValueAvailable
    }

    public enum TelehealthTransmissionStatus
    {
        /// <summary>
        /// Zero is SentToTelehealthServer, so an unassigned value of this type reads as sent.
        /// </summary>
        SentToTelehealthServer          = 0,
        ValidationError                 = 1,
        UnknownError                    = 2,
        NotSent                         = 3
    }
}
