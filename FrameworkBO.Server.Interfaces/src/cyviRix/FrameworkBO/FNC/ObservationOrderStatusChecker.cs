using System.Linq;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.FNC
{
    /// <summary>
    /// Tells whether the observation orders of a visit procedure still allow the procedure to go: an order that
    /// has been resulted, reviewed or approved keeps it.
    /// </summary>
    public class ObservationOrderStatusChecker
    {
        /// <summary>Null when the procedure may be deleted; otherwise the reason it may not.</summary>
        public string GetDeleteRefusal(VisitProcedure visitProcedure)
        {
            ObservationOrder resulted = visitProcedure.ObservationOrderVisitProcedure.Cast<ObservationOrder>()
                .FirstOrDefault(oo => !oo.IsDelete && oo.ResultStatusID >= ObservationOrder.RESULTSTATUSID_RESULTED
                                      && oo.ResultStatusID <= ObservationOrder.RESULTSTATUSID_APPROVED);
            return resulted == null ? null
                : "The procedure " + visitProcedure.Name + " has an order with results (" + resulted.ResultStatusID + ") and cannot be deleted.";
        }
    }
}
