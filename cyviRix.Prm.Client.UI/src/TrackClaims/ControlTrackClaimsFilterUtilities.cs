/*
 * Sets every superbill linked to the given claim batches to the Batched status. It finds each
 * batch's claim batch details in one shared object context and saves all the changes with a single
 * call at the end.
 */
using System;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.TrackClaims
{
    public class ControlTrackClaimsFilterUtilities
    {
        #region Methods

        public void SetClaimBatchToBatched(object[] cbUids) 
        {
            using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                var cbdFactory = new ClaimBatchDetailFactory(objectContext);

                foreach (var cbUid in cbUids)
                {
                    // An element that is not a boxed Guid becomes null here and is skipped, and
                    // Guid.Empty is skipped by the check below.
                    var clubUid = cbUid as Guid?;
                    if (clubUid.HasValue)
                    {
                        Guid? currentClaimBatchUid = clubUid;
                        if (currentClaimBatchUid != null && ((Guid)currentClaimBatchUid) != Guid.Empty)
                        {
                            var clubList = cbdFactory.Find("ClaimBatchUid = {0}", clubUid);

                            foreach (var clubDetail in clubList)
                            {
                                var superbill = clubDetail.Superbill;
                                if (superbill != null)
                                {
                                    superbill.SuperbillStatusUid =
                                        SystemGuid.ListSuperbillStatus_Batched;
                                }
                            }
                        }
                    }
                }

                // One SaveChanges after the loop, so an exception part-way through writes none of
                // the status changes; details without a superbill are left alone.
                objectContext.SaveChanges();
            }
        }

        #endregion Methods
    }
}
