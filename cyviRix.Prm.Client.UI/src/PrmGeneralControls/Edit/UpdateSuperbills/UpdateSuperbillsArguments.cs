/*
 * Holds the changes a user picks for a superbill update run; the presentation prompt returns it
 * (null means canceled) and UpdateSelectedSuperbills passes it to the command's Prepare.
 */
using System;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.UpdateSuperbills
{
    public class UpdateSuperbillsArguments
    {
        public UpdateSuperbillsArguments()
        {
            SuperbillStatusUid = null;
            // Starts non-null because UpdatesCompleted reads
            // FinancialAttributes.RecomputeFinancialsRequired without checking for null.
            FinancialAttributes = new SuperbillFinancialAttributes();
        }

        public Guid? SuperbillStatusUid { get; set; }
        public SuperbillFinancialAttributes FinancialAttributes { get; set; } // If nothing, skip

        // These are independent of 'status' & financials
        public bool IsFollowUpActionNote { get; set; }
        public string Note { get; set; }
    }


}
