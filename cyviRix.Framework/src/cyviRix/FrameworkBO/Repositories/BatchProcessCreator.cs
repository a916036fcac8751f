using System;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Repositories.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Repositories
{
    /// <summary>
    /// Makes the batch process a scheduled job asks for: a new, not started batch of the type, named after the job
    /// (the type's name and the date when the job has none), holding the job's parameters.
    /// </summary>
    public class BatchProcessCreator : IBatchProcessCreator
    {
        /// <summary>The new batch's uid; Guid.Empty when the type is unknown or inactive.</summary>
        public Guid CreateBatchProcessFromJob(IDBContext dBContext, Guid statementsBatchProcessTypeUid, string batchExecutionParams, string jobName)
        {
            using (ObjectContext oc = dBContext.GetObjectContext("BatchProcessCreator", true))
            {
                ListBatchProcessType type = new ListBatchProcessTypeFactory(oc).FindObject(statementsBatchProcessTypeUid);
                if (type == null || type.Inactive)
                    return Guid.Empty;
                BatchProcess batchProcess = new BatchProcessFactory(oc).CreateObject();
                batchProcess.BatchProcessTypeUid = statementsBatchProcessTypeUid;
                batchProcess.Name = string.IsNullOrEmpty(jobName) ? type.Name + " " + DateTime.Now.ToString("yyyy-MM-dd HH.mm") : jobName;
                batchProcess.Parameters = batchExecutionParams;
                batchProcess.Status = BatchProcess.Statuss.NotStarted;
                batchProcess.AutoStartDetail = type.AutoStartDetail;
                batchProcess.CreatedDateTime = DateTime.UtcNow;
                oc.SaveChanges();
                return batchProcess.BatchProcessUid;
            }
        }
    }
}
