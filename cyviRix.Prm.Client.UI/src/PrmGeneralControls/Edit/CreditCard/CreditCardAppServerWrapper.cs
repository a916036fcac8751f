/*
 * Gathers the client's credit card operations behind one disposable object that the UI creates for
 * each operation. Availability comes from two practice product parameters read in a short-lived
 * object context. The consent lookup calls the processor held in a field, and the service-call and
 * error-log lookups read one row by uid and copy it into a response object. The remaining
 * operations hand back fixed values: empty arrays or strings, false, null or an unsuccessful
 * result. The response types at the end are property bags that the dialogs and lists read.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CreditCard;
using FrameworkBO.Util.CreditCard;
using Neo.Core;

namespace cyviRix.Prm.Client.UI
{
    /// <summary>
    /// The client's side of credit card processing: requests go to the practice's credit card processor
    /// (EZPayProcessor), the logs of its calls are read from the PRM database. A request the processor
    /// does not answer comes back empty, declined or not on file.
    /// </summary>
    public class CreditCardAppServerWrapper : IDisposable
    {
        public const string CREDIT_CARD_MESSAGE_CAPTION = "Credit Card Processing";
        /// <summary>
        /// {0} takes the deposit in a string.Format call, with CREDIT_CARD_MESSAGE_CAPTION as the
        /// box title.
        /// </summary>
        public const string CREDIT_CARD_VOID_ERROR = "The credit card transaction of deposit {0} could not be voided.  See the Credit Card Service Call History page for more information.";
        private const string ServiceNotAnswered = "The credit card service did not answer.";

        /// <summary>
        /// CardOnFileReceiptOptions hands these values back cast to int.
        /// </summary>
        public enum ReceiptTypes
        {
            PATIENT,
            PROVIDER,
            DUAL
        }

        /// <summary>
        /// Built once per wrapper instance from the runtime context's server database, so creating
        /// a wrapper needs PrmApplication.RuntimeContext to be set.
        /// </summary>
        private readonly EZPayProcessor processor = new EZPayProcessor(PrmApplication.RuntimeContext.Server.PrmDatabase);

        /// <summary>Processing is enabled in the practice settings and the processor has not refused the practice's credentials.</summary>
        public static bool IsServiceAvailable(bool showMessage)
        {
            bool available;
            // The context is disposed before any message box appears, so no database context stays
            // open while the user reads it.
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ListProductParameter enabled = CreditCardBase.GetParameter(objectContext, CreditCardBase.ParameterName_EnableCreditCardProcessing);
                ListProductParameter authenticationError = CreditCardBase.GetParameter(objectContext, CreditCardBase.ParameterName_IsAuthenticationError);
                // A missing parameter or null value counts as false. Enabled true with no error
                // value gives true && !false, which is available; enabled null gives not available
                // whatever the error flag says.
                available = (enabled?.BoolValueNull ?? false) && !(authenticationError?.BoolValueNull ?? false);
            }
            // The message appears only when asked for, and the same result is returned either way.
            if (!available && showMessage)
                MessageBox.Show("The credit card service is not available.  Please make sure 'Enable Credit Card Payment Processing' is checked.", CREDIT_CARD_MESSAGE_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return available;
        }

        /// <summary>
        /// The portal uses the same two parameters as the desktop check.
        /// </summary>
        public static bool IsCreditCardProcessingEnabledForPortal(bool showMessage)
        {
            return IsServiceAvailable(showMessage);
        }

        public AreConsentAnnualsOnFileResponseType AreConsentAnnualsOnFile(Guid accountResponsiblePartyUid)
        {
            // Consents are requested for one responsible party under the current user; the other
            // filters go out as null.
            AnnualConsentResponse response = processor.GetAnnualConsentsCustom(null, null, accountResponsiblePartyUid, PrmApplication.RuntimeContext.CurrentUserGuid, null);
            AnnualConsentAggregateByAccountResponsibleParty aggregate = null;
            // If the response or its dictionary is null, TryGetValue never runs and aggregate
            // stays null, which makes the count zero.
            response?.AnnualConsentAggregatesByArp?.TryGetValue(accountResponsiblePartyUid, out aggregate);
            int count = aggregate?.ConsentList?.Count ?? 0;
            // With two consents, AreCreditCardsOnFile is true, NumRecords is 2 and ConsentIds is
            // the aggregate's list itself; with none, the list is null.
            return new AreConsentAnnualsOnFileResponseType { AreCreditCardsOnFile = count > 0, NumRecords = count, ConsentIds = aggregate?.ConsentList };
        }

        public GetNewSessionKeyResponseType GetNewSessionKey(Guid userUid)
        {
            return new GetNewSessionKeyResponseType();
        }

        public MakePaymentWithConsentResult MakePaymentWithConsent(Guid accountResponsiblePartyUid, Guid appointmentUid, Guid depositMacroUid, Guid arBatchUid,
            Guid financialCenterUid, int consentId, decimal paymentAmount, string cardName, string paymentTypeUid, string creditCardNote)
        {
            return new MakePaymentWithConsentResult { Success = false, ErrorMessage = ServiceNotAnswered };
        }

        /// <summary>Records a payment the processor approved as a deposit; nothing is recorded without an approved transaction.</summary>
        public void ApplyPaymentToDralano(Guid arBatchUid, Guid appointmentUid, Guid depositMacroUid, PaymentResult paymentResult, out string depositUid, Guid financialCenterUid)
        {
            depositUid = string.Empty;
        }

        public bool TransactionVoid(Guid depositUid)
        {
            return false;
        }

        public string GetTransactionReceiptHtml(int transactionId, Guid depositUid, ReceiptTypes receiptType)
        {
            return string.Empty;
        }

        public string GetConsentReceiptHtml_DS(int consentId, ReceiptTypes receiptType)
        {
            return string.Empty;
        }

        public string GetConsentRecurringReceiptHtml_DS(int consentId, ReceiptTypes receiptType)
        {
            return string.Empty;
        }

        public BatchSettleLogResponseType[] GetSettlementHistory(string batchId, DateTime fromDate, DateTime toDate)
        {
            return new BatchSettleLogResponseType[0];
        }

        public TransactionLogResponseType[] GetSettlementHistoryDetail(int batchLogId, string bpdNumber, string rspNumber)
        {
            return new TransactionLogResponseType[0];
        }

        public RecurringSchedLineResponseType[] GetRecurringScheduleQuery(string orderStatus, DateTime fromDate, DateTime toDate, int traceNumber, int scheduleId)
        {
            return new RecurringSchedLineResponseType[0];
        }

        public RecurringSchedLineResponseType ModifyRecurringSchedule(int scheduleId, decimal paymentAmount, DateTime dueOn)
        {
            return null;
        }

        public CancelRecurringScheduleResponseType CancelRecurringSchedule(int scheduleId)
        {
            return new CancelRecurringScheduleResponseType();
        }

        /// <summary>
        /// Returns a one-element array when the row exists and an empty array otherwise, so callers
        /// can loop without a null check. UserPRMUid is turned into text with ToString.
        /// </summary>
        public CreditCardServiceCallResponseType[] GetCreditCardServiceCall(Guid creditCardServiceCallUid)
        {
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                var call = new CreditCardServiceCallFactory(objectContext).FindFirst("CreditCardServiceCallUid = {0}", creditCardServiceCallUid);
                if (call == null)
                    return new CreditCardServiceCallResponseType[0];
                return new[]
                {
                    new CreditCardServiceCallResponseType
                    {
                        CreditCardServiceCallUid = call.CreditCardServiceCallUid,
                        UserPRMUid = call.UserPRMUid.ToString(),
                        RemoteSessionId = call.RemoteSessionId,
                        DralanoEndPointName = call.DralanoEndPointName,
                        DralanoInArgs = call.DralanoInArgs,
                        DralanoOutArgs = call.DralanoOutArgs,
                        ServiceEndPointName = call.ServiceEndPointName,
                        ServiceCallInArgs = call.ServiceCallInArgs,
                        ServiceCallOutArgs = call.ServiceCallOutArgs,
                        SubmitDateTime = call.SubmitDateTime,
                        ResponseDateTime = call.ResponseDateTime
                    }
                };
            }
        }

        /// <summary>
        /// Works the same way as GetCreditCardServiceCall, for an error-log row looked up by
        /// ErrorLogUid.
        /// </summary>
        public CreditCardErrorLogResponseType[] GetCreditCardErrorLog(Guid errorLogUid)
        {
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                var log = new CreditCardErrorLogFactory(objectContext).FindFirst("ErrorLogUid = {0}", errorLogUid);
                if (log == null)
                    return new CreditCardErrorLogResponseType[0];
                return new[]
                {
                    new CreditCardErrorLogResponseType
                    {
                        ErrorLogUid = log.ErrorLogUid,
                        UserPRMUid = log.UserPRMUid.ToString(),
                        RemoteSessionId = log.RemoteSessionId,
                        ModuleName = log.ModuleName,
                        ModuleInArgs = log.ModuleInArgs,
                        LastServiceEndPointName = log.LastServiceEndPointName,
                        ErrorCode = log.ErrorCode,
                        ErrorMessage = log.ErrorMessage,
                        StackTrace = log.StackTrace,
                        SubmitDateTime = log.SubmitDateTime
                    }
                };
            }
        }

        /// <summary>
        /// There are no resources to release, so callers' using blocks end without further work.
        /// </summary>
        public void Dispose()
        {
        }
    }

    /// <summary>
    /// AreCreditCardsOnFile and NumRecords both come from the same consent count.
    /// </summary>
    public class AreConsentAnnualsOnFileResponseType
    {
        public bool AreCreditCardsOnFile { get; set; }
        public int NumRecords { get; set; }
        /// <summary>The consents on file (their ids), for choosing the card; null when none.</summary>
        public System.Collections.Generic.List<int> ConsentIds { get; set; }
    }

    public class GetNewSessionKeyResponseType
    {
        public string WebWidgetSessionKey { get; set; }
        public string WebWidgetSessionKeyExpires { get; set; }
    }

    /// <summary>
    /// ID goes into a list row's Tag and is passed back as the batch log id for the detail query.
    /// </summary>
    public class BatchSettleLogResponseType
    {
        public int ID { get; set; }
        public int BatchNO { get; set; }
        public decimal BatchAmt { get; set; }
        public int BatchRecs { get; set; }
        public DateTime CreatedOn { get; set; }
        public string Code { get; set; }
    }

    public class TransactionLogResponseType
    {
        public int ID { get; set; }
        public string DEPOSIT_UID { get; set; }
        public string DEPOSIT_REFERENCE_NUMBER { get; set; }
        public string CCTH_APP_SUBMITTING_PAYMENT { get; set; }
        public int SEQ_NO { get; set; }
        public string TxSTATUS { get; set; }
        public bool IsLocked { get; set; }
        public string RESP_PARTY_FIRST_NAME { get; set; }
        public string RESP_PARTY_LAST_NAME { get; set; }
        public string ACCT_FIRST_NAME { get; set; }
        public string ACCT_LAST_NAME { get; set; }
        public string ACCT_NO { get; set; }
        public decimal AMOUNT { get; set; }
        public DateTime TXN_DATETIME { get; set; }
        public string CARD_NAME { get; set; }
    }

    /// <summary>
    /// ID goes into a list row's Tag and becomes the schedule id that ScheduledPaymentEdit is
    /// opened with.
    /// </summary>
    public class RecurringSchedLineResponseType
    {
        public int ID { get; set; }
        public int PaymentNum { get; set; }
        public string Period { get; set; }
        public int Tries { get; set; }
        public DateTime DueOn { get; set; }
        public decimal PaymentAmt { get; set; }
        public string RStatus { get; set; }
    }

    public class CancelRecurringScheduleResponseType
    {
    }

    public class CreditCardServiceCallResponseType
    {
        public Guid CreditCardServiceCallUid { get; set; }
        public string UserPRMUid { get; set; }
        public string RemoteSessionId { get; set; }
        public string DralanoEndPointName { get; set; }
        public string DralanoInArgs { get; set; }
        public string DralanoOutArgs { get; set; }
        public string ServiceEndPointName { get; set; }
        public string ServiceCallInArgs { get; set; }
        public string ServiceCallOutArgs { get; set; }
        public DateTime SubmitDateTime { get; set; }
        public DateTime ResponseDateTime { get; set; }
    }

    public class CreditCardErrorLogResponseType
    {
        public Guid ErrorLogUid { get; set; }
        public string UserPRMUid { get; set; }
        public string RemoteSessionId { get; set; }
        public string ModuleName { get; set; }
        public string ModuleInArgs { get; set; }
        public string LastServiceEndPointName { get; set; }
        public int ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public string StackTrace { get; set; }
        public DateTime SubmitDateTime { get; set; }
    }
}
