  /*
   * Carries the result of a card payment (PaymentResult) or a card consent (ConsentResult) as
   * plain settable properties. Both share the cancel flag, card digits and type names, payment
   * type, amount, cardholder names and account IDs, approval code, service description, financial
   * center and service site. PaymentResult adds a transaction ID and partial-approval fields.
   * ConsentResult adds a consent ID and merchant ID.
   */
  using System;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CreditCard
{
    public class PaymentResult
    {
        public bool IsCancel { get; set; }
        public int TransactionID { get; set; }
        /// <summary>
        /// No string here has an initializer, so each one stays null until it is assigned.
        /// </summary>
        public string CreditCardNumberLastDigits { get; set; }
        public string CardTypeNameClearingHouse { get; set; }
        public string CardTypeNameDralano { get; set; }
        public string PaymentTypeUid { get; set; }
        public decimal Amount { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string AccountResponsiblePartyUid { get; set; }
        public string AccountIDOfCardHolder { get; set; }
        public string ApprovalCodeReturnByBank { get; set; }
        public string ServiceDescription { get; set; }
        /// <summary>
        /// IsPartial and PartialAuthAmount are set independently, and nothing here ties
        /// PartialAuthAmount to Amount.
        /// </summary>
        public bool IsPartial { get; set; }
        public decimal PartialAuthAmount { get; set; }
        /// <summary>
        /// Guid properties default to Guid.Empty when left unset.
        /// </summary>
        public Guid FinancialCenter { get; set; }
        public Guid ServiceSite { get; set; }
    }

    public class ConsentResult
    {
        public bool IsCancel { get; set; }
        public int ConsentID { get; set; }
        public string CreditCardNumberLastDigits { get; set; }
        public string CardTypeNameClearingHouse { get; set; }
        public string CardTypeNameDralano { get; set; }
        public string PaymentTypeUid { get; set; }
        public decimal Amount { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string AccountResponsiblePartyUid { get; set; }
        public string AccountIDOfCardHolder { get; set; }
        public string ApprovalCodeReturnByBank { get; set; }
        public string ServiceDescription { get; set; }
        public Guid FinancialCenter { get; set; }
        public Guid ServiceSite { get; set; }
        public int MerchantId { get; set; }
    }
}
