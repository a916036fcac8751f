/*
 * Wires this visit-procedure service to the Prm delegate security service, a procedure-creation
 * step, and a deletion step that checks observation order status.
 */
#region Using Directives

using cyviRix.FrameworkBO.FNC;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc;

#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public class PrmVisitProcedureServer : VisitProcedureService
    {
        #region Constructors

        public PrmVisitProcedureServer() : base(new PrmDelegateSecurityService(),
            new VisitProcedureCreation(),
            new VisitProcedureDeletion(new ObservationOrderStatusChecker()))
        {
        }

        #endregion
    }
}
