/*
 * Hosts the vaccine record multi-patient matches page through a service of the same name. Init
 * stores the host form, creates the service and locates the browser control, and Load gives the
 * service the route options. The page's "init" event triggers the service's initial data send.
 * "setPatient" converts the event data to a PatientData and passes it to the service.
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
    [Mobile("historyvaccinerecordmultipatientmatches", "History-VaccineRecordMultiPatientMatches")]
    public class MobileHistoryVaccineRecordMultiPatientMatches : MobileRoutingBase<VaccineRecordMultiPatientMatchesService.OptionsDto>
    {
        /// <summary>
        /// Copy of the host form taken in Init; SetControlMobileBrowser uses it in place of
        /// HostForm.
        /// </summary>
        private IPrmForm _hostForm;
        private ControlMobileBrowser ctrlMobileBrowser;
        protected VaccineRecordMultiPatientMatchesService bcs;

        public override string Title => "History-VaccineRecordMultiPatientMatches";

        protected override void AddBridgeEventListeners()
        {
            Bridge.AddScopedEventListener("init", PageLoaded);
            Bridge.AddScopedEventListener("setPatient", SetPatient);
        }

        /// <summary>
        /// _hostForm must be assigned before SetControlMobileBrowser runs, because that method
        /// casts it to FormEdit.
        /// </summary>
        public override bool Init(IPrmForm hostForm, IJsBridgeScopedContext bridge)
        {
            var retVal = base.Init(hostForm, bridge);
            _hostForm = hostForm;
            bcs = new VaccineRecordMultiPatientMatchesService(hostForm, bridge);

            SetControlMobileBrowser();

            return retVal;
        }

        public override void Load()
        {
            base.Load();

            bcs.InitialData = this.Options;
        }

        /// <summary>
        /// Searches the user control's whole tree for "controlWebBrowser"; a missing control, or
        /// one of another type, leaves the field null.
        /// </summary>
        private void SetControlMobileBrowser()
        {
            var frmEdit = (FormEdit)_hostForm;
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
        /// data.Data must be a JToken whose fields map onto PatientData, or the direct cast throws.
        /// </summary>
        private void SetPatient(BridgeEvent data)
        {
            var dataObject = ((JToken)data.Data).ToObject<cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO.PatientData>();
            bcs.SetPatient(dataObject);
        }

    }
}
