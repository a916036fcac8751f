/*
 * Hosts the vaccine record request page through a VaccineRecordRequestService. Init creates the
 * service after base initialisation and locates the browser control, and Load gives the service
 * the route options. The page's "init" event has the service send its initial data.
 * "setVaccineList" hands the page's vaccine list to the service.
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
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.Mobile
{
    [Mobile("historyvaccinerecordrequest", "History-VaccineRecordRequest")]
    public class MobileHistoryVaccineRecordRequest : MobileRoutingBase<VaccineRecordRequestService.OptionsDto>
    {
        private ControlMobileBrowser ctrlMobileBrowser;
        protected VaccineRecordRequestService bcs;

        public override string Title => "History-VaccineRecordRequest";

        protected override void AddBridgeEventListeners()
        {
            Bridge.AddScopedEventListener("init", PageLoaded);
            Bridge.AddScopedEventListener("setVaccineList", SetVaccineList);
        }

        /// <summary>
        /// The service must exist before Load assigns InitialData and before any bridge event calls
        /// into it.
        /// </summary>
        public override bool Init(IPrmForm hostForm, IJsBridgeScopedContext bridge)
        {
            var retVal = base.Init(hostForm, bridge);
            bcs = new VaccineRecordRequestService(hostForm, bridge);

            SetControlMobileBrowser();

            return retVal;
        }

        public override void Load()
        {
            base.Load();

            bcs.InitialData = this.Options;
        }

        /// <summary>
        /// Looks for "controlWebBrowser" anywhere under the FormEdit's user control; the field
        /// stays null when it is absent or of another type.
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

        /// <summary>
        /// data.Data must be a JToken for the cast. Newtonsoft maps its properties onto
        /// VaccineList, and only the List member is passed to the service.
        /// </summary>
        private void SetVaccineList(BridgeEvent data)
        {
            var vaccineList = ((JToken)data.Data).ToObject<VaccineList>();
            bcs.SetVaccinationList(vaccineList.List);
        }

    }
}
