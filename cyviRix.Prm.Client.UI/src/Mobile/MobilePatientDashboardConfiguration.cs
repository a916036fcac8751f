/*
 * Routes "patient-dashboard-configuration" with an optional ConfigId, subscribes no bridge events
 * and adds only a three-argument Init.
 */
using System;
using cyviRix.Prm.Client.Interfaces;
using JsBridge.Interfaces;

namespace cyviRix.Prm.Client.UI.Mobile
{
    [Mobile("patient-dashboard-configuration", "Patient Dashboard Configuration")]
    public class MobilePatientDashboardConfiguration : MobileRoutingBase<MobilePatientDashboardConfiguration.OptionsDto>
    {
        /// <summary>
        /// This is a new overload, not an override. It ignores parms and returns whatever the
        /// two-argument base Init returns.
        /// </summary>
        public bool Init(IPrmForm hostForm, IJsBridgeScopedContext bridge, object[] parms)
        {
            var retVal = base.Init(hostForm, bridge);

            return retVal;
        }

        public override string Title => "Configure Plan Dashboard";

        protected override void AddBridgeEventListeners()
        {
        }

        public class OptionsDto
        {
            public Guid? ConfigId { get; set; }
        }

    }
}
