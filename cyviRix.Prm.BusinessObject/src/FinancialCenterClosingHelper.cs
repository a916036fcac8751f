using System;
using System.Collections.Generic;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Financials
{
    /// <summary>
    /// Completes A/R batches on their own, outside the caller's pending changes.
    /// </summary>
    public static partial class FinancialCenterClosingHelper
    {
        public static void ProcessCompleteBatchNoReturn(ObjectContext objectContextForSiblingCreation, Guid arBatchUid)
        {
            ProcessCompleteBatchNoReturn(objectContextForSiblingCreation, new List<Guid> { arBatchUid });
        }

        /// <summary>
        /// Marks each batch complete (locked) and saves, in a sibling of the given context; batches
        /// that no longer exist or are closed are left as they are.
        /// </summary>
        public static void ProcessCompleteBatchNoReturn(ObjectContext objectContextForSiblingCreation, IEnumerable<Guid> arBatchUids)
        {
            using (ObjectContext context = objectContextForSiblingCreation.CreateSiblingContext())
            {
                ARBatchFactory factory = new ARBatchFactory(context);
                foreach (Guid arBatchUid in arBatchUids)
                {
                    ARBatch batch = factory.FindObject(arBatchUid);
                    if (batch != null && batch.ARBatchState == ARBatchStateEnum.Open)
                        batch.IsLocked = true;
                }
                context.SaveChanges();
            }
        }
    }
}
