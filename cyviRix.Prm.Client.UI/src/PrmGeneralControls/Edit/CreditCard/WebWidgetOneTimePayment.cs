/*
 * Runs a one-time credit card payment for a responsible party and returns the outcome to the
 * caller. DisplayWidget builds a WebWidgetOneTimePayment and calls Show, then reads the widget's
 * state (Success, PaymentMethod, TransactionID, DepositUid, amounts) to fill an
 * OneTimePaymentResult and print a receipt. Show first looks for consents on file. If there are
 * any, the user picks a stored card or a new one. A stored card is charged through
 * MakePaymentWithConsent. A new card opens a separate payment widget, whose result Submitted or
 * Cancelled records. If a new-card charge returns no transaction id, Submitted requests a session
 * key renewal, and DisplayWidget renews the key and calls Show once more.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Web;
using System.Text.RegularExpressions;
using System.Linq;

using log4net;
using log4net.Layout;
using log4net.Appender;
using log4net.Repository.Hierarchy;
using log4net.Core;

using HtmlAgilityPack;

using Neo;
using Neo.Core;

using StructureMap;

using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Financials.CreditCard;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmFinancialsControls.Workflow.AppointmentChargeEntry;
using cyviRix.Prm.Client.UI.Print;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses.CreditCardReader;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CreditCard
{
    public class WebWidgetOneTimePayment : WebWidgetBase, IDisposable
    {
        /// <summary>
        /// The constructor captures these inputs and passes them on to the app server calls. The
        /// shorter DisplayWidget overload supplies Guid.Empty for the appointment, deposit macro
        /// and service site. Submitted overwrites the financial center and service site with the
        /// values chosen in the widget.
        /// </summary>
        private Guid _accountResponsiblePartyUid = Guid.Empty;
        private Guid _appointmentUid = Guid.Empty;
        private Guid _depositMacroUid = Guid.Empty;
        private Guid _arBatchUid = Guid.Empty;
        private string _creditCardNote = string.Empty;
        private Guid _financialCenterUid = Guid.Empty;
        private Guid _serviceSiteUid = Guid.Empty;

        /// <summary>
        /// This is the parent window cast to Control. It owns the wait cursors and the new-card
        /// widget, and it is null when the parent given is not a Control.
        /// </summary>
        private Control _parentControl = null;
        /// <summary>
        /// This is a consent lookup result the caller may supply. When it is null,
        /// GetConsentAnnualOnFileResult queries the app server instead.
        /// </summary>
        private AreConsentAnnualsOnFileResponseType _annualConsents = null;

        #region PROPERTIES
        public WebWidgetBase.SelectedPaymentMethod PaymentMethod { get; private set; }
        /// <summary>
        /// Success starts true. CancelCloseOrXpressed reads true Success with a zero TransactionID
        /// and an empty DepositUid as a closed window, so an untouched widget counts as closed.
        /// </summary>
        public bool Success { get; private set; } = true;
        public decimal PaymentAmount { get; private set; } = Convert.ToDecimal(0);
        public bool RequiresVoiceAuthorization { get; private set; }
        public Guid DepositUid { get; private set; } = Guid.Empty;
        public string ErrorMessage { get; private set; } = string.Empty;
        public int TransactionID { get; private set; }
        /// <summary>
        /// These are filled by Submitted from the new-card widget's partial authorization. They
        /// keep their defaults on the card-on-file path.
        /// </summary>
        public bool IsPartialPayment { get; set; }
        public decimal PartialPaymentAmount { get; set; }
        #endregion

        #region CONSTRUCTORS
        /// <summary>
        /// This constructor leaves every id at Guid.Empty and sets no parent control.
        /// </summary>
        public WebWidgetOneTimePayment() : base(WebWidgetBase.WidgetType.OneTimePayment) { }
        public WebWidgetOneTimePayment(
            Guid accountResponsiblePartyUid, 
            Guid appointmentUid, 
            Guid depositMacroUid, 
            Guid arBatchUid, 
            Guid financialCenterUid, 
            Guid serviceSiteUid, 
            decimal paymentAmount,
            string creditCardNote, 
            IWin32Window parent, 
            AreConsentAnnualsOnFileResponseType annualConsents = null) : base(WebWidgetBase.WidgetType.OneTimePayment, parent)
        {
            this._accountResponsiblePartyUid = accountResponsiblePartyUid;
            this._appointmentUid = appointmentUid;
            this._depositMacroUid = depositMacroUid;
            this.PaymentAmount = paymentAmount;
            this._arBatchUid = arBatchUid;
            this._creditCardNote = creditCardNote;
            // The "as" cast gives null for any IWin32Window that is not a Control.
            this._parentControl = parent as Control;
            this._annualConsents = annualConsents;
            this._financialCenterUid = financialCenterUid;
            this._serviceSiteUid = serviceSiteUid;
        }
        #endregion

        #region IDisposable MEMBERS
        /// <summary>
        /// This only defers to the base class; the widget holds nothing else to release.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
        }
        #endregion

        #region PRIVATE PROPERTIES
        /// <summary>
        /// A consent result supplied by the caller is reused, so the server is queried only when
        /// none was given. The query runs under a wait cursor tied to the parent control.
        /// </summary>
        private AreConsentAnnualsOnFileResponseType GetConsentAnnualOnFileResult(CreditCardAppServerWrapper appServerWrapper)
        {
            var response = default(AreConsentAnnualsOnFileResponseType);
            if (this._annualConsents != null)
                response = this._annualConsents;
            else
                using (var cursor = new PrmCursor(_parentControl))
                    response = appServerWrapper.AreConsentAnnualsOnFile(this._accountResponsiblePartyUid);
            return response;
        }
        #endregion

        #region METHODS
        /// <summary>
        /// Every path through Show sets PaymentMethod and Success, and paths that charge also set
        /// TransactionID, DepositUid or ErrorMessage. This is how DisplayWidget's second call,
        /// after a session key renewal, replaces the first attempt's outcome.
        /// </summary>
        public void Show()
        {
            using (CreditCardAppServerWrapper appServerWrapper = new CreditCardAppServerWrapper())
            {
                //Check for cards on file for this Responsible Party
                var response = this.GetConsentAnnualOnFileResult(appServerWrapper);

                ConsentAnnualOnFileResult selectedConsent = null;
                // The requested amount is kept in a local copy, and the new-card widget receives
                // that copy. The card-on-file branch below may lower PaymentAmount itself.
                decimal paymentAmount = this.PaymentAmount;

                if (response.AreCreditCardsOnFile)
                {
                    //Get consent to use for payment
                    using (CreditCardCheck cc = new CreditCardCheck(response))
                    using (var ctx = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                    {
                        // The consent dialog is told the financial center's name, uid and merchant
                        // id before it opens. Both are looked up from the financial center and
                        // service site given to the constructor.
                        var financialCenter = CreditCardParameterRepository.GetFinancialCenterPaymentInfo(_financialCenterUid, _serviceSiteUid, ctx);
                        cc.FinancialCenter.Name = financialCenter.name;
                        cc.FinancialCenter.Uid = _financialCenterUid;
                        cc.FinancialCenter.MerchantID= Convert.ToInt32(financialCenter.merchantId);
                        cc.ShowDialog();
                        selectedConsent = cc.getResult();
                        // PaymentMethodInt from the dialog is cast to SelectedPaymentMethod. Any
                        // value other than card on file or new card is treated as a cancel.
                        switch ((WebWidgetBase.SelectedPaymentMethod)selectedConsent.PaymentMethodInt)
                        {
                            case WebWidgetBase.SelectedPaymentMethod.CARDONFILE:
                                // For a stored card, the amount is checked against the consent
                                // limits. That check may prompt the user and turn the choice into
                                // a new card or a cancel.
                                this.PaymentMethod = ShouldContinueWithCardOnFile_AmountRemainingIssueResolution(
                                    selectedConsent.RemainingInConsent, selectedConsent.PerChargeLimit, this.PaymentAmount);
                                break;
                            case WebWidgetBase.SelectedPaymentMethod.NEWCREDITCARD:
                                this.PaymentMethod = WebWidgetBase.SelectedPaymentMethod.NEWCREDITCARD;
                                break;
                            default:
                                this.PaymentMethod = WebWidgetBase.SelectedPaymentMethod.CANCEL;
                                break;
                        }
                        // Setting Success true with PaymentMethod CANCEL makes
                        // CancelCloseOrXpressed report a close, so DisplayWidget returns its
                        // default result.
                        if (this.PaymentMethod == WebWidgetBase.SelectedPaymentMethod.CANCEL)
                        {
                            this.Success = true;
                            return; //*****
                        }
                    }
                }
                else
                    this.PaymentMethod = WebWidgetBase.SelectedPaymentMethod.NEWCREDITCARD;

                if (this.PaymentMethod == WebWidgetBase.SelectedPaymentMethod.CARDONFILE)
                {
                    // make sure we don't try to charge more than whats available
                    decimal remainingAmount = Math.Min(selectedConsent.RemainingInConsent, selectedConsent.PerChargeLimit);
                    // Example: requested 120, remaining 80, per-charge limit 50 gives a
                    // remainingAmount of 50, so 50 is charged. This is where a No answer in the
                    // limit prompt takes effect, because the resolver only returns the method, not
                    // a new amount.
                    PaymentAmount = Math.Min(PaymentAmount, remainingAmount);

                    //Make payment
                    MakePaymentWithConsentResult mpwcResult;
                    // The charge runs under a wait cursor on the parent control.
                    using (new PrmCursor(_parentControl))
                        mpwcResult = appServerWrapper.MakePaymentWithConsent(
                            _accountResponsiblePartyUid,
                            _appointmentUid,
                            _depositMacroUid,
                            _arBatchUid,
                            _financialCenterUid,
                            selectedConsent.ConsentId,
                            PaymentAmount,
                            selectedConsent.CardNameDralano,
                            selectedConsent.PaymentTypeUidString,
                            this._creditCardNote);

                    // On success, the server's deposit id text is parsed with new Guid, which
                    // throws if the text is not a GUID.
                    if (mpwcResult.Success)
                    {
                        Success = true;
                        TransactionID = mpwcResult.TransactionId;
                        DepositUid = new Guid(mpwcResult.DepositUidString);
                    }
                    else
                    {
                        ErrorMessage = mpwcResult.ErrorMessage;
                        Success = false;
                    }
                    // The voice authorization flag is copied on both outcomes. DisplayWidget then
                    // leaves the result at its defaults and prints nothing, even when Success is
                    // true.
                    RequiresVoiceAuthorization = mpwcResult.RequiresVoiceAuth;
                }
                else if (PaymentMethod == WebWidgetBase.SelectedPaymentMethod.NEWCREDITCARD)
                {
                    // The widget's opening, cancel and submit are each logged, so the workflow log
                    // shows how it closed.
                    LogOneTimePaymentClosingDialog("WebWidgetOneTimePayment.Show => EasypayOneTimePayment.ShowWidget");
                    // The widget gets the original requested amount. It reports back the financial
                    // center and service site actually used, which Submitted then stores.
                    var paymentResult = EasypayOneTimePayment.ShowWidget(_parentControl, _accountResponsiblePartyUid, _financialCenterUid, _serviceSiteUid, paymentAmount, _creditCardNote);
                    // A cancelled widget goes through Cancelled, which sets Success true and
                    // PaymentMethod to CANCEL so DisplayWidget treats it as a close.
                    if (paymentResult.IsCancel)
                    {
                        LogOneTimePaymentClosingDialog("WebWidgetOneTimePayment.Show => EasypayOneTimePayment.ShowWidget Cancelled()");
                        Cancelled();
                        return;//*****
                    }
                    var msg = "WebWidgetOneTimePayment.Show => EasypayOneTimePayment.ShowWidget Submitted(paymentResult) paymentResult.PaymentTypeUid = '" +
                            paymentResult.PaymentTypeUid + "'";
                    LogOneTimePaymentClosingDialog(msg);
                    Submitted(paymentResult);
                }
            }
        }
        /// <summary>
        /// This builds the Yes/No/Cancel prompt shown when the amount exceeds a consent limit.
        /// Example: amount 120, remaining 80, per-charge limit 100 names the "remaining" amount of
        /// 80. With remaining 150 and limit 100 it names the "per charge limit" of 100. Equal
        /// values also pick "per charge limit".
        /// </summary>
        private static DialogResult QueryUserContinueWithCardOnFile(decimal RemainingInConsent, decimal PerChargeLimit, decimal Amount)
        {
            decimal MaxPerCharge = Math.Min(RemainingInConsent, PerChargeLimit);
            string limit = RemainingInConsent < PerChargeLimit ? "remaining" : "per charge limit";

            StringBuilder sb = new StringBuilder();
            // Amounts use the C format, so they appear in the current culture's currency style.
            sb.AppendFormat(string.Format("The payment amount of {0:C} is greater than the {1} consent amount of {2:C}.{3}{4}", Amount, limit, MaxPerCharge, Environment.NewLine, Environment.NewLine));
            sb.AppendFormat("Would you like to make a payment with a different credit card?" + Environment.NewLine + Environment.NewLine);
            sb.AppendFormat("Yes will allow a new credit card to be used for payment." + Environment.NewLine);
            sb.AppendFormat("No will use the remaining consent amount as the payment." + Environment.NewLine);
            sb.AppendFormat("Cancel will close window without making a payment.");

            DialogResult dr = MessageBox.Show(sb.ToString(), "Credit Card Consent On File", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            return dr;
        }

        /// <summary>
        /// When the amount fits both limits, card on file is returned with no prompt. Yes gives a
        /// new card. No keeps card on file, or cancels when the lower limit is zero or less.
        /// Cancel, or closing the box, gives a cancel. The reduced charge amount is applied later
        /// in Show, not here.
        /// </summary>
        private static WebWidgetBase.SelectedPaymentMethod ShouldContinueWithCardOnFile_AmountRemainingIssueResolution(decimal RemainingInConsent, decimal PerChargeLimit, decimal PaymentAmount)
        {
            WebWidgetBase.SelectedPaymentMethod paymentMethod = WebWidgetBase.SelectedPaymentMethod.CARDONFILE;
            if (PaymentAmount > RemainingInConsent || PaymentAmount > PerChargeLimit)
            {
                DialogResult dr = QueryUserContinueWithCardOnFile(RemainingInConsent, PerChargeLimit, PaymentAmount);

                switch (dr)
                {
                    case DialogResult.Yes:
                        paymentMethod = WebWidgetBase.SelectedPaymentMethod.NEWCREDITCARD;
                        break;
                    case DialogResult.No:
                        decimal ChargeAMount = Math.Min(RemainingInConsent, PerChargeLimit);
                        if (ChargeAMount <= 0)
                        {
                            paymentMethod = WebWidgetBase.SelectedPaymentMethod.CANCEL;
                            return paymentMethod;
                        }
                        PaymentAmount = ChargeAMount;
                        paymentMethod = WebWidgetBase.SelectedPaymentMethod.CARDONFILE;

                        break;
                    default:
                        paymentMethod = WebWidgetBase.SelectedPaymentMethod.CANCEL;
                        return paymentMethod;

                }
            }
            return paymentMethod;
        }
        /// <summary>
        /// This records a completed new-card widget. A positive transaction id means the card was
        /// charged, and the payment is then applied as a deposit through the app server wrapper. A
        /// zero or negative id is treated as a payment that was not created.
        /// </summary>
        private void Submitted(PaymentResult paymentResult)
        {
            // The financial center and service site chosen in the widget replace the constructor's
            // values. Both the deposit call and DisplayWidget's result then use them.
            _financialCenterUid =  paymentResult.FinancialCenter;
            _serviceSiteUid =  paymentResult.ServiceSite;
            this.AddWorkFlowLogSectionWithSteps("Input Arguments", paymentResult);
            if (paymentResult.TransactionID > 0)
            {
                AddWorkFlowLogStep("User successfully made a payment using the one-time payment widget");
                string DepositUidString = string.Empty;
                using (CreditCardAppServerWrapper appServerWrapper = new CreditCardAppServerWrapper())
                    appServerWrapper.ApplyPaymentToDralano(
                        _arBatchUid,
                        _appointmentUid,
                        _depositMacroUid,
                        paymentResult,
                        out DepositUidString,
                        _financialCenterUid);

                // An empty deposit id sets Success to false, even though the card was charged, so
                // the caller shows the error message.
                if (!string.IsNullOrWhiteSpace(DepositUidString))
                {
                    Success = true;
                    TransactionID = paymentResult.TransactionID;
                    PaymentAmount = paymentResult.Amount;
                    IsPartialPayment = paymentResult.IsPartial;
                    PartialPaymentAmount = paymentResult.PartialAuthAmount;
                    // new Guid throws if the returned deposit text is not a GUID; whitespace-only
                    // text never reaches this point.
                    DepositUid = new Guid(DepositUidString);

                    List<string> list = new List<string>();
                    list.Add(string.Format("Credit Card Transaction Id : {0}", paymentResult.TransactionID.ToString()));
                    list.Add(string.Format("Payment Amount : {0}", paymentResult.Amount.ToString("C")));
                    list.Add(string.Format("Is Partial Auth : {0}", paymentResult.IsPartial));
                    list.Add(string.Format("Partial Auth Amount : {0}", paymentResult.PartialAuthAmount.ToString("C")));
                    list.Add(string.Format("DepositUid : {0}", DepositUidString));
                    // The transaction id, amounts, partial flag and deposit id are logged as one
                    // section for later tracing.
                    this.AddWorkFlowLogSectionWithSteps("Deposit applied to Dralano successfully", list);
                }
                else
                {
                    Success = false;
                    ErrorMessage = "The credit card was charged but the deposit could not be applied to Dralano.  See error log for more information.";
                    AddWorkFlowLogStep("Failed to apply deposit to Dralano.  See error log for more information.");
                }
            }
            else
            {
                Success = false;
                ErrorMessage = "Credit card transaction id indicates payment was not created.  Please validate patient name and renew session key from Practice Settings / Credit Card tab.";
                // On the first failure, RenewSessionKeyCount is set to 1 and RequestNewSessionKey
                // to true, which makes DisplayWidget renew the key and call Show again. On a
                // second failure, the count is already 1, so the request is cleared and
                // DisplayWidget shows ErrorMessage instead. The count is not reset here, so one
                // widget instance retries at most once.
                if (this.RenewSessionKeyCount <= 0)
                {
                    this.RenewSessionKeyCount = 1;
                    this.RequestNewSessionKey = true;
                    AddWorkFlowLogStep("Credit card transaction id indicates Easy Pay did not create a payment.");
                    AddWorkFlowLogStep("Requesting widget again with renewed session key to see if it has expired.");
                }
                else //found to still be invalid
                {
                    this.RequestNewSessionKey = false;
                    AddWorkFlowLogStep("Credit card transaction id indicates payment was not created.  Possible reasons for this are:");
                    AddWorkFlowLogStep(" *Session key has expired and PRM was not able to renew it.");
                    AddWorkFlowLogStep(" * Patient first or last name is not valid (all numbers).");
                    AddWorkFlowLogStep("Please validate patient name and renew session key from Practice Settings / Credit Card tab.");
                    AddWorkFlowLogStep("Please contact Dralano support if this does not address the issue.");
                }
            }
        }
        /// <summary>
        /// Success stays true alongside CANCEL so the cancel counts as a close. The initial party,
        /// amount and note are logged to help diagnose why no payment was made.
        /// </summary>
        private void Cancelled()
        {
            Success = true;
            PaymentMethod = WebWidgetBase.SelectedPaymentMethod.CANCEL;
            AddWorkFlowLogStep("User canceled one-time payment widget without making a payment");
            //Log input params
            List<string> list = new List<string>();
            list.Add(string.Format("Responsible Party Uid : {0}", _accountResponsiblePartyUid.ToString()));
            list.Add(string.Format("Initial Payment Amount : {0}", PaymentAmount.ToString("C")));
            list.Add(string.Format("Initial Note : {0}", _creditCardNote));
            this.AddWorkFlowLogSectionWithSteps("Input Arguments", list);
        }

        /// <summary>
        /// This fetches the receipt HTML, collects a signature when required, and prints two copies
        /// under a wait cursor. Nothing is printed when the server returns blank HTML.
        /// </summary>
        private void PrintTransactionReceipt(int txID, Guid depositUid, CreditCardAppServerWrapper.ReceiptTypes receipType, Guid accountResponsiblePartyUid)
        {
            using (new PrmCursor(_parentControl))
            {
                PrintHtml prtObj = new PrintHtml();
                prtObj.RequestedCopies = 2;
                var document = FixUpTitleTag(txID, depositUid, receipType);
                if (document == null)
                    return;

                // The preview dialog receives the same document object that is printed afterwards.
                // Printing starts only after the dialog closes.
                if (RequiredSignature(document))
                    Insertsignature(document);

                prtObj.PrintHtmlString(document.DocumentNode.OuterHtml, false);
            }
        }

        private void Insertsignature(HtmlAgilityPack.HtmlDocument document)
        {
            CreditCardReceiptSignaturePreview ccSigature = new CreditCardReceiptSignaturePreview(document);
            ccSigature.ShowDialog();
        }

        /// <summary>
        /// This returns null for empty or whitespace HTML. When the receipt holds more than one
        /// title element, the first one's text becomes "Transaction Receipt"; with zero or one
        /// title the document is left as loaded.
        /// </summary>
        private static HtmlAgilityPack.HtmlDocument FixUpTitleTag(int txID, Guid depositUid, CreditCardAppServerWrapper.ReceiptTypes receipType)
        {
            string html = string.Empty;
            using (CreditCardAppServerWrapper appServerWrapper = new CreditCardAppServerWrapper())
            {
                html = appServerWrapper.GetTransactionReceiptHtml(txID, depositUid, receipType);
            }

            if (string.IsNullOrWhiteSpace(html))
                return null;

            var document = new HtmlAgilityPack.HtmlDocument();
            document.LoadHtml(html);

            var titles = document.DocumentNode.Descendants("title").ToList();
            if (titles?.Count > 1)
            {
                titles[0].InnerHtml = "Transaction Receipt";
            }

            return document;
        }

        /// <summary>
        /// Checks whether the practice requests a signature on credit card receipts and the document holds a signature tag
        /// </summary>
        /// <param name="document">Document to search for signature input tag</param>
        /// <returns>True when a signature should be collected</returns>
        private static bool RequiredSignature(HtmlAgilityPack.HtmlDocument document)
        {
            // The practice setting is checked first. A signature is collected only when the
            // setting is on and the receipt contains an element with id SIGNATURE.
            var providerSetting = ((ICurrentUserBase)PrmApplication.ApplicationContext.CurrentUser).GetPracticeSetting<bool>("RequestSignatureOnCreditCardReceipt");
            if (!providerSetting)
                return false;

            var sTags = GetSignatureTag(document);

            if (sTags == null)
                return false;

            return true;
        }

        private static HtmlNode GetSignatureTag(HtmlAgilityPack.HtmlDocument document)
        {
            var tag = document.GetElementbyId("SIGNATURE");
            return tag;
        }

        //Hack - remove HTML display rows put in by java-script - sorry, no time to do this right
        private static string StripDisplayNoneTableRowTags(string source)
        {
            // The match is case-insensitive and lazy, ending at the first closing tr. Example: <tr
            // style="display: none"><td>x</td></tr> is removed entirely. Rows whose text holds
            // digits or characters outside the listed class do not match and are left in place.
            string tagPattern = @"<tr[\t a-z=\""]*display:[\t ]*none[\t a-z=\"":></$*|]*?</tr>";
            string cleaned = Regex.Replace(
                                    source,
                                    tagPattern,
                                    "",
                                    RegexOptions.IgnoreCase);

            return cleaned;
        }
        #endregion

        #region  STATIC METHODS
        /// <summary>
        /// This overload forwards Guid.Empty for the appointment, deposit macro and service site.
        /// </summary>
        public static OneTimePaymentResult DisplayWidget(
            Guid accountResponsiblePartyUid, 
            Guid arBatchUid, 
            Guid financialCenterUid, 
            decimal paymentAmount,
            string creditCardNote,
            IWin32Window parent,
            AreConsentAnnualsOnFileResponseType annualConsents = null,
            string financialCenterMerchantId = null)
        {
            return DisplayWidget(accountResponsiblePartyUid, Guid.Empty, Guid.Empty, arBatchUid, financialCenterUid, Guid.Empty, paymentAmount, creditCardNote, parent, annualConsents);
        }

        /// <summary>
        /// The result starts with an empty deposit, the given batch, the requested amount and
        /// reference "0". It is returned in that state on a cancel or close, on a failed key
        /// renewal, when voice authorization is required, and on failure. Show runs at most twice.
        /// </summary>
        public static OneTimePaymentResult DisplayWidget(
            Guid accountResponsiblePartyUid,
            Guid appointmentUid,
            Guid depositMacroUid,
            Guid arBatchUid,
            Guid financialCenterUid,
            Guid serviceSiteUid,
            decimal paymentAmount, 
            string creditCardNote, 
            IWin32Window parent, 
            AreConsentAnnualsOnFileResponseType annualConsents = null)
        {
            OneTimePaymentResult ret = new OneTimePaymentResult();
            ret.DepositUid = Guid.Empty;
            ret.BatchUid = arBatchUid;
            ret.PaymentAmount = paymentAmount;
            using (WebWidgetOneTimePayment ccWidget = new WebWidgetOneTimePayment(accountResponsiblePartyUid, appointmentUid, depositMacroUid, arBatchUid, financialCenterUid, serviceSiteUid, paymentAmount, creditCardNote, parent, annualConsents))
            {
                ccWidget.Show();

                //Check if closed/cancelled
                if (ccWidget.CancelCloseOrXpressed())
                {
                    return ret; //***************
                }

                //check for invalid session key
                if (ccWidget.Success == false && ccWidget.RequestNewSessionKey == true)
                {
                    if (ccWidget.RenewSessionKey() == false)
                    {
                        MessageBox.Show("The credit card daily session key could not be renewed.  Please contact Dralano support.", "Credit Card One Time Payment");
                        return ret;
                    }
                    ccWidget.Show();

                    //Check if closed/cancelled
                    if (ccWidget.CancelCloseOrXpressed())
                    {
                        return ret;
                    }
                }

                // Only a success that needs no voice authorization fills the result and prints a
                // receipt. A stored card prints by deposit with transaction id -1. A new card
                // prints a DUAL receipt by transaction id with an empty deposit.
                if (ccWidget.Success)
                {
                    if (ccWidget.RequiresVoiceAuthorization == false)
                    {
                        ret.DepositUid = ccWidget.DepositUid;
                        ret.PaymentAmount = ccWidget.PaymentAmount;
                        ret.IsPartialPayment = ccWidget.IsPartialPayment;
                        ret.PartialPaymentAmount = ccWidget.PartialPaymentAmount;
                        ret.ReferenceNumber = ccWidget.TransactionID.ToString();
                        // This reads the private field directly, so it reflects any financial
                        // center that Submitted took from the new-card widget.
                        ret.FinancialCenter = ccWidget._financialCenterUid;

                        if (ccWidget.PaymentMethod == WebWidgetBase.SelectedPaymentMethod.CARDONFILE)
                        {
                            using (CardOnFileReceiptOptions ccReceiptOption = new CardOnFileReceiptOptions("Receipt"))
                            {
                                int response = 0;
                                ccReceiptOption.ShowDialog();
                                response = ccReceiptOption.getResult();
                                // The dialog's integer result is cast straight to ReceiptTypes.
                                CreditCardAppServerWrapper.ReceiptTypes receipType = (CreditCardAppServerWrapper.ReceiptTypes)response;
                                ccWidget.PrintTransactionReceipt(-1, ccWidget.DepositUid, receipType, accountResponsiblePartyUid);
                            }
                        }
                        else if (ccWidget.PaymentMethod == WebWidgetBase.SelectedPaymentMethod.NEWCREDITCARD)
                        {
                            ccWidget.PrintTransactionReceipt(ccWidget.TransactionID, Guid.Empty, CreditCardAppServerWrapper.ReceiptTypes.DUAL, accountResponsiblePartyUid);
                        }
                    }
                }
                else
                {
                    // On failure, ErrorMessage is shown under the consent title on both paths, and
                    // the default result is returned.
                    MessageBox.Show(ccWidget.ErrorMessage, "Credit Card Consent On File");
                }
            }

            return ret;
        }
            
        private bool CancelCloseOrXpressed()
        {
            // A success with no transaction id and no deposit is read as the window closed without
            // paying. A charged card whose deposit failed to apply reports Success as false instead.
            if (Success && PaymentMethod == WebWidgetBase.SelectedPaymentMethod.CANCEL)//user cancelled
                return true;
            else if (Success && TransactionID == 0 && DepositUid == Guid.Empty)//user closed with the red x
                return true;
            else
                return false;

        }
    #endregion
    }

    /// <summary>
    /// A ReferenceNumber of "0" and an empty DepositUid are what callers receive when no payment
    /// was recorded.
    /// </summary>
    public class OneTimePaymentResult
    {
        public Guid DepositUid { get; set; } = Guid.Empty;
        public Guid BatchUid { get; set; } = Guid.Empty;
        public string ReferenceNumber { get; set; } = "0";
        public decimal PaymentAmount { get; set; }
        public bool IsPartialPayment { get; set; }
        public decimal PartialPaymentAmount { get; set; }
        public Guid FinancialCenter { get; set; } = Guid.Empty;
    }
}
