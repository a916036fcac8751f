/*
 * Wraps one data row of a background task queue as a typed entity, where each property reads or
 * writes its column through GetRowValue and SetRowValue. The string-keyed GetProperty, SetProperty
 * and IsDBNullValue route a column name to that same column or property and hand names they do not
 * list to the base class, except IsDBNullValue, which reports false. A newly created object gets
 * its flags, retry counters and LastModifiedDate filled in by the constructor, so most columns
 * that IsComplete checks are set before first use. Date columns are held in UTC in the row and
 * shown in local time, with DateTime.MinValue passed through unconverted in both directions. Most
 * direct row access runs inside the context's read or write lock for this table's name.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Diagnostics;

namespace cyviRix.Prm.BusinessObject
{
	#region IcBackgroundTaskQueueBase

	/// <summary>
	/// This object represents the properties and methods of a IcBackgroundTaskQueue.
	/// </summary>
	[DebuggerStepThrough()]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class IcBackgroundTaskQueueBase : EntityObject<IcBackgroundTaskQueue>
	{
		#region Constructors

		/// <summary>
		/// Defaults are written only when IsCreated is true, and only into columns that are still
		/// DBNull, so values already in the row are kept. Afterwards IsSent, IsSuccessful,
		/// IsPriority, RetryAttempts and MaxRetryAttempts are non-null, which leaves
		/// IcBackgroundTaskQueueUid and ProcessorName as the IsComplete columns a caller must still
		/// fill.
		/// </summary>
		public IcBackgroundTaskQueueBase(System.Data.DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Set defaults for object
			if (IsCreated)
			{
				// The lock is keyed by the table name, so the null checks and the writes below run
				// as one step with respect to other code that takes this table's lock.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
            		if (Row["IsSent"] == System.DBNull.Value) Row["IsSent"] = false;
                		if (Row["IsSuccessful"] == System.DBNull.Value) Row["IsSuccessful"] = false;
                		if (Row["IsPriority"] == System.DBNull.Value) Row["IsPriority"] = false;
                		if (Row["RetryAttempts"] == System.DBNull.Value) Row["RetryAttempts"] = 0;
                		if (Row["MaxRetryAttempts"] == System.DBNull.Value) Row["MaxRetryAttempts"] = 0;
                		// The default time is written as UTC directly, the same form the
                		// LastModifiedDate setter stores, so the getter later shows it in local
                		// time.
                		if (Row["LastModifiedDate"] == System.DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
					});
			}
		}
		#endregion

		#region IcBackgroundTaskQueueUid

		public virtual System.Guid IcBackgroundTaskQueueUid
		{
			[DebuggerHidden()]
			get { return GetRowValue<System.Guid>("IcBackgroundTaskQueueUid", false); }
			[DebuggerHidden()]
			set { SetRowValue<System.Guid>("IcBackgroundTaskQueueUid", value, true); }
		}
		#endregion

		#region ProcessorName

		public virtual string ProcessorName
		{
			[DebuggerHidden()]
			get { return GetRowValue<string>("ProcessorName", true); }
			[DebuggerHidden()]
			set { SetRowValue<string>("ProcessorName", value, true); }
		}
		#endregion

		#region ProcessorParameters

		public virtual string ProcessorParameters
		{
			[DebuggerHidden()]
			get { return GetRowValue<string>("ProcessorParameters", false); }
			[DebuggerHidden()]
			set { SetRowValue<string>("ProcessorParameters", value, false); }
		}
		#endregion

		#region IsSent

		public virtual bool IsSent
		{
			[DebuggerHidden()]
			get { return GetRowValue<System.Boolean>("IsSent", true); }
			[DebuggerHidden()]
			set { SetRowValue<System.Boolean>("IsSent", value, true); }
		}
		#endregion

		#region IsSuccessful

		public virtual bool IsSuccessful
		{
			[DebuggerHidden()]
			get { return GetRowValue<System.Boolean>("IsSuccessful", true); }
			[DebuggerHidden()]
			set { SetRowValue<System.Boolean>("IsSuccessful", value, true); }
		}
		#endregion

		#region IsPriority

		public virtual bool IsPriority
		{
			[DebuggerHidden()]
			get { return GetRowValue<System.Boolean>("IsPriority", true); }
			[DebuggerHidden()]
			set { SetRowValue<System.Boolean>("IsPriority", value, true); }
		}
		#endregion

		#region SentDate

		public virtual System.DateTime SentDate
		{
			[DebuggerHidden()]
			get 
			{ 
				// MinValue is returned unchanged, so callers comparing against DateTime.MinValue
				// still match. Any other value is taken as UTC and shown local: a stored 08:00
				// reads as 10:00 on a machine two hours ahead of UTC.
				System.DateTime val = GetRowValue<System.DateTime>("SentDate", false);
				return val == DateTime.MinValue ? val : val.ToLocalTime();
			}
			[DebuggerHidden()]
			set 
			{ 
				// Converting a DateTime to DateTime leaves it as it is. The value is then turned
				// into UTC before storage, the reverse of the getter, so a local 10:00 set two
				// hours ahead of UTC is stored as 08:00. ToUniversalTime treats a value whose Kind
				// is Unspecified as local time.
				System.DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("SentDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), false); 
			}
		}

		/// <summary>
		/// Nullable view of SentDate. A DBNull column reads as null, and any other value goes
		/// through SentDate, so it gets the same local-time conversion.
		/// </summary>
		public virtual System.DateTime? SentDateNull
        {
            [DebuggerHidden()]
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                	object v = Row["SentDate"];
                		if (v == System.DBNull.Value) return null;
                		return (DateTime?)SentDate;
                	});
                }
            [DebuggerHidden()]
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {

                	// Null clears the column to DBNull and returns before SentDate is touched. A
                	// value goes through the SentDate setter, so it is stored in UTC just like a
                	// direct assignment.
                	if (!value.HasValue) {
                		Row["SentDate"] = System.DBNull.Value;
                		return;
                	}
                	SentDate = (System.DateTime)value;
                	});
                }
            }
		#endregion

		#region RetryAttempts

		public virtual Int16 RetryAttempts
		{
			[DebuggerHidden()]
			get { return GetRowValue<System.Int16>("RetryAttempts", true); }
			[DebuggerHidden()]
			set { SetRowValue<System.Int16>("RetryAttempts", value, true); }
		}
		#endregion

		#region MaxRetryAttempts

		public virtual Int16 MaxRetryAttempts
		{
			[DebuggerHidden()]
			get { return GetRowValue<System.Int16>("MaxRetryAttempts", true); }
			[DebuggerHidden()]
			set { SetRowValue<System.Int16>("MaxRetryAttempts", value, true); }
		}
		#endregion

		#region Error

		public virtual string Error
		{
			[DebuggerHidden()]
			get { return GetRowValue<string>("Error", false); }
			[DebuggerHidden()]
			set { SetRowValue<string>("Error", value, false); }
		}
		#endregion

		#region LastModifiedDate

		public virtual System.DateTime LastModifiedDate
		{
			[DebuggerHidden()]
			get 
			{ 
				// Same UTC storage and local display as SentDate, with MinValue again passed
				// through unconverted on read and on write.
				System.DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return val == DateTime.MinValue ? val : val.ToLocalTime();
			}
			[DebuggerHidden()]
			set 
			{ 
				System.DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true); 
			}
		}
		#endregion

		#region LastModififedByUid

		public virtual System.Guid LastModififedByUid
		{
			[DebuggerHidden()]
			get { return GetRowValue<System.Guid>("LastModififedByUid", false); }
			[DebuggerHidden()]
			set { SetRowValue<System.Guid>("LastModififedByUid", value, false); }
		}
		#endregion

		#region Object implementation

		public override bool IsDBNullValue(string propName)
        {
			// Names not listed report false rather than being asked of the base class, so a
			// misspelled name looks like a non-null column.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                switch (propName)
                {
                    case "IcBackgroundTaskQueueUid":
                        return Row["IcBackgroundTaskQueueUid"] == System.DBNull.Value;
                    case "ProcessorName":
                        return Row["ProcessorName"] == System.DBNull.Value;
                    case "ProcessorParameters":
                        return Row["ProcessorParameters"] == System.DBNull.Value;
                    case "IsSent":
                        return Row["IsSent"] == System.DBNull.Value;
                    case "IsSuccessful":
                        return Row["IsSuccessful"] == System.DBNull.Value;
                    case "IsPriority":
                        return Row["IsPriority"] == System.DBNull.Value;
                    case "SentDate":
                        return Row["SentDate"] == System.DBNull.Value;
                    case "RetryAttempts":
                        return Row["RetryAttempts"] == System.DBNull.Value;
                    case "MaxRetryAttempts":
                        return Row["MaxRetryAttempts"] == System.DBNull.Value;
                    case "Error":
                        return Row["Error"] == System.DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == System.DBNull.Value;
                    case "LastModififedByUid":
                        return Row["LastModififedByUid"] == System.DBNull.Value;
                    default:
                        return false;
                }
            });
        }

        /// <summary>
        /// Complete means the seven columns listed here are non-null. ProcessorParameters,
        /// SentDate, Error, LastModifiedDate and LastModififedByUid may stay DBNull. A new object
        /// with the constructor defaults applied still fails while IcBackgroundTaskQueueUid or
        /// ProcessorName is DBNull.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return Row["IcBackgroundTaskQueueUid"] != System.DBNull.Value
                    && Row["ProcessorName"] != System.DBNull.Value
                    && Row["IsSent"] != System.DBNull.Value
                    && Row["IsSuccessful"] != System.DBNull.Value
                    && Row["IsPriority"] != System.DBNull.Value
                    && Row["RetryAttempts"] != System.DBNull.Value
                    && Row["MaxRetryAttempts"] != System.DBNull.Value;
            }
        }


		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				// The two Guid columns are returned through their typed properties with no DBNull
				// check. The other cases return null for a DBNull column.
				case "IcBackgroundTaskQueueUid":
					return IcBackgroundTaskQueueUid;
				case "ProcessorName":
					return Row["ProcessorName"] == System.DBNull.Value ? (object)null : (object)ProcessorName;
				case "ProcessorParameters":
					return Row["ProcessorParameters"] == System.DBNull.Value ? (object)null : (object)ProcessorParameters;
				case "IsSent":
					return Row["IsSent"] == System.DBNull.Value ? (object)null : (object)IsSent;
				case "IsSuccessful":
					return Row["IsSuccessful"] == System.DBNull.Value ? (object)null : (object)IsSuccessful;
				case "IsPriority":
					return Row["IsPriority"] == System.DBNull.Value ? (object)null : (object)IsPriority;
				// Date cases go through the typed getters, so the boxed value is in local time,
				// not the UTC value held in the row.
				case "SentDate":
					return Row["SentDate"] == System.DBNull.Value ? (object)null : (object)SentDate;
				case "RetryAttempts":
					return Row["RetryAttempts"] == System.DBNull.Value ? (object)null : (object)RetryAttempts;
				case "MaxRetryAttempts":
					return Row["MaxRetryAttempts"] == System.DBNull.Value ? (object)null : (object)MaxRetryAttempts;
				case "Error":
					return Row["Error"] == System.DBNull.Value ? (object)null : (object)Error;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == System.DBNull.Value ? (object)null : (object)LastModifiedDate;
				case "LastModififedByUid":
					return LastModififedByUid;
				default:
					{
						// Names not matched above are passed to the base class.
						return base.GetProperty(propName);
					}
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "IcBackgroundTaskQueueUid":
					// For the Guid columns a null value becomes Guid.Empty and is written through
					// the typed setter, so these columns receive Guid.Empty rather than DBNull.
					IcBackgroundTaskQueueUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "ProcessorName":
					// For the other columns, null is written as DBNull under the write lock and
					// the method returns at once, skipping the typed setter.
					if(value == null) {					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return (object)(Row["ProcessorName"] = System.DBNull.Value); }); return; }
					ProcessorName = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "ProcessorParameters":
					if(value == null) {					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return (object)(Row["ProcessorParameters"] = System.DBNull.Value); }); return; }
					ProcessorParameters = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "IsSent":
					if(value == null) {					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return (object)(Row["IsSent"] = System.DBNull.Value); }); return; }
					// A value that cannot convert, such as the string "yes" for this bool column,
					// makes Convert.ChangeType throw FormatException.
					IsSent = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "IsSuccessful":
					if(value == null) {					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return (object)(Row["IsSuccessful"] = System.DBNull.Value); }); return; }
					IsSuccessful = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "IsPriority":
					if(value == null) {					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return (object)(Row["IsPriority"] = System.DBNull.Value); }); return; }
					IsPriority = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "SentDate":
					if(value == null) {					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return (object)(Row["SentDate"] = System.DBNull.Value); }); return; }
					// The value goes through the SentDate setter, so it is converted to UTC before
					// it reaches the row.
					SentDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "RetryAttempts":
					if(value == null) {					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return (object)(Row["RetryAttempts"] = System.DBNull.Value); }); return; }
					// Non-null values are converted with Convert.ChangeType, so the string "3"
					// becomes (Int16)3. An int of 40000 throws OverflowException, because it
					// exceeds Int16.MaxValue of 32767.
					RetryAttempts = (Int16)Convert.ChangeType(value, typeof(Int16));
					break;
				case "MaxRetryAttempts":
					if(value == null) {					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return (object)(Row["MaxRetryAttempts"] = System.DBNull.Value); }); return; }
					MaxRetryAttempts = (Int16)Convert.ChangeType(value, typeof(Int16));
					break;
				case "Error":
					if(value == null) {					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return (object)(Row["Error"] = System.DBNull.Value); }); return; }
					Error = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "LastModifiedDate":
					if(value == null) {					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return (object)(Row["LastModifiedDate"] = System.DBNull.Value); }); return; }
					LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModififedByUid":
					LastModififedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion
	}
    #endregion
}
