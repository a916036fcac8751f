/*
 * Creates a batch process from a job's type, parameters and name; returns a Guid.
 */
using System;
using cyviRix.Framework.Interfaces;

namespace cyviRix.FrameworkBO.Repositories.Interfaces
{
    public interface IBatchProcessCreator
    {
        Guid CreateBatchProcessFromJob(IDBContext dBContext, Guid statementsBatchProcessTypeUid, string batchExecutionParams, string jobName);
    }
}
