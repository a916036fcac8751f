using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile;
using cyviRix.Prm.Client.UI.Mobile.MobileBrowser;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses.History.VaccineAdmin;
using JsBridge.Models;
using Newtonsoft.Json.Linq;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VaccineAdministration
{
    /// <summary>
    /// The vaccine barcode scan page (route "History-VaccineAdmin") in an edit form: the user scans
    /// the vaccine and completes the administration form; on OK the page's form results are in
    /// VaccineDto (null when the page reported none).
    /// </summary>
    public class ControlVaccineScanBarcode : PrmDOUserControl
    {
        private readonly ControlMobileBrowser controlWebBrowser;

        public ControlVaccineScanBarcode(Visit visit)
        {
            Visit = visit;
            controlWebBrowser = new ControlMobileBrowser
            {
                Name = "controlWebBrowser",
                Dock = DockStyle.Fill,
                MobileRoutingName = MobileAttribute.GetName<MobileHistoryVaccineAdmin>(),
                MobileRoutingParameters = new object[] { new VaccineBarcodeService.OptionsDto { UserInitials = PrmApplication.ApplicationContext.CurrentUser.Initials } }
            };
            controlWebBrowser.Navigated += controlWebBrowser_Navigated;
            Controls.Add(controlWebBrowser);
            Name = "ControlVaccineScanBarcode";
            Size = new Size(900, 640);
        }

        /// <summary>The visit the vaccine is administered on (null outside a visit).</summary>
        public Visit Visit { get; }

        /// <summary>The administration form results the page reported.</summary>
        public JObject VaccineDto { get; private set; }

        private void controlWebBrowser_Navigated(object sender, NavigatedEventArgs e)
        {
            if (e.MobileRouting is MobileHistoryVaccineAdmin vaccineAdmin && vaccineAdmin.Bridge != null)
                vaccineAdmin.Bridge.AddScopedEventListener("vaccineadmin-formResults", (BridgeEvent data) => VaccineDto = data?.Data);
        }
    }
}
