/*
 * Holds the forecast list for the vaccine forecast page and sends it over the bridge when
 * SendInitialData is called.
 */
using cyviRix.Prm.Client.Interfaces;
using JsBridge.Interfaces;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.History.VaccineAdmin
{
    /// <summary>Hands the vaccine forecast page its options when the page asks for them.</summary>
    public class VaccineForecastService
    {
        protected IJsBridgeScopedContext _bridge;
        protected IPrmForm _hostForm;

        public VaccineForecastService(IPrmForm hostForm, IJsBridgeScopedContext bridge)
        {
            _hostForm = hostForm;
            _bridge = bridge;
        }

        public OptionsDto InitialData { get; set; }

        public void SendInitialData()
        {
            // Sends null when InitialData has not been set. The bridge and host form must be set,
            // since they are not checked for null.
            _bridge.FireEvent("initialData", InitialData);
        }

        public class OptionsDto
        {
            public System.Collections.Generic.List<cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.ForecastDetail> ForecastList { get; set; }
        }
    }
}
