/*
 * Captures a recurring-charge card consent through the hosted consent widget, then prints its
 * receipt and optionally attaches the provider copy to the account. DisplayWidget builds one
 * instance, calls Show, and reads the Success, CancelButtonPressed and ConsentID values that Show
 * leaves behind, so Show must run before any of them are read. After a successful Show it calls
 * PrintConsentRecurringReceipt. It returns the consent id and whether an attachment was made in a
 * RecurringConsentResult.
 */
using System;
using System.Windows.Forms;

using Neo;
using Neo.Core;

using log4net;

using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Print;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses.CreditCardReader;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CreditCard
{
    /// <summary>
    /// Captures a recurring-charge consent through the hosted widget and prints its receipt, which
    /// can be signed electronically and attached to the account.
    /// </summary>
    public class WebWidgetRecurringConsent : WebWidgetBase, IDisposable
    {
        private Guid _accountResponsiblePartyUid = Guid.Empty;
        private string _creditCardNote = string.Empty;

        /// <summary>
        /// Null when the parent window is not a Control. The widget and the wait cursors then get
        /// no owner control.
        /// </summary>
        private Control _parentControl = null;

        /// <summary>
        /// Show sets Success or CancelButtonPressed but never resets either one, so a second Show
        /// on the same instance sees values left by the first.
        /// </summary>
        public bool Success { get; private set; } = false;
        public bool CancelButtonPressed { get; private set; } = false;
        /// <summary>
        /// Zero after a cancel; otherwise it holds the id the widget returned.
        /// </summary>
        public int ConsentID { get; private set; }
        public string ErrorMessage
        {
            get { return _sErrorMessage; }
        }
        private string _sErrorMessage = string.Empty;

        #region CONSTRUCTORS
        /// <summary>
        /// Leaves the party uid empty, the note empty and the parent control null.
        /// </summary>
        public WebWidgetRecurringConsent() : base(WebWidgetBase.WidgetType.RecurringConsent) { }
        public WebWidgetRecurringConsent(Guid accountResponsiblePartyUid, string creditCardNote, IWin32Window parent) : base(WebWidgetBase.WidgetType.RecurringConsent, parent)
        {
            this._accountResponsiblePartyUid = accountResponsiblePartyUid;
            this._creditCardNote = creditCardNote;
            this._parentControl = parent as Control;
        }
        #endregion

        #region IDisposable MEMBERS
        public override void Dispose()
        {
            base.Dispose();
        }
        #endregion

        #region METHODS
        public void Show()
        {
            // The note is passed by reference, so the widget may replace it.
            ConsentResult consentResult = EasypayRecurringConsent.ShowWidget(this._parentControl, this._accountResponsiblePartyUid, ref this._creditCardNote);
            if (consentResult.IsCancel)
            {
                this.ConsentID = 0;
                this.CancelButtonPressed = true;
                return;
            }
            else if (consentResult.IsCancel == false)
            {
                ConsentID = consentResult.ConsentID;
                Success = true;
            }
        }

        public static RecurringConsentResult DisplayWidget(Guid accountResponsiblePartyUid, string creditCardNote, IWin32Window parent)
        {
            // The result starts as consent 0 with no attachment, and each early return hands it
            // back unchanged.
            RecurringConsentResult ret = new RecurringConsentResult();
            ret.ConsentId = 0;
            ret.AttachmentCreated = false;
            // The using block disposes the widget on every return path, including the early ones.
            using (WebWidgetRecurringConsent ccWidget = new WebWidgetRecurringConsent(accountResponsiblePartyUid, creditCardNote, parent))
            {
                ccWidget.Show();

                // A success with consent id 0 is treated as a close without a consent.
                if (ccWidget.CancelButtonPressed || (ccWidget.Success == true && ccWidget.ConsentID == 0))
                {
                    return ret; //****
                }
                //check for invalid session key
                if (ccWidget.Success == false && ccWidget.RequestNewSessionKey == true)
                {
                    if (ccWidget.RenewSessionKey() == false)
                    {
                        MessageBox.Show("The credit card daily session key could not be renewed.  Please contact Dralano support.", "Credit Card Recurring Consent");
                        return ret;
                    }
                    ccWidget.Show();

                    if (ccWidget.CancelButtonPressed || (ccWidget.Success == true && ccWidget.ConsentID == 0))
                    {
                        return ret; //****
                    }
                }

                if (ccWidget.Success)
                {
                    ret.ConsentId = ccWidget.ConsentID;
                    // The attachment flag depends on the user's signature answer inside the print
                    // method, not on whether printing succeeded.
                    ret.AttachmentCreated = ccWidget.PrintConsentRecurringReceipt(ccWidget.ConsentID, CreditCardAppServerWrapper.ReceiptTypes.DUAL, accountResponsiblePartyUid);
                }
                else
                {
                    MessageBox.Show(ccWidget.ErrorMessage, "Credit Card Recurring Consent");
                }

                return ret;
            }
        }

        /// <summary>
        /// Returns true only when the provider copy was attached, which requires the user to choose
        /// electronic signature. A patient-only receipt type skips the signature question and
        /// attaches nothing.
        /// </summary>
        public bool PrintConsentRecurringReceipt(int consentId, CreditCardAppServerWrapper.ReceiptTypes receipType, Guid accountResponsiblePartyUid)
        {
            bool attachmentCreated = false;
            PrintHtml prtObj = new PrintHtml();
            // Two copies are requested for each receipt printed.
            prtObj.RequestedCopies = 2;
            string html;
            string htmlProvider = string.Empty;
            // Starts as No, so the patient-only path never reaches the attachment step.
            DialogResult dr = DialogResult.No;
            // Traced cases: PATIENT prints one patient receipt and returns false. DUAL with a Yes
            // answer prints the patient copy, attaches the provider copy and returns true. DUAL
            // with a No answer prints the dual receipt and attaches nothing.
            if (receipType == CreditCardAppServerWrapper.ReceiptTypes.PATIENT)
            {
                using (new PrmCursor(this._parentControl))
                using (CreditCardAppServerWrapper appServerWrapper = new CreditCardAppServerWrapper())
                {
                    html = appServerWrapper.GetConsentRecurringReceiptHtml_DS(consentId, CreditCardAppServerWrapper.ReceiptTypes.PATIENT);
                }
            }
            else
            {
                dr = CheckForElectronicSignature();
                using (new PrmCursor(this._parentControl))
                using (CreditCardAppServerWrapper appServerWrapper = new CreditCardAppServerWrapper())
                {
                    // With an electronic signature, only the patient copy is printed, and the
                    // provider copy is attached to the account instead of being printed.
                    if (dr == DialogResult.Yes)
                    {
                        html = appServerWrapper.GetConsentRecurringReceiptHtml_DS(consentId, CreditCardAppServerWrapper.ReceiptTypes.PATIENT);
                    }
                    else { html = appServerWrapper.GetConsentRecurringReceiptHtml_DS(consentId, CreditCardAppServerWrapper.ReceiptTypes.DUAL); }
                    // The provider copy is fetched whatever the answer is, but it is used only
                    // after a Yes.
                    htmlProvider = appServerWrapper.GetConsentRecurringReceiptHtml_DS(consentId, CreditCardAppServerWrapper.ReceiptTypes.PROVIDER);
                }
            }
            // An empty provider receipt means no attachment, so the method returns false even
            // after the user chose electronic signature.
            if (!string.IsNullOrWhiteSpace(htmlProvider) && dr == DialogResult.Yes)
            {
                using (new PrmCursor(this._parentControl))
                {
                    AttachRecurringConsent_DS(htmlProvider, accountResponsiblePartyUid, consentId);
                    // Set only after the attach call returns. If that call throws, the exception
                    // leaves this method and nothing is printed.
                    attachmentCreated = true;
                }
            }
            // An empty receipt is silently not printed.
            if (!string.IsNullOrWhiteSpace(html))
            {
                // Printing happens after the attachment step, so a failure while attaching also
                // stops the printout.
                prtObj.PrintHtmlString(html, false);
            }

            return attachmentCreated;
        }
        #endregion
    }

    /// <summary>
    /// A ConsentId of zero means no consent was captured.
    /// </summary>
    public class RecurringConsentResult
    {
        public int ConsentId { get; set; }
        /// <summary>
        /// This is a public field rather than a property, and it is false unless the provider copy
        /// was attached.
        /// </summary>
        public bool AttachmentCreated = false;
    }
}
