/*
 * Creates a claim batch with one queued detail per superbill inside its own object context, saves
 * the batch and its details in one call and returns the batch id. The superbill and insurance plan
 * arrays are read in step by index.
 */
using System;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.NeoWrapper;

namespace cyviRix.Prm.BusinessObject {
    public class ClaimBatch : ClaimBatchBase {
        public ClaimBatch( System.Data.DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) {
        }

        public static Guid CreateClaimBatch( IContext server, Guid userUid, Guid[] SuperbillUids, Guid[] InsuranceUids, int InsuranceOrder, Guid claimFormatTypeUid, Guid claimClearingHouseUid, Guid providerUid ) {
            using ( ObjectContext ctx = ObjectContextFactory.CreateDefaultObjectContext( server, null ) ) {
                ClaimBatch claim = ctx.CreateObject<ClaimBatch>();
                claim.ClaimDate = DateTime.Now;
                claim.ClaimFormatTypeUid = claimFormatTypeUid;
                claim.ClaimingUserUid = userUid;
                claim.InsuranceOrder = InsuranceOrder;
                claim.ClaimClearingHouseUid = claimClearingHouseUid;
                claim.BillingProviderUid = providerUid;

                // InsuranceUids is indexed with the same i, so it must be at least as long as
                // SuperbillUids; an empty superbill array saves a batch with no details.
                for ( int i = 0; i < SuperbillUids.Length; i++ ) {
                    ClaimBatchDetail detail = ctx.CreateObject<ClaimBatchDetail>();

                    detail.ClaimBatchUid = claim.ClaimBatchUid;
                    detail.SuperbillUid = SuperbillUids[i];
                    detail.InsurancePlanUid = InsuranceUids[i];
                    detail.Status = "Queued";
                    // Display order is 1-based: the third superbill gets 3.
                    detail.DisplayOrder = (i+1);
                }

                ctx.SaveChanges( true, 30, null, null );

                return claim.ClaimBatchUid;
            }
        }
    }
}
