/*
 * Holds a vaccine forecast list handed to the constructor and shows it in an embedded page. Once
 * the dialog binds the control through InitDOControl, it builds a CefSharp-backed mobile browser
 * that fills the control and routes it to the forecast page, passing the list along. The browser
 * is created only at binding, so it does not exist before InitDOControl runs.
 */
using System.Collections.Generic;
using cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses.History.VaccineAdmin;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VaccineAdministration
{
    /// <summary>
    /// The immunization registry's vaccine forecast for the patient, shown by the forecast page
    /// (route "History-VaccineForecast"), like ControlVaccineRecordRequest shows the registry's
    /// vaccination list.
    /// </summary>
    public class ControlVaccineForecast : PrmDOUserControl
    {
        private Mobile.MobileBrowser.ControlMobileBrowser _controlWebBrowser;
        /// <summary>
        /// Only the reference is kept, so the page gets the same list object the caller passed in.
        /// </summary>
        private readonly List<ForecastDetail> forecastList;

        public ControlVaccineForecast(List<ForecastDetail> forecast)
        {
            // A null forecast is stored as is; nothing here checks it.
            forecastList = forecast;
            this.SuspendLayout();
            this.IsFormResizable = true;
            this.Name = "ControlVaccineForecast";
            this.Size = new System.Drawing.Size(505, 306);
            this.ResumeLayout(false);
        }

        public List<ForecastDetail> ForecastList
        {
            get { return forecastList; }
        }

        /// <summary>The browser is built and routed when the dialog binds the control.</summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);

            _controlWebBrowser = new Mobile.MobileBrowser.ControlMobileBrowser(cyviRix.Prm.Client.Interfaces.EmbeddedBrowserEngine.CefSharp);
            this.SuspendLayout();
            _controlWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            _controlWebBrowser.Name = "controlWebBrowser";
            _controlWebBrowser.RemoveToolStrips = false;
            _controlWebBrowser.Size = new System.Drawing.Size(656, 597);
            _controlWebBrowser.mobilePageOptions = new MobilePageOptions { SameWindow = true };
            _controlWebBrowser.MobileRoutingName = "History-VaccineForecast";
            // The route takes one parameter, the service's OptionsDto, with the stored list in its
            // ForecastList.
            _controlWebBrowser.MobileRoutingParameters = new object[] { new VaccineForecastService.OptionsDto() { ForecastList = forecastList } };
            this.Controls.Add(_controlWebBrowser);
            this.ResumeLayout(false);
        }
    }
}
