using AppService.Core.Models.Surescripts;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile
{
    /// <summary>The formulary details page: shows the coverage, copay and alternatives the form hands over.</summary>
    [Mobile("rxFormularyDetails", "RxFormularyDetails")]
    public class MobileRxFormularyDetails : MobileRoutingBase<MobileRxFormularyDetails.OptionsDto>
    {
        private FormularyDetailsDto _formularyDetailsData;

        public override string Title => "Formulary Information";

        /// <summary>Setting it sends the data to the page; the page asks for it again with "init".</summary>
        public FormularyDetailsDto FormularyDetailsData
        {
            get { return _formularyDetailsData; }
            set
            {
                _formularyDetailsData = value;
                Bridge?.FireEvent("initialData", value);
            }
        }

        protected override void AddBridgeEventListeners()
        {
            Bridge.AddScopedEventListener("init", PageLoaded);
        }

        private void PageLoaded(BridgeEvent data)
        {
            Bridge.FireEvent("initialData", _formularyDetailsData);
        }

        public class OptionsDto
        {
        }
    }
}
