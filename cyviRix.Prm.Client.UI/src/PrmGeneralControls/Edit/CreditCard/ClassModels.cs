  /*
   * Models for credit card consent work. PayerConsentOnFile pairs a payer ID with an
   * annual-consent lookup response. Its constructor and InitObject both keep AnnualConsents
   * non-null by putting in a response with no cards and zero records. MakePaymentWithConsentResult
   * and ConsentAnnualOnFileResult report an operation's values together with an error message and
   * a success flag.
   */
  using System;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CreditCard
{
    public class PayerConsentOnFile
    {
        public Guid PayerId { get; set; }
        public bool HasAnnualConsentOnFile { get; set; }
        public AreConsentAnnualsOnFileResponseType AnnualConsents { get; set; }

        public PayerConsentOnFile()
        {
            PayerId = Guid.Empty;
            HasAnnualConsentOnFile = false;
            AnnualConsents = new AreConsentAnnualsOnFileResponseType() { AreCreditCardsOnFile = false, NumRecords = 0 };
        }

        /// <summary>
        /// Replaces all three fields. A null annualConsents becomes an empty response, so
        /// AnnualConsents.NumRecords can be read without a null check. hasConsentOnFile is stored
        /// as given and is not checked against that response.
        /// </summary>
        public void InitObject(Guid payerId, bool hasConsentOnFile, AreConsentAnnualsOnFileResponseType annualConsents)
        {
            PayerId = payerId;
            HasAnnualConsentOnFile = hasConsentOnFile;
            if (annualConsents is null)
            {
                AnnualConsents = new AreConsentAnnualsOnFileResponseType() { AreCreditCardsOnFile = false, NumRecords = 0 };
            }
            else
            {
                AnnualConsents = annualConsents;
            }
        }
    }

    public class MakePaymentWithConsentResult
    {
        public bool IsPartialApproval { get; set; }
        public decimal ProcessedPaymentAmount { get; set; }
        public int TransactionId { get; set; }
        public bool RequiresVoiceAuth { get; set; }
        /// <summary>
        /// These string properties have no initializer, so they are null until set, unlike the
        /// empty-string defaults in ConsentAnnualOnFileResult.
        /// </summary>
        public string DepositUidString { get; set; }
        public string ErrorMessage { get; set; }
        public bool Success { get; set; }
    }

    public class ConsentAnnualOnFileResult
    {
        public int ConsentId { get; set; }
        public string CreditCardMask { get; set; } = string.Empty;
        public string CreditCardExpirationDate { get; set; } = string.Empty;
        public string CardTypeClearingHouse { get; set; } = string.Empty;
        public string CardNameDralano { get; set; } = string.Empty;
        public decimal PerChargeLimit { get; set; }
        public decimal RemainingInConsent { get; set; }
        public int PaymentMethodInt { get; set; }
        public string PaymentTypeUidString { get; set; } = string.Empty;
        public string ErrorMessage { get; set; } = string.Empty;
        /// <summary>
        /// Defaults to true, so a new result reports success unless code sets it to false.
        /// ErrorMessage starts out empty.
        /// </summary>
        public bool Success { get; set; } = true;

        public ConsentAnnualOnFileResult() { }
    }
}
