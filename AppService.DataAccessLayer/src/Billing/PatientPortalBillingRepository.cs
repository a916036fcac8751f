/*
 * Serves patient-portal billing: it reads responsible-party balances, builds payment-widget URLs,
 * records widget payments, and renders statement and ledger PDFs. Most public methods open their
 * own object context from _dbContextProvider and find the login user's responsible party through
 * GetViewResponsibleParty. They then either read entities through factories, or fill an
 * AppServerCreditCardRequest, send it with _creditCardUtilities.ClientRequest and read results
 * only when IsSuccess is true. Balance reads branch on a practice setting into a single total or a
 * per-financial-center breakdown with merchant ids. Posting a widget payment takes two ordered
 * service calls, parse and then apply. Statements are saved as a batch and filled by a stored
 * procedure before they are rendered.
 */
using AppService.Core.Models.Billing;
using AppService.Core.Repositories;
using AppService.Core.Services.DocumentGeneration;
using AppService.Core.Services.Users;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using Framework.CreditCard.RequestResponseSchema;
using cyviRix.Framework.Reporting;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util.PrintSet;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Financials.CreditCard;
using Neo.Core;
using Neo.Database;
using Neo.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using ObjectExtensions = AppService.Frameworks.Core.Extensions.ObjectExtensions;

namespace AppService.DataAccessLayer.Billing
{
    public partial class PatientPortalBillingRepository : IPatientPortalBillingRepository
    {
        /// <summary>
        /// Sends every credit card request message built in this class and returns the reply
        /// message. Each call is given the DBContext from _dbContextProvider.
        /// </summary>
        private readonly ICreditCardUtilities _creditCardUtilities;
        /// <summary>
        /// Opens a fresh object context for each public call, disposed by its using block, and also
        /// supplies the DBContext passed with every credit card request.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;
        /// <summary>
        /// Turns a report definition plus parameters into document bytes; only CreateDocument uses
        /// it.
        /// </summary>
        private readonly IPrmLocalReportPrinterService _prmLocalReportPrinterService;
        /// <summary>
        /// Supplies the user id sent as UserPRMUid for telehealth payment URLs, where no login
        /// patient id is passed in.
        /// </summary>
        private readonly ICurrentUserContext _currentUserContext;
        /// <summary>
        /// Computes the copay and balance of a telehealth appointment for
        /// GetTelehealthOneTimePaymentUrl.
        /// </summary>
        private readonly IDralerexTelehealthAppointmentPaymentService _dralerexTelehealthAppointmentPaymentService;
        /// <summary>
        /// Name of the product parameter whose string value is the fallback merchant id in
        /// GetFinancialCenterMerchantId.
        /// </summary>
        private const string DefaultMerchantId_ParameterName = "EasyPay WebWidgetMerchId";

        public PatientPortalBillingRepository(ICreditCardUtilities creditCardUtilities, IAppServerDbContext dbContextProvider, IPrmLocalReportPrinterService prmLocalReportPrinterService, ICurrentUserContext currentUserContext, 
            IDralerexTelehealthAppointmentPaymentService dralerexTelehealthAppointmentPaymentService)
        {
            _creditCardUtilities = creditCardUtilities;
            _dbContextProvider = dbContextProvider;
            _prmLocalReportPrinterService = prmLocalReportPrinterService;
            _currentUserContext = currentUserContext;
            _dralerexTelehealthAppointmentPaymentService = dralerexTelehealthAppointmentPaymentService;
        }

        /// <summary>
        /// Reads the practice-wide switch that decides whether balances are split by financial
        /// center. Only the first PracticeSettings object found is used. When there are none this
        /// throws instead of defaulting to false, so GetAccountBalancesByFinancialCenter and
        /// everything that calls it fail too.
        /// </summary>
        public bool GetDepositByFinancialCenter()
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientPortalBillingRepository"))
            {
                var practiceSettings = (from p in new PracticeSettingsFactory(objectContext).FindAllObjects().Cast<PracticeSettings>() select p).FirstOrDefault();
                if (practiceSettings == null)
                {
                    throw new Exception($"{nameof(PatientPortalBillingRepository)}.{nameof(GetDepositByFinancialCenter)} -- Attempted to load Practice Settings. None could be found.");
                }
                return practiceSettings.EnableDepositsByFinancialCenter;
            }
        }
        /// <summary>
        /// An empty uid returns null without a query. Otherwise this returns the first
        /// ViewResponsibleParty whose PersonUid matches, which is null when there is no match.
        /// Callers pass the login patient id as the person uid.
        /// </summary>
        public ViewResponsibleParty GetViewResponsibleParty(ObjectContext objectContext, Guid patientGuid)
        {
            if (patientGuid == Guid.Empty)
            {
                return null;
            }

            var result = new ViewResponsiblePartyFactory(objectContext).FindFirst("PersonUid = {0}", new object[] { patientGuid });
            return result;
        }
        /// <summary>
        /// Same guard as the other lookups: an empty uid gives null, otherwise the first matching
        /// appointment or null.
        /// </summary>
        public Appointment GetAppointment(ObjectContext objectContext, Guid appointmentUid)
        {
            if (appointmentUid == Guid.Empty)
            {
                return null;
            }

            var result = new AppointmentFactory(objectContext).FindFirst("AppointmentUid = {0}", new object[] { appointmentUid });
            return result;
        }
        /// <summary>
        /// An empty uid gives null, otherwise the first matching financial center or null.
        /// </summary>
        public FinancialCenter GetFinancialCenter(ObjectContext objectContext, Guid financialCenterUid)
        {
            if (financialCenterUid == Guid.Empty)
            {
                return null;
            }

            var result = new FinancialCenterFactory(objectContext).FindFirst("FinancialCenterUid = {0}", new object[] { financialCenterUid });
            return result;
        }
        /// <summary>
        /// Resolves a merchant id in three steps, and a malformed center value never throws here,
        /// unlike GetMerchantIdForFinancialCenter. Example: "1234" returns 1234. "" or "abc" falls
        /// through to the EasyPay WebWidgetMerchId parameter, so a stored "5678" returns 5678. If
        /// that parameter is also missing or not numeric, the result is -1, which
        /// GetTelehealthOneTimePaymentUrl turns into a failure.
        /// </summary>
        public int GetFinancialCenterMerchantId(ObjectContext objectContext, string fcMerchantIdString)
        {
            // if the Financial Center has a Merchant Id value try to parse that value to an Int32
            if (int.TryParse(fcMerchantIdString, out var fcmid))
            {
                return fcmid;
            }

            // try to get the parameter setting for the default Merchant Id to use for online transactions
            string CCDefaultMerchantId = new ListProductParameterFactory(objectContext).FindFirst("ParameterName = {0}", new object[] { DefaultMerchantId_ParameterName })?.StringValue;
            if (int.TryParse(CCDefaultMerchantId, out var defmid))
            {
                return defmid;
            }

            // Just return -1 to indicate no merchant Id was found for the Financial Center
            return -1;
        }
        /// <summary>
        /// Single-balance path. It maps the responsible-party view onto the DTO and adds the
        /// default merchant id from CreditCardParameterRepository. The per-center fields of the DTO
        /// are left unset. An empty user id returns null before any context is opened.
        /// </summary>
        public AccountBalanceDto GetAccountBalance(Guid userId)
        {
            AccountBalanceDto accountBalanceDto;
            if (userId == Guid.Empty)
            {
                return null;
            }

            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientPortalBillingRepository"))
            {
                var viewResponsibleParty = GetViewResponsibleParty(objectContext, userId);
                // If the mapping yields null, the method returns null before any merchant id
                // lookup runs.
                accountBalanceDto = viewResponsibleParty.Map<AccountBalanceDto>();
                if (accountBalanceDto == null)
                {
                    return null;
                }
                accountBalanceDto.DefaultMerchantId = CreditCardParameterRepository.GetDefaultMerchantId_Int(objectContext);
            }
            return accountBalanceDto;
        }
        /// <summary>
        /// Chooses between the single balance and the per-center breakdown using
        /// GetDepositByFinancialCenter, which opens its own context. Further down, the uid is used
        /// as a person uid in GetViewResponsibleParty.
        /// </summary>
        public AccountBalanceDto GetAccountBalancesByFinancialCenter(Guid ResponsiblePersonUid)
        {
            if (ResponsiblePersonUid == Guid.Empty)
            {
                return null;
            }

            var balanceByFinancialCenter = GetDepositByFinancialCenter();
            if (!balanceByFinancialCenter)
            {
                return GetAccountBalance(ResponsiblePersonUid);
            }
            return GetAccountBalancesByFinancialCenterDetails(ResponsiblePersonUid);
        }
        /// <summary>
        /// Builds the per-center DTO. Both merchant id settings are read once and handed to every
        /// center, so all centers are resolved against the same values.
        /// DepositByFinancialCenterEnabled is set to true because only the enabled branch reaches
        /// this method. Date is the server's local time.
        /// </summary>
        private AccountBalanceDto GetAccountBalancesByFinancialCenterDetails(Guid ResponsiblePersonUid)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientPortalBillingRepository"))
            {
                var merchantIdPerFinancialCenter = CreditCardParameterRepository.MerchantIdPerFinancialCenter(objectContext);

                var DefaultMerchantId = CreditCardParameterRepository.GetDefaultMerchantId_Int(objectContext);

                var financialCenterBalancesPlusTotalBalance = this.GetFinancialCenterBalancesPlusTotalBalance(objectContext, ResponsiblePersonUid, merchantIdPerFinancialCenter, DefaultMerchantId);

                return new AccountBalanceDto
                {
                    PersonBalanceAll = financialCenterBalancesPlusTotalBalance.totalBalance,
                    Date = DateTime.Now,
                    FinancialCenterBalances = financialCenterBalancesPlusTotalBalance.financialCenterBalanceDtos,
                    DepositByFinancialCenterEnabled = true,
                    MerchantIdByFinancialCenterEnabled = merchantIdPerFinancialCenter,
                    DefaultMerchantId = DefaultMerchantId
                };
            }
        }
        /// <summary>
        /// Sums balances by financial center for the responsible party's account. Each aggregate
        /// row adds LiabilityBalance minus AssignedLiabilityBalance to the total. A row whose
        /// center is not found is still counted in the total but left out of the list. Example:
        /// rows 100-20 and 50-0 give a total of 130; if the second center is missing, the list
        /// holds only the 80 entry while the total stays 130. No rows at all gives (null, 0).
        /// </summary>
        private (List<FinancialCenterBalanceDto> financialCenterBalanceDtos, decimal totalBalance) GetFinancialCenterBalancesPlusTotalBalance(ObjectContext objectContext, Guid LoginUserPatientId, bool merchantIdPerFinancialCenter, int DefaultMerchantId)
        {
            var ViewResponsibleParty = this.GetViewResponsibleParty(objectContext, LoginUserPatientId);
            var AccountResponsiblePartyUid = ViewResponsibleParty.AccountResponsiblePartyUid;
            var balancesByFinancialCenter = new AR_ViewAccountResponsiblePartyByFinancialCenterAggregateFactory(objectContext).Find("AccountResponsiblePartyUid = {0}", new object[] { AccountResponsiblePartyUid });
            if (null == balancesByFinancialCenter || balancesByFinancialCenter.Count == 0)
            {
                return (null, 0);
            }

            var financialCenterBalanceDtoList = new List<FinancialCenterBalanceDto>(balancesByFinancialCenter.Count);

            // One factory is reused for the center lookup of every row in the loop.
            var financialCenterFactory = new FinancialCenterFactory(objectContext);

            var totalBalance = 0.00M;
            foreach (var balanceByFinancialCenter in balancesByFinancialCenter)
            {
                // Only the part of the liability not already assigned counts as owed at this
                // center.
                var balance = (balanceByFinancialCenter.LiabilityBalance - balanceByFinancialCenter.AssignedLiabilityBalance);
                totalBalance += balance;
                var financialCenter = financialCenterFactory.FindFirst("FinancialCenterUid = {0}", new object[] { balanceByFinancialCenter.FinancialCenterUid });

                // if we were able to find the financial center in the PRM DB we will send the financial center balance data back 
                if (financialCenter != null)
                {                    
                    financialCenterBalanceDtoList.Add(new FinancialCenterBalanceDto
                    {
                        Balance = balance, 
                        FinancialCenterUid = balanceByFinancialCenter.FinancialCenterUid,
                        FinancialCenterName = financialCenter.Name,
                        MerchantId = GetMerchantIdForFinancialCenter(financialCenter, merchantIdPerFinancialCenter, DefaultMerchantId)
                    });
                }
            }
            return (financialCenterBalanceDtoList, totalBalance);
        }
        /// <summary>
        /// Picks the merchant id for one center. Example with the per-center setting on: "42"
        /// returns 42, and null or whitespace returns the default. "42A" throws, and the exception
        /// propagates out of GetAccountBalancesByFinancialCenter and GetBillingAccount. With the
        /// setting off, every center gets the default.
        /// </summary>
        private int GetMerchantIdForFinancialCenter(FinancialCenter fc, bool merchantIdPerFinancialCenter, int defaultMerchantId)
        {
            // if the Financial Center setting to use one merchant Id - just return the default merchantId on our CreditCardParameters table
            if (!merchantIdPerFinancialCenter)
            {
                return defaultMerchantId;
            }

            // this Financial Center does not have a merchant ID so send back the default merchant Id from CreditCardParameters
            if (fc.IsDBNullValue(nameof(FinancialCenter.MerchantId)) || string.IsNullOrWhiteSpace(fc.MerchantId))
            {
                return defaultMerchantId;
            }

            // this Financial Center has something in the merchantId field but the value may not be able to parse to an Int and we don't want to break anything
            if (!int.TryParse(fc.MerchantId, out var merchantId))
            {
                throw new Exception($"{nameof(PatientPortalBillingRepository)}.{nameof(GetMerchantIdForFinancialCenter)} found a poorly formed Merchant Id for {fc.Name}:{fc.FinancialCenterUid} -> Merchant Id was not parsible as an Int32 value:'{fc.MerchantId}'.");
            }
            return (merchantId);
        }
        /// <summary>
        /// Asks the credit card service for the pending payments of the login user's account
        /// responsible party. It returns null when the call fails or the results are null.
        /// Otherwise the results are mapped and sorted newest Date first into a list.
        /// </summary>
        public IEnumerable<PaymentHistoryDto> GetPendingPayments(BillingRequestDto requestDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientPortalBillingRepository"))
            {
                using (var request = new AppServerCreditCardRequest("GetPendingPayments"))
                {
                    request.ClientRequest.InputArguments.GetPendingPayments.AccountResponsiblePartyUid = GetViewResponsibleParty(objectContext, requestDto.LoginUserPatientId).AccountResponsiblePartyUid.ToString();
                    request.ClientRequest.UserPRMUid = requestDto.LoginUserPatientId.ToString();
                    request.ClientRequest.RemoteSessionId = requestDto.RemoteSessionId;

                    // Each credit card call here follows this order: fill ClientRequest, send
                    // RequestMessage, store the reply in ResponseMessage, and only then read
                    // IsSuccess and ServerResponse.
                    request.ResponseMessage = _creditCardUtilities.ClientRequest(_dbContextProvider.DBContext, request.RequestMessage);

                    if (request.IsSuccess)
                    {
                        var results = request.ServerResponse.Results.GetPendingPayments.Results;
                        return results == null ? null : results.MapType<PaymentHistoryDto>().OrderByDescending(x => x.Date).ToList();
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Requests an encrypted one-time payment URL using the amount, redirect URL and merchant
        /// id the caller supplies. The account responsible party comes from the login patient id.
        /// It returns the URL, or null when the call fails.
        /// </summary>
        public string GetOneTimePaymentUrl(OneTimePaymentUrlRequestDto oneTimePaymentUrlRequestDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientPortalBillingRepository"))
            {
                using (var request = new AppServerCreditCardRequest("GetOneTimePaymentEncryptedURL"))
                {
                    var getOneTimePaymentUrl = request.ClientRequest.InputArguments.GetOneTimePaymentUrl;
                    getOneTimePaymentUrl.AccountResponsiblePartyUid = GetViewResponsibleParty(objectContext, oneTimePaymentUrlRequestDto.LoginUserPatientId).AccountResponsiblePartyUid.ToString();
                    getOneTimePaymentUrl.PaymentAmount = oneTimePaymentUrlRequestDto.Amount;
                    getOneTimePaymentUrl.RedirectURL = oneTimePaymentUrlRequestDto.RedirectUrl;
                    getOneTimePaymentUrl.MerchantId = oneTimePaymentUrlRequestDto.MerchantId;
                    request.ClientRequest.UserPRMUid = oneTimePaymentUrlRequestDto.LoginUserPatientId.ToString();
                    request.ClientRequest.RemoteSessionId = oneTimePaymentUrlRequestDto.RemoteSessionId;

                    request.ResponseMessage = _creditCardUtilities.ClientRequest(_dbContextProvider.DBContext, request.RequestMessage);

                    if (request.IsSuccess)
                    {
                        return request.ServerResponse.Results.GetOneTimePaymentUrl.URL;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Telehealth variant of the payment URL, where the amount and merchant id come from the
        /// appointment instead of the caller. It loads the appointment and its financial center,
        /// resolves a merchant id (-1 gives a failure with a message), and fills copay and balance
        /// as strings of at most two decimals. It then requests the URL with the copay as the
        /// payment amount. On success the DTO itself is returned and converted to the command
        /// result; a failed call gives a failure with an empty message.
        /// </summary>
        public CommandResult<TelehealthBillingOptionsDto> GetTelehealthOneTimePaymentUrl(Guid appointmentId, string redirectUrl)
        {
            TelehealthBillingOptionsDto result = new TelehealthBillingOptionsDto();

            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(PatientPortalBillingRepository)))
            {

                // The current user's id, not a patient id, becomes UserPRMUid below.
                Guid userid = _currentUserContext.CurrentUser.UserId;
                var appointment = this.GetAppointment(objectContext, appointmentId);
                var fc = GetFinancialCenter(objectContext, appointment.FinancialCenterUid);

                // need to get the merchant Id for the Financial Center
                var merchantId = this.GetFinancialCenterMerchantId(objectContext, fc.MerchantId);

                // if we could not find a merchant Id for this Financial Center we will need to denying creation of this payment request url
                if (merchantId == -1)
                {
                    return CommandResult.Failure<TelehealthBillingOptionsDto>($"Could not get merchant ID for appointment {appointmentId}.");
                }

                // A copay without a value becomes "0.00"; otherwise its text is cut to two
                // decimals, so "25.5000" becomes "25.50".
                result.BillingCoPayAmount = _dralerexTelehealthAppointmentPaymentService.GetPatientCopay(appointment).HasValue ? normalizeMonetaryAmount(_dralerexTelehealthAppointmentPaymentService.GetPatientCopay(appointment).ToString()) : "0.00";
                // The balance is shown only in the DTO and is not part of the payment request.
                result.BillingBalance = normalizeMonetaryAmount(_dralerexTelehealthAppointmentPaymentService.GetPatientBalance(appointment).ToString());

                using (var request = new AppServerCreditCardRequest("GetOneTimePaymentEncryptedURL"))
                {
                    var getOneTimePaymentUrl = request.ClientRequest.InputArguments.GetOneTimePaymentUrl;
                    // The responsible party comes from the appointment's account, not from a login
                    // patient, and can be null when the appointment or account is not found.
                    getOneTimePaymentUrl.AccountResponsiblePartyUid = PatientPortalBillingRepository.GetResponsiblePartyFromAppointment(objectContext, appointmentId);
                    // The normalized copay text is parsed back to a decimal, so the widget charges
                    // exactly the amount shown in BillingCoPayAmount.
                    getOneTimePaymentUrl.PaymentAmount = !string.IsNullOrEmpty(result.BillingCoPayAmount) ? Convert.ToDecimal(result.BillingCoPayAmount) : 0.00M;
                    getOneTimePaymentUrl.RedirectURL = redirectUrl;
                    getOneTimePaymentUrl.MerchantId = merchantId;
                    request.ClientRequest.UserPRMUid = userid.ToString();
                    // A new random session id is used for each request because this method is not
                    // given one.
                    request.ClientRequest.RemoteSessionId = System.Guid.NewGuid().ToString();

                    request.ResponseMessage = _creditCardUtilities.ClientRequest(_dbContextProvider.DBContext, request.RequestMessage);

                    if (request.IsSuccess)
                    {
                        result.PaymentUrl = request.ServerResponse.Results.GetOneTimePaymentUrl.URL;
                        return result;
                    }
                }
            }

            return CommandResult.Failure<TelehealthBillingOptionsDto>(string.Empty);
        }

        /// <summary>
        /// Walks appointment to account to AccountResponsiblePartyUid and returns that uid as text.
        /// A null context, empty id, missing appointment or missing account each give null. The two
        /// local functions wrap the factory lookups and run on the passed context, while a sibling
        /// context is created and disposed around them.
        /// </summary>
        public static string GetResponsiblePartyFromAppointment(ObjectContext context, Guid appointmentId)
        {           
            Guid? GetAccountIDFromAppointment(ObjectContext oc, Guid appId)
            {
                var app = new AppointmentFactory(oc)?.FindObject(appId);
                return app?.AccountUid;
            }
            string GetResponsiblePartyIdFromAccount(ObjectContext oc, Guid accId)
            {
                var acc = new AccountFactory(oc)?.FindObject(accId);
                return acc?.AccountResponsiblePartyUid.ToString();

            }
            if (context is null || appointmentId == Guid.Empty)
            {
                return null;
            }
            using (context.CreateSiblingContext())
            {
                var accountId = GetAccountIDFromAppointment(context, appointmentId);
                if (!accountId.HasValue) 
                { 
                    return null; 
                }
                var responsiblePartyId = GetResponsiblePartyIdFromAccount(context, accountId.Value);
                if (responsiblePartyId == null)
                {
                    return null;
                }
                return responsiblePartyId.ToString();
            }
        }

        /// <summary>
        /// Opens a context only to find the responsible-party view, then hands it to the private
        /// overload, which makes its own service and balance calls.
        /// </summary>
        public BillingAccountDto GetBillingAccount(BillingRequestDto requestDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientPortalBillingRepository"))
            {
                var viewResponsibleParty = GetViewResponsibleParty(objectContext, requestDto.LoginUserPatientId);
                return GetBillingAccount(viewResponsibleParty, requestDto);
            }
        }
        /// <summary>
        /// Combines the annual-consent status from the credit card service with the
        /// responsible-party view and the balance settings. A failed consent call leaves an empty
        /// ConsentAnnualDto to pass into the mapping. Only the four per-center fields are copied
        /// from the balance result.
        /// </summary>
        private BillingAccountDto GetBillingAccount(ViewResponsibleParty viewResponsibleParty, BillingRequestDto requestDto)
        {
            using (var request = new AppServerCreditCardRequest("IsConsentAnnualOnFile"))
            {
                var consentAnnual = new ConsentAnnualDto();
                request.ClientRequest.InputArguments.IsConsentAnnualOnFile.AccountResponsiblePartyUid = viewResponsibleParty.AccountResponsiblePartyUid.ToString();
                request.ClientRequest.UserPRMUid = requestDto.LoginUserPatientId.ToString();
                request.ClientRequest.RemoteSessionId = requestDto.RemoteSessionId;
                request.ResponseMessage = _creditCardUtilities.ClientRequest(_dbContextProvider.DBContext, request.RequestMessage);
                if (request.IsSuccess)
                {
                    // The null-coalescing keeps a null mapping from replacing the empty default
                    // DTO.
                    consentAnnual = request.ServerResponse.Results.IsConsentAnnualOnFile.Map<ConsentAnnualDto>() ?? new ConsentAnnualDto();
                }
                var billingAccount = viewResponsibleParty.Map<BillingAccountDto>(ObjectExtensions.Param(consentAnnual));

                // ResponsiblePartyUid is passed on as a person uid. The balance lookup opens its
                // own contexts, separate from the caller's.
                var accountBalances = this.GetAccountBalancesByFinancialCenter(viewResponsibleParty.ResponsiblePartyUid);
                billingAccount.DepositByFinancialCenterEnabled = accountBalances.DepositByFinancialCenterEnabled;
                billingAccount.MerchantIdByFinancialCenterEnabled = accountBalances.MerchantIdByFinancialCenterEnabled;
                billingAccount.FinancialCenterBalances = accountBalances.FinancialCenterBalances;
                billingAccount.DefaultMerchantId = accountBalances.DefaultMerchantId;
                return (billingAccount);
            }
        }
        /// <summary>
        /// Fetches the receipt for one transaction id through the credit card service alone, so no
        /// object context is opened. Null is returned when the call fails.
        /// </summary>
        public ReceiptDto GetReceipt(ReceiptRequestDto receiptRecieptRequestDto)
        {
            using (var request = new AppServerCreditCardRequest("GetTransactionReceipt_DS"))
            {
                request.ClientRequest.InputArguments.GetTransactionReceipt_DS.TxID = receiptRecieptRequestDto.TxId;
                request.ClientRequest.UserPRMUid = receiptRecieptRequestDto.LoginUserPatientId.ToString();
                request.ClientRequest.RemoteSessionId = receiptRecieptRequestDto.RemoteSessionId;
                request.ResponseMessage = _creditCardUtilities.ClientRequest(_dbContextProvider.DBContext, request.RequestMessage);
                if (request.IsSuccess)
                {
                    return request.ServerResponse.Results.GetTransactionReceipt_DS.Map<ReceiptDto>();
                }
            }
            return null;
        }
        /// <summary>
        /// Submits a payment against an annual consent for the login user's account responsible
        /// party. Success returns the mapped service result, and failure returns an empty message.
        /// </summary>
        public CommandResult<PaymentResponseDto> ConsentAnnualProcessPayment(ConsentAnnualPaymentRequestDto requestDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientPortalBillingRepository"))
            {
                using (var request = new AppServerCreditCardRequest("ConsentAnnualProcessPayment"))
                {
                    var viewResponsibleParty = GetViewResponsibleParty(objectContext, requestDto.LoginUserPatientId);
                    var consentRequest = request.ClientRequest.InputArguments.ConsentAnnualProcessPayment;
                    consentRequest.AccountResponsiblePartyUid = viewResponsibleParty.AccountResponsiblePartyUid.ToString();
                    consentRequest.ConsentId = requestDto.ConsentAnnualId.ToString();
                    consentRequest.PaymentAmount = requestDto.PaymentAmount;
                    consentRequest.ApplicationSubmittingPayment = requestDto.ApplicationSubmittingPayment;
                    consentRequest.FinancialCenterUid = requestDto?.FinancialCenter.ToString();
                    request.ClientRequest.UserPRMUid = requestDto.LoginUserPatientId.ToString();
                    request.ClientRequest.RemoteSessionId = requestDto.RemoteSessionId;

                    request.ResponseMessage = _creditCardUtilities.ClientRequest(_dbContextProvider.DBContext, request.RequestMessage);
                    if (request.IsSuccess)
                    {
                        return CommandResult.Success(request.ServerResponse.Results.ConsentAnnualProcessPayment.Map<PaymentResponseDto>());
                    }
                }
            }
            return CommandResult.Failure<PaymentResponseDto>(string.Empty);
        }
        /// <summary>
        /// Records a payment-widget result against an appointment in two ordered service calls:
        /// first parse the widget's delimited return string, then apply the parsed payment. An
        /// empty login id, or an appointment with no financial center, fails early with a message.
        /// A canceled payment returns success without the second call. A failure in either call
        /// returns a failure with an empty message.
        /// </summary>
        public CommandResult<PaymentResponseDto> ApplyPaymentToAppointment(ApplyPaymentToAppointmentRequestDto requestDto)
        {
            if(requestDto.LoginUserPatientId == Guid.Empty)
            {
                return CommandResult.Failure<PaymentResponseDto>("ApplyPaymentToAppointment, LoginUserPatientId can not be empty.");
            }
            // The same center text is also sent as FinancialCenterGuid on both requests.
            string appointmentFinancialCenter = this.GetAppointmentFinancialCenterGuidString(requestDto.AppointmentGuid);
            if(appointmentFinancialCenter == null)
            {
                return CommandResult.Failure<PaymentResponseDto>("ApplyPaymentToAppointment, Could not load appointment: " + requestDto.AppointmentGuid + " :");
            }

            ApplyPaymentToDralanoDto applyPaymentToDralanoDto;
            using (var request = new AppServerCreditCardRequest("ParseOneTimePaymentWidgetReturnValue"))
            {
                request.ClientRequest.InputArguments.OneTimePaymentWidgetReturnValue.DelimitedPaymentResponse = requestDto.PaymentResponseString;
                request.ClientRequest.UserPRMUid = requestDto.LoginUserPatientId.ToString();
                request.ClientRequest.RemoteSessionId = requestDto.RemoteSessionId;
                request.ClientRequest.FinancialCenterGuid = appointmentFinancialCenter;

                request.ResponseMessage = _creditCardUtilities.ClientRequest(_dbContextProvider.DBContext, request.RequestMessage);
                if (!request.IsSuccess)
                {
                    return CommandResult.Failure<PaymentResponseDto>(string.Empty);
                }

                // The parsed DTO carries the responsible party (Refid), amount,
                // partial-authorization data, transaction id, notes and payment type, all of which
                // feed the apply call.
                applyPaymentToDralanoDto = request.ServerResponse.Results.OneTimePaymentWidgetReturnValue.Map<ApplyPaymentToDralanoDto>();
                if (applyPaymentToDralanoDto.IsCanceled)
                {
                    return CommandResult.Success(applyPaymentToDralanoDto.Map<PaymentResponseDto>());
                }
            }

            using (var request = new AppServerCreditCardRequest("ApplyPaymentToDralano"))
            {
                var applyPaymentToDralano = request.ClientRequest.InputArguments.ApplyPaymentToDralano;
                // The responsible party is taken from the parsed widget value, not looked up from
                // the login patient.
                applyPaymentToDralano.AccountResponsiblePartyUid = applyPaymentToDralanoDto.Refid.ToString();
                applyPaymentToDralano.FinancialCenterUid = string.IsNullOrWhiteSpace(appointmentFinancialCenter) ? Guid.Empty.ToString() : appointmentFinancialCenter;                        // unrelated we send the appointmetFinancialCenter here
                applyPaymentToDralano.PaymentAmount = applyPaymentToDralanoDto.Amount;
                applyPaymentToDralano.IsPartial = applyPaymentToDralanoDto.IsPartial;
                applyPaymentToDralano.PartialAuthAmount = applyPaymentToDralanoDto.PartialAuthAmount;
                applyPaymentToDralano.TxID = applyPaymentToDralanoDto.TxId;
                // Each applied payment also asks the service to update the credit card transaction
                // history.
                applyPaymentToDralano.UpdateCreditCardTransactionHistory = true;
                applyPaymentToDralano.Notes = applyPaymentToDralanoDto.Notes;
                applyPaymentToDralano.ApplicationSubmittingPayment = requestDto.ApplicationSubmittingPayment;
                applyPaymentToDralano.PaymentTypeUid = applyPaymentToDralanoDto.PaymentTypeUid.ToString();
                // Unlike ApplyPaymentToDralano, this call links the appointment and uses the visit
                // deposit macro.
                applyPaymentToDralano.AppointmentUid = requestDto.AppointmentGuid;
                applyPaymentToDralano.DepositMacroUid = SystemGuid.ListDepositMacro_Visit.ToString();
                request.ClientRequest.UserPRMUid = requestDto.LoginUserPatientId.ToString();
                request.ClientRequest.RemoteSessionId = requestDto.RemoteSessionId;
                request.ClientRequest.FinancialCenterGuid = appointmentFinancialCenter;

                request.ResponseMessage = _creditCardUtilities.ClientRequest(_dbContextProvider.DBContext, request.RequestMessage);
                if (request.IsSuccess)
                {
                    // The success result is mapped from the parsed widget value, not from the
                    // apply response.
                    return CommandResult.Success(applyPaymentToDralanoDto.Map<PaymentResponseDto>());
                }
            }
            return CommandResult.Failure<PaymentResponseDto>(string.Empty);
        }
        /// <summary>
        /// Same parse-then-apply flow as ApplyPaymentToAppointment, but the center comes from the
        /// caller. No appointment or deposit macro is set, and there is no empty-login-id check.
        /// </summary>
        public CommandResult<PaymentResponseDto> ApplyPaymentToDralano(ApplyPaymentToDralanoRequestDto requestDto)
        {
            ApplyPaymentToDralanoDto applyPaymentToDralanoDto;
            using (var request = new AppServerCreditCardRequest("ParseOneTimePaymentWidgetReturnValue"))
            {
                request.ClientRequest.InputArguments.OneTimePaymentWidgetReturnValue.DelimitedPaymentResponse = requestDto.PaymentResponseString;
                request.ClientRequest.UserPRMUid = requestDto.LoginUserPatientId.ToString();
                request.ClientRequest.RemoteSessionId = requestDto.RemoteSessionId;
                request.ClientRequest.FinancialCenterGuid = requestDto.FinancialCenterGuid;

                request.ResponseMessage = _creditCardUtilities.ClientRequest(_dbContextProvider.DBContext, request.RequestMessage);
                if (!request.IsSuccess)
                {
                    return CommandResult.Failure<PaymentResponseDto>(string.Empty);
                }

                applyPaymentToDralanoDto = request.ServerResponse.Results.OneTimePaymentWidgetReturnValue.Map<ApplyPaymentToDralanoDto>();
                if (applyPaymentToDralanoDto.IsCanceled)
                {
                    return CommandResult.Success(applyPaymentToDralanoDto.Map<PaymentResponseDto>());
                }
            }

            using (var request = new AppServerCreditCardRequest("ApplyPaymentToDralano"))
            {
                var applyPaymentToDralano = request.ClientRequest.InputArguments.ApplyPaymentToDralano;
                applyPaymentToDralano.AccountResponsiblePartyUid = applyPaymentToDralanoDto.Refid.ToString();
                // A null, empty or whitespace center becomes the empty-guid text in the payment,
                // while FinancialCenterGuid below keeps the raw value.
                applyPaymentToDralano.FinancialCenterUid = string.IsNullOrWhiteSpace(requestDto.FinancialCenterGuid) ? Guid.Empty.ToString() : requestDto.FinancialCenterGuid;
                applyPaymentToDralano.PaymentAmount = applyPaymentToDralanoDto.Amount;
                applyPaymentToDralano.IsPartial = applyPaymentToDralanoDto.IsPartial;
                applyPaymentToDralano.PartialAuthAmount = applyPaymentToDralanoDto.PartialAuthAmount;
                applyPaymentToDralano.TxID = applyPaymentToDralanoDto.TxId;
                applyPaymentToDralano.UpdateCreditCardTransactionHistory = true;
                applyPaymentToDralano.Notes = applyPaymentToDralanoDto.Notes;
                applyPaymentToDralano.ApplicationSubmittingPayment = requestDto.ApplicationSubmittingPayment;
                applyPaymentToDralano.PaymentTypeUid = applyPaymentToDralanoDto.PaymentTypeUid.ToString();
                request.ClientRequest.UserPRMUid = requestDto.LoginUserPatientId.ToString();
                request.ClientRequest.RemoteSessionId = requestDto.RemoteSessionId;
                request.ClientRequest.FinancialCenterGuid = requestDto.FinancialCenterGuid;

                request.ResponseMessage = _creditCardUtilities.ClientRequest(_dbContextProvider.DBContext, request.RequestMessage);
                if (request.IsSuccess)
                {
                    return CommandResult.Success(applyPaymentToDralanoDto.Map<PaymentResponseDto>());
                }
            }
            return CommandResult.Failure<PaymentResponseDto>(string.Empty);
        }
        /// <summary>
        /// Saves a new statement batch for the user's responsible party on every call and renders
        /// it as a PDF. If no responsible party is found, or the batch uid comes back empty, the
        /// result is a failure with an empty message.
        /// </summary>
        public CommandResult<ReportDto> GetStatement(Guid userId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("Patient Portal Billing").AuditDescription("GetStatement"))
            {
                var viewResponsibleParty = GetViewResponsibleParty(objectContext, userId);
                // A null action plus PrintStatementActionUid means the explicit action uid is
                // used. Guid.Empty as the center selects the procedure for statements that are not
                // split by financial center.
                var statementBatchUid = viewResponsibleParty == null ? Guid.Empty : CreateStatementBatch(objectContext, null, viewResponsibleParty.AccountResponsiblePartyUid, Guid.Empty, SystemGuid.PrintStatementActionUid);
                if (statementBatchUid == Guid.Empty)
                {
                    return CommandResult.Failure<ReportDto>(string.Empty);
                }
                // Parameters of the statement batch report; the "Portal" flag goes to the report
                // as the text "True".
                var parameterCollection = new System.Collections.Specialized.NameValueCollection
                {
                    {"statementBatchGUID", statementBatchUid.ToString()},
                    {"Portal", "True"}
                };
                var document = CreateDocument(objectContext, SystemGuid.ReportStatementBatch, parameterCollection);
                return document == null ? CommandResult.Failure<ReportDto>(string.Empty) : CommandResult.Success(new ReportDto() { ByteArray = document, ContentType = "application/pdf" });
            }
        }
        /// <summary>
        /// Renders the responsible-party ledger with voided entries shown, IsMain false and payment
        /// notes left out. An empty user id fails before any lookup.
        /// </summary>
        public CommandResult<ReportDto> GetLedger(Guid userId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("Patient Portal Billing").AuditDescription("GetLedger"))
            {
                if (userId == Guid.Empty)
                {
                    return CommandResult.Failure<ReportDto>(string.Empty);
                }
                var viewResponsibleParty = GetViewResponsibleParty(objectContext, userId);
                var parameterCollection = new System.Collections.Specialized.NameValueCollection
                {
                    {"ResponsiblePartyUID", viewResponsibleParty.AccountResponsiblePartyUid.ToString()},
                    {"ShowVoided", "true"},
                    {"IsMain", "false"},
                    {"IncludePaymentNote", "false"},

                };
                var document = CreateDocument(objectContext, SystemGuid.ReportResponsiblePartyLedger, parameterCollection);
                return document == null ? CommandResult.Failure<ReportDto>(string.Empty) : CommandResult.Success(new ReportDto() { ByteArray = document, ContentType = "application/pdf" });
            }
        }
        /// <summary>
        /// Inserts one StatementBatch and one StatementBatchDetail, saves them, then queues a
        /// stored procedure and saves again. The action uid is chosen in this order: the explicit
        /// uid, else the given action's uid, else print preview. An empty responsible party returns
        /// Guid.Empty without writing anything. Example: GetStatement passes
        /// PrintStatementActionUid and no center, so it gets a print action and
        /// InsertStatementBatchDetailSuperbill.
        /// </summary>
        private Guid CreateStatementBatch(ObjectContext statementObjectContext, StatementAction statementAction, Guid accountResponsiblePartyUid, Guid financialCenterUid, Guid statementActionUid)
        {
            if (accountResponsiblePartyUid == Guid.Empty)
            {
                return Guid.Empty;
            }
            var newStatementBatchUid = Guid.NewGuid();
            var statementBatch = new StatementBatchFactory(statementObjectContext).CreateObject(newStatementBatchUid);
            if (statementActionUid == Guid.Empty)
            {
                statementBatch.StatementActionUid = statementAction != null ? statementAction.StatementActionUid : SystemGuid.PrintPreviewStatementActionUid;
            }
            else
            {
                statementBatch.StatementActionUid = statementActionUid;
            }
            var statementBatchDetailFactory = new StatementBatchDetailFactory(statementObjectContext);
            var statementBatchDetail = statementBatchDetailFactory.CreateObject();
            statementBatchDetail.StatementBatchUid = newStatementBatchUid;
            // The detail is keyed to the new batch uid, so the procedures below can find it by
            // batch uid alone.
            statementBatchDetail.StatementBatchDetailUid = Guid.NewGuid();
            statementBatchDetail.AccountResponsiblePartyUid = accountResponsiblePartyUid;
            if (financialCenterUid != Guid.Empty)
            {
                statementBatchDetail.FinancialCenterUid = financialCenterUid;
            }
            // The first save writes the batch and detail rows before any command that takes only
            // the batch uid is queued.
            statementObjectContext.SaveChanges(true, 300);

            // Without a center the plain procedure runs; with a center the by-financial-center
            // procedure runs. Both are given only the batch uid.
            if (financialCenterUid == Guid.Empty)
            {
                var nonTableDataCommand2 = new DbObjectContextCommand("exec InsertStatementBatchDetailSuperbill @StatementBatchUid");
                nonTableDataCommand2.AddParameter("@StatementBatchUid", newStatementBatchUid);
                statementObjectContext.DataStoreCommands.Add(nonTableDataCommand2);
            }
            else
            {
                var nonTableDataCommand3 = new DbObjectContextCommand("exec InsertStatementBatchDetailSuperbillByFinancialCenter @StatementBatchUid");
                nonTableDataCommand3.AddParameter("@StatementBatchUid", newStatementBatchUid);
                statementObjectContext.DataStoreCommands.Add(nonTableDataCommand3);
            }

            // The second save sends the queued procedure command.
            statementObjectContext.SaveChanges(true, 300);
            return newStatementBatchUid;
        }
        /// <summary>
        /// Loads the report definition by id, gets print settings for it with Guid.Empty, and
        /// renders the bytes. Callers treat a null result as a failure.
        /// </summary>
        private byte[] CreateDocument(ObjectContext objectContext, Guid reportId, System.Collections.Specialized.NameValueCollection parameterCollection)
        {
            var reportDefinition = new ListReportFactory(objectContext).FindObject(reportId);
            var reportPrintSettings = new PrintSetHelper().GetReportPrintSettings(objectContext, Guid.Empty, reportDefinition);
            var bytes = _prmLocalReportPrinterService.CreateDocument(reportDefinition, reportPrintSettings, parameterCollection);
            return bytes;
        }
        /// <summary>
        /// Truncates, without rounding, to at most two digits after the last '.'. Text without a
        /// '.', and null or empty text, comes back unchanged. Examples: "12.3456" has its '.' at 2,
        /// so the split is 5 and the result is "12.34". "12.999" becomes "12.99". For "12.3" the
        /// split 5 exceeds the length 4, so it is returned as is.
        /// </summary>
        public static string normalizeMonetaryAmount(string amount)
        {
            var amountString = amount;
            if (!string.IsNullOrEmpty(amount) && amount.Contains("."))
            {
                var splitLocation = amount.LastIndexOf('.') + 2 + 1; // get the location of the last decimal place plus 2 places to include the two digits for cents plus 1 for ease of getting a substring
                if (splitLocation > 0 && splitLocation <= amount.Length)
                {
                    amountString = amount.Substring(0, splitLocation);
                }

            }
            return amountString;
        }
    }
}
