using System;
using System.Data;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Generated base entity for one row of the integration partner backfill queue; the typed
    /// properties read and write the underlying DataRow through the entity map column names in
    /// emap.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class IntegrationPartnerBackfillQueueBase : EntityObject<IntegrationPartnerBackfillQueue>
    {
        public IntegrationPartnerBackfillQueueBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
        {
            // Defaults are filled only for newly created rows and only where a column is still
            // DBNull, so values already set on the row are kept and rows loaded from the store are
            // never altered.
            if( IsCreated )
            {
                // The defaults are written under the table's write lock so that other users of the
                // same context never see a half-initialised row.
                EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => 
                                                                                                            { 
                                                                                                                if( Row[ emap.IntegrationPartnerBackfillQueueUid ] == DBNull.Value )
                                                                                                                    Row[ emap.IntegrationPartnerBackfillQueueUid ] = Guid.NewGuid();
                                                                                                                if( Row[ emap.TransmissionOutboundUid ] == DBNull.Value )
                                                                                                                    Row[ emap.TransmissionOutboundUid ] = Guid.NewGuid();
                                                                                                                // A new item starts as Unprocessed, and its
                                                                                                                // NextSendAttempt equals its enqueue time, so it is
                                                                                                                // due at once.
                                                                                                                if( Row[ emap.Status ] == DBNull.Value )
                                                                                                                    Row[ emap.Status ] = Statuss.Unprocessed;
                                                                                                                // Timestamps are stored as UTC in the row; the
                                                                                                                // DateTime properties convert to local time only
                                                                                                                // when read.
                                                                                                                if( Row[ emap.EnqueuedTimestamp ] == DBNull.Value )
                                                                                                                    Row[ emap.EnqueuedTimestamp ] = DateTime.UtcNow;
                                                                                                                if( Row[ emap.NextSendAttempt ] == DBNull.Value )
                                                                                                                    Row[ emap.NextSendAttempt ] = DateTime.UtcNow;
                                                                                                                // The attempt counter starts at zero, so the first
                                                                                                                // send attempt takes it to 1 when the counter is
                                                                                                                // incremented.
                                                                                                                if( Row[ emap.NumberOfTransmissionAttempts ] == DBNull.Value )
                                                                                                                    Row[ emap.NumberOfTransmissionAttempts ] = 0;
                                                                                                            } );
            }
        }
                                                                                                            
        /// <summary>
        /// The primary key. The final flag passed to SetRowValue appears to be true for required
        /// columns, such as this key, and false for optional ones; IsComplete checks the required
        /// set.
        /// </summary>
        public virtual System.Guid IntegrationPartnerBackfillQueueUid
        {
            get { return GetRowValue<System.Guid>( emap.IntegrationPartnerBackfillQueueUid, false );  }
            set { SetRowValue<System.Guid>( emap.IntegrationPartnerBackfillQueueUid, value, true ); }
        }
                                                                                                            
        public virtual System.Guid TransmissionOutboundUid
        {
            get { return GetRowValue<System.Guid>( emap.TransmissionOutboundUid, false );  }
            set { SetRowValue<System.Guid>( emap.TransmissionOutboundUid, value, false ); }
        }
                                                                                                            
        public virtual string TransmissionType
        {
            get { return GetRowValue<string>( emap.TransmissionType, true );  }
            set { SetRowValue<string>( emap.TransmissionType, value, true ); }
        }
                                                                                                            
        /// <summary>
        /// Stored as the short value of Statuss, which is the enum's underlying type.
        /// </summary>
        public virtual Statuss Status
        {
            get { return GetRowValue<Statuss>( emap.Status, true );  }
            set { SetRowValue<Statuss>( emap.Status, value, true ); }
        }
        
        /// <summary>
        /// The values are spaced apart and increase as an item moves through the pipeline, from 0
        /// (Unprocessed) to 100 (Successful), with 500 for Failed. The numbers are what the table
        /// stores, so existing members must keep their values.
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
            get { return GetRowValue<string>( emap.Description, false );  }
            set { SetRowValue<string>( emap.Description, value, false ); }
        }
                                                                                                            
        public virtual string RawMessage
        {
            get { return GetRowValue<string>( emap.RawMessage, false );  }
            set { SetRowValue<string>( emap.RawMessage, value, false ); }
        }
                                                                                                            
        public virtual string TransmissionControlXML
        {
            get { return GetRowValue<string>( emap.TransmissionControlXML, false );  }
            set { SetRowValue<string>( emap.TransmissionControlXML, value, false ); }
        }
                                                                                                            
        /// <summary>
        /// A non-nullable Guid. A DBNull column is read back through GetRowValue rather than as
        /// null, and GetProperty returns it unchanged.
        /// </summary>
        public virtual System.Guid ForeignObjectUid
        {
            get { return GetRowValue<System.Guid>( emap.ForeignObjectUid, false );  }
            set { SetRowValue<System.Guid>( emap.ForeignObjectUid, value, false ); }
        }
                                                                                                            
        /// <summary>
        /// On read, a stored UTC value is converted to local time. DateTime.MinValue is passed
        /// through unchanged, so it keeps acting as the "no value" marker.
        /// </summary>
        public virtual System.DateTime EnqueuedTimestamp
        {
            get 
            { 
                DateTime val = GetRowValue<System.DateTime>( emap.EnqueuedTimestamp, true );
                if ( val != DateTime.MinValue ) val = val.ToLocalTime();
                return val;
            }
            set 
            { 
                // Convert.ChangeType on a DateTime returns the same value; the cast is kept only
                // because the same pattern is used for every date property.
                DateTime utcDate = (DateTime)Convert.ChangeType( value, typeof( DateTime ) );
                // MinValue is stored as is, because converting it to UTC could shift it below the
                // smallest DateTime in time zones ahead of UTC. Any other value is converted to
                // UTC. A value whose Kind is already Utc is left unchanged by ToUniversalTime.
                SetRowValue<System.DateTime>( emap.EnqueuedTimestamp, utcDate == DateTime.MinValue ? utcDate : utcDate.ToUniversalTime(), true ); 
            }
        }
        
        public virtual System.DateTime NextSendAttempt
        {
            get 
            { 
                DateTime val = GetRowValue<System.DateTime>( emap.NextSendAttempt, true );
                if ( val != DateTime.MinValue ) val = val.ToLocalTime();
                return val;
            }
            set 
            { 
                DateTime utcDate = (DateTime)Convert.ChangeType( value, typeof( DateTime ) );
                SetRowValue<System.DateTime>( emap.NextSendAttempt, utcDate == DateTime.MinValue ? utcDate : utcDate.ToUniversalTime(), true ); 
            }
        }
        
        public virtual System.DateTime LastTransmissionAttempt
        {
            get 
            { 
                DateTime val = GetRowValue<System.DateTime>( emap.LastTransmissionAttempt, false );
                if ( val != DateTime.MinValue ) val = val.ToLocalTime();
                return val;
            }
            set 
            { 
                DateTime utcDate = (DateTime)Convert.ChangeType( value, typeof( DateTime ) );
                SetRowValue<System.DateTime>( emap.LastTransmissionAttempt, utcDate == DateTime.MinValue ? utcDate : utcDate.ToUniversalTime(), false ); 
            }
        }
        
        /// <summary>
        /// Nullable view of LastTransmissionAttempt. DBNull maps to null here, while the plain
        /// property would give the MinValue default. Use this property to tell "never attempted"
        /// apart from a real time.
        /// </summary>
        public virtual System.DateTime? LastTransmissionAttemptNull
        {
            get 
            { 
                return EntityObjectLockExtension.PerformUsingReadLock( Context.EntityObjectLock, emap.TableName, () => 
                    { 
                        object obj = Row[ emap.LastTransmissionAttempt ];
                        // The row is read inside the read lock and then the plain getter is
                        // called, so that the local-time conversion stays in one place.
                        return obj == DBNull.Value ? (System.DateTime?)null : LastTransmissionAttempt;
                    } );
            }
            set 
            { 
                EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => 
                    {
                        // Setting null clears the column to DBNull. Any other value goes through
                        // the plain setter, so it is still stored as UTC.
                        if( value == null ) 
                            Row[ emap.LastTransmissionAttempt ] = DBNull.Value; 
                         else
                            LastTransmissionAttempt = value.Value;
                    } ); 
            }
        }
                                                                                                            
        /// <summary>
        /// Required column. It is set to 0 for new rows by the constructor.
        /// </summary>
        public virtual int NumberOfTransmissionAttempts
        {
            get { return GetRowValue<int>( emap.NumberOfTransmissionAttempts, true );  }
            set { SetRowValue<int>( emap.NumberOfTransmissionAttempts, value, true ); }
        }
                                                                                                            
        public virtual System.DateTime SuccessfulTransmissionTimestamp
        {
            get 
            { 
                DateTime val = GetRowValue<System.DateTime>( emap.SuccessfulTransmissionTimestamp, false );
                if ( val != DateTime.MinValue ) val = val.ToLocalTime();
                return val;
            }
            set 
            { 
                DateTime utcDate = (DateTime)Convert.ChangeType( value, typeof( DateTime ) );
                SetRowValue<System.DateTime>( emap.SuccessfulTransmissionTimestamp, utcDate == DateTime.MinValue ? utcDate : utcDate.ToUniversalTime(), false ); 
            }
        }
        
        /// <summary>
        /// Nullable view of SuccessfulTransmissionTimestamp. It returns null while the column is
        /// DBNull, which is the state of an item that has never been sent successfully.
        /// </summary>
        public virtual System.DateTime? SuccessfulTransmissionTimestampNull
        {
            get 
            { 
                return EntityObjectLockExtension.PerformUsingReadLock( Context.EntityObjectLock, emap.TableName, () => 
                    { 
                        object obj = Row[ emap.SuccessfulTransmissionTimestamp ];
                        return obj == DBNull.Value ? (System.DateTime?)null : SuccessfulTransmissionTimestamp;
                    } );
            }
            set 
            { 
                EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => 
                    {
                        if( value == null ) 
                            Row[ emap.SuccessfulTransmissionTimestamp ] = DBNull.Value; 
                         else
                            SuccessfulTransmissionTimestamp = value.Value;
                    } ); 
            }
        }
                                                                                                            
        public virtual string LastError
        {
            get { return GetRowValue<string>( emap.LastError, false );  }
            set { SetRowValue<string>( emap.LastError, value, false ); }
        }
                                                                                                            
        public virtual string IntermediateGenerationData
        {
            get { return GetRowValue<string>( emap.IntermediateGenerationData, false );  }
            set { SetRowValue<string>( emap.IntermediateGenerationData, value, false ); }
        }
                                                                                                            
        public virtual string StatusHistory
        {
            get { return GetRowValue<string>( emap.StatusHistory, false );  }
            set { SetRowValue<string>( emap.StatusHistory, value, false ); }
        }
                                                                                                            
        public virtual string ExternalStatus
        {
            get { return GetRowValue<string>( emap.ExternalStatus, false );  }
            set { SetRowValue<string>( emap.ExternalStatus, value, false ); }
        }
                                                                                                            
        public virtual string ExternalStatusDescription
        {
            get { return GetRowValue<string>( emap.ExternalStatusDescription, false );  }
            set { SetRowValue<string>( emap.ExternalStatusDescription, value, false ); }
        }
                                                                                                            
        public virtual System.DateTime LastModifiedDate
        {
            get 
            { 
                DateTime val = GetRowValue<System.DateTime>( emap.LastModifiedDate, false );
                if ( val != DateTime.MinValue ) val = val.ToLocalTime();
                return val;
            }
            set 
            { 
                DateTime utcDate = (DateTime)Convert.ChangeType( value, typeof( DateTime ) );
                SetRowValue<System.DateTime>( emap.LastModifiedDate, utcDate == DateTime.MinValue ? utcDate : utcDate.ToUniversalTime(), false ); 
            }
        }
        
        /// <summary>
        /// Nullable view of LastModifiedDate. It returns null while the column is DBNull, and it
        /// stores non-null values as UTC through the plain setter.
        /// </summary>
        public virtual System.DateTime? LastModifiedDateNull
        {
            get 
            { 
                return EntityObjectLockExtension.PerformUsingReadLock( Context.EntityObjectLock, emap.TableName, () => 
                    { 
                        object obj = Row[ emap.LastModifiedDate ];
                        return obj == DBNull.Value ? (System.DateTime?)null : LastModifiedDate;
                    } );
            }
            set 
            { 
                EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => 
                    {
                        if( value == null ) 
                            Row[ emap.LastModifiedDate ] = DBNull.Value; 
                         else
                            LastModifiedDate = value.Value;
                    } ); 
            }
        }
                                                                                                            
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>( emap.LastModifiedByUid, false );  }
            set { SetRowValue<System.Guid>( emap.LastModifiedByUid, value, false ); }
        }
                                                                                                            
        public virtual System.Guid ProviderUid
        {
            get { return GetRowValue<System.Guid>( emap.ProviderUid, false );  }
            set { SetRowValue<System.Guid>( emap.ProviderUid, value, false ); }
        }
                                                                                                            
        public virtual System.Guid PatientUid
        {
            get { return GetRowValue<System.Guid>( emap.PatientUid, false );  }
            set { SetRowValue<System.Guid>( emap.PatientUid, value, false ); }
        }
                                                                                                            
        public virtual System.Guid ServiceSiteUid
        {
            get { return GetRowValue<System.Guid>( emap.ServiceSiteUid, false );  }
            set { SetRowValue<System.Guid>( emap.ServiceSiteUid, value, false ); }
        }
        
        /// <summary>
        /// Checks the raw row for DBNull under a read lock. A property name that is not recognised
        /// gives false, not an exception.
        /// </summary>
        public override bool IsDBNullValue( string propName )
        {
            return EntityObjectLockExtension.PerformUsingReadLock( Context.EntityObjectLock, emap.TableName, () =>
                    propName == emap.IntegrationPartnerBackfillQueueUid ? ( Row[ emap.IntegrationPartnerBackfillQueueUid ] == DBNull.Value )
                     : propName == emap.TransmissionOutboundUid ? ( Row[ emap.TransmissionOutboundUid ] == DBNull.Value )
                     : propName == emap.TransmissionType ? ( Row[ emap.TransmissionType ] == DBNull.Value )
                     : propName == emap.Status ? ( Row[ emap.Status ] == DBNull.Value )
                     : propName == emap.Description ? ( Row[ emap.Description ] == DBNull.Value )
                     : propName == emap.RawMessage ? ( Row[ emap.RawMessage ] == DBNull.Value )
                     : propName == emap.TransmissionControlXML ? ( Row[ emap.TransmissionControlXML ] == DBNull.Value )
                     : propName == emap.ForeignObjectUid ? ( Row[ emap.ForeignObjectUid ] == DBNull.Value )
                     : propName == emap.EnqueuedTimestamp ? ( Row[ emap.EnqueuedTimestamp ] == DBNull.Value )
                     : propName == emap.NextSendAttempt ? ( Row[ emap.NextSendAttempt ] == DBNull.Value )
                     : propName == emap.LastTransmissionAttempt ? ( Row[ emap.LastTransmissionAttempt ] == DBNull.Value )
                     : propName == emap.NumberOfTransmissionAttempts ? ( Row[ emap.NumberOfTransmissionAttempts ] == DBNull.Value )
                     : propName == emap.SuccessfulTransmissionTimestamp ? ( Row[ emap.SuccessfulTransmissionTimestamp ] == DBNull.Value )
                     : propName == emap.LastError ? ( Row[ emap.LastError ] == DBNull.Value )
                     : propName == emap.IntermediateGenerationData ? ( Row[ emap.IntermediateGenerationData ] == DBNull.Value )
                     : propName == emap.StatusHistory ? ( Row[ emap.StatusHistory ] == DBNull.Value )
                     : propName == emap.ExternalStatus ? ( Row[ emap.ExternalStatus ] == DBNull.Value )
                     : propName == emap.ExternalStatusDescription ? ( Row[ emap.ExternalStatusDescription ] == DBNull.Value )
                     : propName == emap.LastModifiedDate ? ( Row[ emap.LastModifiedDate ] == DBNull.Value )
                     : propName == emap.LastModifiedByUid ? ( Row[ emap.LastModifiedByUid ] == DBNull.Value )
                     : propName == emap.ProviderUid ? ( Row[ emap.ProviderUid ] == DBNull.Value )
                     : propName == emap.PatientUid ? ( Row[ emap.PatientUid ] == DBNull.Value )
                     : propName == emap.ServiceSiteUid ? ( Row[ emap.ServiceSiteUid ] == DBNull.Value )
                :
                    false
                    );
        }

        /// <summary>
        /// True only when every column that is required by this entity holds a value.
        /// TransmissionType is the one required column that the constructor does not default, so
        /// the caller must set it before IsComplete is true.
        /// </summary>
        public override bool IsComplete 
        { 
            get
            {
                return Row[ emap.IntegrationPartnerBackfillQueueUid ] != DBNull.Value 
                     && Row[ emap.TransmissionType ] != DBNull.Value 
                     && Row[ emap.Status ] != DBNull.Value 
                     && Row[ emap.EnqueuedTimestamp ] != DBNull.Value 
                     && Row[ emap.NextSendAttempt ] != DBNull.Value 
                     && Row[ emap.NumberOfTransmissionAttempts ] != DBNull.Value;
            }
        }
        
        /// <summary>
        /// Gives access to a property by its name. Nullable columns come back as null when they
        /// hold DBNull, while Guid columns always return their typed value. Names that are not
        /// listed here are passed on to the base class.
        /// </summary>
        public override object GetProperty( string propName )
        {
            switch( propName )
            {
                case emap.IntegrationPartnerBackfillQueueUid: return IntegrationPartnerBackfillQueueUid;
                case emap.TransmissionOutboundUid: return TransmissionOutboundUid;
                case emap.TransmissionType: return Row[ emap.TransmissionType ] == DBNull.Value ? null : TransmissionType;
                case emap.Status: return Row[ emap.Status ] == DBNull.Value ? null : (object)Status;
                case emap.Description: return Row[ emap.Description ] == DBNull.Value ? null : Description;
                case emap.RawMessage: return Row[ emap.RawMessage ] == DBNull.Value ? null : RawMessage;
                case emap.TransmissionControlXML: return Row[ emap.TransmissionControlXML ] == DBNull.Value ? null : TransmissionControlXML;
                case emap.ForeignObjectUid: return ForeignObjectUid;
                case emap.EnqueuedTimestamp: return Row[ emap.EnqueuedTimestamp ] == DBNull.Value ? null : (System.DateTime?)EnqueuedTimestamp;
                case emap.NextSendAttempt: return Row[ emap.NextSendAttempt ] == DBNull.Value ? null : (System.DateTime?)NextSendAttempt;
                case emap.LastTransmissionAttempt: return Row[ emap.LastTransmissionAttempt ] == DBNull.Value ? null : (System.DateTime?)LastTransmissionAttempt;
                case emap.NumberOfTransmissionAttempts: return Row[ emap.NumberOfTransmissionAttempts ] == DBNull.Value ? null : (int?)NumberOfTransmissionAttempts;
                case emap.SuccessfulTransmissionTimestamp: return Row[ emap.SuccessfulTransmissionTimestamp ] == DBNull.Value ? null : (System.DateTime?)SuccessfulTransmissionTimestamp;
                case emap.LastError: return Row[ emap.LastError ] == DBNull.Value ? null : LastError;
                case emap.IntermediateGenerationData: return Row[ emap.IntermediateGenerationData ] == DBNull.Value ? null : IntermediateGenerationData;
                case emap.StatusHistory: return Row[ emap.StatusHistory ] == DBNull.Value ? null : StatusHistory;
                case emap.ExternalStatus: return Row[ emap.ExternalStatus ] == DBNull.Value ? null : ExternalStatus;
                case emap.ExternalStatusDescription: return Row[ emap.ExternalStatusDescription ] == DBNull.Value ? null : ExternalStatusDescription;
                case emap.LastModifiedDate: return Row[ emap.LastModifiedDate ] == DBNull.Value ? null : (System.DateTime?)LastModifiedDate;
                case emap.LastModifiedByUid: return LastModifiedByUid;
                case emap.ProviderUid: return ProviderUid;
                case emap.PatientUid: return PatientUid;
                case emap.ServiceSiteUid: return ServiceSiteUid;
                default: return base.GetProperty( propName );
            }
        }
        
        /// <summary>
        /// Sets a property by name from an untyped value. For most columns, null clears the column
        /// to DBNull; for Guid columns, null becomes Guid.Empty. A value that cannot be converted
        /// makes Convert.ChangeType throw.
        /// </summary>
        public override void SetProperty( string propName, object value )
        {
            switch( propName )
            {
                case emap.IntegrationPartnerBackfillQueueUid: IntegrationPartnerBackfillQueueUid = (System.Guid)Convert.ChangeType( value == null ? Guid.Empty : value, typeof(System.Guid) ); break;
                case emap.TransmissionOutboundUid: TransmissionOutboundUid = (System.Guid)Convert.ChangeType( value == null ? Guid.Empty : value, typeof(System.Guid) ); break;
                case emap.TransmissionType: if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ emap.TransmissionType ] = DBNull.Value ); else TransmissionType = (string)Convert.ChangeType( value, typeof(string) ); break;
                // The value is converted to short first and then cast to the enum, so numeric
                // input of any integral type, such as an int of 25, becomes
                // Statuss.ReadyToTransmit. A number with no matching member is still accepted by
                // the cast.
                case emap.Status: if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ emap.Status ] = DBNull.Value ); else Status = (Statuss)Convert.ChangeType( value, typeof(short) ); break;
                case emap.Description: if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ emap.Description ] = DBNull.Value ); else Description = (string)Convert.ChangeType( value, typeof(string) ); break;
                case emap.RawMessage: if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ emap.RawMessage ] = DBNull.Value ); else RawMessage = (string)Convert.ChangeType( value, typeof(string) ); break;
                case emap.TransmissionControlXML: if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ emap.TransmissionControlXML ] = DBNull.Value ); else TransmissionControlXML = (string)Convert.ChangeType( value, typeof(string) ); break;
                case emap.ForeignObjectUid: ForeignObjectUid = (System.Guid)Convert.ChangeType( value == null ? Guid.Empty : value, typeof(System.Guid) ); break;
                // Because ToUniversalTime is called here and again in the setter, a value with
                // Kind Local or Unspecified is converted to UTC once. The second call leaves the
                // resulting Utc value unchanged.
                case emap.EnqueuedTimestamp: if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ emap.EnqueuedTimestamp ] = DBNull.Value ); else EnqueuedTimestamp = ((System.DateTime)Convert.ChangeType( value, typeof(System.DateTime) )).ToUniversalTime(); break;
                case emap.NextSendAttempt: if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ emap.NextSendAttempt ] = DBNull.Value ); else NextSendAttempt = ((System.DateTime)Convert.ChangeType( value, typeof(System.DateTime) )).ToUniversalTime(); break;
                case emap.LastTransmissionAttempt: if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ emap.LastTransmissionAttempt ] = DBNull.Value ); else LastTransmissionAttempt = ((System.DateTime)Convert.ChangeType( value, typeof(System.DateTime) )).ToUniversalTime(); break;
                case emap.NumberOfTransmissionAttempts: if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ emap.NumberOfTransmissionAttempts ] = DBNull.Value ); else NumberOfTransmissionAttempts = (int)Convert.ChangeType( value, typeof(int) ); break;
                case emap.SuccessfulTransmissionTimestamp: if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ emap.SuccessfulTransmissionTimestamp ] = DBNull.Value ); else SuccessfulTransmissionTimestamp = ((System.DateTime)Convert.ChangeType( value, typeof(System.DateTime) )).ToUniversalTime(); break;
                case emap.LastError: if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ emap.LastError ] = DBNull.Value ); else LastError = (string)Convert.ChangeType( value, typeof(string) ); break;
                case emap.IntermediateGenerationData: if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ emap.IntermediateGenerationData ] = DBNull.Value ); else IntermediateGenerationData = (string)Convert.ChangeType( value, typeof(string) ); break;
                case emap.StatusHistory: if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ emap.StatusHistory ] = DBNull.Value ); else StatusHistory = (string)Convert.ChangeType( value, typeof(string) ); break;
                case emap.ExternalStatus: if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ emap.ExternalStatus ] = DBNull.Value ); else ExternalStatus = (string)Convert.ChangeType( value, typeof(string) ); break;
                case emap.ExternalStatusDescription: if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ emap.ExternalStatusDescription ] = DBNull.Value ); else ExternalStatusDescription = (string)Convert.ChangeType( value, typeof(string) ); break;
                case emap.LastModifiedDate: if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => Row[ emap.LastModifiedDate ] = DBNull.Value ); else LastModifiedDate = ((System.DateTime)Convert.ChangeType( value, typeof(System.DateTime) )).ToUniversalTime(); break;
                case emap.LastModifiedByUid: LastModifiedByUid = (System.Guid)Convert.ChangeType( value == null ? Guid.Empty : value, typeof(System.Guid) ); break;
                case emap.ProviderUid: ProviderUid = (System.Guid)Convert.ChangeType( value == null ? Guid.Empty : value, typeof(System.Guid) ); break;
                case emap.PatientUid: PatientUid = (System.Guid)Convert.ChangeType( value == null ? Guid.Empty : value, typeof(System.Guid) ); break;
                case emap.ServiceSiteUid: ServiceSiteUid = (System.Guid)Convert.ChangeType( value == null ? Guid.Empty : value, typeof(System.Guid) ); break;
                default:                 base.SetProperty( propName, value ); break;
            }
        }
        
   }
}
