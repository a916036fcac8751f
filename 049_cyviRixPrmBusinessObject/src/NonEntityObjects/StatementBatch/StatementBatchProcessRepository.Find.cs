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
			if (batchProcessDetail == null || batchProcessDetail.IsDBNullValue("Uid"))
			{
				return null;
			}
			return FindStatementBatchDetail(objectContext, batchProcessDetail.Uid);
		}

		public StatementBatchDetail FindStatementBatchDetail(ObjectContext objectContext, Guid statementBatchDetailUid)
		{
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
	}
}
