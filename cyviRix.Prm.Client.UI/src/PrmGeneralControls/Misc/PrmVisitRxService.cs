/*
 * Gives the base visit prescription service the Prm delegate security service.
 */
#region Using Directives

using cyviRix.FrameworkBO.Rx;

#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
    public class PrmVisitRxService : VisitRxService
    {
        #region Constructor

        public PrmVisitRxService() : base(new PrmDelegateSecurityService())
        {
        }

        #endregion
    }
}
