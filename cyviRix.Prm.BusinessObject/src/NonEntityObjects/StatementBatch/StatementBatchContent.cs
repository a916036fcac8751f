/*
 * Serializable carrier that holds a statement's file name, content type, attachment key,
 * completion status, related names and raw bytes outside the entity layer.
 */
using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.StatementBatch
{
    [Serializable]
    public class StatementBatchContent
    {
        public String FullFileName { get; set; }
        public String ContentType { get; set; }
        public Guid AttachmentUid { get; set; }
        /// <summary>
        /// Reuses the nested status enum of StatementBatchDetailBase, so values match the detail
        /// records.
        /// </summary>
        public StatementBatchDetailBase.CompletionStatuss CompletionStatus { get; set; }
        public Guid StatementBatchDetailUid { get; set; }
        public String ResponsiblePartyName { get; set; }
        public String FinancialCenterName { get; set; }
        public Byte[] Content { get; set; }
    }
}
