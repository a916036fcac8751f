/*
 * Registers the "quicksearch" mobile route with the title "Patient Search", an object parameter
 * type and no bridge event listeners.
 */
namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses
{
    [Mobile("quicksearch", "QuickSearch", true)]
    public class MobileQuickSearch : MobileRoutingBase<object>
    {

        public override string Title
        {
            get
            {
                return  "Patient Search";
            }
        }

        protected override void AddBridgeEventListeners()
        {
        }
    }
}
