/*
 * Describes one insurance eligibility check: when it was requested, its status, copays, in- and
 * out-of-network coinsurance, deductible, remaining and met amounts, coverage dates, notes and the
 * response. Monetary fields come in pairs, a nullable ...Null form and a plain decimal form, so
 * callers can tell an unreported amount from a real value.
 */
namespace cyviRix.Prm.BusinessObject.Interfaces
{
    using Neo.Core;
    using System;

    public interface IEligibility : IEntityObject
    {
        DateTime RequestDateTime { get; set; }
        Guid EligibilityStatusUid { get; set; }
        /// <summary>
        /// Read the ...Null form when an absent amount must be distinguished, because the plain
        /// decimal cannot express absence.
        /// </summary>
        decimal? CopayPrimaryNull { get; set; }
        decimal CopayPrimary { get; set; }
        decimal? CopaySpecialistNull { get; set; }
        decimal CopaySpecialist { get; set; }
        decimal? CopayOtherNull { get; set; }
        decimal CopayOther { get; set; }
        decimal? InNetworkCoinsuranceNull { get; set; }
        decimal InNetworkCoinsurance { get; set; }
        decimal? InNetworkDeductibleNull { get; set; }
        decimal InNetworkDeductible { get; set; }
        decimal? InNetworkRemainingNull { get; set; }
        decimal InNetworkRemaining { get; set; }
        decimal? InNetworkMetNull { get; set; }
        decimal InNetworkMet { get; set; }
        decimal? OutNetworkCoinsuranceNull { get; set; }
        decimal OutNetworkCoinsurance { get; set; }
        decimal? OutNetworkDeductibleNull { get; set; }
        decimal OutNetworkDeductible { get; set; }
        decimal? OutNetworkRemainingNull { get; set; }
        decimal OutNetworkRemaining { get; set; }
        decimal? OutNetworkMetNull { get; set; }
        decimal OutNetworkMet { get; set; }
        NeoDate EligibilityEffectiveDate { get; set; }
        NeoDate EligibilityExpirationDate { get; set; }
        string EligibilityNotes { get; set; }
        bool ElectronicRequest { get; set; }
        /// <summary>
        /// The response is kept both as XML and as HTML text, alongside a free-form
        /// TransmissionStatus string.
        /// </summary>
        string ResponseXML { get; set; }
        string ResponseHTML { get; set; }
        string TransmissionStatus { get; set; }
        /// <summary>
        /// The audit fields and InsurancePlanName have no setters here.
        /// </summary>
        DateTime LastModifiedDate { get; }
        Guid LastModifiedByUid { get; }
        string InsurancePlanName { get; }
    }
}
