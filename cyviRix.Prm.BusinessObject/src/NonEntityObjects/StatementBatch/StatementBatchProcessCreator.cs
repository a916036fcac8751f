/*
 * Builds new statement batch process entities and their detail rows through the object context's
 * factories, and names each batch from its creation time and batch type.
 */
using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.StatementBatch
{
	public class StatementBatchProcessCreator
	{

		/// <param name="autoStartDetail">When the disposition of created BatchProcessDetail needs 
		/// to be immediately performed, set this to true.</param>
		/// <param name="suffix">An optional value for the end of the batch name.</param>
		public BatchProcess Create(Neo.Core.ObjectContext objectContext, bool autoStartDetail, string suffix = "")
		{
			var bpUid = Guid.NewGuid();

			var bpFactory = new BatchProcessFactory(objectContext);
			var bp = bpFactory.CreateObject(bpUid);

			bp.BatchProcessTypeUid = SystemGuid.StatementsBatchProcessTypeUid;
			bp.Status = BatchProcessBase.Statuss.NotStarted;
			bp.AutoStartDetail = autoStartDetail;
			bp.Parameters = null;
			bp.SummaryXml = null;

			// CreateBatchName reads CreatedDateTime, so the timestamp must be set before the name
			// is built.
			bp.CreatedDateTime = DateTime.Now;
			bp.Name = CreateBatchName(objectContext, bp.CreatedDateTime, suffix);

			return bp;
		}

		public BatchProcessDetail CreateBatchProcessDetail(Neo.Core.ObjectContext objectContext, Guid batchProcessUid, Guid statementBatchDetailUid)
		{
			var factory = new BatchProcessDetailFactory(objectContext);
			var detail = factory.CreateObject(statementBatchDetailUid);
			detail.BatchProcessUid = batchProcessUid;
			// The detail is keyed by the statement batch detail's Uid, so the two records share
			// one identifier.
			detail.Uid = statementBatchDetailUid;

			return detail;
		}


		private static string CreateBatchName(Neo.Core.ObjectContext objectContext, DateTime creationDate, string suffix)
		{
			var typeFactory = new ListBatchProcessTypeFactory(objectContext);
			var type = typeFactory.FindObject(SystemGuid.StatementsBatchProcessTypeUid);

			// The name is the creation time in the general short "g" format, a space, then the
			// batch type's Name. A space and the suffix are appended only when the suffix is
			// non-empty.
			return creationDate.ToString("g") + " " + type.Name + (string.IsNullOrEmpty(suffix) ? "" : " "+suffix);
		}
	}
}
