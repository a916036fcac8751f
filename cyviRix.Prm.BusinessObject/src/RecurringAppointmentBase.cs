using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm;

namespace cyviRix.Prm.BusinessObject
{
#region RecurringAppointmentBase
[ExcludeFromCodeCoverage]
public class RecurringAppointmentBase : EntityObject<RecurringAppointment>
{
	#region constructor	
	private readonly RelRecurringAppointmentAppointmentRelation _RelRecurringAppointmentAppointmentRecurringAppointment;

	/// <summary>
	/// <para>Initializes a new instance of the <see cref="RecurringAppointmentBase"/> class.</para>
	/// </summary>		
	/// <param name="aRow">The row.</param>
	/// <param name="aContext">An <see cref="ObjectContext"/> object that represents
	/// the context (DataSet) in which this object leaves.</param>
	public RecurringAppointmentBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
	{
	    // Defaults are filled only for a newly created row; rows loaded from the database keep
	    // whatever values they hold, including DBNull.
	    if (IsCreated)
        {
			// The defaults are written under the table's write lock so another thread touching the
			// same DataTable never sees a half-initialised row.
			this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{						
				// Each default is applied only when the column is still DBNull, so a key or value
				// already placed in the row (for example by a primary key initializer) is kept.
				if (Row["RecurringAppointmentUid"] == System.DBNull.Value)
				    Row["RecurringAppointmentUid"] = Guid.NewGuid();							
				// A new recurrence repeats every 1 time unit unless the caller sets
				// RecurrenceEvery otherwise.
				if (Row["RecurrenceEvery"] == System.DBNull.Value)
				    Row["RecurrenceEvery"] = 1;							
				// The audit timestamp is stored in UTC, matching the conversion done by the
				// LastModifiedDate setter.
				if (Row["LastModifiedDate"] == System.DBNull.Value)
				    Row["LastModifiedDate"] = DateTime.UtcNow;
			});						
	    }
	
		// The appointment link relation uses Rule.None for update and delete, so changing or
		// deleting this row does not cascade to its link rows.
		_RelRecurringAppointmentAppointmentRecurringAppointment = new RelRecurringAppointmentAppointmentRelation(this, 
			"RelRecurringAppointmentAppointmentRecurringAppointment", Rule.None, Rule.None);
		// Relation names passed here must match the keys built in
		// RecurringAppointmentMap.GetRelationInfos, or the lookup finds no relation info.
		AddRelation("RelRecurringAppointmentAppointmentRecurringAppointment", EntityMap.GetRelationInfo("RelRecurringAppointmentAppointmentRecurringAppointment"), _RelRecurringAppointmentAppointmentRecurringAppointment);
		AddRelation("TimeType", EntityMap.GetRelationInfo("TimeType"));
	}
	#endregion
	
	#region public properties for database columns
	
	/// <value>
	/// <para>The column RecurringAppointment.RecurringAppointmentUid stores values of .NET type
	/// <see cref="System.Guid"/>.</para>
	/// </value>
	public virtual Guid RecurringAppointmentUid
	{
		get { return GetRowValue<Guid>("RecurringAppointmentUid", false); }
		// The key setter passes true as a third argument where the other setters pass false or
		// nothing, so the key column is written differently from ordinary columns.
		set { SetRowValue<Guid>("RecurringAppointmentUid", value, true); }
	}
	
	/// <value>
	/// <para>The column RecurringAppointment.RecurrenceEvery stores values of .NET type
	/// <see cref="System.Int32"/>.</para>
	/// </value>
	public virtual int RecurrenceEvery
	{
		get { return GetRowValue<int>("RecurrenceEvery"); }
		set { SetRowValue<int>("RecurrenceEvery", value); }
	}
	
	/// <value>
	/// <para>The column RecurringAppointment.TimeTypeUid stores values of .NET type
	/// <see cref="System.Guid"/>.</para>
	/// </value>
	public virtual Guid TimeTypeUid
	{
		get { return GetRowValue<Guid>("TimeTypeUid", false); }
		set { SetRowValue<Guid>("TimeTypeUid", value); }
	}
	
	/// <value>
	/// <para>The column RecurringAppointment.StartAt stores values of .NET type
	/// <see cref="System.DateTime"/>.</para>
	/// <para>This property is in UTC time. Uses local time zone for all client data queries
	/// and updates.</para>
	/// </value>
	public virtual System.DateTime StartAt
	{
		get 
		{
			DateTime dt = GetRowValue<DateTime>("StartAt");
			// DateTime.MinValue passes through unchanged so an unset value is not shifted by the
			// local offset; any other value is stored as UTC and shown as local time.
			return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
		}
		set
		{
			DateTime dt = (DateTime) Convert.ChangeType(value, typeof(DateTime));
			// Incoming local time is converted to UTC before storage; for example 09:00 local at
			// UTC+2 is stored as 07:00.
			SetRowValue<DateTime>("StartAt", dt == DateTime.MinValue ? dt : dt.ToUniversalTime());
		}
	}
	
	/// <value>
	/// <para>The column RecurringAppointment.EndBy stores values of .NET type
	/// <see cref="System.DateTime"/>.</para>
	/// <para>If there is null value in the database the property will return
	/// <see cref="DateTime.MinValue">DateTime.MinValue</see>.</para>
	/// <para>This property is in UTC time. Uses local time zone for all client data queries
	/// and updates.</para>
	/// </value>
	public virtual System.DateTime EndBy
	{
		get
		{
			// Passing false lets a DBNull EndBy come back as DateTime.MinValue instead of failing.
			DateTime dt = GetRowValue<DateTime>("EndBy", false);
			return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
		}
		set
		{
			DateTime dt = (DateTime) Convert.ChangeType(value, typeof(DateTime));
			// MinValue is written as is, so it stays the marker for "no end date" rather than
			// becoming a shifted date.
			SetRowValue<DateTime>("EndBy", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), false);
		}
	}
	
	/// <value>
	/// <para>The column RecurringAppointment.EndBy stores values of .NET type
	/// <see cref="System.DateTime"/>.</para>
	/// <para>If there is null value in the database the property will return a null value.</para>
	/// <para>This property is in UTC time. Uses local time zone for all client data queries
	/// and updates.</para>
	/// </value>
	public virtual System.Nullable<System.DateTime> EndByNull
	{
		get
		{
			// The null check and the read happen under one read lock so the column cannot change
			// between the DBNull test and the value read.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{									
				object value = Row["EndBy"];
				if (value == System.DBNull.Value)
				    return (System.Nullable<System.DateTime>)null;
				// A non-null value goes through EndBy, so the caller gets local time.
				return EndBy;
			});
		}
		set
		{			
			this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{				
				// Null clears the column to DBNull; any other value goes through EndBy and is
				// converted to UTC.
				if (value == null)
				    Row["EndBy"] = System.DBNull.Value;
                else
				    EndBy = (System.DateTime)value;
			});	
		}
	}
	
	/// <value>
	/// <para>The column RecurringAppointment.EndAfter stores values of .NET type
	/// <see cref="System.Int32"/>.</para>
	/// <para>If there is null value in the database the property will return
	/// <see cref="System.Int32.MinValue">System.Int32.MinValue</see>.</para>	/// 
	/// </value>
	public virtual int EndAfter
	{
		// A DBNull EndAfter is read without failing; use EndAfterNull to tell "no count" apart
		// from a stored number.
		get { return GetRowValue<int>("EndAfter", false); }
		set { SetRowValue<int>("EndAfter", value, false); }
	}
	
	/// <value>
	/// <para>The column RecurringAppointment.EndAfter stores values of .NET type
	/// <see cref="System.Int32"/>.</para>
	/// <para>If there is null value in the database the property will return a null value.</para>	/// 
	/// </value>
	public virtual System.Nullable<int> EndAfterNull
	{
		get
		{
			// Reads the DBNull check and the value under one lock, for the same reason as
			// EndByNull.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{									
				object value = Row["EndAfter"];
				if (value == System.DBNull.Value)
				    return (int?)null;
			    return EndAfter;
			});
		}
		set
		{			
			this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{				
				if (value == null)
				    Row["EndAfter"] = System.DBNull.Value;
                else
				    EndAfter = (int)value;
			});	
		}
	}
	
	/// <value>
	/// <para>The column RecurringAppointment.LastModifiedDate stores values of .NET type
	/// <see cref="System.DateTime"/>.</para>
	/// <para>This property is in UTC time. Uses local time zone for all client data queries
	/// and updates.</para>
	/// </value>
	public virtual System.DateTime LastModifiedDate
	{
		get 
		{
			DateTime dt = GetRowValue<DateTime>("LastModifiedDate");
			return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
		}
		set
		{
			DateTime dt = (DateTime) Convert.ChangeType(value, typeof(DateTime));
			SetRowValue<DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime());
		}
	}
	
	/// <value>
	/// <para>The column RecurringAppointment.LastModifiedByUid stores values of .NET type
	/// <see cref="System.Guid"/>.</para>
	/// </value>
	public virtual System.Guid LastModifiedByUid
	{
		get { return GetRowValue<Guid>("LastModifiedByUid", false); }
		set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
	}
	#endregion
	
	#region public properties for related objects
	
	/// <summary>
	/// <para>Gets or sets the related <see cref="ListTimeType"/> object.</para>
	/// </summary>
	public virtual ListTimeType TimeType
	{
		get
		{
			// Only the key is read under the lock; the related object is resolved afterwards by
			// its Neo relation name "ListTimeType".
			object key = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["TimeTypeUid"]);
			if (key == System.DBNull.Value)
				return null;
			// Returns null when there is no key, so callers must handle a missing time unit.
			return (ListTimeType)GetRelatedObject("ListTimeType", key);
		}
		set { SetRelatedObject(value, "TimeTypeUid", "TimeTypeUid"); }
	}
	
	/// <summary>
	/// <para>Gets or sets the related <see cref="ListTimeType"/> object, looking it up
	/// in the context table first.</para>
	/// </summary>
	public virtual ListTimeType TimeTypePreferred
	{
		get
		{
			// Unlike TimeType, this looks in the context first and loads from the database only if
			// the object is not already there.
			return this.Context.EntityObjectLock.PerformUsingReadLock<ListTimeType>(emap.TableName, () =>
			{
				object key = Row["TimeTypeUid"];
				if (key == System.DBNull.Value)
					return null;
				return this.Context.GetObjectFromTable<ListTimeType>(key, ObjectContext.LoadRules.Preferred);
			});
		}
		set { SetRelatedObject(value, "TimeTypeUid", "TimeTypeUid"); }
	}
	
	/// <summary>
	/// <para>Gets the relation to the related appointment link objects.</para>
	/// </summary>
	public RelRecurringAppointmentAppointmentRelation RelRecurringAppointmentAppointmentRecurringAppointment
	{
		get { return _RelRecurringAppointmentAppointmentRecurringAppointment; }
	}
	#endregion
	
	#region DB NULL properties

	/// <summary>
	/// <para>Determines whether the underlying database column for this object is DB NULL.</para>
	/// </summary>
	/// <param name="propName">QEI property name</param>
	/// <returns>True, if the field has DB NULL value, false otherwise.</returns>
	public override bool IsDBNullValue(string propName)
	{
		// Unknown property names return false rather than throwing, so a misspelt name looks like
		// a non-null column.
		return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
		{						
			switch (propName)
			{
				case "RecurringAppointmentUid": return Row["RecurringAppointmentUid"] == System.DBNull.Value;
				case "RecurrenceEvery": return Row["RecurrenceEvery"] == System.DBNull.Value;
				case "TimeTypeUid": return Row["TimeTypeUid"] == System.DBNull.Value;
				case "StartAt": return Row["StartAt"] == System.DBNull.Value;
				case "EndBy": return Row["EndBy"] == System.DBNull.Value;
				case "EndAfter": return Row["EndAfter"] == System.DBNull.Value;
				case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value;
				case "LastModifiedByUid": return Row["LastModifiedByUid"] == System.DBNull.Value;
				
	        	default: return false;
			}
		});
	}
	#endregion
	
	#region IsComplete
	/// <summary>
	/// Determines whether all the required fields are set (are not DBNull).
	/// </summary>
	/// <value>
	/// <c>True</c> if this object is complete; otherwise, <c>false</c>.
	/// </value>
	public override bool IsComplete
	{
		get
		{
			// These four columns must be non-null for the object to be complete. LastModifiedDate
			// is required by the map but is not checked here, because new rows always receive a
			// default for it.
			if (Row["RecurringAppointmentUid"] == System.DBNull.Value) return false;
			if (Row["RecurrenceEvery"] == System.DBNull.Value) return false;
			if (Row["TimeTypeUid"] == System.DBNull.Value) return false;
			if (Row["StartAt"] == System.DBNull.Value) return false;
			return true;
		}
	}
	#endregion
	

	#region GetProperty/SetProperty methods
	/// <summary>
	/// <para>Gets the column value using the property name.</para>
	/// </summary>
	/// <param name="propName">Name of the property:</param>
	/// <returns></returns>
	public override object GetProperty(string propName)
	{
		switch(propName)
		{
			case "RecurringAppointmentUid": return RecurringAppointmentUid;
			case "RecurrenceEvery":
				// Nullable columns are reported as null when DBNull, instead of MinValue or 0, so
				// callers see the real database state.
				if (Row["RecurrenceEvery"] == DBNull.Value) return null;
				return RecurrenceEvery;
			// Guid columns are returned through their typed getters without a DBNull check.
			case "TimeTypeUid": return TimeTypeUid;
			case "StartAt":
				if (Row["StartAt"] == DBNull.Value) return null;
				return StartAt;
			case "EndBy":
				if (Row["EndBy"] == DBNull.Value) return null;
				return EndBy;
			case "EndAfter":
				if (Row["EndAfter"] == DBNull.Value) return null;
				return EndAfter;
			case "LastModifiedDate":
				if (Row["LastModifiedDate"] == DBNull.Value) return null;
				return LastModifiedDate;
			case "LastModifiedByUid": return LastModifiedByUid;
			// Only the TimeType relation is reachable by name here; other names go to the base
			// class.
			case "TimeType": return TimeType;
			
			default: return base.GetProperty(propName);
		}
	}
		
	/// <summary>
	/// <para>Sets the value of the column using the property name.</para>
	/// </summary>
	/// <param name="propName">Name of the property:</param>
	/// <param name="value">New property value</param>
	public override void SetProperty(string propName, object value)
	{
		switch(propName)
		{
			// A null Guid becomes Guid.Empty instead of DBNull.
			case "RecurringAppointmentUid": RecurringAppointmentUid = (Guid) Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid)); return;
			case "RecurrenceEvery": 
				// Null writes DBNull directly under the write lock; going through the int setter
				// could not store a database null.
				if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["RecurrenceEvery"] = DBNull.Value);
				else RecurrenceEvery = (int) Convert.ChangeType(value, typeof(int));
				return;
			case "TimeTypeUid": TimeTypeUid = (Guid) Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid)); return;
			case "StartAt": 
				if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["StartAt"] = DBNull.Value);
				else StartAt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				return;
			case "EndBy": 
				if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["EndBy"] = DBNull.Value);
				else EndBy = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				return;
			case "EndAfter": 
				if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["EndAfter"] = DBNull.Value);
				else EndAfter = (int) Convert.ChangeType(value, typeof(int));
				return;
			case "LastModifiedDate": 
				if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
				else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				return;
			case "LastModifiedByUid": LastModifiedByUid = (Guid) Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid)); return;
			
			// Names not listed here are passed to the base implementation.
			default: base.SetProperty(propName, value); return;
		}
	}
	
	#endregion
}
#endregion
}
