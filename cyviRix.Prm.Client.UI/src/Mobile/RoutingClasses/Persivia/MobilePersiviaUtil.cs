/*
 * Shared helper for the Persivia routes that keeps the host form and scoped bridge given at
 * construction, plus the CarePlanDto set by the route; loadPage sends that data to the web page.
 */
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Interfaces;
using Neo.Extensions;
using System;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.Persivia
{
    public class MobilePersiviaUtil : IDisposable
    {
        protected IJsBridgeScopedContext _bridge;
        protected IPrmForm _hostForm;

        public MobilePersiviaUtil(IPrmForm hostForm, IJsBridgeScopedContext bridge)
        {
            _hostForm = hostForm;
            _bridge = bridge;

        }
        public CarePlanDto CarePlanData { get; set; }

        public void Load()
        {
        }
        public void Unload()
        {
        }

        public void Dispose() {
        }
        /// <summary>
        /// Needs CarePlanData set first, as MobilePersiviaCarePlan.Load does; the name is sent
        /// before the plan JSON.
        /// </summary>
        public void loadPage() {
            _bridge.FireEvent("setPatientName", CarePlanData.PatientName);
            _bridge.FireEvent("setCarePlan", CarePlanData.CarePlanJson);
        }
        public class CarePlanDto
        {
            public string CarePlanJson { get; set; }
            public Guid PatientId { get; set; }
            public string PatientName { get; set; }
            public string TransmissionType { get; set; }
        }
    }
}
