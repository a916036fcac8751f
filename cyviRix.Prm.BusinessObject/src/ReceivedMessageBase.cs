#pragma warning disable CS0108
#pragma warning disable CS0114

#region Using directives

using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

using Neo.Core;
using Neo.Framework;

#endregion

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Generated read-only entity over the ReceivedMessage view. Each property reads straight from
    /// the underlying DataRow.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ReceivedMessageBase : EntityObject<ReceivedMessage>
    { 
        /// <summary>
        /// Every getter indexes Row by a fixed column name, so the row must come from a table
        /// shaped by ReceivedMessageMap.WriteBasicSchema.
        /// </summary>
        public ReceivedMessageBase(DataRow aRow, ObjectContext aContext) : 
                    base(aRow, aContext)
        {
            // This reads IsCreated only for its side effect; the local value is discarded.
            bool isCreated = this.IsCreated;
        }

        //  
        // CreatedDateTime
        // 
        public virtual DateTime CreatedDateTime
        { 
            // Conversion uses the zone of the machine running the code at read time; for example,
            // a stored 12:00 read where the offset is +02:00 comes back as 14:00.
            get 
            {
                // The value is stored as UTC (see the map's UtcToServer behavior) and converted to
                // local time for callers.
                DateTime dtVal = GetRowValue<DateTime>("CreatedDateTime", false);
                // MinValue is returned unconverted, so an unset value stays MinValue and does not
                // shift by the local offset.
                if( dtVal == DateTime.MinValue )
                    return dtVal;

                
                // Local value
                return (dtVal).ToLocalTime();
            }
        }

        #region Nullable Property version of CreatedDateTime
        /// <summary>
        /// Returns null for a DB null. Otherwise it returns the same local-converted value as
        /// CreatedDateTime.
        /// </summary>
        public virtual DateTime? CreatedDateTimeNull
        {
            get {
                // Declared outside the anonymous delegate and captured by it; the delegate's
                // return value, not val, is what the lock call passes back.
                object val;
                // The read lock is keyed by table name so that a row read does not interleave with
                // other access to the same table.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                    delegate(){
                        // The raw Row indexer is used instead of GetRowValue so that DBNull can be
                        // seen before any typed conversion.
                        val = Row["CreatedDateTime"];
                        if( val == DBNull.Value) return null;
                        // The typed getter runs while the read lock is still held, so the MinValue
                        // check and the local conversion both apply to this result.
                        return new DateTime?(this.CreatedDateTime);
                    });
            }
        }
        #endregion

        //  
        // DateCompleted
        // 
        public virtual NeoDate DateCompleted
        { 
            // DateCompleted has no nullable variant; a missing date can only be detected through
            // IsDBNullValue or GetProperty.
            get 
            {
                return GetRowValue<NeoDate>("DateCompleted", false);
            }
        }

        //  
        // MessageHeader
        // 
        public virtual string MessageHeader
        { 
            // A DB null header is detectable through IsDBNullValue, or through GetProperty, which
            // returns null for it.
            get 
            {
                return GetRowValue<string>("MessageHeader", false);
            }
        }

        //  
        // MessageId
        // 
        public virtual Guid MessageId
        { 
            // MessageId is the view's only primary key column, as listed in the map's pkcolumns.
            get 
            {
                return GetRowValue<Guid>("MessageId", false);
            }
        }

        //  
        // MessageTypeId
        // 
        public virtual Guid MessageTypeId
        { 
            // Like the other Guid properties, this has no nullable variant, and GetProperty
            // returns it with no DBNull check.
            get 
            {
                return GetRowValue<Guid>("MessageTypeId", false);
            }
        }

        //  
        // MessageSubTypeId
        // 
        public virtual Guid MessageSubTypeId
        { 
            get 
            {
                return GetRowValue<Guid>("MessageSubTypeId", false);
            }
        }

        //  
        // MessageUrgencyUid
        // 
        public virtual Guid MessageUrgencyUid
        { 
            get 
            {
                return GetRowValue<Guid>("MessageUrgencyUid", false);
            }
        }

        //  
        // MessageUrgencyName
        // 
        public virtual string MessageUrgencyName
        { 
            get 
            {
                return GetRowValue<string>("MessageUrgencyName", false);
            }
        }

        //  
        // MessageUrgencyColorID
        // 
        public virtual int MessageUrgencyColorID
        { 
            // Use MessageUrgencyColorIDNull or IsDBNullValue when a DB null must be told apart
            // from a stored number.
            get 
            {
                return GetRowValue<int>("MessageUrgencyColorID", false);
            }
        }

        #region Nullable Property version of MessageUrgencyColorID
        /// <summary>
        /// Use this instead of MessageUrgencyColorID when a missing value must be told apart from a
        /// default value.
        /// </summary>
        public virtual int? MessageUrgencyColorIDNull
        {
            get {
                object val;
                // Same read-lock pattern as CreatedDateTimeNull: the raw column decides null, and
                // a stored value is read again through the typed getter.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                    delegate(){
                        val = Row["MessageUrgencyColorID"];
                        if( val == DBNull.Value) return null;
                        return new int?(this.MessageUrgencyColorID);
                    });
            }
        }
        #endregion

        //  
        // MessageUrgencyTypeID
        // 
        public virtual int MessageUrgencyTypeID
        { 
            get 
            {
                return GetRowValue<int>("MessageUrgencyTypeID", false);
            }
        }

        #region Nullable Property version of MessageUrgencyTypeID
        /// <summary>
        /// Returns null when the urgency type column holds DBNull, otherwise the same int as
        /// MessageUrgencyTypeID, read under the table's read lock.
        /// </summary>
        public virtual int? MessageUrgencyTypeIDNull
        {
            get {
                object val;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                    delegate(){
                        val = Row["MessageUrgencyTypeID"];
                        if( val == DBNull.Value) return null;
                        return new int?(this.MessageUrgencyTypeID);
                    });
            }
        }
        #endregion

        //  
        // MessageUrgencyIsDefault
        // 
        public virtual bool MessageUrgencyIsDefault
        { 
            get 
            {
                return GetRowValue<bool>("MessageUrgencyIsDefault", false);
            }
        }

        #region Nullable Property version of MessageUrgencyIsDefault
        /// <summary>
        /// Three states: null for DBNull, otherwise true or false taken from
        /// MessageUrgencyIsDefault.
        /// </summary>
        public virtual bool? MessageUrgencyIsDefaultNull
        {
            get {
                object val;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                    delegate(){
                        val = Row["MessageUrgencyIsDefault"];
                        if( val == DBNull.Value) return null;
                        return new bool?(this.MessageUrgencyIsDefault);
                    });
            }
        }
        #endregion

        //  
        // PatientId
        // 
        public virtual Guid PatientId
        { 
            // Patient fields are columns of this view row; no relation is followed to read them.
            get 
            {
                return GetRowValue<Guid>("PatientId", false);
            }
        }

        //  
        // PatientFirstName
        // 
        public virtual string PatientFirstName
        { 
            get 
            {
                return GetRowValue<string>("PatientFirstName", false);
            }
        }

        //  
        // PatientLastName
        // 
        public virtual string PatientLastName
        { 
            get 
            {
                return GetRowValue<string>("PatientLastName", false);
            }
        }


        /// <summary>
        /// All column checks run under the table's read lock. Unknown property names report false
        /// rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // The whole switch runs inside one read-lock call, so each check reads the row while
            // the lock is held.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
                switch(propName)
                {
                    case "CreatedDateTime":
                        // == on object compares references, which works because DBNull.Value is a
                        // single shared instance; a stored Guid or string never equals it.
                        return (Row["CreatedDateTime"] == DBNull.Value);
                    case "DateCompleted":
                        return (Row["DateCompleted"] == DBNull.Value);
                    case "MessageHeader":
                        return (Row["MessageHeader"] == DBNull.Value);
                    case "MessageId":
                        return (Row["MessageId"] == DBNull.Value);
                    case "MessageTypeId":
                        return (Row["MessageTypeId"] == DBNull.Value);
                    case "MessageSubTypeId":
                        return (Row["MessageSubTypeId"] == DBNull.Value);
                    case "MessageUrgencyUid":
                        return (Row["MessageUrgencyUid"] == DBNull.Value);
                    case "MessageUrgencyName":
                        return (Row["MessageUrgencyName"] == DBNull.Value);
                    case "MessageUrgencyColorID":
                        return (Row["MessageUrgencyColorID"] == DBNull.Value);
                    case "MessageUrgencyTypeID":
                        return (Row["MessageUrgencyTypeID"] == DBNull.Value);
                    case "MessageUrgencyIsDefault":
                        return (Row["MessageUrgencyIsDefault"] == DBNull.Value);
                    case "PatientId":
                        return (Row["PatientId"] == DBNull.Value);
                    case "PatientFirstName":
                        return (Row["PatientFirstName"] == DBNull.Value);
                    case "PatientLastName":
                        return (Row["PatientLastName"] == DBNull.Value);
                    default:
                        // A misspelled or unknown name reports false, so it looks like a non-null
                        // column rather than raising an error.
                        return false;
                }
            });
        }

        /// <summary>
        /// View rows are always reported complete, so there is no lazy fetch of missing columns.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // Returning a constant means this object never reports columns as needing a
                // further load, whatever the row holds.
                return true;
            }
        }
        
        /// <summary>
        /// Nullable columns map DB null to null before the typed getter is called. The guid
        /// properties are returned without a null check.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // Unlike IsDBNullValue and the Null variants, these checks read Row directly, without
            // taking the table read lock.
            switch(propName)
            {
                
                // CreatedDateTime is returned in local time, the same as the property.
                case "CreatedDateTime":
                    if( Row["CreatedDateTime"] == DBNull.Value) return null;
                    // A non-null value comes from the CreatedDateTime getter, so the caller
                    // receives a local-time DateTime, boxed.
                    return CreatedDateTime;
                case "DateCompleted":
                    if( Row["DateCompleted"] == DBNull.Value) return null;
                    return DateCompleted;
                case "MessageHeader":
                    if( Row["MessageHeader"] == DBNull.Value) return null;
                    return MessageHeader;
                case "MessageId":
                    // The value is boxed as Guid; callers who must tell DBNull apart should use
                    // IsDBNullValue first.
                    return MessageId;
                case "MessageTypeId":
                    return MessageTypeId;
                case "MessageSubTypeId":
                    return MessageSubTypeId;
                case "MessageUrgencyUid":
                    return MessageUrgencyUid;
                case "MessageUrgencyName":
                    if( Row["MessageUrgencyName"] == DBNull.Value) return null;
                    return MessageUrgencyName;
                case "MessageUrgencyColorID":
                    if( Row["MessageUrgencyColorID"] == DBNull.Value) return null;
                    // For example, DBNull gives null, and a stored 3 gives a boxed int 3.
                    return MessageUrgencyColorID;
                case "MessageUrgencyTypeID":
                    if( Row["MessageUrgencyTypeID"] == DBNull.Value) return null;
                    return MessageUrgencyTypeID;
                case "MessageUrgencyIsDefault":
                    if( Row["MessageUrgencyIsDefault"] == DBNull.Value) return null;
                    return MessageUrgencyIsDefault;
                case "PatientId":
                    return PatientId;
                case "PatientFirstName":
                    if( Row["PatientFirstName"] == DBNull.Value) return null;
                    return PatientFirstName;
                case "PatientLastName":
                    if( Row["PatientLastName"] == DBNull.Value) return null;
                    return PatientLastName;
                default:
                    // Names outside this view's fourteen columns are resolved by the EntityObject
                    // base.
                    return base.GetProperty(propName);
            }
        }
    }
}
