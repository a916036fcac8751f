/*
 * Contract for loading statement batch data, both generated documents and detail records, within a
 * caller-supplied ObjectContext.
 */
using System;
using System.Xml.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.Interfaces
{
    public interface IStatementBatchProcessRepository
    {
        byte[] GetStatementDocument(ObjectContext objectContext, Guid batchProcessDetailUid);
        XElement GetStatementXml(ObjectContext objectContext, Guid batchProcessDetailUid);
        /// <summary>
        /// Takes a batch process detail key, unlike the next method, which takes the statement
        /// batch detail's own key.
        /// </summary>
        StatementBatchDetail FindStatementBatchDetailFromBatchProcessDetail(ObjectContext objectContext, Guid batchProcessDetailUid);
        StatementBatchDetail FindStatementBatchDetail(ObjectContext objectContext, Guid statementBatchDetailUid);
        BatchProcessDetail FindBatchProcessDetail(ObjectContext objectContext, Guid batchProcessDetailUid);
    }
}
