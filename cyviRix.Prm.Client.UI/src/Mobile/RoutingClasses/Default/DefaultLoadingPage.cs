/*
 * Registers a routing page whose options type has no fields and which adds no bridge listeners;
 * beyond its base it supplies only a title.
 */
namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.Default
{
    [Mobile("default-loading-page", "Default Loading Page")]
    public class DefaultLoadingPage : MobileRoutingBase<DefaultLoadingPage.OptionsDto>
    {
        public override string Title => "Default Loading Page";

        protected override void AddBridgeEventListeners()
        {
        }

        public class OptionsDto
        {
        }
    }
}
