/*
 * Resolves the records behind a statement batch process detail id: the detail, the statement batch
 * detail its Uid points to, the generated statement in its DetailXml, and the owning batch
 * process. Every chain starts at FindBatchProcessDetail, so an empty id ends it with null or
 * Guid.Empty before any factory is built. OkToSetCompletionStatus and
 * SetBatchProcessStatusToCompleted each resolve the batch process afresh from the detail id.
 */
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.StatementBatch
{
	public partial class StatementBatchProcessRepository
	{
		/// <summary>
		/// A statement's batch process detail carries the statement batch detail's uid in Uid.
		/// </summary>
		public StatementBatchDetail FindStatementBatchDetailFromBatchProcessDetail(ObjectContext objectContext, Guid batchProcessDetailUid)
		{
			var batchProcessDetail = FindBatchProcessDetail(objectContext, batchProcessDetailUid);
			// A detail whose Uid column is null gives null without reaching the statement lookup.
			if (batchProcessDetail == null || batchProcessDetail.IsDBNullValue("Uid"))
			{
				return null;
			}
			return FindStatementBatchDetail(objectContext, batchProcessDetail.Uid);
		}

		public StatementBatchDetail FindStatementBatchDetail(ObjectContext objectContext, Guid statementBatchDetailUid)
		{
			// Guid.Empty means no id and returns null without creating a factory.
			if (statementBatchDetailUid == Guid.Empty)
			{
				return null;
			}
			return new StatementBatchDetailFactory(objectContext).FindObject(statementBatchDetailUid);
		}

		public BatchProcessDetail FindBatchProcessDetail(ObjectContext objectContext, Guid batchProcessDetailUid)
		{
			if (batchProcessDetailUid == Guid.Empty)
			{
				return null;
			}
			return new BatchProcessDetailFactory(objectContext).FindObject(batchProcessDetailUid);
		}

		/// <summary>
		/// The generated statement a batch process detail carries in its DetailXml, or null.
		/// </summary>
		private StatementBatchProcessDocument GetStatementBatchProcessDocument(ObjectContext objectContext, Guid batchProcessDetailUid)
		{
			var detail = FindBatchProcessDetail(objectContext, batchProcessDetailUid);
			// A missing detail or empty DetailXml gives null, so the serializer only receives
			// non-empty text.
			if (detail == null || string.IsNullOrEmpty(detail.DetailXml))
			{
				return null;
			}
			return cyviRix.Framework.Xml.XElementObjectSerializer.FromXmlString<StatementBatchProcessDocument>(detail.DetailXml);
		}

		/// <summary>
		/// The document carried in the generated statement, else its attachment's content.
		/// </summary>
		private byte[] GetGeneratedDocumentContent(ObjectContext objectContext, StatementBatchProcessDocument document)
		{
			// The embedded document wins; the attachment is read only when DocumentAsBase64 gives
			// null. The document argument must not be null.
			return document.DocumentAsBase64() ?? GetDocumentContentFromAttachment(objectContext, document.AttachmentUid);
		}

		private Guid GetBatchProcesUidFromBatchProcessDetailUid(ObjectContext objectContext, Guid batchProcessDetailUid)
		{
			var detail = FindBatchProcessDetail(objectContext, batchProcessDetailUid);
			// A missing detail and a null BatchProcessUid column both give Guid.Empty, which
			// FindBatchProcess turns into null.
			return detail == null || detail.IsDBNullValue("BatchProcessUid") ? Guid.Empty : detail.BatchProcessUid;
		}

		/// <summary>
		/// Only a batch that exists and is not completed yet gets its status set.
		/// </summary>
		private bool OkToSetCompletionStatus(ObjectContext objectContext, Guid batchProcessDetailUid)
		{
			var batchProcess = FindBatchProcess(objectContext, batchProcessDetailUid);
			// Example: an existing batch with status Completed gives false, and so does a missing
			// batch.
			return batchProcess != null && batchProcess.Status != BatchProcessBase.Statuss.Completed;
		}

		private void SetBatchProcessStatusToCompleted(ObjectContext objectContext, Guid batchProcessDetailUid)
		{
			var batchProcess = FindBatchProcess(objectContext, batchProcessDetailUid);
			if (batchProcess != null)
			{
				// Only the status in the context changes; nothing here saves it.
				batchProcess.Status = BatchProcessBase.Statuss.Completed;
			}
		}

		private BatchProcess FindBatchProcess(ObjectContext objectContext, Guid batchProcessDetailUid)
		{
			var batchProcessUid = GetBatchProcesUidFromBatchProcessDetailUid(objectContext, batchProcessDetailUid);
			return batchProcessUid == Guid.Empty ? null : new BatchProcessFactory(objectContext).FindObject(batchProcessUid);
		}
	}
}
