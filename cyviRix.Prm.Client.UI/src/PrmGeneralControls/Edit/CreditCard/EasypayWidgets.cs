/*
 * Runs the EasyPay card widgets as modal embedded-browser dialogs and turns what the page submits
 * into a typed result. Show stamps the options with a fresh request id and opens the dialog. The
 * page's submitted event stores its result under that id in a static dictionary and closes the
 * dialog with OK, while a cancelled event or a closed window stores nothing. When the dialog
 * returns, Show removes and returns the stored result or null, and each ShowWidget turns null into
 * a result marked IsCancel.
 */
using System;
using System.Collections.Concurrent;
using System.Windows.Forms;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.Mobile.MobileBrowser;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CreditCard;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.CreditCardReader
{
    /// <summary>
    /// The EasyPay hosted card widgets (payment, annual consent, recurring consent), shown as web
    /// pages in the embedded browser. The page reports its outcome through the bridge: the
    /// "-submitted" event carries the result, "-cancelled" (or closing the dialog) cancels. The
    /// result is handed back to ShowWidget through the request id of the page's options.
    /// </summary>
    public abstract class EasypayWidgetBase<TResult> : MobileRoutingBase<EasypayWidgetBase<TResult>.OptionsDto>
        where TResult : class
    {
        /// <summary>
        /// Static fields of a generic class exist once per TResult, so the annual and recurring
        /// consent widgets share one dictionary; the fresh Guid per call keeps their entries apart.
        /// </summary>
        private static readonly ConcurrentDictionary<Guid, TResult> Results = new ConcurrentDictionary<Guid, TResult>();

        public class OptionsDto
        {
            public Guid RequestId { get; set; }
            public Guid AccountResponsiblePartyUid { get; set; }
            public Guid FinancialCenterUid { get; set; }
            public Guid ServiceSiteUid { get; set; }
            public decimal Amount { get; set; }
            public string Note { get; set; }
        }

        /// <summary>The bridge event names' prefix, e.g. "easypay-payment".</summary>
        protected abstract string EventPrefix { get; }

        protected override void AddBridgeEventListeners()
        {
            Bridge.AddScopedEventListener<TResult>(EventPrefix + "-submitted", Submitted);
            Bridge.AddScopedEventListener(EventPrefix + "-cancelled", e => CloseHost(DialogResult.Cancel));
        }

        private void Submitted(TResult result)
        {
            // A null payload stores nothing, so Show returns null and the caller sees a cancel
            // even though the dialog closed with OK.
            if (Options != null && result != null)
                Results[Options.RequestId] = result;
            CloseHost(DialogResult.OK);
        }

        private void CloseHost(DialogResult dialogResult)
        {
            // Nothing is closed when the host is not a Form or has already been disposed.
            if (!(HostForm is Form form) || form.IsDisposed)
                return;
            Action close = () => { form.DialogResult = dialogResult; form.Close(); };
            // When the event arrives on another thread, the close is queued to the form's thread
            // with BeginInvoke, which does not wait for it to run.
            if (form.InvokeRequired)
                form.BeginInvoke(close);
            else
                close();
        }

        /// <summary>
        /// Shows the widget modally and returns what the page submitted, or null when it was
        /// cancelled or closed.
        /// </summary>
        protected static TResult Show(Control parent, string routingName, OptionsDto options)
        {
            // The id must be set before StartDialog so the page's options carry it back to
            // Submitted; a new Guid per call keeps repeated dialogs from reading each other's
            // result.
            options.RequestId = Guid.NewGuid();
            ControlMobileBrowser.StartDialog(parent, EmbeddedBrowserEngine.CefSharp, routingName, new object[] { options });
            TResult result;
            // TryRemove both fetches and deletes the entry, so results do not pile up in the
            // static dictionary; a missing entry means the page was cancelled or closed.
            return Results.TryRemove(options.RequestId, out result) ? result : null;
        }
    }

    [Mobile("easypay-one-time-payment", "EasyPay One Time Payment")]
    public class EasypayOneTimePayment : EasypayWidgetBase<PaymentResult>
    {
        public override string Title => "Credit Card Payment";

        protected override string EventPrefix => "easypay-payment";

        public static PaymentResult ShowWidget(Control parent, Guid accountResponsiblePartyUid, Guid financialCenterUid, Guid serviceSiteUid, decimal amount, string note)
        {
            // The routing name is the display name given in the Mobile attribute above the class.
            return Show(parent, "EasyPay One Time Payment", new OptionsDto
            {
                AccountResponsiblePartyUid = accountResponsiblePartyUid,
                FinancialCenterUid = financialCenterUid,
                ServiceSiteUid = serviceSiteUid,
                Amount = amount,
                Note = note
            }) ?? new PaymentResult { IsCancel = true };
        }
    }

    [Mobile("easypay-annual-consent", "EasyPay Annual Consent")]
    public class EasypayAnnualConsent : EasypayWidgetBase<ConsentResult>
    {
        public override string Title => "Credit Card Annual Consent";

        protected override string EventPrefix => "easypay-annual-consent";

        public static ConsentResult ShowWidget(Control parent, Guid accountResponsiblePartyUid, string note)
        {
            return Show(parent, "EasyPay Annual Consent", new OptionsDto { AccountResponsiblePartyUid = accountResponsiblePartyUid, Note = note })
                   ?? new ConsentResult { IsCancel = true };
        }
    }

    [Mobile("easypay-recurring-consent", "EasyPay Recurring Consent")]
    public class EasypayRecurringConsent : EasypayWidgetBase<ConsentResult>
    {
        public override string Title => "Credit Card Recurring Consent";

        protected override string EventPrefix => "easypay-recurring-consent";

        /// <summary>
        /// The note may be changed on the page; the submitted ServiceDescription replaces it.
        /// </summary>
        public static ConsentResult ShowWidget(Control parent, Guid accountResponsiblePartyUid, ref string note)
        {
            ConsentResult result = Show(parent, "EasyPay Recurring Consent", new OptionsDto { AccountResponsiblePartyUid = accountResponsiblePartyUid, Note = note });
            // On cancel the caller's note is left unchanged.
            if (result == null)
                return new ConsentResult { IsCancel = true };
            // A null or empty ServiceDescription also leaves the note as it was.
            if (!string.IsNullOrEmpty(result.ServiceDescription))
                note = result.ServiceDescription;
            return result;
        }
    }
}
