using System;
using System.Data;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Xml.Serialization;

using Neo;
using Neo.ApplicationFramework.Interfaces;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public partial class PatientProcedureBase : EntityObject<PatientProcedure> , IXmlEntityObject
    {
        #region Constructor
        /// <summary>
        /// Builds the entity over an existing DataRow in the given ObjectContext. Defaults are
        /// filled in only for newly created rows, so rows loaded from storage keep their stored
        /// values, including nulls.
        /// </summary>
        public PatientProcedureBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
        {
            if( this.IsCreated )
            {
                // Defaults are written under the table's write lock so no reader of this table
                // sees a half-initialised row. Each column is set only if it is still DBNull, so
                // any value the creator already put in the row is kept.
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    if( this.Row[ PatientProcedures._PatientProcedureUid ] == DBNull.Value )
                    {
                        // A new row gets a fresh Guid as its key, unless the creator already
                        // supplied one. IsComplete requires this column to be non-null.
                        this.Row[ PatientProcedures._PatientProcedureUid ] = Guid.NewGuid();
                    }
                    if( this.Row[ PatientProcedures._IsDelete ] == DBNull.Value )
                    {
                        // IsDelete, DisplayOrder and IsPatientInput get defaults because
                        // IsComplete requires them to be non-null. Their getters also fall back to
                        // HandleNullValueForProperty when the column is null.
                        this.Row[ PatientProcedures._IsDelete ] = false;
                    }
                    if( this.Row[ PatientProcedures._DisplayOrder ] == DBNull.Value )
                    {
                        this.Row[ PatientProcedures._DisplayOrder ] = (int)0;
                    }
                    if( this.Row[ PatientProcedures._RecordDateTime ] == DBNull.Value )
                    {
                        // RecordDateTime, SortDate and LastModifiedDate are stored in UTC. Their
                        // getters convert to local time on read, so the stored value must be
                        // UtcNow and not Now.
                        this.Row[ PatientProcedures._RecordDateTime ] = DateTime.UtcNow;
                    }
                    if( this.Row[ PatientProcedures._SortDate ] == DBNull.Value )
                    {
                        // SortDate starts at the creation instant. A new record therefore sorts by
                        // when it was entered until a caller sets another date.
                        this.Row[ PatientProcedures._SortDate ] = DateTime.UtcNow;
                    }
                    if( this.Row[ PatientProcedures._IsPatientInput ] == DBNull.Value )
                    {
                        this.Row[ PatientProcedures._IsPatientInput ] = false;
                    }
                    if( this.Row[ PatientProcedures._LastModifiedDate ] == DBNull.Value )
                    {
                        this.Row[ PatientProcedures._LastModifiedDate ] = DateTime.UtcNow;
                    }
                } );
            }
            
            
            // The history relation is built with Rule.Cascade as its second rule, while the
            // attachment relation uses Rule.None for both. That second rule is how deleting this
            // record treats its history rows, and the two relations differ here.
            this._PatientProcedureHistoryPatientProcedure = new PatientProcedureHistoryRelation( this , "PatientProcedureHistoryPatientProcedure", Rule.None , Rule.Cascade);
            // The name given to AddRelation must match a relation in the entity map.
            // GetRelationInfo looks it up by that same string.
            this.AddRelation( "PatientProcedureHistoryPatientProcedure" , this.EntityMap.GetRelationInfo( "PatientProcedureHistoryPatientProcedure") , this._PatientProcedureHistoryPatientProcedure );
            this._RelAttachmentGroupPatientProcedure = new RelAttachmentGroupRelation( this , "RelAttachmentGroupPatientProcedure", Rule.None , Rule.None);
            this.AddRelation( "RelAttachmentGroupPatientProcedure" , this.EntityMap.GetRelationInfo( "RelAttachmentGroupPatientProcedure") , this._RelAttachmentGroupPatientProcedure );
            // The lookup relations below are registered by name only, with no relation object kept
            // in a field. Their properties read the foreign-key column directly and resolve it
            // through GetRelatedObject.
            this.AddRelation( "HistoryGroup" , this.EntityMap.GetRelationInfo( "HistoryGroup") );
            this.AddRelation( "NegationReason" , this.EntityMap.GetRelationInfo( "NegationReason") );
            this.AddRelation( "Procedure" , this.EntityMap.GetRelationInfo( "Procedure") );
            this.AddRelation( "ProcedureHistoryStatus" , this.EntityMap.GetRelationInfo( "ProcedureHistoryStatus") );
            this.AddRelation( "OrderedVisitProcedure" , this.EntityMap.GetRelationInfo( "OrderedVisitProcedure") );
            this.AddRelation( "Patient" , this.EntityMap.GetRelationInfo( "Patient") );
            this.AddRelation( "PerformVisitProcedure" , this.EntityMap.GetRelationInfo( "PerformVisitProcedure") );
            this.AddRelation( "ProcedureHistoryTerm" , this.EntityMap.GetRelationInfo( "ProcedureHistoryTerm") );
            this.AddRelation( "Visit" , this.EntityMap.GetRelationInfo( "Visit") );
            // The two TimeFrame fields are built last, once the row, context and relations exist,
            // because each TimeFrame is given this entity.
            ReloadXmlProperties();
        }

        /// <summary>
        /// These relation objects are created once in the constructor and exposed by read-only
        /// properties, so callers always get the same instance.
        /// </summary>
        private readonly PatientProcedureHistoryRelation _PatientProcedureHistoryPatientProcedure;
        private readonly RelAttachmentGroupRelation _RelAttachmentGroupPatientProcedure;
        #endregion

        #region Public Properties
        public virtual System.Guid PatientProcedureUid
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    // A detached or deleted row can no longer be read safely, so every scalar
                    // getter returns a fixed fallback instead. Here that fallback is Guid.Empty,
                    // which is the same value an unset key returns.
                    if( this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted )
                    {
                        return System.Guid.Empty;
                    }
                    object v = this.Row[ PatientProcedures._PatientProcedureUid ];
                    return  (System.Guid) ( v != DBNull.Value ? v : System.Guid.Empty ) ;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    // Guid.Empty is stored as DBNull, so Empty and null are one state. Setting
                    // Empty clears the link, IsDBNullValue then reports true, and reading gives
                    // Empty again.
                    return this.Row[ PatientProcedures._PatientProcedureUid ] = ( !System.Guid.Empty.Equals( value ) ? (object)value : DBNull.Value );
                } );
            }
        }

        public virtual System.Guid PatientUid
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    if( this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted )
                    {
                        return System.Guid.Empty;
                    }
                    object v = this.Row[ PatientProcedures._PatientUid ];
                    return  (System.Guid) ( v != DBNull.Value ? v : System.Guid.Empty ) ;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    // PatientUid follows the same Empty-to-DBNull rule. Setting Guid.Empty leaves
                    // the row failing IsComplete, which requires a patient.
                    return this.Row[ PatientProcedures._PatientUid ] = ( !System.Guid.Empty.Equals( value ) ? (object)value : DBNull.Value );
                } );
            }
        }

        public virtual string Code
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    if( this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted )
                    {
                        return null;
                    }
                    object v = this.Row[ PatientProcedures._Code ];
                    return  (System.String) ( v != DBNull.Value ? v : null ) ;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    // A null string is stored as DBNull and reads back as null. An empty string is
                    // stored as it is and kept distinct from null.
                    return this.Row[ PatientProcedures._Code ] = (object)value ?? DBNull.Value;
                } );
            }
        }

        public virtual string TermName
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    if( this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted )
                    {
                        return null;
                    }
                    object v = this.Row[ PatientProcedures._TermName ];
                    return  (System.String) ( v != DBNull.Value ? v : null ) ;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    return this.Row[ PatientProcedures._TermName ] = (object)value ?? DBNull.Value;
                } );
            }
        }

        public virtual string ShortDescription
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    if( this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted )
                    {
                        return null;
                    }
                    object v = this.Row[ PatientProcedures._ShortDescription ];
                    return  (System.String) ( v != DBNull.Value ? v : null ) ;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    return this.Row[ PatientProcedures._ShortDescription ] = (object)value ?? DBNull.Value;
                } );
            }
        }

        public virtual System.Guid ProcedureHistoryTermUid
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    if( this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted )
                    {
                        return System.Guid.Empty;
                    }
                    object v = this.Row[ PatientProcedures._ProcedureHistoryTermUid ];
                    return  (System.Guid) ( v != DBNull.Value ? v : System.Guid.Empty ) ;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    return this.Row[ PatientProcedures._ProcedureHistoryTermUid ] = ( !System.Guid.Empty.Equals( value ) ? (object)value : DBNull.Value );
                } );
            }
        }

        public virtual System.Guid VisitUid
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    if( this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted )
                    {
                        return System.Guid.Empty;
                    }
                    object v = this.Row[ PatientProcedures._VisitUid ];
                    return  (System.Guid) ( v != DBNull.Value ? v : System.Guid.Empty ) ;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    return this.Row[ PatientProcedures._VisitUid ] = ( !System.Guid.Empty.Equals( value ) ? (object)value : DBNull.Value );
                } );
            }
        }

        public virtual System.Guid PerformVisitProcedureUid
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    if( this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted )
                    {
                        return System.Guid.Empty;
                    }
                    object v = this.Row[ PatientProcedures._PerformVisitProcedureUid ];
                    return  (System.Guid) ( v != DBNull.Value ? v : System.Guid.Empty ) ;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    return this.Row[ PatientProcedures._PerformVisitProcedureUid ] = ( !System.Guid.Empty.Equals( value ) ? (object)value : DBNull.Value );
                } );
            }
        }

        public virtual System.Guid OrderedVisitProcedureUid
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    if( this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted )
                    {
                        return System.Guid.Empty;
                    }
                    object v = this.Row[ PatientProcedures._OrderedVisitProcedureUid ];
                    return  (System.Guid) ( v != DBNull.Value ? v : System.Guid.Empty ) ;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    return this.Row[ PatientProcedures._OrderedVisitProcedureUid ] = ( !System.Guid.Empty.Equals( value ) ? (object)value : DBNull.Value );
                } );
            }
        }

        public virtual System.Guid ProcedureUid
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    if( this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted )
                    {
                        return System.Guid.Empty;
                    }
                    object v = this.Row[ PatientProcedures._ProcedureUid ];
                    return  (System.Guid) ( v != DBNull.Value ? v : System.Guid.Empty ) ;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    return this.Row[ PatientProcedures._ProcedureUid ] = ( !System.Guid.Empty.Equals( value ) ? (object)value : DBNull.Value );
                } );
            }
        }

        public virtual System.Guid HistoryGroupUid
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    if( this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted )
                    {
                        return System.Guid.Empty;
                    }
                    object v = this.Row[ PatientProcedures._HistoryGroupUid ];
                    return  (System.Guid) ( v != DBNull.Value ? v : System.Guid.Empty ) ;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    return this.Row[ PatientProcedures._HistoryGroupUid ] = ( !System.Guid.Empty.Equals( value ) ? (object)value : DBNull.Value );
                } );
            }
        }

        public virtual System.Guid ProcedureHistoryStatusUid
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    if( this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted )
                    {
                        return System.Guid.Empty;
                    }
                    object v = this.Row[ PatientProcedures._ProcedureHistoryStatusUid ];
                    return  (System.Guid) ( v != DBNull.Value ? v : System.Guid.Empty ) ;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    return this.Row[ PatientProcedures._ProcedureHistoryStatusUid ] = ( !System.Guid.Empty.Equals( value ) ? (object)value : DBNull.Value );
                } );
            }
        }

        public virtual System.Guid NegationReasonUid
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    if( this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted )
                    {
                        return System.Guid.Empty;
                    }
                    object v = this.Row[ PatientProcedures._NegationReasonUid ];
                    return  (System.Guid) ( v != DBNull.Value ? v : System.Guid.Empty ) ;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    return this.Row[ PatientProcedures._NegationReasonUid ] = ( !System.Guid.Empty.Equals( value ) ? (object)value : DBNull.Value );
                } );
            }
        }


        private TimeFrame performTimeFrame;
        	 public virtual TimeFrame PerformTimeFrame
          {
             get { return performTimeFrame; }
             // Assigning PerformTimeFrame copies the given frame's content into the existing
             // object instead of replacing it. The TimeFrame bound to this entity is kept, and
             // holders of the old reference see the new values.
             set { performTimeFrame.CopyFrom(value); }
           }
		

        public virtual NeoDate PerformDate
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    if( this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted )
                    {
                        // A detached or deleted row returns NeoDate.Null, while a live row with a
                        // null column returns default(NeoDate). Callers that test HasValue treat
                        // both as unset.
                        return NeoDate.Null;
                    }
                    object v = this.Row[ PatientProcedures._PerformDate ];
                    if( v == DBNull.Value ) {
                        return default( NeoDate );
                    }
                    return new NeoDate( (DateTime) v);
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    // A NeoDate without a value is stored as DBNull. Otherwise only its DateTime
                    // is stored, with no UTC conversion, unlike RecordDateTime and SortDate.
                    return this.Row[ PatientProcedures._PerformDate ] = ( !value.HasValue ? DBNull.Value : (object)value.DateTime );                } );
            }
        }

        private TimeFrame resultTimeFrame;
        	 public virtual TimeFrame ResultTimeFrame
          {
             get { return resultTimeFrame; }
             // As with PerformTimeFrame, assigning copies into the existing ResultTimeFrame and
             // keeps the instance created by ReloadXmlProperties.
             set { resultTimeFrame.CopyFrom(value); }
           }
		

        public virtual NeoDate ResultDate
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    if( this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted )
                    {
                        return NeoDate.Null;
                    }
                    object v = this.Row[ PatientProcedures._ResultDate ];
                    if( v == DBNull.Value ) {
                        return default( NeoDate );
                    }
                    return new NeoDate( (DateTime) v);
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    return this.Row[ PatientProcedures._ResultDate ] = ( !value.HasValue ? DBNull.Value : (object)value.DateTime );                } );
            }
        }

        public virtual NeoDate OrderDate
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    if( this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted )
                    {
                        return NeoDate.Null;
                    }
                    object v = this.Row[ PatientProcedures._OrderDate ];
                    if( v == DBNull.Value ) {
                        return default( NeoDate );
                    }
                    return new NeoDate( (DateTime) v);
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    return this.Row[ PatientProcedures._OrderDate ] = ( !value.HasValue ? DBNull.Value : (object)value.DateTime );                } );
            }
        }

        public virtual bool IsDelete
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    if( this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted )
                    {
                        return false;
                    }
                    object v = this.Row[ PatientProcedures._IsDelete ];
                    // A null IsDelete column is passed to HandleNullValueForProperty, and its
                    // result is cast to bool. New rows never reach this because the constructor
                    // sets false.
                    return  (System.Boolean) ( v != DBNull.Value ? v : HandleNullValueForProperty( "IsDelete" ) ) ;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    // The value is always written, with no null mapping. To clear the column, use
                    // SetProperty with null.
                    return this.Row[ PatientProcedures._IsDelete ] = (object)value;
                } );
            }
        }

        public virtual string Notes
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    if( this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted )
                    {
                        return null;
                    }
                    object v = this.Row[ PatientProcedures._Notes ];
                    return  (System.String) ( v != DBNull.Value ? v : null ) ;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    return this.Row[ PatientProcedures._Notes ] = (object)value ?? DBNull.Value;
                } );
            }
        }

        public virtual int DisplayOrder
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    if( this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted )
                    {
                        return 0;
                    }
                    object v = this.Row[ PatientProcedures._DisplayOrder ];
                    // A null DisplayOrder is passed to HandleNullValueForProperty, and its result
                    // is cast to int. The constructor defaults new rows to 0.
                    return  (System.Int32) ( v != DBNull.Value ? v : HandleNullValueForProperty( "DisplayOrder" ) ) ;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    return this.Row[ PatientProcedures._DisplayOrder ] = (object)value;
                } );
            }
        }

        public virtual System.DateTime RecordDateTime
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    if( this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted )
                    {
                        return DateTime.MinValue;
                    }
                    object v = this.Row[ PatientProcedures._RecordDateTime ];
                    if( v == DBNull.Value ) {
                        return DateTime.MinValue;
                    }
                    // The column holds UTC and the getter returns local time. A stored 12:00 UTC
                    // reads back as 14:00 on a machine at UTC+2. Code that writes the row directly
                    // must store UTC.
                    return ( (DateTime) v ).ToLocalTime();
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    // Convert.ChangeType turns the boxed value back into a DateTime before
                    // ToUniversalTime. A value whose Kind is Local or Unspecified is shifted from
                    // local to UTC. A value with Kind Utc is stored unchanged.
                    return this.Row[ PatientProcedures._RecordDateTime ] = (object) ( ( (DateTime) Convert.ChangeType( value, typeof( DateTime ) ) ).ToUniversalTime() );
                } );
            }
        }

        /// <summary>
        /// Nullable view of RecordDateTime. It returns null when the column is DBNull instead of
        /// the DateTime.MinValue that RecordDateTime returns, so an unset time can be told apart
        /// from a real one.
        /// </summary>
        public virtual System.Nullable< System.DateTime > RecordDateTimeNull
        {
            get
            {
                var value = this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                        {
                            object o = this.Row[ PatientProcedures._RecordDateTime ];
                            if( o == DBNull.Value ) {
                                return default ( System.Nullable< System.DateTime > );
                            }
                            // The non-null value comes from RecordDateTime, so it is converted to
                            // local time the same way. This nested call takes the read lock again
                            // while this read lock is still held.
                            return this.RecordDateTime ;
                        }
                    );

                return value;
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    if( !value.HasValue )
                    {
                        // Null clears the column directly, because RecordDateTime has no way to
                        // store DBNull.
                        this.Row[ PatientProcedures._RecordDateTime ] = DBNull.Value;
                        return ;
                    }
                    // A value is routed through RecordDateTime so the UTC conversion is applied in
                    // one place.
                    this.RecordDateTime = value.Value;
                } );
            }
        }

        public virtual NeoDate ActiveDate
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    if( this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted )
                    {
                        return NeoDate.Null;
                    }
                    object v = this.Row[ PatientProcedures._ActiveDate ];
                    if( v == DBNull.Value ) {
                        return default( NeoDate );
                    }
                    return new NeoDate( (DateTime) v);
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    return this.Row[ PatientProcedures._ActiveDate ] = ( !value.HasValue ? DBNull.Value : (object)value.DateTime );                } );
            }
        }

        public virtual NeoDate InactiveDate
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    if( this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted )
                    {
                        return NeoDate.Null;
                    }
                    object v = this.Row[ PatientProcedures._InactiveDate ];
                    if( v == DBNull.Value ) {
                        return default( NeoDate );
                    }
                    return new NeoDate( (DateTime) v);
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    return this.Row[ PatientProcedures._InactiveDate ] = ( !value.HasValue ? DBNull.Value : (object)value.DateTime );                } );
            }
        }

        public virtual System.DateTime SortDate
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    if( this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted )
                    {
                        return DateTime.MinValue;
                    }
                    object v = this.Row[ PatientProcedures._SortDate ];
                    if( v == DBNull.Value ) {
                        return DateTime.MinValue;
                    }
                    // SortDate is stored in UTC and returned as local time, so ordering by this
                    // property and ordering by the raw column give the same sequence.
                    return ( (DateTime) v ).ToLocalTime();
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    return this.Row[ PatientProcedures._SortDate ] = (object) ( ( (DateTime) Convert.ChangeType( value, typeof( DateTime ) ) ).ToUniversalTime() );
                } );
            }
        }

        /// <summary>
        /// Nullable view of SortDate. It returns null for DBNull and a local time otherwise, and
        /// follows the same rules as RecordDateTimeNull.
        /// </summary>
        public virtual System.Nullable< System.DateTime > SortDateNull
        {
            get
            {
                var value = this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                        {
                            object o = this.Row[ PatientProcedures._SortDate ];
                            if( o == DBNull.Value ) {
                                return default ( System.Nullable< System.DateTime > );
                            }
                            return this.SortDate ;
                        }
                    );

                return value;
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    if( !value.HasValue )
                    {
                        this.Row[ PatientProcedures._SortDate ] = DBNull.Value;
                        return ;
                    }
                    // A value goes through SortDate so that it is stored in UTC.
                    this.SortDate = value.Value;
                } );
            }
        }

        public virtual bool IsPatientInput
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    if( this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted )
                    {
                        return false;
                    }
                    object v = this.Row[ PatientProcedures._IsPatientInput ];
                    return  (System.Boolean) ( v != DBNull.Value ? v : HandleNullValueForProperty( "IsPatientInput" ) ) ;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    return this.Row[ PatientProcedures._IsPatientInput ] = (object)value;
                } );
            }
        }

        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    if( this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted )
                    {
                        return System.Guid.Empty;
                    }
                    object v = this.Row[ PatientProcedures._LastModifiedByUid ];
                    return  (System.Guid) ( v != DBNull.Value ? v : System.Guid.Empty ) ;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    return this.Row[ PatientProcedures._LastModifiedByUid ] = ( !System.Guid.Empty.Equals( value ) ? (object)value : DBNull.Value );
                } );
            }
        }

        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    if( this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted )
                    {
                        return DateTime.MinValue;
                    }
                    object v = this.Row[ PatientProcedures._LastModifiedDate ];
                    if( v == DBNull.Value ) {
                        return DateTime.MinValue;
                    }
                    return ( (DateTime) v ).ToLocalTime();
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    // LastModifiedDate is also stored as UTC and read back as local time.
                    return this.Row[ PatientProcedures._LastModifiedDate ] = (object) ( ( (DateTime) Convert.ChangeType( value, typeof( DateTime ) ) ).ToUniversalTime() );
                } );
            }
        }

        public virtual ListHistoryGroup HistoryGroup
        {
            get
            {
                // Only the key is read under the lock. The related object is resolved after the
                // lock is released, so the lookup does not run while this table is locked.
                object o = this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    return this.Row[ PatientProcedures._HistoryGroupUid ];
                } );
                if( o != DBNull.Value ) {
                    // GetRelatedObject resolves the key within the context by the given type name.
                    // A null column gives null without any lookup.
                    return (ListHistoryGroup) GetRelatedObject( "ListHistoryGroup" , o );
                }
                return null;
            }
            set
            {
                // SetRelatedObject is given both the foreign-key column on this row and the name
                // of the key on the related entity. The key comes from the related object, so
                // HistoryGroupUid and this property always agree.
                this.SetRelatedObject( value, PatientProcedures._HistoryGroupUid ,  "HistoryGroupUid" );
            }
        }
        
        /// <summary>
        /// The Preferred variant loads the related object with the Preferred and
        /// PreferredAdditional load rules, instead of the relation lookup used by HistoryGroup. The
        /// lookup runs while the read lock is still held.
        /// </summary>
        public virtual ListHistoryGroup HistoryGroupPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
                {
                    object foreignUid = this.Row[ PatientProcedures._HistoryGroupUid ];
                    if( foreignUid != DBNull.Value ) 
                    {
                        // The two load rules are combined with a bitwise OR, so both apply to this
                        // one load.
                        return this.Context.GetObjectFromTable<ListHistoryGroup>( foreignUid , ObjectContext.LoadRules.Preferred );
                    }
                    return null;
                } );
            }
            // The setter is the same as HistoryGroup's, so both properties write one column.
            set
            {
                this.SetRelatedObject( value, PatientProcedures._HistoryGroupUid ,  "HistoryGroupUid" );
            }
        }

        public virtual ListNegationReason NegationReason
        {
            get
            {
                object o = this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    return this.Row[ PatientProcedures._NegationReasonUid ];
                } );
                if( o != DBNull.Value ) {
                    return (ListNegationReason) GetRelatedObject( "ListNegationReason" , o );
                }
                return null;
            }
            set
            {
                this.SetRelatedObject( value, PatientProcedures._NegationReasonUid ,  "NegationReasonUid" );
            }
        }
        
        public virtual ListNegationReason NegationReasonPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
                {
                    object foreignUid = this.Row[ PatientProcedures._NegationReasonUid ];
                    if( foreignUid != DBNull.Value ) 
                    {
                        return this.Context.GetObjectFromTable<ListNegationReason>( foreignUid , ObjectContext.LoadRules.Preferred );
                    }
                    return null;
                } );
            }
            set
            {
                this.SetRelatedObject( value, PatientProcedures._NegationReasonUid ,  "NegationReasonUid" );
            }
        }

        public virtual ListProcedure Procedure
        {
            get
            {
                object o = this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    return this.Row[ PatientProcedures._ProcedureUid ];
                } );
                if( o != DBNull.Value ) {
                    return (ListProcedure) GetRelatedObject( "ListProcedure" , o );
                }
                return null;
            }
            set
            {
                this.SetRelatedObject( value, PatientProcedures._ProcedureUid ,  "ProcedureUid" );
            }
        }
        
        public virtual ListProcedure ProcedurePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
                {
                    object foreignUid = this.Row[ PatientProcedures._ProcedureUid ];
                    if( foreignUid != DBNull.Value ) 
                    {
                        return this.Context.GetObjectFromTable<ListProcedure>( foreignUid , ObjectContext.LoadRules.Preferred );
                    }
                    return null;
                } );
            }
            set
            {
                this.SetRelatedObject( value, PatientProcedures._ProcedureUid ,  "ProcedureUid" );
            }
        }

        public virtual ListProcedureHistoryStatus ProcedureHistoryStatus
        {
            get
            {
                object o = this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    return this.Row[ PatientProcedures._ProcedureHistoryStatusUid ];
                } );
                if( o != DBNull.Value ) {
                    return (ListProcedureHistoryStatus) GetRelatedObject( "ListProcedureHistoryStatus" , o );
                }
                return null;
            }
            set
            {
                this.SetRelatedObject( value, PatientProcedures._ProcedureHistoryStatusUid ,  "ProcedureHistoryStatusUid" );
            }
        }
        
        public virtual ListProcedureHistoryStatus ProcedureHistoryStatusPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
                {
                    object foreignUid = this.Row[ PatientProcedures._ProcedureHistoryStatusUid ];
                    if( foreignUid != DBNull.Value ) 
                    {
                        return this.Context.GetObjectFromTable<ListProcedureHistoryStatus>( foreignUid , ObjectContext.LoadRules.Preferred );
                    }
                    return null;
                } );
            }
            set
            {
                this.SetRelatedObject( value, PatientProcedures._ProcedureHistoryStatusUid ,  "ProcedureHistoryStatusUid" );
            }
        }

        public virtual VisitProcedure OrderedVisitProcedure
        {
            get
            {
                object o = this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    return this.Row[ PatientProcedures._OrderedVisitProcedureUid ];
                } );
                if( o != DBNull.Value ) {
                    return (VisitProcedure) GetRelatedObject( "VisitProcedure" , o );
                }
                return null;
            }
            set
            {
                // The key name on the related side is given as the VisitProcedures column constant
                // and not as a property-name string, because the target is a VisitProcedure.
                this.SetRelatedObject( value, PatientProcedures._OrderedVisitProcedureUid ,  VisitProcedures._VisitProcedureUid );
            }
        }
        
        public virtual VisitProcedure OrderedVisitProcedurePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
                {
                    object foreignUid = this.Row[ PatientProcedures._OrderedVisitProcedureUid ];
                    if( foreignUid != DBNull.Value ) 
                    {
                        return this.Context.GetObjectFromTable<VisitProcedure>( foreignUid , ObjectContext.LoadRules.Preferred );
                    }
                    return null;
                } );
            }
            set
            {
                this.SetRelatedObject( value, PatientProcedures._OrderedVisitProcedureUid ,  VisitProcedures._VisitProcedureUid );
            }
        }

        public virtual Patient Patient
        {
            get
            {
                object o = this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    return this.Row[ PatientProcedures._PatientUid ];
                } );
                if( o != DBNull.Value ) {
                    return (Patient) GetRelatedObject( "Patient" , o );
                }
                return null;
            }
            set
            {
                // For a Patient the key on the related side is Patients._PersonUid, so PatientUid
                // holds that person's uid.
                this.SetRelatedObject( value, PatientProcedures._PatientUid ,  Patients._PersonUid );
            }
        }
        
        public virtual Patient PatientPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
                {
                    object foreignUid = this.Row[ PatientProcedures._PatientUid ];
                    if( foreignUid != DBNull.Value ) 
                    {
                        return this.Context.GetObjectFromTable<Patient>( foreignUid , ObjectContext.LoadRules.Preferred );
                    }
                    return null;
                } );
            }
            set
            {
                this.SetRelatedObject( value, PatientProcedures._PatientUid ,  Patients._PersonUid );
            }
        }

        public virtual VisitProcedure PerformVisitProcedure
        {
            get
            {
                object o = this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    return this.Row[ PatientProcedures._PerformVisitProcedureUid ];
                } );
                if( o != DBNull.Value ) {
                    return (VisitProcedure) GetRelatedObject( "VisitProcedure" , o );
                }
                return null;
            }
            set
            {
                // OrderedVisitProcedure and PerformVisitProcedure both refer to VisitProcedure
                // rows but through separate columns. One record can point to two different visit
                // procedures.
                this.SetRelatedObject( value, PatientProcedures._PerformVisitProcedureUid ,  VisitProcedures._VisitProcedureUid );
            }
        }
        
        public virtual VisitProcedure PerformVisitProcedurePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
                {
                    object foreignUid = this.Row[ PatientProcedures._PerformVisitProcedureUid ];
                    if( foreignUid != DBNull.Value ) 
                    {
                        return this.Context.GetObjectFromTable<VisitProcedure>( foreignUid , ObjectContext.LoadRules.Preferred );
                    }
                    return null;
                } );
            }
            set
            {
                this.SetRelatedObject( value, PatientProcedures._PerformVisitProcedureUid ,  VisitProcedures._VisitProcedureUid );
            }
        }

        public virtual ListProcedureHistoryTerm ProcedureHistoryTerm
        {
            get
            {
                object o = this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    return this.Row[ PatientProcedures._ProcedureHistoryTermUid ];
                } );
                if( o != DBNull.Value ) {
                    return (ListProcedureHistoryTerm) GetRelatedObject( "ListProcedureHistoryTerm" , o );
                }
                return null;
            }
            set
            {
                this.SetRelatedObject( value, PatientProcedures._ProcedureHistoryTermUid ,  "ProcedureHistoryTermUid" );
            }
        }
        
        public virtual ListProcedureHistoryTerm ProcedureHistoryTermPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
                {
                    object foreignUid = this.Row[ PatientProcedures._ProcedureHistoryTermUid ];
                    if( foreignUid != DBNull.Value ) 
                    {
                        return this.Context.GetObjectFromTable<ListProcedureHistoryTerm>( foreignUid , ObjectContext.LoadRules.Preferred );
                    }
                    return null;
                } );
            }
            set
            {
                this.SetRelatedObject( value, PatientProcedures._ProcedureHistoryTermUid ,  "ProcedureHistoryTermUid" );
            }
        }

        public virtual Visit Visit
        {
            get
            {
                object o = this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    return this.Row[ PatientProcedures._VisitUid ];
                } );
                if( o != DBNull.Value ) {
                    return (Visit) GetRelatedObject( "Visit" , o );
                }
                return null;
            }
            set
            {
                // Visit links through Visits._VisitUid into the VisitUid column.
                this.SetRelatedObject( value, PatientProcedures._VisitUid ,  Visits._VisitUid );
            }
        }
        
        public virtual Visit VisitPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
                {
                    object foreignUid = this.Row[ PatientProcedures._VisitUid ];
                    if( foreignUid != DBNull.Value ) 
                    {
                        return this.Context.GetObjectFromTable<Visit>( foreignUid , ObjectContext.LoadRules.Preferred );
                    }
                    return null;
                } );
            }
            set
            {
                this.SetRelatedObject( value, PatientProcedures._VisitUid ,  Visits._VisitUid );
            }
        }

        public PatientProcedureHistoryRelation PatientProcedureHistoryPatientProcedure
        {
            get
            {
                return this._PatientProcedureHistoryPatientProcedure;
            }
        }

        public RelAttachmentGroupRelation RelAttachmentGroupPatientProcedure
        {
            get
            {
                return this._RelAttachmentGroupPatientProcedure;
            }
        }
		#endregion


        #region Internal Properties
        #endregion
        #region Methods

        

        #region IsNull / IsDirty Handling
        /// <summary>
        /// Reports whether the column behind a property name is DBNull. It reads the raw row, so
        /// Guid columns report true for Empty, because Empty is stored as null. Unknown names
        /// return false.
        /// </summary>
        public override bool IsDBNullValue( string propName )
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
            {
                switch( propName )
                {
            		
						case PatientProcedures.PropPatientProcedureUid:
							return this.Row[ PatientProcedures._PatientProcedureUid ] == DBNull.Value;
						
						case PatientProcedures.PropPatientUid:
							return this.Row[ PatientProcedures._PatientUid ] == DBNull.Value;
						
						case PatientProcedures.PropCode:
							return this.Row[ PatientProcedures._Code ] == DBNull.Value;
						
						case PatientProcedures.PropTermName:
							return this.Row[ PatientProcedures._TermName ] == DBNull.Value;
						
						case PatientProcedures.PropShortDescription:
							return this.Row[ PatientProcedures._ShortDescription ] == DBNull.Value;
						
						case PatientProcedures.PropProcedureHistoryTermUid:
							return this.Row[ PatientProcedures._ProcedureHistoryTermUid ] == DBNull.Value;
						
						case PatientProcedures.PropVisitUid:
							return this.Row[ PatientProcedures._VisitUid ] == DBNull.Value;
						
						case PatientProcedures.PropPerformVisitProcedureUid:
							return this.Row[ PatientProcedures._PerformVisitProcedureUid ] == DBNull.Value;
						
						case PatientProcedures.PropOrderedVisitProcedureUid:
							return this.Row[ PatientProcedures._OrderedVisitProcedureUid ] == DBNull.Value;
						
						case PatientProcedures.PropProcedureUid:
							return this.Row[ PatientProcedures._ProcedureUid ] == DBNull.Value;
						
						case PatientProcedures.PropHistoryGroupUid:
							return this.Row[ PatientProcedures._HistoryGroupUid ] == DBNull.Value;
						
						case PatientProcedures.PropProcedureHistoryStatusUid:
							return this.Row[ PatientProcedures._ProcedureHistoryStatusUid ] == DBNull.Value;
						
						case PatientProcedures.PropNegationReasonUid:
							return this.Row[ PatientProcedures._NegationReasonUid ] == DBNull.Value;
						
						case PatientProcedures.PropPerformTimeFrame:
							return this.Row[ PatientProcedures.PropPerformTimeFrame ] == DBNull.Value;
						
						case PatientProcedures.PropPerformDate:
							return this.Row[ PatientProcedures._PerformDate ] == DBNull.Value;
						
						case PatientProcedures.PropResultTimeFrame:
							return this.Row[ PatientProcedures.PropResultTimeFrame ] == DBNull.Value;
						
						case PatientProcedures.PropResultDate:
							return this.Row[ PatientProcedures._ResultDate ] == DBNull.Value;
						
						case PatientProcedures.PropOrderDate:
							return this.Row[ PatientProcedures._OrderDate ] == DBNull.Value;
						
						case PatientProcedures.PropIsDelete:
							return this.Row[ PatientProcedures._IsDelete ] == DBNull.Value;
						
						case PatientProcedures.PropNotes:
							return this.Row[ PatientProcedures._Notes ] == DBNull.Value;
						
						case PatientProcedures.PropDisplayOrder:
							return this.Row[ PatientProcedures._DisplayOrder ] == DBNull.Value;
						
						case PatientProcedures.PropRecordDateTime:
							return this.Row[ PatientProcedures._RecordDateTime ] == DBNull.Value;
						
						case PatientProcedures.PropActiveDate:
							return this.Row[ PatientProcedures._ActiveDate ] == DBNull.Value;
						
						case PatientProcedures.PropInactiveDate:
							return this.Row[ PatientProcedures._InactiveDate ] == DBNull.Value;
						
						case PatientProcedures.PropSortDate:
							return this.Row[ PatientProcedures._SortDate ] == DBNull.Value;
						
						case PatientProcedures.PropIsPatientInput:
							return this.Row[ PatientProcedures._IsPatientInput ] == DBNull.Value;
						
						case PatientProcedures.PropLastModifiedByUid:
							return this.Row[ PatientProcedures._LastModifiedByUid ] == DBNull.Value;
						
						case PatientProcedures.PropLastModifiedDate:
							return this.Row[ PatientProcedures._LastModifiedDate ] == DBNull.Value;
						
                    // Relation names and any other unmapped names fall through here and count as
                    // non-null.
                    default:
                        return false;
					}
            } );
        }

        /// <summary>
        /// A record is complete only when its key, patient and three flag columns are set. Every
        /// other column is optional. This getter reads the row without taking the table lock.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return            this.Row[ PatientProcedures._PatientProcedureUid ] != DBNull.Value &&
            this.Row[ PatientProcedures._PatientUid ] != DBNull.Value &&
            this.Row[ PatientProcedures._IsDelete ] != DBNull.Value &&
            this.Row[ PatientProcedures._DisplayOrder ] != DBNull.Value &&
            this.Row[ PatientProcedures._IsPatientInput ] != DBNull.Value;
            }
        }

        #endregion

        #region IDataContract Members
        /// <summary>
        /// Gets a property by name for data contracts. A nullable column returns null when it is
        /// DBNull, instead of the typed getter's fallback such as DateTime.MinValue or 0. Guid
        /// properties return Guid.Empty for an unset column, never null.
        /// </summary>
        public override object GetProperty( string propName )
        {
            switch( propName )
            {
            
                 
						case PatientProcedures.PropPatientProcedureUid:
							return PatientProcedureUid;
						
						case PatientProcedures.PropPatientUid:
							return PatientUid;
						
						case PatientProcedures.PropCode:
						    // The row is checked directly because the typed getter would give the
						    // same null. The explicit check keeps every nullable case following
						    // one pattern.
						    if( this.Row[ PatientProcedures._Code ] == DBNull.Value ) {
                                return null;
                            }
							return Code;
						
						case PatientProcedures.PropTermName:
						    if( this.Row[ PatientProcedures._TermName ] == DBNull.Value ) {
                                return null;
                            }
							return TermName;
						
						case PatientProcedures.PropShortDescription:
						    if( this.Row[ PatientProcedures._ShortDescription ] == DBNull.Value ) {
                                return null;
                            }
							return ShortDescription;
						
						case PatientProcedures.PropProcedureHistoryTermUid:
							return ProcedureHistoryTermUid;
						
						case PatientProcedures.PropVisitUid:
							return VisitUid;
						
						case PatientProcedures.PropPerformVisitProcedureUid:
							return PerformVisitProcedureUid;
						
						case PatientProcedures.PropOrderedVisitProcedureUid:
							return OrderedVisitProcedureUid;
						
						case PatientProcedures.PropProcedureUid:
							return ProcedureUid;
						
						case PatientProcedures.PropHistoryGroupUid:
							return HistoryGroupUid;
						
						case PatientProcedures.PropProcedureHistoryStatusUid:
							return ProcedureHistoryStatusUid;
						
						case PatientProcedures.PropNegationReasonUid:
							return NegationReasonUid;
						
						case PatientProcedures.PropPerformTimeFrame:
							// The time frames are returned as the live field objects, not copies,
							// so changes to the result change this entity.
							return performTimeFrame;
						
						case PatientProcedures.PropPerformDate:
						    if( this.Row[ PatientProcedures._PerformDate ] == DBNull.Value ) {
                                return null;
                            }
							return PerformDate;
						
						case PatientProcedures.PropResultTimeFrame:
							return resultTimeFrame;
						
						case PatientProcedures.PropResultDate:
						    if( this.Row[ PatientProcedures._ResultDate ] == DBNull.Value ) {
                                return null;
                            }
							return ResultDate;
						
						case PatientProcedures.PropOrderDate:
						    if( this.Row[ PatientProcedures._OrderDate ] == DBNull.Value ) {
                                return null;
                            }
							return OrderDate;
						
						case PatientProcedures.PropIsDelete:
						    if( this.Row[ PatientProcedures._IsDelete ] == DBNull.Value ) {
                                return null;
                            }
							return IsDelete;
						
						case PatientProcedures.PropNotes:
						    if( this.Row[ PatientProcedures._Notes ] == DBNull.Value ) {
                                return null;
                            }
							return Notes;
						
						case PatientProcedures.PropDisplayOrder:
						    if( this.Row[ PatientProcedures._DisplayOrder ] == DBNull.Value ) {
                                return null;
                            }
							// DisplayOrder returns a boxed int when set and null when the column
							// is empty. It does not go to HandleNullValueForProperty.
							return DisplayOrder;
						
						case PatientProcedures.PropRecordDateTime:
						    if( this.Row[ PatientProcedures._RecordDateTime ] == DBNull.Value ) {
                                return null;
                            }
							// RecordDateTime is returned in local time, as its getter gives it.
							return RecordDateTime;
						
						case PatientProcedures.PropActiveDate:
						    if( this.Row[ PatientProcedures._ActiveDate ] == DBNull.Value ) {
                                return null;
                            }
							return ActiveDate;
						
						case PatientProcedures.PropInactiveDate:
						    if( this.Row[ PatientProcedures._InactiveDate ] == DBNull.Value ) {
                                return null;
                            }
							return InactiveDate;
						
						case PatientProcedures.PropSortDate:
						    if( this.Row[ PatientProcedures._SortDate ] == DBNull.Value ) {
                                return null;
                            }
							return SortDate;
						
						case PatientProcedures.PropIsPatientInput:
						    if( this.Row[ PatientProcedures._IsPatientInput ] == DBNull.Value ) {
                                return null;
                            }
							return IsPatientInput;
						
						case PatientProcedures.PropLastModifiedByUid:
							return LastModifiedByUid;
						
						case PatientProcedures.PropLastModifiedDate:
						    if( this.Row[ PatientProcedures._LastModifiedDate ] == DBNull.Value ) {
                                return null;
                            }
							return LastModifiedDate;
						

            						
						// Relation names return the resolved related entity, or null when its key
						// column is empty.
						case PatientProcedures.PropHistoryGroup:
							return HistoryGroup;
						
						case PatientProcedures.PropNegationReason:
							return NegationReason;
						
						case PatientProcedures.PropProcedure:
							return Procedure;
						
						case PatientProcedures.PropProcedureHistoryStatus:
							return ProcedureHistoryStatus;
						
						case PatientProcedures.PropOrderedVisitProcedure:
							return OrderedVisitProcedure;
						
						case PatientProcedures.PropPatient:
							return Patient;
						
						case PatientProcedures.PropPerformVisitProcedure:
							return PerformVisitProcedure;
						
						case PatientProcedures.PropProcedureHistoryTerm:
							return ProcedureHistoryTerm;
						
						case PatientProcedures.PropVisit:
							return Visit;
						

                default:
                    // Any name not handled here goes to the base class.
                    return base.GetProperty( propName );
            }
        }

        /// <summary>
        /// Sets a property by name from an untyped value. For Guid properties, null becomes
        /// Guid.Empty, which the setter stores as DBNull. Other nullable properties write DBNull
        /// directly under the write lock.
        /// </summary>
        public override void SetProperty( string propName, object value )
        {
            switch( propName )
            {
        		    
						case PatientProcedures.PropPatientProcedureUid:
							// Convert.ChangeType converts the value to Guid. A value that cannot
							// be converted throws an exception, and the column is not changed.
							PatientProcedureUid = (System.Guid) Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid));
							return;
						
						case PatientProcedures.PropPatientUid:
							PatientUid = (System.Guid) Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid));
							return;
						
						case PatientProcedures.PropCode:
							if( value == null ) {
								// Null bypasses the Code setter and writes DBNull under the write
								// lock, so that Convert.ChangeType never sees null.
								this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => 
								{
									return this.Row[ PatientProcedures._Code ] = DBNull.Value;
								} );
								return;
							}
							Code = (string) Convert.ChangeType(value,typeof(string));
							return;
						
						case PatientProcedures.PropTermName:
							if( value == null ) {
								this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => 
								{
									return this.Row[ PatientProcedures._TermName ] = DBNull.Value;
								} );
								return;
							}
							TermName = (string) Convert.ChangeType(value,typeof(string));
							return;
						
						case PatientProcedures.PropShortDescription:
							if( value == null ) {
								this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => 
								{
									return this.Row[ PatientProcedures._ShortDescription ] = DBNull.Value;
								} );
								return;
							}
							ShortDescription = (string) Convert.ChangeType(value,typeof(string));
							return;
						
						case PatientProcedures.PropProcedureHistoryTermUid:
							ProcedureHistoryTermUid = (System.Guid) Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid));
							return;
						
						case PatientProcedures.PropVisitUid:
							VisitUid = (System.Guid) Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid));
							return;
						
						case PatientProcedures.PropPerformVisitProcedureUid:
							PerformVisitProcedureUid = (System.Guid) Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid));
							return;
						
						case PatientProcedures.PropOrderedVisitProcedureUid:
							OrderedVisitProcedureUid = (System.Guid) Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid));
							return;
						
						case PatientProcedures.PropProcedureUid:
							ProcedureUid = (System.Guid) Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid));
							return;
						
						case PatientProcedures.PropHistoryGroupUid:
							HistoryGroupUid = (System.Guid) Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid));
							return;
						
						case PatientProcedures.PropProcedureHistoryStatusUid:
							ProcedureHistoryStatusUid = (System.Guid) Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid));
							return;
						
						case PatientProcedures.PropNegationReasonUid:
							NegationReasonUid = (System.Guid) Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid));
							return;
						
						case PatientProcedures.PropPerformDate:
							if( value == null ) {
								this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => 
								{
									return this.Row[ PatientProcedures._PerformDate ] = DBNull.Value;
								} );
								return;
							}
							// A non-null date is wrapped in a NeoDate built from the raw value,
							// and the PerformDate setter then stores its DateTime.
							PerformDate = new NeoDate( value );
							return;
						
						case PatientProcedures.PropResultDate:
							if( value == null ) {
								this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => 
								{
									return this.Row[ PatientProcedures._ResultDate ] = DBNull.Value;
								} );
								return;
							}
							ResultDate = new NeoDate( value );
							return;
						
						case PatientProcedures.PropOrderDate:
							if( value == null ) {
								this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => 
								{
									return this.Row[ PatientProcedures._OrderDate ] = DBNull.Value;
								} );
								return;
							}
							OrderDate = new NeoDate( value );
							return;
						
						case PatientProcedures.PropIsDelete:
							// A null clears IsDelete to DBNull, which the typed setter cannot do.
							// The row then fails IsComplete until a value is written.
							if( value == null ) {
								this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => 
								{
									return this.Row[ PatientProcedures._IsDelete ] = DBNull.Value;
								} );
								return;
							}
							IsDelete = (System.Boolean) Convert.ChangeType(value,typeof(System.Boolean));
							return;
						
						case PatientProcedures.PropNotes:
							if( value == null ) {
								this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => 
								{
									return this.Row[ PatientProcedures._Notes ] = DBNull.Value;
								} );
								return;
							}
							Notes = (string) Convert.ChangeType(value,typeof(string));
							return;
						
						case PatientProcedures.PropDisplayOrder:
							if( value == null ) {
								this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => 
								{
									// A null clears DisplayOrder as well, which makes IsComplete
									// false.
									return this.Row[ PatientProcedures._DisplayOrder ] = DBNull.Value;
								} );
								return;
							}
							// Convert.ChangeType to Int32 throws for a value that will not fit or
							// cannot be parsed, and the column keeps its previous value.
							DisplayOrder = (System.Int32) Convert.ChangeType(value,typeof(System.Int32));
							return;
						
						case PatientProcedures.PropRecordDateTime:
							if( value == null ) {
								this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => 
								{
									return this.Row[ PatientProcedures._RecordDateTime ] = DBNull.Value;
								} );							
								return;
							}
							// The value is converted to UTC here and then given to the
							// RecordDateTime setter, which applies ToUniversalTime again.
							RecordDateTime = ( (DateTime) Convert.ChangeType( value, typeof( DateTime ) ) ).ToUniversalTime();
							return;
						
						case PatientProcedures.PropActiveDate:
							if( value == null ) {
								this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => 
								{
									return this.Row[ PatientProcedures._ActiveDate ] = DBNull.Value;
								} );
								return;
							}
							ActiveDate = new NeoDate( value );
							return;
						
						case PatientProcedures.PropInactiveDate:
							if( value == null ) {
								this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => 
								{
									return this.Row[ PatientProcedures._InactiveDate ] = DBNull.Value;
								} );
								return;
							}
							InactiveDate = new NeoDate( value );
							return;
						
						case PatientProcedures.PropSortDate:
							if( value == null ) {
								this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => 
								{
									return this.Row[ PatientProcedures._SortDate ] = DBNull.Value;
								} );							
								return;
							}
							// SortDate is handled the same way, with the conversion followed by
							// the setter's own ToUniversalTime.
							SortDate = ( (DateTime) Convert.ChangeType( value, typeof( DateTime ) ) ).ToUniversalTime();
							return;
						
						case PatientProcedures.PropIsPatientInput:
							if( value == null ) {
								this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => 
								{
									// A null IsPatientInput is written as DBNull, and IsComplete
									// then reports false.
									return this.Row[ PatientProcedures._IsPatientInput ] = DBNull.Value;
								} );
								return;
							}
							IsPatientInput = (System.Boolean) Convert.ChangeType(value,typeof(System.Boolean));
							return;
						
						case PatientProcedures.PropLastModifiedByUid:
							LastModifiedByUid = (System.Guid) Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid));
							return;
						
						case PatientProcedures.PropLastModifiedDate:
							if( value == null ) {
								this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => 
								{
									return this.Row[ PatientProcedures._LastModifiedDate ] = DBNull.Value;
								} );							
								return;
							}
							// LastModifiedDate follows the same conversion path as RecordDateTime
							// and SortDate.
							LastModifiedDate = ( (DateTime) Convert.ChangeType( value, typeof( DateTime ) ) ).ToUniversalTime();
							return;
            			

                default:
                    // Names not handled here, including the relation and TimeFrame names, are
                    // passed to the base class.
                    base.SetProperty( propName, value );
                    break;
            }
        }

        /// <summary>
        /// Replaces both TimeFrame objects with new ones bound to this entity and named for their
        /// properties. References taken earlier from PerformTimeFrame or ResultTimeFrame then point
        /// to the old objects.
        /// </summary>
        public void ReloadXmlProperties() 
		{
			
				performTimeFrame = new TimeFrame( this , "PerformTimeFrame" );
			
				resultTimeFrame = new TimeFrame( this , "ResultTimeFrame" );
			
		}
		#endregion
		#endregion


        #region Loading Base Instance Helpers

        #endregion
        
    }
}
