/*
 * Reads the per-batch statement counts that a stored procedure returns as a single XML string, and
 * parses its attributes into four integer properties.
 */
using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.StatementBatch
{
	public class StatementBatchProcessCounts
	{
		/// <summary>
		/// Runs the procedure as a scalar command. A null or DBNull result gives null, which the
		/// public method turns into a null object.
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

			return (string)result;
		}


		/// <summary>
		/// The counts of a batch: the procedure's result is one element whose attributes carry them,
		/// for example &lt;Counts AttachmentCount="3" SubmittedCount="1" PortalOnlyCount="0" PrintedCount="2"/&gt;.
		/// No result gives null.
		/// </summary>
		public static StatementBatchProcessCounts GetCountsForBatchProcess(Neo.Core.ObjectContext objectContext, Guid batchProcessUid)
		{
			var xml = GetCountsFromDatabase(objectContext, batchProcessUid);
			if (string.IsNullOrEmpty(xml))
			{
				return null;
			}
			// XElement.Parse throws on text that is not well-formed XML.
			var element = System.Xml.Linq.XElement.Parse(xml);
			return new StatementBatchProcessCounts
			{
				AttachmentCount = Count(element, "AttachmentCount"),
				SubmittedCount = Count(element, "SubmittedCount"),
				PortalOnlyCount = Count(element, "PortalOnlyCount"),
				PrintedCount = Count(element, "PrintedCount")
			};
		}

		/// <summary>
		/// A missing attribute, or one that is not an integer, counts as 0, so partial XML still
		/// yields an object.
		/// </summary>
		private static int Count(System.Xml.Linq.XElement element, string name)
		{
			int value;
			var attribute = element.Attribute(name);
			return attribute != null && int.TryParse(attribute.Value, out value) ? value : 0;
		}

		public int AttachmentCount { get; set; }
		public int SubmittedCount { get; set; }
		public int PortalOnlyCount { get; set; }
		public int PrintedCount { get; set; }
	}
}
