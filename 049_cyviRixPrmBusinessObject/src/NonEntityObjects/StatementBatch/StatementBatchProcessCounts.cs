using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.StatementBatch
{
	public class StatementBatchProcessCounts
	{
		/// <summary>
		/// The stored procedure returns one scalar; both a missing row and a SQL NULL come back as
		/// a null string.
		/// </summary>
		private static string GetCountsFromDatabase(Neo.Core.ObjectContext objectContext, Guid batchProcessUid)
		{
			var command = new Neo.Database.DbObjectContextCommand("dbo.GetStatementBatchProcessCounts");
			command.AddParameter("@BatchProcessUid", batchProcessUid);

			var result = objectContext.ExecuteScalar(command);

			if (result == null || result == DBNull.Value)
			{
				return null;
			}

			// The cast assumes the procedure's single column is a string type and throws
			// otherwise.
			return (string)result;
		}


	}
}
