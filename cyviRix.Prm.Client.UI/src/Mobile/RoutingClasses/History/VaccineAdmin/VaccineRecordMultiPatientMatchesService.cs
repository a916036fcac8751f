/*
 * Sends the registry's candidate patients to the multi-patient matches page and passes the chosen
 * patient back to the hosting control. The page's answer reaches the host only through SetPatient.
 */
using System.Collections.Generic;
using cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.FNC.Controls;
using JsBridge.Interfaces;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.History.VaccineAdmin
{
    /// <summary>
    /// Hands the multi-patient matches page the registry's candidate patients and passes the one
    /// the user picks to the hosting ControlVaccineRecordMultiPatientMatches.
    /// </summary>
    public class VaccineRecordMultiPatientMatchesService
    {
        protected IJsBridgeScopedContext _bridge;
        protected IPrmForm _hostForm;

        public VaccineRecordMultiPatientMatchesService(IPrmForm hostForm, IJsBridgeScopedContext bridge)
        {
            _hostForm = hostForm;
            _bridge = bridge;
        }

        public OptionsDto InitialData { get; set; }

        public void SendInitialData()
        {
            _bridge.FireEvent("initialData", InitialData);
        }

        public void SetPatient(PatientData patientData)
        {
            // The patient is passed on only when the host is a FormEdit whose control is a
            // ControlVaccineRecordMultiPatientMatches. Any other host ignores the choice silently.
            if ((_hostForm as FormEdit)?.PrmDOUserControl is ControlVaccineRecordMultiPatientMatches control)
                control.SetPatient(patientData);
        }

        public class OptionsDto
        {
            public List<PatientData> PatientList { get; set; }
        }
    }
}
