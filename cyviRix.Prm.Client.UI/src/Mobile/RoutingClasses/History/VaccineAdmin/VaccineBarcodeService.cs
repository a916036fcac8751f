using System;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Interfaces;
using JsBridge.Models;
using Newtonsoft.Json.Linq;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.History.VaccineAdmin
{
    /// <summary>
    /// Talks to the vaccine administration page: hands it the options and user initials, asks it
    /// for its form results and keeps the administered data the page reports.
    /// </summary>
    public class VaccineBarcodeService : IDisposable
    {
        protected IJsBridgeScopedContext _bridge;
        protected IPrmForm _hostForm;

        public VaccineBarcodeService(IPrmForm hostForm, IJsBridgeScopedContext bridge)
        {
            _hostForm = hostForm;
            _bridge = bridge;
        }

        public OptionsDto InitialData { get; set; }

        public string UserInitials { get; set; }

        /// <summary>The last data the page reported (changed fields or its form results).</summary>
        public JObject AdministeredData { get; private set; }

        public void SendInitialData()
        {
            _bridge.FireEvent("vaccineadmin-initialData", new { Options = InitialData, UserInitials });
        }

        /// <summary>The page is ready for a new scan: the data of the previous one is dropped.</summary>
        public void ResetScan()
        {
            AdministeredData = null;
        }

        public void UpdateAdministeredData(BridgeEvent data)
        {
            AdministeredData = data?.Data;
        }

        /// <summary>A completed scan changes the form, so the host's control is marked modified.</summary>
        public void Modified()
        {
            if (_hostForm is FormEdit formEdit && formEdit.PrmDOUserControl != null)
                formEdit.PrmDOUserControl.Modified = true;
        }

        /// <summary>The page answers with "vaccineadmin-formResults" or "vaccineadmin-invalidForm".</summary>
        public void RequestBarcodeFormResults()
        {
            _bridge.FireEvent("vaccineadmin-requestFormResults", null);
        }

        public void Dispose()
        {
            _bridge = null;
            _hostForm = null;
        }

        public class OptionsDto
        {
            public string UserInitials { get; set; }
        }
    }
}
