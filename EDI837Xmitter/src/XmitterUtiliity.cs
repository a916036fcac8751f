/*
 * Sets the Batched status on every superbill that belongs to the given claim batches, working in a
 * single object context. Changes are saved only if at least one superbill was assigned. The method
 * returns true only when changes were saved.
 */
using cyviRix.Prm.BusinessObject;
using System;

namespace EDI837Xmitter
{
    public class XmitterUtiliity
    {
        public bool SetAsBatched(cyviRix.Framework.Interfaces.IDBContext idbContext, Guid[] batchedUids, bool uploading)
        {
            bool bRet = false;

            // When not uploading, nothing is read or written and false is returned.
            if (uploading == false)  // no changes
                return bRet;

            using (Neo.Core.ObjectContext objContext = idbContext.GetObjectContext("EDI837Xmitter.Xmitter.Connect", true, null))
            {

                // look up Batched Superbill status
                ListSuperbillStatus lssBatched = new ListSuperbillStatusFactory(objContext).FindObject(SystemGuid.ListSuperbillStatus_Batched);
                // If the Batched status record is missing or inactive, the method returns false
                // before touching any superbill.
                if (lssBatched == null || lssBatched.Inactive)
                    return bRet;

                foreach (Guid batchUid in batchedUids)
                {
                    ClaimBatch claimBatch = new ClaimBatchFactory(objContext).FindObject(batchUid);
                    // Batch GUIDs that match no batch are skipped instead of failing the call.
                    if (claimBatch != null)
                    {
                        ClaimBatchDetailRelation claimBatchDetailsRel = claimBatch.ClaimBatchDetailClaimBatch;
                        foreach (ClaimBatchDetail claimBatchDetail in claimBatchDetailsRel)
                        {
                            if (claimBatchDetail != null)
                            {
                                Superbill superbill = claimBatchDetail.Superbill;
                                if (superbill != null)
                                {
                                    // bRet becomes true on any assignment, even if the superbill
                                    // already had this status.
                                    superbill.SuperbillStatusUid = SystemGuid.ListSuperbillStatus_Batched;
                                    bRet = true;
                                }
                            }
                        }
                    }
                }
                // All assignments across every batch are committed in one save; if nothing was
                // assigned, no save happens.
                if (bRet)
                    objContext.SaveChanges(true, 30, null, null);

                return bRet;

            }
        }
    }

}
