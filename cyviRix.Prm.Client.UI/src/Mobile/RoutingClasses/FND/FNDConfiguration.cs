/*
 * Registers the dashboard configuration view under the route key "fnd-configuration", with options
 * that carry an optional configuration id, and adds no bridge listeners. Its Init overload takes
 * an extra parameter array that it ignores, and it returns the base two-argument Init result.
 */
using System;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Interfaces;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.FND
{
    [Mobile("fnd-configuration", "Full Note Dashboard Configuration", true)]
    public class FNDConfiguration : MobileRoutingBase<FNDConfiguration.OptionsDto>
    {
        #region Loading

        /// <summary>
        /// Not marked override, so calls made through the base type's two-argument Init never reach
        /// this overload; parms is ignored.
        /// </summary>
        public bool Init(IPrmForm hostForm, IJsBridgeScopedContext bridge, object[] parms)
        {
            var b = base.Init(hostForm, bridge);

            return b;
        }

        #endregion Loading

        public override string Title => "Dashboard Configuration";

        #region Bridge Event Handlers

        /// <summary>
        /// Empty, so no page event is handled by this class.
        /// </summary>
        protected override void AddBridgeEventListeners()
        {
        }
        #endregion

        #region Models
        public class OptionsDto
        {
            public Guid? ConfigId { get; set; }
        }

        #endregion
    }
}
