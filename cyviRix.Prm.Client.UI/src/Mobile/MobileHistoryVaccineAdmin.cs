/*
 * Hosts the vaccine administration page and makes the closing of its edit form depend on the
 * page's own validation. Init builds a VaccineBarcodeService, and each bridge handler delegates to
 * it; Load hands it the route options. When the form closes with OK, the closing handler asks the
 * page for its results. It then pumps messages until the page answers with
 * "vaccineadmin-formResults" or "vaccineadmin-invalidForm", or until ten seconds pass. An invalid
 * answer cancels the close.
 */
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.MobileBrowser;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses.History.VaccineAdmin;
using JsBridge.Interfaces;
using JsBridge.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.Mobile
{
    [Mobile("historyvaccineadmin", "History-VaccineAdmin")]
    public class MobileHistoryVaccineAdmin : MobileRoutingBase<VaccineBarcodeService.OptionsDto>
    {
        private ControlMobileBrowser ctrlMobileBrowser;
        protected VaccineBarcodeService bcs;
        /// <summary>
        /// Set by FormInvalid and cleared by ResultsReported; the closing handler copies it into
        /// e.Cancel.
        /// </summary>
        private bool isFormInvalid;
        /// <summary>
        /// True while the closing handler waits. A page reply or the delay timer clears it, which
        /// ends the loop.
        /// </summary>
        private bool waitingForResponse;
        /// <summary>
        /// In milliseconds: 10000 gives a ten-second wait for the page's reply.
        /// </summary>
        private const int responseTimeout = 10000;

        public override string Title => "History-VaccineAdmin";

        protected override void AddBridgeEventListeners()
        {
            Bridge.AddScopedEventListener("vaccineadmin-pageLoaded", PageLoaded);
            Bridge.AddScopedEventListener("vaccineadmin-datachanged", DataChanged);
            Bridge.AddScopedEventListener("vaccineadmin-readyToScan", ReadyToScan);
            Bridge.AddScopedEventListener("vaccineadmin-scanCompleted", ScanCompleted);
            Bridge.AddScopedEventListener("vaccineadmin-invalidForm", FormInvalid);
            Bridge.AddScopedEventListener("vaccineadmin-formResults", ResultsReported);
        }

        /// <summary>
        /// bcs must exist before SetControlMobileBrowser runs, because that method writes
        /// UserInitials into it. The direct casts require HostForm to be a FormEdit and throw
        /// InvalidCastException otherwise.
        /// </summary>
        public override bool Init(IPrmForm hostForm, IJsBridgeScopedContext bridge)
        {
            var retVal = base.Init(hostForm, bridge);
            bcs = new VaccineBarcodeService(hostForm, bridge);

            SetControlMobileBrowser();

            ((FormEdit)HostForm).FormClosing += this.formClosingHandler;

            return retVal;
        }
        /// <summary>
        /// Disposes the barcode service and clears the field, so a second Dispose skips it.
        /// </summary>
        public override void Dispose()
        {
            if (bcs != null)
            {
                bcs.Dispose();
                bcs = null;
            }
            base.Dispose();
        }
        /// <summary>
        /// Example: if the page answers invalidForm, isFormInvalid becomes true and the OK close is
        /// cancelled; a formResults answer clears the flag and the form closes. DoEvents keeps the
        /// message loop running, so the bridge callbacks and the timer's await continuation get to
        /// run on this thread. With no answer within ten seconds, e.Cancel takes whatever value an
        /// earlier answer left.
        /// </summary>
        private void formClosingHandler(object sender, FormClosingEventArgs e)
        {
            if (((FormEdit)HostForm).DialogResult == DialogResult.OK)
            {
                waitingForResponse = true;
                RequestFormData();
                while (waitingForResponse)
                {
                    System.Windows.Forms.Application.DoEvents();
                }
                e.Cancel = isFormInvalid;
            }
        }

        public override void Load()
        {
            base.Load();

            bcs.InitialData = this.Options;
        }

        /// <summary>
        /// Searches the user control's whole tree for a control named "controlWebBrowser". When
        /// that control is a ControlMobileBrowser, UserInitials is copied from its first routing
        /// parameter, which must be a VaccineBarcodeService.OptionsDto or the cast throws.
        /// </summary>
        private void SetControlMobileBrowser()
        {
            var frmEdit = (FormEdit)HostForm;
            if (frmEdit != null)
            {
                Control ctrl = frmEdit.PrmDOUserControl;
                ctrlMobileBrowser = ctrl.Controls.Find("controlWebBrowser", true).FirstOrDefault() as ControlMobileBrowser;

                if (ctrlMobileBrowser != null)
                {
                    bcs.UserInitials = ((VaccineBarcodeService.OptionsDto)ctrlMobileBrowser.MobileRoutingParameters[0]).UserInitials;
                    return;
                }
            }

            ctrlMobileBrowser = null;
        }

        /// <summary>
        /// Each page event maps one-to-one onto a service call: readiness resets the scan, page
        /// load sends the initial data, data changes update the administered data, and scan
        /// completion marks the data modified.
        /// </summary>
        private void ReadyToScan(BridgeEvent data)
        {
            bcs.ResetScan();
        }
        private void PageLoaded(BridgeEvent data)
        {
            bcs.SendInitialData();
        }

        private void DataChanged(BridgeEvent data)
        {
            bcs.UpdateAdministeredData(data);
        }

        private void ScanCompleted(BridgeEvent data)
        {
            bcs.Modified();
        }

        /// <summary>
        /// The request goes out before the timer starts, so the ten seconds are counted from the
        /// request.
        /// </summary>
        private void RequestFormData()
        {
            bcs.RequestBarcodeFormResults();
            SetupDelayTimer();
        }
        private async void SetupDelayTimer()
        {
            await Task.Delay(responseTimeout);
            waitingForResponse = false;
        }
        private void FormInvalid(BridgeEvent data)
        {
            isFormInvalid = true;
            waitingForResponse = false;
        }

        /// <summary>
        /// The reported data reaches the service before the wait is released, so it is current by
        /// the time the form finishes closing.
        /// </summary>
        private void ResultsReported(BridgeEvent data)
        {
            bcs.UpdateAdministeredData(data);
            isFormInvalid = false;
            waitingForResponse = false;
        }
    }
}
