using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlProvider
    {
        /// <summary>
        /// Shows the provider's identification values (claim format values) in the ID numbers grid.
        /// </summary>
        private void LoadIDNumberSpread(Provider provider)
        {
            _neoSpreadIDNum.EntityList = new ClaimFormatValueFactory(provider.Context).Find("ProviderUid = {0}", provider.PersonUid);
        }
    }
}
