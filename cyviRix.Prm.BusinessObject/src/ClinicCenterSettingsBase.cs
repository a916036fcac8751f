/*
 * Wraps one ClinicCenterSettings data row as an entity: each column gets a typed property, and the
 * numeric columns also get a nullable twin ending in Null. Name-based GetProperty, SetProperty and
 * IsDBNullValue dispatch on the column name to the same row cells. Raw reads and writes of Row
 * happen inside Context.EntityObjectLock, with a read or write lock keyed by emap.TableName, so
 * every accessor of this table shares one lock name. The constructor seeds a key, a modification
 * date and UserDefined on newly created rows. LastModifiedDate is kept in the row as UTC and
 * handed out as local time.
 */
using System;
using System.Data;
using log4net;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// Base class for <see cref="ClinicCenterSettings"/> entity objects
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ClinicCenterSettingsBase : EntityObject<ClinicCenterSettings>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ClinicCenterSettingsBase"/> class.
    /// </summary>
    /// <param name="aRow"></param>
    /// <param name="aContext"></param>
    public ClinicCenterSettingsBase( DataRow aRow, ObjectContext aContext )
      : base( aRow, aContext)
    {
        // Defaults are seeded only when IsCreated is true, and each one only where the cell is
        // still DBNull, so values already in the row are never overwritten.
        if(IsCreated)
        {
            // All three defaults are written inside one write lock on the table name, the same
            // lock name the property accessors below use.
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
            {
                if (Row["ClinicCenterSettingsUid"] == DBNull.Value)
				{
                    // A fresh Guid gives the new row its primary key value before anything reads
                    // ClinicCenterSettingsUid.
                    Row["ClinicCenterSettingsUid"] = Guid.NewGuid();
				}
                if (Row["LastModifiedDate"] == DBNull.Value)
				{
                    // Stored as UTC to match the LastModifiedDate setter, which converts to
                    // universal time before writing; the getter turns it back into local time.
                    Row["LastModifiedDate"] = DateTime.UtcNow;
				}
                if (Row["UserDefined"] == DBNull.Value)
				{
                    // The cast to short matches how the UserDefined property reads and writes this
                    // cell, as GetRowValue<short> and SetRowValue<short>.
                    Row["UserDefined"] = (short)1;
				}
            });
        }
    }
    #region Properties
    /// <summary>
    /// Gets or sets the Clinic Center Settings Uid.
    /// </summary>
    /// <value>The Clinic Center Settings Uid.</value>
    public virtual Guid ClinicCenterSettingsUid
    {
        get
        {
            // Reads the key through GetRowValue<Guid>; the constructor has already filled this
            // cell for created rows.
            return GetRowValue<Guid>( "ClinicCenterSettingsUid",false );
        }
        set
        {
            SetRowValue<Guid>( "ClinicCenterSettingsUid", value );
        }
    }
    /// <summary>
    /// Gets or sets the Replication Appointment Hours.
    /// </summary>
    /// <value>The Replication Appointment Hours.</value>
    public virtual short ReplicationAppointmentHours
    {
        get
        {
            return GetRowValue<short>( "ReplicationAppointmentHours",false );
        }
        set
        {
            SetRowValue<short>( "ReplicationAppointmentHours", value, false );
        }
    }
    /// <summary>
    /// Nullable form of ReplicationAppointmentHours
    /// </summary>
    public virtual short? ReplicationAppointmentHoursNull 
    {
		get {
			// Checks the raw cell under a read lock and returns null for DBNull; otherwise it
			// falls back to the typed ReplicationAppointmentHours getter for the value.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                var val = Row[ "ReplicationAppointmentHours" ];
                return val == DBNull.Value ? default(short?) : ReplicationAppointmentHours;
            });
        }
		set {
			// Null writes DBNull straight into the cell, and any other value goes through the
			// typed setter, all under a write lock. For example, setting null makes
			// IsDBNullValue("ReplicationAppointmentHours") true and GetProperty return null for
			// it.
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=> 
            {
                if(!value.HasValue)
                    Row[ "ReplicationAppointmentHours" ] = DBNull.Value;
                else
                    ReplicationAppointmentHours = value.Value;
            });
        }
	}
    /// <summary>
    /// Gets or sets the Replication Remove Patient Hours.
    /// </summary>
    /// <value>The Replication Remove Patient Hours.</value>
    public virtual short ReplicationRemovePatientHours
    {
        get
        {
            return GetRowValue<short>( "ReplicationRemovePatientHours",false );
        }
        set
        {
            SetRowValue<short>( "ReplicationRemovePatientHours", value, false );
        }
    }
    /// <summary>
    /// Nullable form of ReplicationRemovePatientHours
    /// </summary>
    public virtual short? ReplicationRemovePatientHoursNull 
    {
		get {
			// Same pattern as ReplicationAppointmentHoursNull: DBNull in the cell reads as null,
			// and anything else comes from the typed property.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                var val = Row[ "ReplicationRemovePatientHours" ];
                return val == DBNull.Value ? default(short?) : ReplicationRemovePatientHours;
            });
        }
		set {
			// Null clears the cell to DBNull; a value is routed through the typed
			// ReplicationRemovePatientHours setter inside the write lock.
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=> 
            {
                if(!value.HasValue)
                    Row[ "ReplicationRemovePatientHours" ] = DBNull.Value;
                else
                    ReplicationRemovePatientHours = value.Value;
            });
        }
	}
    /// <summary>
    /// Gets or sets the Replication Attachment Size K B.
    /// </summary>
    /// <value>The Replication Attachment Size K B.</value>
    public virtual int ReplicationAttachmentSizeKB
    {
        get
        {
            return GetRowValue<int>( "ReplicationAttachmentSizeKB",false );
        }
        set
        {
            SetRowValue<int>( "ReplicationAttachmentSizeKB", value, false );
        }
    }
    /// <summary>
    /// Nullable form of ReplicationAttachmentSizeKB
    /// </summary>
    public virtual int? ReplicationAttachmentSizeKBNull 
    {
		get {
			// The nullable form here is int? rather than short?, because this column is read and
			// written as int.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                var val = Row[ "ReplicationAttachmentSizeKB" ];
                return val == DBNull.Value ? default(int?) : ReplicationAttachmentSizeKB;
            });
        }
		set {
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=> 
            {
                if(!value.HasValue)
                    Row[ "ReplicationAttachmentSizeKB" ] = DBNull.Value;
                else
                    ReplicationAttachmentSizeKB = value.Value;
            });
        }
	}
    /// <summary>
    /// Gets or sets the Scan Appointment Seconds.
    /// </summary>
    /// <value>The Scan Appointment Seconds.</value>
    public virtual short ScanAppointmentSeconds
    {
        get
        {
            return GetRowValue<short>( "ScanAppointmentSeconds",false );
        }
        set
        {
            SetRowValue<short>( "ScanAppointmentSeconds", value, false );
        }
    }
    /// <summary>
    /// Nullable form of ScanAppointmentSeconds
    /// </summary>
    public virtual short? ScanAppointmentSecondsNull 
    {
		get {
			// Same read pattern as the other nullable twins, applied to the ScanAppointmentSeconds
			// cell.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                var val = Row[ "ScanAppointmentSeconds" ];
                return val == DBNull.Value ? default(short?) : ScanAppointmentSeconds;
            });
        }
		set {
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=> 
            {
                if(!value.HasValue)
                    Row[ "ScanAppointmentSeconds" ] = DBNull.Value;
                else
                    ScanAppointmentSeconds = value.Value;
            });
        }
	}
    /// <summary>
    /// Gets or sets the Trigger Remove Patient Seconds.
    /// </summary>
    /// <value>The Trigger Remove Patient Seconds.</value>
    public virtual short TriggerRemovePatientSeconds
    {
        get
        {
            return GetRowValue<short>( "TriggerRemovePatientSeconds",false );
        }
        set
        {
            SetRowValue<short>( "TriggerRemovePatientSeconds", value, false );
        }
    }
    /// <summary>
    /// Nullable form of TriggerRemovePatientSeconds
    /// </summary>
    public virtual short? TriggerRemovePatientSecondsNull 
    {
		get {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                var val = Row[ "TriggerRemovePatientSeconds" ];
                return val == DBNull.Value ? default(short?) : TriggerRemovePatientSeconds;
            });
        }
		set {
			// Null clears the TriggerRemovePatientSeconds cell; a value goes through the typed
			// setter, all under the table write lock.
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=> 
            {
                if(!value.HasValue)
                    Row[ "TriggerRemovePatientSeconds" ] = DBNull.Value;
                else
                    TriggerRemovePatientSeconds = value.Value;
            });
        }
	}
    /// <summary>
    /// Gets or sets the Trigger Replication Seconds.
    /// </summary>
    /// <value>The Trigger Replication Seconds.</value>
    public virtual short TriggerReplicationSeconds
    {
        get
        {
            return GetRowValue<short>( "TriggerReplicationSeconds",false );
        }
        set
        {
            SetRowValue<short>( "TriggerReplicationSeconds", value, false );
        }
    }
    /// <summary>
    /// Nullable form of TriggerReplicationSeconds
    /// </summary>
    public virtual short? TriggerReplicationSecondsNull 
    {
		get {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                var val = Row[ "TriggerReplicationSeconds" ];
                return val == DBNull.Value ? default(short?) : TriggerReplicationSeconds;
            });
        }
		set {
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=> 
            {
                if(!value.HasValue)
                    Row[ "TriggerReplicationSeconds" ] = DBNull.Value;
                else
                    TriggerReplicationSeconds = value.Value;
            });
        }
	}
    /// <summary>
    /// Gets or sets the Last Modified By Uid.
    /// </summary>
    /// <value>The Last Modified By Uid.</value>
    public virtual Guid LastModifiedByUid
    {
        get
        {
            return GetRowValue<Guid>( "LastModifiedByUid",false );
        }
        set
        {
            SetRowValue<Guid>( "LastModifiedByUid", value, false );
        }
    }
    /// <summary>
    /// Gets or sets the Last Modified Date.
    /// </summary>
    /// <value>The Last Modified Date.</value>
    public virtual DateTime LastModifiedDate
    {
        get
        {
            DateTime val = GetRowValue<DateTime>( "LastModifiedDate" );
            // DateTime.MinValue is returned unchanged, so an unset value is not shifted by a time
            // zone offset. For example, a stored 12:00 UTC comes back as 14:00 on a machine at
            // UTC+2.
            return (val!=DateTime.MinValue) ? val.ToLocalTime() : val;
        }
        set
        {
            DateTime val = (DateTime)Convert.ChangeType(value,typeof(DateTime));
            // Converts to UTC before storing, except for MinValue, which is kept as is.
            // ToUniversalTime treats an Unspecified kind as local time, so a value given with that
            // kind is shifted by the local offset.
            SetRowValue<DateTime>( "LastModifiedDate", val==DateTime.MinValue ? val : val.ToUniversalTime() );
        }
    }
    /// <summary>
    /// Gets or sets the User Defined.
    /// </summary>
    /// <value>The User Defined.</value>
    public virtual short UserDefined
    {
        get
        {
            return GetRowValue<short>( "UserDefined" );
        }
        set
        {
            SetRowValue<short>( "UserDefined", value );
        }
    }
    /// <summary>
    /// Boolean check for DBNULL
    /// </summary>
    /// <param name="propName"></param>
    /// <returns></returns>
    public override bool IsDBNullValue(string propName)
    {
        // The whole switch runs under one read lock. A name not listed here returns false instead
        // of throwing, so the method cannot tell a non-null column from an unknown one.
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch(propName)
                {                
                    case "ClinicCenterSettingsUid" :
                        return Row["ClinicCenterSettingsUid"]==DBNull.Value;
                    case "ReplicationAppointmentHours" :
                        return Row["ReplicationAppointmentHours"]==DBNull.Value;
                    case "ReplicationRemovePatientHours" :
                        return Row["ReplicationRemovePatientHours"]==DBNull.Value;
                    case "ReplicationAttachmentSizeKB" :
                        return Row["ReplicationAttachmentSizeKB"]==DBNull.Value;
                    case "ScanAppointmentSeconds" :
                        return Row["ScanAppointmentSeconds"]==DBNull.Value;
                    case "TriggerRemovePatientSeconds" :
                        return Row["TriggerRemovePatientSeconds"]==DBNull.Value;
                    case "TriggerReplicationSeconds" :
                        return Row["TriggerReplicationSeconds"]==DBNull.Value;
                    case "LastModifiedByUid" :
                        return Row["LastModifiedByUid"]==DBNull.Value;
                    case "LastModifiedDate" :
                        return Row["LastModifiedDate"]==DBNull.Value;
                    case "UserDefined" :
                        return Row["UserDefined"]==DBNull.Value;
                    default:
                        return false;
                }
            });
    }
    /// <summary>
    /// Gets a value indicating whether this instance is complete which means that all non null fields are set.
    /// </summary>
    /// <value><c>true</c> if this instance is complete; otherwise, <c>false</c>.</value>
    public override bool IsComplete
    {
        get
        {
			// Only the key and UserDefined are checked here; on created rows the constructor has
			// already filled both.
			return !(Row["ClinicCenterSettingsUid"]==DBNull.Value)
				&& !(Row["UserDefined"]==DBNull.Value)
                ;
        }
    }
    /// <summary>
    /// Get property of this instance by the property name passed.
    /// </summary>
    /// <param name="propName"></param>
    /// <returns></returns>
    public override object GetProperty(string propName)
    {
        // Nullable columns come back as boxed nullables, so a DBNull cell yields null rather than
        // a default value. The Guid columns return their typed property directly, and unknown
        // names are passed to the base class.
        switch(propName)
        {                
            case "ClinicCenterSettingsUid":
                return ClinicCenterSettingsUid;
            case "ReplicationAppointmentHours":
                // For example, a cell holding 24 returns a boxed short 24, and a DBNull cell
                // returns null.
                return Row["ReplicationAppointmentHours"]==DBNull.Value ? (short?)null : ReplicationAppointmentHours;
            case "ReplicationRemovePatientHours":
                return Row["ReplicationRemovePatientHours"]==DBNull.Value ? (short?)null : ReplicationRemovePatientHours;
            case "ReplicationAttachmentSizeKB":
                return Row["ReplicationAttachmentSizeKB"]==DBNull.Value ? (int?)null : ReplicationAttachmentSizeKB;
            case "ScanAppointmentSeconds":
                return Row["ScanAppointmentSeconds"]==DBNull.Value ? (short?)null : ScanAppointmentSeconds;
            case "TriggerRemovePatientSeconds":
                return Row["TriggerRemovePatientSeconds"]==DBNull.Value ? (short?)null : TriggerRemovePatientSeconds;
            case "TriggerReplicationSeconds":
                return Row["TriggerReplicationSeconds"]==DBNull.Value ? (short?)null : TriggerReplicationSeconds;
            case "LastModifiedByUid":
                return LastModifiedByUid;
            case "LastModifiedDate":
                // A non-null date goes through the LastModifiedDate getter, so the caller gets
                // local time and not the stored UTC value.
                return Row["LastModifiedDate"]==DBNull.Value ? (DateTime?)null : LastModifiedDate;
            case "UserDefined":
                return Row["UserDefined"]==DBNull.Value ? (short?)null : UserDefined;
            default:
                return base.GetProperty(propName);
        }
    }
    /// <summary>
    /// Set property of this instance by the property name passed.
    /// </summary>
    /// <param name="propName"></param>
    /// <param name="value"></param>
    public override void SetProperty(string propName,object value)
    {
        // Converts an untyped value to each column's type with Convert.ChangeType, so a string
        // "30" becomes short 30. Values that cannot convert throw: a value of 40000 for a short
        // column raises an OverflowException, and a non-numeric string raises a FormatException.
        switch(propName)
        {
            case "ClinicCenterSettingsUid":
                // Null is mapped to Guid.Empty before conversion, because this column has no null
                // path to DBNull like the numeric columns.
                ClinicCenterSettingsUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value,typeof(Guid));
                break;
            case "ReplicationAppointmentHours":
                // Null clears the cell under the write lock; otherwise the value is converted to
                // short and stored through the typed setter.
                if(value==null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=>Row["ReplicationAppointmentHours"] = DBNull.Value);
                else
                    ReplicationAppointmentHours = (short)Convert.ChangeType(value,typeof(short));
                break;
            case "ReplicationRemovePatientHours":
                if(value==null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=>Row["ReplicationRemovePatientHours"] = DBNull.Value);
                else
                    ReplicationRemovePatientHours = (short)Convert.ChangeType(value,typeof(short));
                break;
            case "ReplicationAttachmentSizeKB":
                // Converted to int rather than short, to match how this column's property reads
                // and writes it.
                if(value==null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=>Row["ReplicationAttachmentSizeKB"] = DBNull.Value);
                else
                    ReplicationAttachmentSizeKB = (int)Convert.ChangeType(value,typeof(int));
                break;
            case "ScanAppointmentSeconds":
                if(value==null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=>Row["ScanAppointmentSeconds"] = DBNull.Value);
                else
                    ScanAppointmentSeconds = (short)Convert.ChangeType(value,typeof(short));
                break;
            case "TriggerRemovePatientSeconds":
                if(value==null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=>Row["TriggerRemovePatientSeconds"] = DBNull.Value);
                else
                    TriggerRemovePatientSeconds = (short)Convert.ChangeType(value,typeof(short));
                break;
            case "TriggerReplicationSeconds":
                if(value==null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=>Row["TriggerReplicationSeconds"] = DBNull.Value);
                else
                    TriggerReplicationSeconds = (short)Convert.ChangeType(value,typeof(short));
                break;
            case "LastModifiedByUid":
                // As with the key, null becomes Guid.Empty before conversion instead of DBNull.
                LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value,typeof(Guid));
                break;
            case "LastModifiedDate":
                // A non-null value goes through the LastModifiedDate setter, so it is stored as
                // UTC, while null writes DBNull directly.
                if(value==null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=>Row["LastModifiedDate"] = DBNull.Value);
                else
                    LastModifiedDate = (DateTime)Convert.ChangeType(value,typeof(DateTime));
                break;
            case "UserDefined":
                // Null writes DBNull, which makes IsComplete return false until UserDefined is set
                // again.
                if(value==null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=>Row["UserDefined"] = DBNull.Value);
                else
                    UserDefined = (short)Convert.ChangeType(value,typeof(short));
                break;
            default:
                // Names not handled in this class are passed on to the base class.
                base.SetProperty(propName,value);
                break;
        }
    }
    #endregion
}
}
