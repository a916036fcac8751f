/*
 * Hosts the vaccine forecast page through a VaccineForecastService. Init creates the service after
 * base initialisation and then looks up the hosting browser control. Load gives the service the
 * route options, and the page's "init" event makes the service send its initial data, so the
 * options set in Load are what the service holds when the page asks.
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
using System.Linq;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.Mobile
{
    [Mobile("historyvaccineforecast", "History-VaccineForecast")]
    public class MobileHistoryVaccineForecast : MobileRoutingBase<VaccineForecastService.OptionsDto>
    {
        private ControlMobileBrowser ctrlMobileBrowser;
        protected VaccineForecastService bcs;

        public override string Title => "History-VaccineForecast";

        protected override void AddBridgeEventListeners()
        {
            Bridge.AddScopedEventListener("init", PageLoaded);
        }

        /// <summary>
        /// The service is built from the host form and bridge passed in, after base.Init has run.
        /// </summary>
        public override bool Init(IPrmForm hostForm, IJsBridgeScopedContext bridge)
        {
            var retVal = base.Init(hostForm, bridge);
            bcs = new VaccineForecastService(hostForm, bridge);

            SetControlMobileBrowser();

            return retVal;
        }

        public override void Load()
        {
            base.Load();

            bcs.InitialData = this.Options;
        }

        /// <summary>
        /// Finds the first control named "controlWebBrowser" anywhere under the FormEdit's user
        /// control. The field stays null when none is found or the control is not a
        /// ControlMobileBrowser. The direct cast requires HostForm to be a FormEdit.
        /// </summary>
        private void SetControlMobileBrowser()
        {
            var frmEdit = (FormEdit)HostForm;
            if (frmEdit != null)
            {
                Control ctrl = frmEdit.PrmDOUserControl;
                ctrlMobileBrowser = ctrl.Controls.Find("controlWebBrowser", true).FirstOrDefault() as ControlMobileBrowser;

                if (ctrlMobileBrowser != null)
                    return;
            }

            ctrlMobileBrowser = null;
        }

        private void PageLoaded(BridgeEvent data)
        {
            bcs.SendInitialData();
        }

    }
}
