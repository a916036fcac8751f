/*
 * Loads batch processes and updates their status inside an object context. Neither method saves,
 * so the caller's SaveChanges commits any change.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using cyviRix.Framework.Interfaces;
    using Neo.Core;

    public class BatchProcess : BatchProcessBase
    {        
        protected internal BatchProcess(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }        

        public static BatchProcess LoadBatchProcessAndType(ObjectContext objectContext, Guid batchProcessUid)
        {
            FetchSpecification<BatchProcess> fetchSpecification = new FetchSpecification<BatchProcess>(objectContext);
            // Fetches the BatchProcess with this uid and, through the span, its
            // ListBatchProcessType in the same fetch.
            fetchSpecification.Qualifier = Qualifier.Format("BatchProcessUid={0}", batchProcessUid);
            fetchSpecification.Spans = new string[] { "ListBatchProcessType" };
            BatchProcess batchProcess = fetchSpecification.GetObject();
            return batchProcess;
        }

        /// <summary>
        /// Utility function for updating the BatchProcess status within an object context.
        /// </summary>
        /// <param name="objectContext"></param>
        /// <param name="batchProcessUid"></param>
        /// <param name="status"></param>
        public static void SetBatchProcessStatus(ObjectContext objectContext, Guid batchProcessUid, BatchProcess.Statuss status)
        {
            // Does nothing for an empty uid, for a uid the factory cannot find, or for a status
            // equal to the current one, so an unchanged status is never reassigned.
            if (batchProcessUid == Guid.Empty)
            {
                return;
            }

            BatchProcessFactory batchProcessFactory = new BatchProcessFactory(objectContext);
            BatchProcess batchProcess = batchProcessFactory.FindObject(batchProcessUid);

            if (batchProcess == null || batchProcess.Status == status)
            {
                return;
            }

            batchProcess.Status = status;
        }
    }
}
