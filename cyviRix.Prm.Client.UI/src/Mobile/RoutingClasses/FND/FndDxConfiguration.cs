/*
 * Registers the Dx tile configuration view under the route key "dx-tile-configuration", with an
 * empty options type and no bridge listeners, so its behaviour comes from the base routing class
 * and the page.
 */
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.FND
{
    [Mobile("dx-tile-configuration", "FND Dx Tile Configuration", true)]
    public class FndDxConfiguration : MobileRoutingBase<FndDxConfiguration.OptionsDto>
    {
        public override string Title => "Dx Tile Configuration";

        #region Bridge Event Handlers

        protected override void AddBridgeEventListeners()
        {
        }
        #endregion

        #region Models
        public class OptionsDto
        {
        }

        #endregion
    }
}
