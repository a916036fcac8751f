/*
 * Tells the Neo entity layer how FaxQueue records map onto the FaxQueue table: the key, the column
 * list, the named relations and the typed DataTable schema. GetRelationInfos returns the relations
 * by name. They link a queue row to a visit, a patient, a fax server and order actions through
 * shared uid columns. OrderActionFax fills several of these columns, such as FaxType, FaxNumber,
 * Parameters, UserUid, PatientUid and FaxCoverSheetUid.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Map of FaxQueue, read off its base class (the map was missing).</summary>
	public class FaxQueueMap : EntityMap
	{
		/// <summary>
		/// FaxQueueUid is the only key column and the only column the schema makes non-nullable.
		/// </summary>
		private static readonly string[] pkcolumns = { "FaxQueueUid" };
		/// <summary>
		/// This list must hold the same names as the columns WriteBasicSchema adds, which follow
		/// this order. FaxReceipientName is spelled as the property OrderActionFax sets, so
		/// renaming it on one side alone breaks the mapping.
		/// </summary>
		private static readonly string[] columns = { "FaxQueueUid", "TransactionID", "StatusID", "Submitted", "Message", "StatusDetail", "FaxNumber", "RetryFaxNumber", "FaxType", "FaxSubType", "FaxReceipientName", "MsgReceipient", "SubmitTime", "CompletionTime", "Duration", "Contact", "JobID", "PagesSent", "PagesSubmitted", "Subject", "Units", "CostPerUnit", "PageSize", "SenderCSID", "RemoteCSID", "PageOrientation", "PageResolution", "RenderingQuality", "PageHeader", "RetriesToPerform", "TrialsPerformed", "VisitUid", "Parameters", "Parameters2", "SequentialNumber", "FaxCoverSheetUid", "XDN", "ServicedBy", "PatientUid", "UserUid", "FaxServerUid", "LastModifiedByUid", "LastModifiedDate" };
		public override Type ObjectType { get { return typeof(FaxQueue); } }
		public override string TableName { get { return "FaxQueue"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		protected override IDictionary GetRelationInfos()
		{
			// Each entry pairs the first type's column with the second type's column. For example,
			// Patient.PersonUid is paired with FaxQueue.PatientUid, so the column names on the two
			// sides need not match.
			IDictionary r = new Hashtable();
			// In this entry FaxQueue is the first type: its own key FaxQueueUid is matched to
			// VisitProcedureOrderAction.FaxQueueUid. In the other three entries FaxQueue is second
			// and holds the uid that points to the other record.
			r.Add("VisitProcedureOrderActionFaxQueue", new RelationInfo(Factory, typeof(FaxQueue), typeof(VisitProcedureOrderAction), "FaxQueueUid", "FaxQueueUid"));
			r.Add("FaxServer", new RelationInfo(Factory, typeof(ListFaxServer), typeof(FaxQueue), "FaxServerUid", "FaxServerUid"));
			r.Add("Patient", new RelationInfo(Factory, typeof(Patient), typeof(FaxQueue), "PersonUid", "PatientUid"));
			r.Add("Visit", new RelationInfo(Factory, typeof(Visit), typeof(FaxQueue), "VisitUid", "VisitUid"));
			return r;
		}
		/// <summary>
		/// Only FaxQueueUid rejects DBNull. VisitUid, PatientUid, FaxServerUid and FaxCoverSheetUid
		/// may all be null, so a queue row can exist without any related visit, patient, server or
		/// cover sheet.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			table.Columns.Add("FaxQueueUid", typeof(System.Guid)).AllowDBNull = false;
			// TransactionID is decimal rather than int, so it can hold values beyond the int
			// range.
			table.Columns.Add("TransactionID", typeof(decimal)).AllowDBNull = true;
			table.Columns.Add("StatusID", typeof(int)).AllowDBNull = true;
			table.Columns.Add("Submitted", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("Message", typeof(string)).AllowDBNull = true;
			table.Columns.Add("StatusDetail", typeof(string)).AllowDBNull = true;
			table.Columns.Add("FaxNumber", typeof(string)).AllowDBNull = true;
			table.Columns.Add("RetryFaxNumber", typeof(string)).AllowDBNull = true;
			table.Columns.Add("FaxType", typeof(string)).AllowDBNull = true;
			table.Columns.Add("FaxSubType", typeof(string)).AllowDBNull = true;
			table.Columns.Add("FaxReceipientName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("MsgReceipient", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("SubmitTime", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("CompletionTime", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("Duration", typeof(int)).AllowDBNull = true;
			table.Columns.Add("Contact", typeof(string)).AllowDBNull = true;
			table.Columns.Add("JobID", typeof(string)).AllowDBNull = true;
			table.Columns.Add("PagesSent", typeof(short)).AllowDBNull = true;
			table.Columns.Add("PagesSubmitted", typeof(short)).AllowDBNull = true;
			table.Columns.Add("Subject", typeof(string)).AllowDBNull = true;
			table.Columns.Add("Units", typeof(decimal)).AllowDBNull = true;
			table.Columns.Add("CostPerUnit", typeof(decimal)).AllowDBNull = true;
			table.Columns.Add("PageSize", typeof(string)).AllowDBNull = true;
			table.Columns.Add("SenderCSID", typeof(string)).AllowDBNull = true;
			table.Columns.Add("RemoteCSID", typeof(string)).AllowDBNull = true;
			table.Columns.Add("PageOrientation", typeof(string)).AllowDBNull = true;
			table.Columns.Add("PageResolution", typeof(string)).AllowDBNull = true;
			table.Columns.Add("RenderingQuality", typeof(string)).AllowDBNull = true;
			table.Columns.Add("PageHeader", typeof(string)).AllowDBNull = true;
			table.Columns.Add("RetriesToPerform", typeof(short)).AllowDBNull = true;
			table.Columns.Add("TrialsPerformed", typeof(short)).AllowDBNull = true;
			table.Columns.Add("VisitUid", typeof(System.Guid)).AllowDBNull = true;
			// Parameters holds the attachment uids that OrderActionFax joins with semicolons into
			// one string, so its length grows with each attachment.
			table.Columns.Add("Parameters", typeof(string)).AllowDBNull = true;
			table.Columns.Add("Parameters2", typeof(string)).AllowDBNull = true;
			table.Columns.Add("SequentialNumber", typeof(int)).AllowDBNull = true;
			table.Columns.Add("FaxCoverSheetUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("XDN", typeof(string)).AllowDBNull = true;
			table.Columns.Add("ServicedBy", typeof(string)).AllowDBNull = true;
			table.Columns.Add("PatientUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("UserUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("FaxServerUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("LastModifiedByUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("LastModifiedDate", typeof(System.DateTime)).AllowDBNull = true;
			// The key columns are resolved by name from the columns just added, so this line must
			// stay last. Setting the key also makes FaxQueueUid unique within the table.
			table.PrimaryKey = Array.ConvertAll(pkcolumns, c => table.Columns[c]);
		}
	}
}

