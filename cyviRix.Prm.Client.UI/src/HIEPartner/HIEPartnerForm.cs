/*
 * An empty FormClose subclass; PartnerHIEUtil gives each handler call a fresh instance.
 */
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.HIEPartner
{
    public class HIEPartnerForm : FormClose
    {
        #region Constructors

        public HIEPartnerForm()
        {
        }

        #endregion
    }
}
