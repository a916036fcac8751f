/*
 * Copies the revenue group of this procedure's fee in the superbill's amount-allowed schedule onto
 * the record, as a side step of a check whose every path returns true.
 */
using System;

namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// Superbill procedure with GARVIVEX-specific fee handling.
    /// </summary>
    public class GarvivexSuperbillProcedure : GarvivexSuperbillProcedureBase {
        protected internal GarvivexSuperbillProcedure( System.Data.DataRow aRow, Neo.Core.ObjectContext aContext ) : base( aRow, aContext ) {
        }

        public bool GarvivexSetProcedureFeeAllowed()
        {
            // Without a linked superbill procedure or procedure there is no fee to look up.
            if (SuperbillProcedureUid==Guid.Empty)
            {
                return true;
            }
            if (SuperbillProcedure.ProcedureUid==Guid.Empty)
            {
                return true;
            }

            FeeScheduleFee fee = null;
            // The fee is looked up only when the superbill has an amount-allowed schedule period.
            if (SuperbillProcedure.Superbill.AmountAllowedSchedulePeriodUid != Guid.Empty)
            {
                fee = SuperbillProcedure.Superbill.AmountAllowedSchedulePeriod.GetProcedureFeeScheduleFee(SuperbillProcedure.ProcedureUid);
            }

            //get the revenue group from the Amount Allowed Fee Schedule
            if (fee!=null && fee.GarvivexFeeScheduleFeeFeeScheduleFee !=null && fee.GarvivexFeeScheduleFeeFeeScheduleFee.RevenueGroupUid!=Guid.Empty )
            {
                RevenueGroupUid = fee.GarvivexFeeScheduleFeeFeeScheduleFee.RevenueGroupUid;
            }

            return true;
        }
    }
}
