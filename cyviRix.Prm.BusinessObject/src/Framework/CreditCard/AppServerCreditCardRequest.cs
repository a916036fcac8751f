/*
 * Wraps one credit-card service call as XML text in both directions. The caller builds an
 * AppServerCreditCardRequest from a method name, fills the identity fields and that method's entry
 * in InputArguments, and reads RequestMessage to get the XML to send. The reply text is then
 * assigned to ResponseMessage, which parses it into ServerResponse, and IsSuccess tells whether it
 * reported success. The argument and result containers create one object per method up front, so
 * callers can set or read nested fields without null checks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Framework.CreditCard.RequestResponseSchema
{
    /// <summary>
    /// One call of the app server's credit-card service: the client request (the method, who asks,
    /// and the method's input arguments) goes out as RequestMessage XML; the server's answer comes
    /// back as ResponseMessage XML and is read into ServerResponse.
    /// </summary>
    public class AppServerCreditCardRequest : IDisposable
    {
        /// <summary>
        /// Both serializers are static, so each type's serializer is built once and shared by every
        /// request; building one is costly.
        /// </summary>
        private static readonly XmlSerializer RequestSerializer = new XmlSerializer(typeof(CreditCardClientRequest));
        private static readonly XmlSerializer ResponseSerializer = new XmlSerializer(typeof(CreditCardServerResponse));

        /// <summary>
        /// Holds the reply text exactly as it was assigned, so the getter hands back the raw string
        /// rather than re-serializing ServerResponse.
        /// </summary>
        private string responseMessage;

        public AppServerCreditCardRequest(string methodName)
        {
            ClientRequest = new CreditCardClientRequest { MethodName = methodName };
        }

        /// <summary>
        /// The request object itself is fixed at construction, but its fields stay settable, so
        /// they must be filled before RequestMessage is read.
        /// </summary>
        public CreditCardClientRequest ClientRequest { get; }

        /// <summary>Null until a response message is set.</summary>
        public CreditCardServerResponse ServerResponse { get; private set; }

        /// <summary>
        /// The XML is rebuilt on every read, so it reflects any change made to ClientRequest up to
        /// that moment; the root element takes the class name CreditCardClientRequest.
        /// </summary>
        public string RequestMessage
        {
            get
            {
                // StringWriter reports UTF-16, so the XML declaration in the result says utf-16.
                using (StringWriter writer = new StringWriter())
                {
                    RequestSerializer.Serialize(writer, ClientRequest);
                    return writer.ToString();
                }
            }
        }

        public string ResponseMessage
        {
            get { return responseMessage; }
            set
            {
                responseMessage = value;
                // Null or empty text clears ServerResponse instead of throwing. Malformed XML
                // makes Deserialize throw after responseMessage has already been updated, so the
                // two can then disagree until the next assignment.
                ServerResponse = string.IsNullOrEmpty(value) ? null : (CreditCardServerResponse)ResponseSerializer.Deserialize(new StringReader(value));
            }
        }

        /// <summary>True when the server answered and reported no error.</summary>
        public bool IsSuccess
        {
            // The null check comes first, so a request with no reply yet gives false instead of
            // throwing.
            get { return ServerResponse != null && ServerResponse.Success; }
        }

        /// <summary>The request holds no resources; it is disposable for the callers' using blocks.</summary>
        public void Dispose()
        {
        }
    }

    public class CreditCardClientRequest
    {
        public string MethodName { get; set; }

        public string UserPRMUid { get; set; }

        public string RemoteSessionId { get; set; }

        public string FinancialCenterGuid { get; set; }

        /// <summary>
        /// Starts non-null, so callers can set arguments directly; every method's argument block is
        /// serialized, and the unused blocks carry default values.
        /// </summary>
        public RequestInputArguments InputArguments { get; set; } = new RequestInputArguments();
    }

    /// <summary>The arguments of each method; the request's method reads its own.</summary>
    public class RequestInputArguments
    {
        /// <summary>
        /// Methods that need only the account party share AccountArguments.
        /// </summary>
        public AccountArguments GetPendingPayments { get; set; } = new AccountArguments();

        public GetOneTimePaymentUrlArguments GetOneTimePaymentUrl { get; set; } = new GetOneTimePaymentUrlArguments();

        public AccountArguments IsConsentAnnualOnFile { get; set; } = new AccountArguments();

        public TransactionArguments GetTransactionReceipt_DS { get; set; } = new TransactionArguments();

        public ConsentAnnualProcessPaymentArguments ConsentAnnualProcessPayment { get; set; } = new ConsentAnnualProcessPaymentArguments();

        public OneTimePaymentWidgetReturnValueArguments OneTimePaymentWidgetReturnValue { get; set; } = new OneTimePaymentWidgetReturnValueArguments();

        public ApplyPaymentToDralanoArguments ApplyPaymentToDralano { get; set; } = new ApplyPaymentToDralanoArguments();

        public RecurringScheduledPaymentsJobArguments RecurringScheduledPaymentsJob { get; set; } = new RecurringScheduledPaymentsJobArguments();
    }

    public class AccountArguments
    {
        public string AccountResponsiblePartyUid { get; set; }
    }

    /// <summary>
    /// Inherits AccountResponsiblePartyUid, so the serialized element holds that field followed by
    /// these three.
    /// </summary>
    public class GetOneTimePaymentUrlArguments : AccountArguments
    {
        public decimal PaymentAmount { get; set; }

        public string RedirectURL { get; set; }

        public int MerchantId { get; set; }
    }

    public class TransactionArguments
    {
        public string TxID { get; set; }
    }

    public class ConsentAnnualProcessPaymentArguments : AccountArguments
    {
        public string ConsentId { get; set; }

        public string PaymentAmount { get; set; }

        public string ApplicationSubmittingPayment { get; set; }

        public string FinancialCenterUid { get; set; }
    }

    public class OneTimePaymentWidgetReturnValueArguments
    {
        public string DelimitedPaymentResponse { get; set; }
    }

    public class ApplyPaymentToDralanoArguments : AccountArguments
    {
        public string FinancialCenterUid { get; set; }

        public string PaymentAmount { get; set; }

        public bool IsPartial { get; set; }

        public string PartialAuthAmount { get; set; }

        public string TxID { get; set; }

        public bool UpdateCreditCardTransactionHistory { get; set; }

        public string Notes { get; set; }

        public string ApplicationSubmittingPayment { get; set; }

        public string PaymentTypeUid { get; set; }

        public string AppointmentUid { get; set; }

        public string DepositMacroUid { get; set; }
    }

    public class RecurringScheduledPaymentsJobArguments
    {
        /// <summary>
        /// XmlSerializer writes this in xs:dateTime form, including any time-of-day part.
        /// </summary>
        public DateTime Date { get; set; }

        public int MerchID { get; set; }

        public string DefaultBatchUserUid { get; set; }
    }

    public class CreditCardServerResponse
    {
        public bool Success { get; set; }

        public string ErrorMessage { get; set; }

        /// <summary>
        /// Deserialization runs this initializer first, so a reply with no Results element still
        /// leaves a non-null ResponseResults.
        /// </summary>
        public ResponseResults Results { get; set; } = new ResponseResults();
    }

    /// <summary>The results of each method; the request's method fills its own.</summary>
    public class ResponseResults
    {
        /// <summary>
        /// No member here matches ApplyPaymentToDralano, so XmlSerializer skips such an element in
        /// a reply rather than failing.
        /// </summary>
        public GetPendingPaymentsResults GetPendingPayments { get; set; } = new GetPendingPaymentsResults();

        public GetOneTimePaymentUrlResults GetOneTimePaymentUrl { get; set; } = new GetOneTimePaymentUrlResults();

        public ConsentAnnualResults IsConsentAnnualOnFile { get; set; } = new ConsentAnnualResults();

        public ReceiptResults GetTransactionReceipt_DS { get; set; } = new ReceiptResults();

        public PaymentResults ConsentAnnualProcessPayment { get; set; } = new PaymentResults();

        public WidgetPaymentResults OneTimePaymentWidgetReturnValue { get; set; } = new WidgetPaymentResults();

        public RecurringScheduledPaymentsJobResults RecurringScheduledPaymentsJob { get; set; } = new RecurringScheduledPaymentsJobResults();
    }

    public class GetPendingPaymentsResults
    {
        /// <summary>
        /// Not initialized, so it stays null when the reply has no list; callers must check before
        /// iterating.
        /// </summary>
        public List<PendingPayment> Results { get; set; }
    }

    public class PendingPayment
    {
        public Guid AccountResponsiblePartyId { get; set; }

        public int Amount { get; set; }

        public DateTime Date { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public Guid PersonUid { get; set; }

        public Guid ResponsiblePartyId { get; set; }

        public string SourceOfPayment { get; set; }

        public string TxId { get; set; }
    }

    public class GetOneTimePaymentUrlResults
    {
        public string URL { get; set; }
    }

    public class ConsentAnnualResults
    {
        public string CardType { get; set; }

        public Guid ConsentId { get; set; }

        public string ExpDate { get; set; }

        public string Mask { get; set; }

        public string PerChargeLimit { get; set; }

        public string RemainingInConsent { get; set; }
    }

    public class ReceiptResults
    {
        public string ReceiptHtml { get; set; }
    }

    public class PaymentResults
    {
        public string ApprovedAmount { get; set; }

        public bool IsCanceled { get; set; }

        public bool IsPartialApproval { get; set; }

        public string TxId { get; set; }
    }

    public class WidgetPaymentResults
    {
        public string Amount { get; set; }

        public string CardNo { get; set; }

        public string CardType { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public bool IsCanceled { get; set; }

        public bool IsPartial { get; set; }

        public string Notes { get; set; }

        public string PartialAuthAmount { get; set; }

        /// <summary>
        /// Guid members require valid GUID text in the reply, or Deserialize throws and
        /// ServerResponse is not updated.
        /// </summary>
        public Guid PaymentTypeUid { get; set; }

        public Guid Refid { get; set; }

        public string TxId { get; set; }
    }

    public class RecurringScheduledPaymentsJobResults
    {
        public string AuditWorkflowLogUid { get; set; }

        public bool HasErrors { get; set; }
    }
}
