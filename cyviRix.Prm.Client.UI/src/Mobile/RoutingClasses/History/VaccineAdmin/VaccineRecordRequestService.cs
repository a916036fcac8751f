using System.Collections.Generic;
using cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.FNC.Controls;
using JsBridge.Interfaces;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.History.VaccineAdmin
{
    /// <summary>
    /// Hands the vaccine record request page its vaccination list and passes the list the page
    /// sends back to the hosting ControlVaccineRecordRequest.
    /// </summary>
    public class VaccineRecordRequestService
    {
        protected IJsBridgeScopedContext _bridge;
        protected IPrmForm _hostForm;

        public VaccineRecordRequestService(IPrmForm hostForm, IJsBridgeScopedContext bridge)
        {
            _hostForm = hostForm;
            _bridge = bridge;
        }

        public OptionsDto InitialData { get; set; }

        public void SendInitialData()
        {
            _bridge.FireEvent("initialData", InitialData);
        }

        public void SetVaccinationList(List<Vaccination> vaccinationList)
        {
            if ((_hostForm as FormEdit)?.PrmDOUserControl is ControlVaccineRecordRequest control)
                control.SetVaccinationList(vaccinationList);
        }

        public class OptionsDto
        {
            public List<Vaccination> VaccinationList { get; set; }
        }
    }

    /// <summary>The "setVaccineList" payload of the page.</summary>
    public class VaccineList
    {
        public List<Vaccination> List { get; set; }
    }
}
