/*
 * Gives the base history prescription service the Prm delegate security service.
 */
#region Using Directives

using cyviRix.FrameworkBO.Rx;

#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
    public class PrmHistoryRxService : HistoryRxService
    {
        #region Constructor

        public PrmHistoryRxService() : base(new PrmDelegateSecurityService())
        {
        }

        #endregion
    }
}
