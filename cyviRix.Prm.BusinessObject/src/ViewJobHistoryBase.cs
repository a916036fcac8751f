/*
 * Wraps one DataRow of the ViewJobHistory view as a read-only entity object, exposing each column
 * as a getter with no setters. Plain getters read through GetRowValue. DateTime getters pass
 * DateTime.MinValue through unchanged and convert every other value to local time. Each *Null
 * getter takes the context's read lock for this map's table name, returns null when the cell is
 * DBNull, and otherwise calls the matching plain getter. IsDBNullValue, IsComplete and GetProperty
 * answer the same questions by property name for callers that work with names rather than typed
 * members.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	/// Base Repository for View ViewJobHistory
	/// <p>Description:Proxy of View ViewJobHistory</p>
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewJobHistoryBase : EntityObject<ViewJobHistory>
	{
		/// <summary>
		/// Passes the row and context to the base entity object.
		/// </summary>
		public ViewJobHistoryBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { var dataValue = IsCreated; }

		public virtual System.Guid JobHistoryUid { get { return GetRowValue<System.Guid>("JobHistoryUid"); } }

		public virtual System.Guid JobScheduleUid { get { return GetRowValue<System.Guid>("JobScheduleUid"); } }

		/// <summary>
		/// MinValue is returned unconverted. Other values go through ToLocalTime, which treats an
		/// Unspecified-kind value as UTC, so 08:00 stored becomes 10:00 in a UTC+2 zone.
		/// </summary>
		public virtual System.DateTime DateStarted { get { var dt = GetRowValue<System.DateTime>("DateStarted"); if (dt == System.DateTime.MinValue) {return dt;} return dt.ToLocalTime(); } }
		/// <summary>
		/// The DBNull test runs inside the read lock, which lets callers tell a missing start date
		/// (null) apart from MinValue.
		/// </summary>
		public virtual System.DateTime? DateStartedNull { get { return this.Context.EntityObjectLock.PerformUsingReadLock<System.DateTime?>(emap.TableName, () => { var dataValue = base.Row["DateStarted"]; if (dataValue == DBNull.Value) {return null;} return DateStarted; }); } }

		public virtual System.DateTime DateEnded { get { var dt = GetRowValue<System.DateTime>("DateEnded"); if (dt == System.DateTime.MinValue) {return dt;} return dt.ToLocalTime(); } }
		public virtual System.DateTime? DateEndedNull { get { return this.Context.EntityObjectLock.PerformUsingReadLock<System.DateTime?>(emap.TableName, () => { var dataValue = base.Row["DateEnded"]; if (dataValue == DBNull.Value) {return null;} return DateEnded; }); } }

		/// <summary>
		/// The Int16 getters have *Null twins because Status and NeedNotification allow DBNull in
		/// the map.
		/// </summary>
		public virtual System.Int16 Status { get { return GetRowValue<System.Int16>("Status"); } }
		public virtual System.Int16? StatusNull { get { return this.Context.EntityObjectLock.PerformUsingReadLock<System.Int16?>(emap.TableName, () => { var dataValue = base.Row["Status"]; if (dataValue == DBNull.Value) {return null;} return Status; }); } }

		public virtual System.String JobInfo { get { return GetRowValue<System.String>("JobInfo"); } }

		public virtual System.Int16 NeedNotification { get { return GetRowValue<System.Int16>("NeedNotification"); } }
		public virtual System.Int16? NeedNotificationNull { get { return this.Context.EntityObjectLock.PerformUsingReadLock<System.Int16?>(emap.TableName, () => { var dataValue = base.Row["NeedNotification"]; if (dataValue == DBNull.Value) {return null;} return NeedNotification; }); } }

		/// <summary>
		/// JobName, JobScheduleName and LastModifiedDate pass an extra true argument to
		/// GetRowValue, which the other getters do not.
		/// </summary>
		public virtual System.String JobName { get { return GetRowValue<System.String>("JobName", true); } }

		public virtual System.String JobScheduleName { get { return GetRowValue<System.String>("JobScheduleName", true); } }

		public virtual System.DateTime LastModifiedDate { get { var dt = GetRowValue<System.DateTime>("LastModifiedDate", true); if (dt == System.DateTime.MinValue) {return dt;} return dt.ToLocalTime(); } }

		public virtual System.Guid JobUid { get { return GetRowValue<System.Guid>("JobUid"); } }

		public virtual System.Guid AuditWorkflowLogUid { get { return GetRowValue<System.Guid>("AuditWorkflowLogUid"); } }

		/// <summary>
		/// All checks run under the read lock; a name not in the list returns false instead of
		/// throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "JobHistoryUid": return base.Row["JobHistoryUid"] == DBNull.Value;
					case "JobScheduleUid": return base.Row["JobScheduleUid"] == DBNull.Value;
					case "DateStarted": return base.Row["DateStarted"] == DBNull.Value;
					case "DateEnded": return base.Row["DateEnded"] == DBNull.Value;
					case "Status": return base.Row["Status"] == DBNull.Value;
					case "JobInfo": return base.Row["JobInfo"] == DBNull.Value;
					case "NeedNotification": return base.Row["NeedNotification"] == DBNull.Value;
					case "JobName": return base.Row["JobName"] == DBNull.Value;
					case "JobScheduleName": return base.Row["JobScheduleName"] == DBNull.Value;
					case "LastModifiedDate": return base.Row["LastModifiedDate"] == DBNull.Value;
					case "JobUid": return base.Row["JobUid"] == DBNull.Value;
					case "AuditWorkflowLogUid": return base.Row["AuditWorkflowLogUid"] == DBNull.Value;
				} return false;
			});
		}
		/// <summary>
		/// True only when all five listed columns hold a value; a row whose JobName is DBNull
		/// reports false.
		/// </summary>
		public override bool IsComplete { get { return base.Row["JobHistoryUid"] != DBNull.Value && base.Row["JobScheduleUid"] != DBNull.Value && base.Row["JobName"] != DBNull.Value && base.Row["JobScheduleName"] != DBNull.Value && base.Row["JobUid"] != DBNull.Value; } }

		/// <summary>
		/// The three Uid columns JobHistoryUid, JobScheduleUid and JobUid, plus
		/// AuditWorkflowLogUid, are returned without a DBNull check. Every other column yields null
		/// for DBNull, and the dates come back converted to local time. Unknown names go to the
		/// base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "JobHistoryUid": return JobHistoryUid;
				case "JobScheduleUid": return JobScheduleUid;
				case "DateStarted": return (base.Row["DateStarted"] != DBNull.Value ? DateStarted as object : null);
				case "DateEnded": return (base.Row["DateEnded"] != DBNull.Value ? DateEnded as object : null);
				case "Status": return (base.Row["Status"] != DBNull.Value ? Status as object : null);
				case "JobInfo": return (base.Row["JobInfo"] != DBNull.Value ? JobInfo as object : null);
				case "NeedNotification": return (base.Row["NeedNotification"] != DBNull.Value ? NeedNotification as object : null);
				case "JobName": return (base.Row["JobName"] != DBNull.Value ? JobName as object : null);
				case "JobScheduleName": return (base.Row["JobScheduleName"] != DBNull.Value ? JobScheduleName as object : null);
				case "LastModifiedDate": return (base.Row["LastModifiedDate"] != DBNull.Value ? LastModifiedDate as object : null);
				case "JobUid": return JobUid;
				case "AuditWorkflowLogUid": return AuditWorkflowLogUid;
			}
			return base.GetProperty(propName);
		}
	}
}
