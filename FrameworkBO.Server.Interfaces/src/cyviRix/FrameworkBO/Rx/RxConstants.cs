using System;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Rx
{
    /// <summary>The note a refill from the medication history alone is written in: a refill visit with an order note.</summary>
    public static class RxConstants
    {
        public static readonly Guid RefillFromHxOnlyClinicalNoteType = SystemGuid.ClinicalNoteType_Order;
        public static readonly Guid RefillFromHxOnlyVisitType = SystemGuid.VisitType_Refill;
    }
}
