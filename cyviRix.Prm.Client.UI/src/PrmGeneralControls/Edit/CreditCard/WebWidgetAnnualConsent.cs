/*
 * Runs the annual credit card consent flow, from showing the consent screen to printing and
 * attaching its receipt. A widget instance shows the consent screen through the card reader
 * routing class and copies the returned consent ID, merchant and site GUIDs into its properties.
 * The static DisplayWidget creates and disposes that instance, calls Show, may renew the session
 * key through the base class and show the screen again, and turns the outcome into an
 * AnnualConsentResult. On success, PrintConsentAnnualReceipt fetches receipt HTML from the credit
 * card app server, asks about an electronic signature, prints two copies and may attach the
 * provider copy to the account.
 */
using System;
using System.Windows.Forms;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CreditCard;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses;
using cyviRix.Prm.Client.UI.Report;
using cyviRix.Prm.Client.UI.Print;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Reporting;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CreditCard
{
    public class WebWidgetAnnualConsent : WebWidgetBase, IDisposable
    {
        /// <summary>
        /// Starts true and is set true again by Show; DisplayWidget reads it to choose between
        /// storing the consent and showing ErrorMessage.
        /// </summary>
        public bool Success { get; private set; } = true;

        /// <summary>
        /// Has no setter, so it keeps its empty initial value for the life of the object.
        /// </summary>
        public string ErrorMessage { get; } = string.Empty;

        public bool CancelButtonPressed { get; private set; }

        /// <summary>
        /// Zero means no consent was recorded: Show sets it to 0 on cancel, and DisplayWidget
        /// treats a successful Show that leaves 0 as nothing to print.
        /// </summary>
        public int ConsentID { get; private set; }
        public Guid FinancialCenterGuid { get; set; } = Guid.Empty;
        public Guid ServiceSiteGuid { get; set; } = Guid.Empty;

        public int MerchantId { get; set; }

        private Guid _accountResponsiblePartyUid = Guid.Empty;
        private string _creditCardNote = string.Empty;

        /// <summary>
        /// Owner passed to the consent screen; stays null with the parameterless constructor or
        /// when the parent is not a Control.
        /// </summary>
        private Control _parentControl;

        public WebWidgetAnnualConsent() : base(WebWidgetBase.WidgetType.AnnualConsent) { }

        /// <summary>
        /// The parent is cast to Control both here and in the base constructor (into _parent), so
        /// the consent screen and the wait cursor in PrintConsentAnnualReceipt use the same owner.
        /// </summary>
        public WebWidgetAnnualConsent(Guid accountResponsiblePartyUid, string creditCardNote, IWin32Window parent) : base(WidgetType.AnnualConsent, parent)
        {
            _accountResponsiblePartyUid = accountResponsiblePartyUid;
            _creditCardNote = creditCardNote;

            _parentControl = parent as Control;

        }

        public override void Dispose()
        {
            base.Dispose();
        }

        /// <summary>
        /// Blocks on the consent screen and copies its result into this instance; on cancel only
        /// ConsentID and CancelButtonPressed change, so the GUIDs and MerchantId keep their
        /// previous values.
        /// </summary>
        public void Show()
        {
            ConsentResult _easyPayResult = Mobile.RoutingClasses.CreditCardReader.EasypayAnnualConsent.ShowWidget(_parentControl, _accountResponsiblePartyUid, _creditCardNote);
            if (_easyPayResult.IsCancel)
            {
                ConsentID = 0;
                CancelButtonPressed = true;
                return;
            }
            else
            {
                ConsentID = _easyPayResult.ConsentID;
                Success = true;
                FinancialCenterGuid = _easyPayResult.FinancialCenter;
                ServiceSiteGuid = _easyPayResult.ServiceSite;
                MerchantId = _easyPayResult.MerchantId;
            }
        }

        /// <summary>
        /// Returns ConsentId 0 and AttachmentCreated false on cancel, on a zero consent ID, or when
        /// key renewal fails, and renewal is tried at most once. Example: the user accepts, consent
        /// 42 comes back and the user answers Yes to electronic signature, giving ConsentId 42 and
        /// AttachmentCreated true.
        /// </summary>
        public static AnnualConsentResult DisplayWidget(Guid accountResponsiblePartyUid, string creditCardNote, IWin32Window parent)
        {
            AnnualConsentResult annualConsentResult = new AnnualConsentResult() { ConsentId = 0, AttachmentCreated = false };

            using (WebWidgetAnnualConsent web = new WebWidgetAnnualConsent(accountResponsiblePartyUid, creditCardNote, parent))
            {
                web.Show();
                if (web.CancelButtonPressed)
                {
                    return annualConsentResult;
                }

                if (web.Success && web.ConsentID == 0)
                {
                    return annualConsentResult;
                }

                // RenewSessionKey writes its own audit entry; if it fails the user is told and the
                // default result is returned, otherwise the screen is shown a second time and the
                // same cancel and zero checks repeat.
                if (!web.Success &&  web.RequestNewSessionKey)
                {
                    //renew the session key
                    if (!web.RenewSessionKey())
                    {
                        MessageBox.Show("The credit card daily session key could not be renewed.  Please contact Dralano support.", "Credit Card Annual Consent");
                        return annualConsentResult;
                    }
                    web.Show();
                    if (web.CancelButtonPressed)
                    {
                        return annualConsentResult;
                    }

                    if (web.Success && web.ConsentID == 0)
                    {
                        return annualConsentResult;
                    }
                }

                if (web.Success)
                {
                    annualConsentResult.ConsentId = web.ConsentID;
                    // DUAL is passed here, so the electronic signature prompt appears for every
                    // consent that reaches this point.
                    annualConsentResult.AttachmentCreated = web.PrintConsentAnnualReceipt(web.ConsentID, CreditCardAppServerWrapper.ReceiptTypes.DUAL, accountResponsiblePartyUid);
                    annualConsentResult.MerchantId = web.MerchantId;
                    annualConsentResult.FinancialCenterGuid = web.FinancialCenterGuid;
                    annualConsentResult.ServiceSiteGuid = web.ServiceSiteGuid;
                }
                else
                {
                    MessageBox.Show(web.ErrorMessage, "Credit Card Annual Consent");
                }
            }

            return annualConsentResult;
        }

        /// <summary>
        /// Returns true only when the provider copy was attached, which needs a non-PATIENT receipt
        /// type, a Yes answer and non-blank provider HTML. Example: DUAL with No prints the DUAL
        /// HTML and returns false; DUAL with Yes prints the PATIENT HTML, attaches the PROVIDER
        /// HTML and returns true; PATIENT skips the prompt and returns false.
        /// </summary>
        public bool PrintConsentAnnualReceipt(int consentId, CreditCardAppServerWrapper.ReceiptTypes receipType, Guid accountResponsiblePartyUid)
        {
            bool result = false;
            PrintHtml printer = new PrintHtml();
            printer.RequestedCopies = 2;

            String receipt;
            String docAttachment = String.Empty;
            DialogResult electronicSignature = DialogResult.No;

            if (receipType == CreditCardAppServerWrapper.ReceiptTypes.PATIENT)
            {
                // Each server call and the attachment run inside a PrmCursor scope on the base
                // class parent.
                using (new PrmCursor(this._parent))
                {
                    using (CreditCardAppServerWrapper ws = new CreditCardAppServerWrapper())
                    {
                        receipt = ws.GetConsentReceiptHtml_DS(consentId, CreditCardAppServerWrapper.ReceiptTypes.PATIENT);
                    }
                }
            }
            else
            {
                electronicSignature = CheckForElectronicSignature();

                using (new PrmCursor(this._parent))
                {
                    using (CreditCardAppServerWrapper ws = new CreditCardAppServerWrapper())
                    {
                        if (electronicSignature == DialogResult.Yes)
                        {
                            receipt = ws.GetConsentReceiptHtml_DS(consentId, CreditCardAppServerWrapper.ReceiptTypes.PATIENT);
                        }
                        else
                        {
                            receipt = ws.GetConsentReceiptHtml_DS(consentId, CreditCardAppServerWrapper.ReceiptTypes.DUAL);
                        }
                        // The provider HTML is fetched whenever the prompt was shown, but the
                        // check below attaches it only after a Yes.
                        docAttachment = ws.GetConsentReceiptHtml_DS(consentId, CreditCardAppServerWrapper.ReceiptTypes.PROVIDER);
                    }
                }
            }

            if (!String.IsNullOrWhiteSpace(docAttachment) && electronicSignature == DialogResult.Yes)
            {
                using (new PrmCursor(this._parent))
                {
                    this.AttachAnnualConsent_DS(docAttachment, accountResponsiblePartyUid, consentId);
                    result = true;
                }
            }

            // Blank receipt HTML is not printed, and the return value does not depend on printing.
            if (!String.IsNullOrWhiteSpace(receipt))
            {
                printer.PrintHtmlString(receipt, false);
            }

            return result;
        }
    }

    /// <summary>
    /// Result handed back by DisplayWidget; ConsentId 0 with AttachmentCreated false means nothing
    /// was recorded, and the GUIDs stay Guid.Empty and MerchantId 0 unless the consent succeeded.
    /// </summary>
    public class AnnualConsentResult
    {
        public int ConsentId { get; set; }

        public Guid FinancialCenterGuid { get; set; } = Guid.Empty;

        public Guid ServiceSiteGuid { get; set; } = Guid.Empty;

        public int MerchantId { get; set; }

        public bool AttachmentCreated;
    }
}
