/*
 * Wraps one DataRow of a transmission queue table as a typed entity object. Each column is exposed
 * as a virtual property that reads and writes the row through GetRowValue and SetRowValue, and the
 * constructor fills defaults only for a newly created row. Date columns are stored in UTC and
 * returned in local time, with DateTime.MinValue passed through unconverted. Each optional date
 * has a nullable companion property that maps DBNull to null. IsDBNullValue, GetProperty and
 * SetProperty take a column name as a string and route it to the matching typed property. Direct
 * row writes here run inside PerformUsingWriteLock and several direct reads inside
 * PerformUsingReadLock, both keyed by emap.TableName on Context.EntityObjectLock.
 */
using System;
using System.Data;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Base entity over one IntegrationPartnerBackfillQueue row. Every column property is virtual,
    /// so a subclass can replace how a single column is read or written. The attribute keeps the
    /// class out of code coverage figures.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class IntegrationPartnerBackfillQueueBase : EntityObject<IntegrationPartnerBackfillQueue>
    {
        /// <summary>
        /// Wraps a row that the base constructor receives together with its context. Defaults are
        /// filled only when IsCreated is true, so a row loaded with existing data is left as it is.
        /// </summary>
        public IntegrationPartnerBackfillQueueBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
        {
            if( IsCreated )
            {
                // All six defaults are written inside a single PerformUsingWriteLock call keyed by
                // emap.TableName, assigning Row cells directly instead of going through the
                // property setters.
                EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => 
                                                                                                            { 
                                                                                                                // Each default is written only while its column
                                                                                                                // still holds DBNull, so any value placed in the row
                                                                                                                // before construction wins over the default. The two
                                                                                                                // GUID columns each get their own Guid.NewGuid()
                                                                                                                // call, so they start with different values.
                                                                                                                if( Row[ "IntegrationPartnerBackfillQueueUid" ] == DBNull.Value )
                                                                                                                    Row[ "IntegrationPartnerBackfillQueueUid" ] = Guid.NewGuid();
                                                                                                                if( Row[ "TransmissionOutboundUid" ] == DBNull.Value )
                                                                                                                    Row[ "TransmissionOutboundUid" ] = Guid.NewGuid();
                                                                                                                // A new entry starts in Statuss.Unprocessed, the
                                                                                                                // enum member whose value is 0.
                                                                                                                if( Row[ "Status" ] == DBNull.Value )
                                                                                                                    Row[ "Status" ] = Statuss.Unprocessed;
                                                                                                                // DateTime.UtcNow is written straight to the row,
                                                                                                                // which matches what the UTC-converting setter would
                                                                                                                // store. NextSendAttempt makes its own UtcNow call
                                                                                                                // below, so the two stamps can differ by a few
                                                                                                                // ticks.
                                                                                                                if( Row[ "EnqueuedTimestamp" ] == DBNull.Value )
                                                                                                                    Row[ "EnqueuedTimestamp" ] = DateTime.UtcNow;
                                                                                                                if( Row[ "NextSendAttempt" ] == DBNull.Value )
                                                                                                                    Row[ "NextSendAttempt" ] = DateTime.UtcNow;
                                                                                                                if( Row[ "NumberOfTransmissionAttempts" ] == DBNull.Value )
                                                                                                                    Row[ "NumberOfTransmissionAttempts" ] = 0;
                                                                                                            } );
            }
        }
                                                                                                            
        /// <summary>
        /// Queue identifier, filled by the constructor on creation and required by IsComplete. It
        /// is the only Guid setter here that passes true as the third argument of SetRowValue.
        /// </summary>
        public virtual System.Guid IntegrationPartnerBackfillQueueUid
        {
            get { return GetRowValue<System.Guid>( "IntegrationPartnerBackfillQueueUid", false );  }
            set { SetRowValue<System.Guid>( "IntegrationPartnerBackfillQueueUid", value, true ); }
        }
                                                                                                            
        public virtual System.Guid TransmissionOutboundUid
        {
            get { return GetRowValue<System.Guid>( "TransmissionOutboundUid", false );  }
            set { SetRowValue<System.Guid>( "TransmissionOutboundUid", value, false ); }
        }
                                                                                                            
        /// <summary>
        /// TransmissionType is required by IsComplete but gets no default from the constructor, so
        /// it must be set before a new entity counts as complete.
        /// </summary>
        public virtual string TransmissionType
        {
            get { return GetRowValue<string>( "TransmissionType", true );  }
            set { SetRowValue<string>( "TransmissionType", value, true ); }
        }
                                                                                                            
        /// <summary>
        /// Stored as the enum's short underlying value. SetProperty turns its input into a short
        /// before casting it to Statuss.
        /// </summary>
        public virtual Statuss Status
        {
            get { return GetRowValue<Statuss>( "Status", true );  }
            set { SetRowValue<Statuss>( "Status", value, true ); }
        }
        
        /// <summary>
        /// Values are sparse and ascend in the listed order. Casting a short that matches none of
        /// them, such as 30, still succeeds in C# and yields an unnamed Statuss value rather than
        /// an error.
        /// </summary>
        public enum Statuss : short
        {
            Unprocessed = ( short ) 0,
            ReadyToTransmit = ( short ) 25,
            TransmissionFailed = ( short ) 35,
            Transmitted = ( short ) 50,
            Successful = ( short ) 100,
            Failed = ( short ) 500,
        }
                                                    
        public virtual string Description
        {
            get { return GetRowValue<string>( "Description", false );  }
            set { SetRowValue<string>( "Description", value, false ); }
        }
                                                                                                            
        public virtual string RawMessage
        {
            get { return GetRowValue<string>( "RawMessage", false );  }
            set { SetRowValue<string>( "RawMessage", value, false ); }
        }
                                                                                                            
        public virtual string TransmissionControlXML
        {
            get { return GetRowValue<string>( "TransmissionControlXML", false );  }
            set { SetRowValue<string>( "TransmissionControlXML", value, false ); }
        }
                                                                                                            
        public virtual System.Guid ForeignObjectUid
        {
            get { return GetRowValue<System.Guid>( "ForeignObjectUid", false );  }
            set { SetRowValue<System.Guid>( "ForeignObjectUid", value, false ); }
        }
                                                                                                            
        /// <summary>
        /// Stored in UTC and returned in local time. For example, in a UTC+2 zone, setting a
        /// Local-kind 14:00 stores 12:00, and reading it back returns 14:00 again.
        /// DateTime.MinValue is never converted in either direction, so it survives the round trip
        /// instead of being shifted by the zone offset.
        /// </summary>
        public virtual System.DateTime EnqueuedTimestamp
        {
            get 
            { 
                DateTime val = GetRowValue<System.DateTime>( "EnqueuedTimestamp", true );
                // DateTime.ToLocalTime treats a value of Kind Unspecified as UTC. A stored value
                // without a Kind is therefore read as UTC and moved into the machine's time zone.
                if ( val != DateTime.MinValue ) val = val.ToLocalTime();
                return val;
            }
            set 
            { 
                // For a DateTime argument, Convert.ChangeType gives the same value back; the only
                // real conversion happens on the next line.
                DateTime utcDate = (DateTime)Convert.ChangeType( value, typeof( DateTime ) );
                // ToUniversalTime treats Kind Unspecified as local time and leaves Kind Utc
                // unchanged. A value already marked UTC is stored as given, while an unmarked one
                // is shifted by the local offset.
                SetRowValue<System.DateTime>( "EnqueuedTimestamp", utcDate == DateTime.MinValue ? utcDate : utcDate.ToUniversalTime(), true ); 
            }
        }
        
        /// <summary>
        /// Same UTC-in, local-out handling as EnqueuedTimestamp. The constructor sets it to the
        /// creation time, and IsComplete requires it.
        /// </summary>
        public virtual System.DateTime NextSendAttempt
        {
            get 
            { 
                DateTime val = GetRowValue<System.DateTime>( "NextSendAttempt", true );
                if ( val != DateTime.MinValue ) val = val.ToLocalTime();
                return val;
            }
            set 
            { 
                DateTime utcDate = (DateTime)Convert.ChangeType( value, typeof( DateTime ) );
                SetRowValue<System.DateTime>( "NextSendAttempt", utcDate == DateTime.MinValue ? utcDate : utcDate.ToUniversalTime(), true ); 
            }
        }
        
        /// <summary>
        /// No default and not required by IsComplete. When the column is DBNull, this getter
        /// returns whatever GetRowValue yields, so use LastTransmissionAttemptNull to tell an empty
        /// column from a stored date.
        /// </summary>
        public virtual System.DateTime LastTransmissionAttempt
        {
            get 
            { 
                DateTime val = GetRowValue<System.DateTime>( "LastTransmissionAttempt", false );
                if ( val != DateTime.MinValue ) val = val.ToLocalTime();
                return val;
            }
            set 
            { 
                DateTime utcDate = (DateTime)Convert.ChangeType( value, typeof( DateTime ) );
                SetRowValue<System.DateTime>( "LastTransmissionAttempt", utcDate == DateTime.MinValue ? utcDate : utcDate.ToUniversalTime(), false ); 
            }
        }
        
        /// <summary>
        /// Nullable view of LastTransmissionAttempt: null means the column holds DBNull. Otherwise
        /// the value comes from the typed getter and is therefore already in local time.
        /// </summary>
        public virtual System.DateTime? LastTransmissionAttemptNull
        {
            get 
            { 
                // The DBNull test and the call to the typed getter run inside one read-lock call,
                // so both see the row in the same state.
                return EntityObjectLockExtension.PerformUsingReadLock( Context.EntityObjectLock, emap.TableName, () => 
                    { 
                        object obj = Row[ "LastTransmissionAttempt" ];
                        return obj == DBNull.Value ? (System.DateTime?)null : LastTransmissionAttempt;
                    } );
            }
            set 
            { 
                EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => 
                    {
                        // Null clears the column by writing DBNull directly. Any other value goes
                        // through the typed setter, so it is converted to UTC like every other
                        // date write.
                        if( value == null ) 
                            Row[ "LastTransmissionAttempt" ] = DBNull.Value; 
                         else
                            LastTransmissionAttempt = value.Value;
                    } ); 
            }
        }
                                                                                                            
        /// <summary>
        /// Defaulted to 0 by the constructor and required by IsComplete. Nothing in this class
        /// changes it by itself, so callers own its counting.
        /// </summary>
        public virtual int NumberOfTransmissionAttempts
        {
            get { return GetRowValue<int>( "NumberOfTransmissionAttempts", true );  }
            set { SetRowValue<int>( "NumberOfTransmissionAttempts", value, true ); }
        }
                                                                                                            
        /// <summary>
        /// Optional date with the same UTC storage and local reading as the other timestamps.
        /// SuccessfulTransmissionTimestampNull reports whether it has been set at all.
        /// </summary>
        public virtual System.DateTime SuccessfulTransmissionTimestamp
        {
            get 
            { 
                DateTime val = GetRowValue<System.DateTime>( "SuccessfulTransmissionTimestamp", false );
                if ( val != DateTime.MinValue ) val = val.ToLocalTime();
                return val;
            }
            set 
            { 
                DateTime utcDate = (DateTime)Convert.ChangeType( value, typeof( DateTime ) );
                SetRowValue<System.DateTime>( "SuccessfulTransmissionTimestamp", utcDate == DateTime.MinValue ? utcDate : utcDate.ToUniversalTime(), false ); 
            }
        }
        
        /// <summary>
        /// Same null mapping as LastTransmissionAttemptNull, applied to the success timestamp:
        /// DBNull reads as null, and null writes DBNull.
        /// </summary>
        public virtual System.DateTime? SuccessfulTransmissionTimestampNull
        {
            get 
            { 
                return EntityObjectLockExtension.PerformUsingReadLock( Context.EntityObjectLock, emap.TableName, () => 
                    { 
                        object obj = Row[ "SuccessfulTransmissionTimestamp" ];
                        return obj == DBNull.Value ? (System.DateTime?)null : SuccessfulTransmissionTimestamp;
                    } );
            }
            set 
            { 
                EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => 
                    {
                        if( value == null ) 
                            Row[ "SuccessfulTransmissionTimestamp" ] = DBNull.Value; 
                         else
                            SuccessfulTransmissionTimestamp = value.Value;
                    } ); 
            }
        }
                                                                                                            
        public virtual string LastError
        {
            get { return GetRowValue<string>( "LastError", false );  }
            set { SetRowValue<string>( "LastError", value, false ); }
        }
                                                                                                            
        public virtual string IntermediateGenerationData
        {
            get { return GetRowValue<string>( "IntermediateGenerationData", false );  }
            set { SetRowValue<string>( "IntermediateGenerationData", value, false ); }
        }
                                                                                                            
        public virtual string StatusHistory
        {
            get { return GetRowValue<string>( "StatusHistory", false );  }
            set { SetRowValue<string>( "StatusHistory", value, false ); }
        }
                                                                                                            
        public virtual string ExternalStatus
        {
            get { return GetRowValue<string>( "ExternalStatus", false );  }
            set { SetRowValue<string>( "ExternalStatus", value, false ); }
        }
                                                                                                            
        public virtual string ExternalStatusDescription
        {
            get { return GetRowValue<string>( "ExternalStatusDescription", false );  }
            set { SetRowValue<string>( "ExternalStatusDescription", value, false ); }
        }
                                                                                                            
        /// <summary>
        /// Optional date stored in UTC and read in local time. LastModifiedDateNull distinguishes
        /// an empty column from a real value.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get 
            { 
                DateTime val = GetRowValue<System.DateTime>( "LastModifiedDate", false );
                if ( val != DateTime.MinValue ) val = val.ToLocalTime();
                return val;
            }
            set 
            { 
                DateTime utcDate = (DateTime)Convert.ChangeType( value, typeof( DateTime ) );
                SetRowValue<System.DateTime>( "LastModifiedDate", utcDate == DateTime.MinValue ? utcDate : utcDate.ToUniversalTime(), false ); 
            }
        }
        
        /// <summary>
        /// Same null mapping as the other nullable date companions, applied to LastModifiedDate.
        /// </summary>
        public virtual System.DateTime? LastModifiedDateNull
        {
            get 
            { 
                return EntityObjectLockExtension.PerformUsingReadLock( Context.EntityObjectLock, emap.TableName, () => 
                    { 
                        object obj = Row[ "LastModifiedDate" ];
                        return obj == DBNull.Value ? (System.DateTime?)null : LastModifiedDate;
                    } );
            }
            set 
            { 
                EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => 
                    {
                        if( value == null ) 
                            Row[ "LastModifiedDate" ] = DBNull.Value; 
                         else
                            LastModifiedDate = value.Value;
                    } ); 
            }
        }
                                                                                                            
        /// <summary>
        /// Like the other optional Guid columns, it has no nullable companion. SetProperty turns
        /// null into Guid.Empty, so through that path the column receives Guid.Empty rather than
        /// DBNull.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>( "LastModifiedByUid", false );  }
            set { SetRowValue<System.Guid>( "LastModifiedByUid", value, false ); }
        }
                                                                                                            
        public virtual System.Guid ProviderUid
        {
            get { return GetRowValue<System.Guid>( "ProviderUid", false );  }
            set { SetRowValue<System.Guid>( "ProviderUid", value, false ); }
        }
                                                                                                            
        public virtual System.Guid PatientUid
        {
            get { return GetRowValue<System.Guid>( "PatientUid", false );  }
            set { SetRowValue<System.Guid>( "PatientUid", value, false ); }
        }
                                                                                                            
        public virtual System.Guid ServiceSiteUid
        {
            get { return GetRowValue<System.Guid>( "ServiceSiteUid", false );  }
            set { SetRowValue<System.Guid>( "ServiceSiteUid", value, false ); }
        }
        
        /// <summary>
        /// Reports whether the named column currently holds DBNull, testing the row inside one
        /// read-lock call. Names are compared with case-sensitive string equality against each of
        /// the 23 columns in turn. A name that matches none of them, a misspelled one included,
        /// yields false and is not passed to the base class.
        /// </summary>
        public override bool IsDBNullValue( string propName )
        {
            return EntityObjectLockExtension.PerformUsingReadLock( Context.EntityObjectLock, emap.TableName, () =>
                    propName == "IntegrationPartnerBackfillQueueUid" ? ( Row[ "IntegrationPartnerBackfillQueueUid" ] == DBNull.Value )
                     : propName == "TransmissionOutboundUid" ? ( Row[ "TransmissionOutboundUid" ] == DBNull.Value )
                     : propName == "TransmissionType" ? ( Row[ "TransmissionType" ] == DBNull.Value )
                     : propName == "Status" ? ( Row[ "Status" ] == DBNull.Value )
                     : propName == "Description" ? ( Row[ "Description" ] == DBNull.Value )
                     : propName == "RawMessage" ? ( Row[ "RawMessage" ] == DBNull.Value )
                     : propName == "TransmissionControlXML" ? ( Row[ "TransmissionControlXML" ] == DBNull.Value )
                     : propName == "ForeignObjectUid" ? ( Row[ "ForeignObjectUid" ] == DBNull.Value )
                     : propName == "EnqueuedTimestamp" ? ( Row[ "EnqueuedTimestamp" ] == DBNull.Value )
                     : propName == "NextSendAttempt" ? ( Row[ "NextSendAttempt" ] == DBNull.Value )
                     : propName == "LastTransmissionAttempt" ? ( Row[ "LastTransmissionAttempt" ] == DBNull.Value )
                     : propName == "NumberOfTransmissionAttempts" ? ( Row[ "NumberOfTransmissionAttempts" ] == DBNull.Value )
                     : propName == "SuccessfulTransmissionTimestamp" ? ( Row[ "SuccessfulTransmissionTimestamp" ] == DBNull.Value )
                     : propName == "LastError" ? ( Row[ "LastError" ] == DBNull.Value )
                     : propName == "IntermediateGenerationData" ? ( Row[ "IntermediateGenerationData" ] == DBNull.Value )
                     : propName == "StatusHistory" ? ( Row[ "StatusHistory" ] == DBNull.Value )
                     : propName == "ExternalStatus" ? ( Row[ "ExternalStatus" ] == DBNull.Value )
                     : propName == "ExternalStatusDescription" ? ( Row[ "ExternalStatusDescription" ] == DBNull.Value )
                     : propName == "LastModifiedDate" ? ( Row[ "LastModifiedDate" ] == DBNull.Value )
                     : propName == "LastModifiedByUid" ? ( Row[ "LastModifiedByUid" ] == DBNull.Value )
                     : propName == "ProviderUid" ? ( Row[ "ProviderUid" ] == DBNull.Value )
                     : propName == "PatientUid" ? ( Row[ "PatientUid" ] == DBNull.Value )
                     : propName == "ServiceSiteUid" ? ( Row[ "ServiceSiteUid" ] == DBNull.Value )
                :
                    false
                    );
        }

        /// <summary>
        /// True only when all six listed columns are non-DBNull. A freshly created entity has five
        /// of them filled by the constructor, so it reports false until TransmissionType is set.
        /// TransmissionOutboundUid is also defaulted but is not checked here.
        /// </summary>
        public override bool IsComplete 
        { 
            get
            {
                return Row[ "IntegrationPartnerBackfillQueueUid" ] != DBNull.Value 
                     && Row[ "TransmissionType" ] != DBNull.Value 
                     && Row[ "Status" ] != DBNull.Value 
                     && Row[ "EnqueuedTimestamp" ] != DBNull.Value 
                     && Row[ "NextSendAttempt" ] != DBNull.Value 
                     && Row[ "NumberOfTransmissionAttempts" ] != DBNull.Value;
            }
        }
        
        /// <summary>
        /// Returns the named column as an object. For non-Guid columns a DBNull cell gives null;
        /// otherwise the value comes from the typed property, so dates arrive in local time. Value
        /// types are cast to a nullable type, or to object for Status, so that both branches of
        /// each conditional share one type with null.
        /// </summary>
        public override object GetProperty( string propName )
        {
            switch( propName )
            {
                // Guid columns are returned through their property without a DBNull check, unlike
                // every other column in this switch.
                case "IntegrationPartnerBackfillQueueUid": return IntegrationPartnerBackfillQueueUid;
                case "TransmissionOutboundUid": return TransmissionOutboundUid;
                case "TransmissionType": return Row[ "TransmissionType" ] == DBNull.Value ? null : TransmissionType;
                case "Status": return Row[ "Status" ] == DBNull.Value ? null : (object)Status;
                case "Description": return Row[ "Description" ] == DBNull.Value ? null : Description;
                case "RawMessage": return Row[ "RawMessage" ] == DBNull.Value ? null : RawMessage;
                case "TransmissionControlXML": return Row[ "TransmissionControlXML" ] == DBNull.Value ? null : TransmissionControlXML;
                case "ForeignObjectUid": return ForeignObjectUid;
                case "EnqueuedTimestamp": return Row[ "EnqueuedTimestamp" ] == DBNull.Value ? null : (System.DateTime?)EnqueuedTimestamp;
                case "NextSendAttempt": return Row[ "NextSendAttempt" ] == DBNull.Value ? null : (System.DateTime?)NextSendAttempt;
                case "LastTransmissionAttempt": return Row[ "LastTransmissionAttempt" ] == DBNull.Value ? null : (System.DateTime?)LastTransmissionAttempt;
                // The int? cast boxes the count. The result is therefore either null or a boxed
                // int, never DBNull.Value.
                case "NumberOfTransmissionAttempts": return Row[ "NumberOfTransmissionAttempts" ] == DBNull.Value ? null : (int?)NumberOfTransmissionAttempts;
                case "SuccessfulTransmissionTimestamp": return Row[ "SuccessfulTransmissionTimestamp" ] == DBNull.Value ? null : (System.DateTime?)SuccessfulTransmissionTimestamp;
                case "LastError": return Row[ "LastError" ] == DBNull.Value ? null : LastError;
                case "IntermediateGenerationData": return Row[ "IntermediateGenerationData" ] == DBNull.Value ? null : IntermediateGenerationData;
                case "StatusHistory": return Row[ "StatusHistory" ] == DBNull.Value ? null : StatusHistory;
                case "ExternalStatus": return Row[ "ExternalStatus" ] == DBNull.Value ? null : ExternalStatus;
                case "ExternalStatusDescription": return Row[ "ExternalStatusDescription" ] == DBNull.Value ? null : ExternalStatusDescription;
                case "LastModifiedDate": return Row[ "LastModifiedDate" ] == DBNull.Value ? null : (System.DateTime?)LastModifiedDate;
                case "LastModifiedByUid": return LastModifiedByUid;
                case "ProviderUid": return ProviderUid;
                case "PatientUid": return PatientUid;
                case "ServiceSiteUid": return ServiceSiteUid;
                // Names that are not columns of this table fall through to base.GetProperty.
                default: return base.GetProperty( propName );
            }
        }
        
        /// <summary>
        /// Sets the named column from an untyped value. The value is converted with
        /// Convert.ChangeType and then passed to the typed setter, so the setter's rules still
        /// apply, such as the UTC conversion for dates. For string, date, count and Status columns,
        /// null writes DBNull directly under the write lock.
        /// </summary>
        public override void SetProperty( string propName, object value )
        {
            switch( propName )
            {
                // Null becomes Guid.Empty before conversion. Convert.ChangeType returns a Guid
                // argument as it is, but a Guid in string form is not parsed: it throws
                // InvalidCastException.
                case "IntegrationPartnerBackfillQueueUid": IntegrationPartnerBackfillQueueUid = (System.Guid)Convert.ChangeType( value == null ? Guid.Empty : value, typeof(System.Guid) ); break;
                case "TransmissionOutboundUid": TransmissionOutboundUid = (System.Guid)Convert.ChangeType( value == null ? Guid.Empty : value, typeof(System.Guid) ); break;
                case "TransmissionType": if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ "TransmissionType" ] = DBNull.Value ); else TransmissionType = (string)Convert.ChangeType( value, typeof(string) ); break;
                // The input is turned into a short and then cast to Statuss. For example, 25, the
                // string "25" and Statuss.ReadyToTransmit all store ReadyToTransmit. The member
                // name as a string cannot be parsed as a short and throws FormatException.
                case "Status": if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ "Status" ] = DBNull.Value ); else Status = (Statuss)Convert.ChangeType( value, typeof(short) ); break;
                case "Description": if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ "Description" ] = DBNull.Value ); else Description = (string)Convert.ChangeType( value, typeof(string) ); break;
                case "RawMessage": if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ "RawMessage" ] = DBNull.Value ); else RawMessage = (string)Convert.ChangeType( value, typeof(string) ); break;
                case "TransmissionControlXML": if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ "TransmissionControlXML" ] = DBNull.Value ); else TransmissionControlXML = (string)Convert.ChangeType( value, typeof(string) ); break;
                case "ForeignObjectUid": ForeignObjectUid = (System.Guid)Convert.ChangeType( value == null ? Guid.Empty : value, typeof(System.Guid) ); break;
                // A non-null date passes through the EnqueuedTimestamp setter and is stored in
                // UTC. Null clears the column to DBNull, after which IsComplete reports false.
                case "EnqueuedTimestamp": if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ "EnqueuedTimestamp" ] = DBNull.Value ); else EnqueuedTimestamp = (System.DateTime)Convert.ChangeType( value, typeof(System.DateTime) ); break;
                case "NextSendAttempt": if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ "NextSendAttempt" ] = DBNull.Value ); else NextSendAttempt = (System.DateTime)Convert.ChangeType( value, typeof(System.DateTime) ); break;
                case "LastTransmissionAttempt": if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ "LastTransmissionAttempt" ] = DBNull.Value ); else LastTransmissionAttempt = (System.DateTime)Convert.ChangeType( value, typeof(System.DateTime) ); break;
                // Convert.ChangeType narrows other numeric types to int; for example, a long 3
                // becomes 3, while a value outside the int range throws OverflowException. A
                // numeric string such as "3" is parsed.
                case "NumberOfTransmissionAttempts": if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ "NumberOfTransmissionAttempts" ] = DBNull.Value ); else NumberOfTransmissionAttempts = (int)Convert.ChangeType( value, typeof(int) ); break;
                case "SuccessfulTransmissionTimestamp": if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ "SuccessfulTransmissionTimestamp" ] = DBNull.Value ); else SuccessfulTransmissionTimestamp = (System.DateTime)Convert.ChangeType( value, typeof(System.DateTime) ); break;
                case "LastError": if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ "LastError" ] = DBNull.Value ); else LastError = (string)Convert.ChangeType( value, typeof(string) ); break;
                case "IntermediateGenerationData": if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ "IntermediateGenerationData" ] = DBNull.Value ); else IntermediateGenerationData = (string)Convert.ChangeType( value, typeof(string) ); break;
                case "StatusHistory": if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ "StatusHistory" ] = DBNull.Value ); else StatusHistory = (string)Convert.ChangeType( value, typeof(string) ); break;
                case "ExternalStatus": if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ "ExternalStatus" ] = DBNull.Value ); else ExternalStatus = (string)Convert.ChangeType( value, typeof(string) ); break;
                case "ExternalStatusDescription": if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ "ExternalStatusDescription" ] = DBNull.Value ); else ExternalStatusDescription = (string)Convert.ChangeType( value, typeof(string) ); break;
                case "LastModifiedDate": if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ "LastModifiedDate" ] = DBNull.Value ); else LastModifiedDate = (System.DateTime)Convert.ChangeType( value, typeof(System.DateTime) ); break;
                case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType( value == null ? Guid.Empty : value, typeof(System.Guid) ); break;
                case "ProviderUid": ProviderUid = (System.Guid)Convert.ChangeType( value == null ? Guid.Empty : value, typeof(System.Guid) ); break;
                case "PatientUid": PatientUid = (System.Guid)Convert.ChangeType( value == null ? Guid.Empty : value, typeof(System.Guid) ); break;
                case "ServiceSiteUid": ServiceSiteUid = (System.Guid)Convert.ChangeType( value == null ? Guid.Empty : value, typeof(System.Guid) ); break;
                // Names that are not columns of this table are passed to base.SetProperty
                // unchanged.
                default:                 base.SetProperty( propName, value ); break;
            }
        }
        
   }
}
