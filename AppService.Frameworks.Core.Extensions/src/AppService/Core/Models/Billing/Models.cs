/*
 * Shapes the patient billing exchange: balance and account views broken down by financial center,
 * payment requests keyed by the logged-in patient and remote session, the responses and receipts a
 * payment produces, and annual card consents. Many amounts and ids travel as strings while others
 * are decimal or Guid, so code moving a value between these types has to parse or format it. The
 * types shown hold values only and compute nothing.
 */
using System;
using System.Collections.Generic;

namespace AppService.Core.Models.Billing
{
    public partial class AccountBalanceDto
    {
        public DateTime Date { get; set; }
        /// <summary>
        /// DefaultMerchantId, the MerchantIdByFinancialCenterEnabled flag and each center's
        /// MerchantId are stored side by side, and this type does not choose between them.
        /// </summary>
        public int DefaultMerchantId { get; set; }
        public bool DepositByFinancialCenterEnabled { get; set; }
        public List<FinancialCenterBalanceDto> FinancialCenterBalances { get; set; }
        public bool MerchantIdByFinancialCenterEnabled { get; set; }
        /// <summary>
        /// PersonBalanceAll is held apart from FinancialCenterBalances, and nothing here makes it
        /// equal their sum.
        /// </summary>
        public decimal PersonBalanceAll { get; set; }
    }

    public partial class ApplyPaymentToAppointmentRequestDto
    {
        public string ApplicationSubmittingPayment { get; set; }
        /// <summary>
        /// The appointment id is a string, not a Guid, so it must be parsed before matching Guid
        /// keys; an unparseable value fails at that point, not here.
        /// </summary>
        public string AppointmentGuid { get; set; }
        public Guid LoginUserPatientId { get; set; }
        public string PaymentResponseString { get; set; }
        public string RemoteSessionId { get; set; }
    }

    public partial class ApplyPaymentToDralanoDto
    {
        /// <summary>
        /// Amount and PartialAuthAmount are text, and parsing them is culture-sensitive: under a
        /// culture with comma decimals and dot grouping, decimal.Parse("12.50") yields 1250, not
        /// 12.5.
        /// </summary>
        public string Amount { get; set; }
        public string CardNo { get; set; }
        public string CardType { get; set; }
        public string FirstName { get; set; }
        public bool IsCanceled { get; set; }
        public bool IsPartial { get; set; }
        public string LastName { get; set; }
        public string Notes { get; set; }
        public string PartialAuthAmount { get; set; }
        public Guid PaymentTypeUid { get; set; }
        public Guid Refid { get; set; }
        public string TxId { get; set; }
    }

    public partial class ApplyPaymentToDralanoRequestDto
    {
        public string ApplicationSubmittingPayment { get; set; }
        public string FinancialCenterGuid { get; set; }
        public Guid LoginUserPatientId { get; set; }
        public string PaymentResponseString { get; set; }
        public string RemoteSessionId { get; set; }
    }

    public partial class BillingAccountDto
    {
        /// <summary>
        /// Adds the party and patient ids and the annual consent to the AccountBalanceDto fields;
        /// ConsentAnnual is null unless set.
        /// </summary>
        public Guid AccountResponsiblePartyId { get; set; }
        public ConsentAnnualDto ConsentAnnual { get; set; }
        public DateTime Date { get; set; }
        public int DefaultMerchantId { get; set; }
        public bool DepositByFinancialCenterEnabled { get; set; }
        public List<FinancialCenterBalanceDto> FinancialCenterBalances { get; set; }
        public bool MerchantIdByFinancialCenterEnabled { get; set; }
        public Guid PatientId { get; set; }
        public decimal PersonBalanceAll { get; set; }
    }

    public partial class BillingRequestDto
    {
        /// <summary>
        /// This login and session pair recurs on the other billing requests; when unset,
        /// LoginUserPatientId is Guid.Empty and RemoteSessionId is null.
        /// </summary>
        public Guid LoginUserPatientId { get; set; }
        public string RemoteSessionId { get; set; }
    }

    public partial class ConsentAnnualDto
    {
        public string CardType { get; set; }
        public Guid ConsentId { get; set; }
        public string ExpDate { get; set; }
        /// <summary>
        /// Mask, PerChargeLimit and RemainingInConsent are strings, so the limits must be parsed
        /// before they are compared with a decimal amount.
        /// </summary>
        public string Mask { get; set; }
        public string PerChargeLimit { get; set; }
        public string RemainingInConsent { get; set; }
    }

    public partial class ConsentAnnualPaymentRequestDto
    {
        public string ApplicationSubmittingPayment { get; set; }
        public Guid ConsentAnnualId { get; set; }
        /// <summary>
        /// Nullable, unlike the other Guids here, so a missing financial center is null rather than
        /// Guid.Empty.
        /// </summary>
        public Guid? FinancialCenter { get; set; }
        public Guid LoginUserPatientId { get; set; }
        /// <summary>
        /// The amount is text, so it can be compared with PerChargeLimit or RemainingInConsent only
        /// after both are parsed.
        /// </summary>
        public string PaymentAmount { get; set; }
        public string RemoteSessionId { get; set; }
    }

    public partial class ConsentAnnualProcessPaymentResponseType
    {
        public bool IsPartialApproval { get; set; }
        public string ProcessedPaymentAmount { get; set; }
        public string TransactionID { get; set; }
    }

    public partial class FinancialCenterBalanceDto
    {
        public decimal Balance { get; set; }
        public string FinancialCenterName { get; set; }
        public Guid FinancialCenterUid { get; set; }
        /// <summary>
        /// Per-center merchant id; it is 0 when unset, since int defaults to zero.
        /// </summary>
        public int MerchantId { get; set; }
    }

    public partial class GetTransactionReceiptResponseType
    {
        public string ReceiptHtml { get; set; }
    }

    public partial class IsConsentAnnualOnFileResponseType
    {
        public string AcctMask { get; set; }
        public string CardNameDralano { get; set; }
        public Guid ConsentId { get; set; }
        public string ExpDate { get; set; }
        public string PerChargeLimit { get; set; }
        public string RemainingInConsent { get; set; }
    }

    public partial class OneTimePaymentUrlRequestDto
    {
        /// <summary>
        /// Amount is a decimal here, unlike the string amounts of the apply requests, so this
        /// request needs no parsing step.
        /// </summary>
        public decimal Amount { get; set; }
        public Guid LoginUserPatientId { get; set; }
        public int MerchantId { get; set; }
        public string RedirectUrl { get; set; }
        public string RemoteSessionId { get; set; }
    }

    public partial class OneTimePaymentWidgetReturnValueResponseType
    {
        /// <summary>
        /// The ids and amounts here are strings, so a missing value arrives as null or empty rather
        /// than Guid.Empty or 0.
        /// </summary>
        public string AccountResponsiblePartyUid { get; set; }
        public string Amount { get; set; }
        public string CardTypeNameDralano { get; set; }
        public string CreditCardNumberLastDigits { get; set; }
        public string FirstName { get; set; }
        public bool IsCancel { get; set; }
        public bool IsPartial { get; set; }
        public string LastName { get; set; }
        public string PartialAuthAmount { get; set; }
        public string PaymentTypeUid { get; set; }
        public string ServiceDescription { get; set; }
        public string TransactionID { get; set; }
    }

    public partial class PaymentHistoryDto
    {
        public Guid AccountResponsiblePartyId { get; set; }
        public decimal Amount { get; set; }
        public DateTime Date { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public Guid PersonUid { get; set; }
        public Guid ResponsiblePartyId { get; set; }
        /// <summary>
        /// SourceOfPayment is text here but an int in PendingPaymentResponseType, and neither type
        /// holds a mapping between the two.
        /// </summary>
        public string SourceOfPayment { get; set; }
        public string TxId { get; set; }
    }

    public partial class PaymentResponseDto
    {
        public string ApprovedAmount { get; set; }
        public bool IsCanceled { get; set; }
        public bool IsPartialApproval { get; set; }
        public string TxId { get; set; }
    }

    public partial class PendingPaymentResponseType
    {
        public string AccountResponsiblePartyUid { get; set; }
        public decimal Amount { get; set; }
        public string FirstName { get; set; }
        public bool IsPartialApproval { get; set; }
        public string LastName { get; set; }
        public string PersonUid { get; set; }
        /// <summary>
        /// Held separately from Amount, and this type does not check that either one bounds the
        /// other.
        /// </summary>
        public decimal ResponseAuthorizedAmount { get; set; }
        public string ResponsiblePartyUid { get; set; }
        public int SourceOfPayment { get; set; }
        /// <summary>
        /// TxDate is a string, not DateTime, so ordering by it compares text.
        /// </summary>
        public string TxDate { get; set; }
        public string TxID { get; set; }
    }

    public partial class ReceiptDto
    {
        public string ReceiptHtml { get; set; }
    }

    public partial class ReceiptRequestDto
    {
        public Guid LoginUserPatientId { get; set; }
        public string RemoteSessionId { get; set; }
        public string TxId { get; set; }
    }

    public partial class ReportDto
    {
        /// <summary>
        /// Raw bytes paired with their ContentType; ByteArray is null unless set.
        /// </summary>
        public byte[] ByteArray { get; set; }
        public string ContentType { get; set; }
    }

    public partial class TelehealthBillingOptionsDto
    {
        /// <summary>
        /// The balance and co-pay are strings, so they can be displayed as they are but must be
        /// parsed for arithmetic.
        /// </summary>
        public string BillingBalance { get; set; }
        public string BillingCoPayAmount { get; set; }
        public string PaymentUrl { get; set; }
    }
}
