/*
 * Wraps one DataRow of a patient procedure record as a typed entity on the Neo framework. Each
 * column is a property that reads under the context's read lock and writes under its write lock,
 * both keyed by emap.TableName. Reads turn DBNull into Guid.Empty, null, DateTime.MinValue or a
 * NeoDate default, and writes turn Guid.Empty or null back into DBNull; DateTime columns are
 * stored in UTC and returned in local time. The constructor fills defaults on newly created rows,
 * registers the relations and builds the two TimeFrame helpers. Foreign-key columns back pairs of
 * navigation properties, and IsDBNullValue, GetProperty and SetProperty give name-based access
 * that goes through the same typed properties.
 */
using System;
using System.Data;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Xml.Serialization;

using Neo;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public partial class PatientProcedureBase : EntityObject<PatientProcedure> , IXmlEntityObject
    {
        #region Constructor
        /// <summary>
        /// Runs for both newly created and loaded rows. Defaults are written only when IsCreated is
        /// true, so a row loaded from storage keeps its stored values, including nulls. Relations
        /// and the TimeFrame helpers are set up on every construction, so navigation and the
        /// TimeFrame properties work whichever way the entity was made.
        /// </summary>
        public PatientProcedureBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
        {
            // Every default below is guarded by a DBNull check, so a value the caller already put
            // into a new row is never overwritten. For example, a new row with DisplayOrder
            // already set to 4 keeps 4, while a row with DisplayOrder as DBNull gets 0.
            if( this.IsCreated )
            {
                // All defaults are filled inside one write-lock call on the table, so no reader
                // holding the read lock for this table can see a new row with only some of its
                // defaults filled.
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    // Gives every new row a fresh primary key unless one was supplied. IsComplete
                    // needs this column to be non-null, so without this line a new entity would
                    // never count as complete.
                    if( this.Row[ "PatientProcedureUid" ] == DBNull.Value )
                    {
                        this.Row[ "PatientProcedureUid" ] = Guid.NewGuid();
                    }
                    // IsDelete, DisplayOrder and IsPatientInput are the non-key columns that
                    // IsComplete requires, so defaulting them here lets a new row pass that check
                    // once PatientUid is set.
                    if( this.Row[ "IsDelete" ] == DBNull.Value )
                    {
                        this.Row[ "IsDelete" ] = false;
                    }
                    if( this.Row[ "DisplayOrder" ] == DBNull.Value )
                    {
                        this.Row[ "DisplayOrder" ] = (int)0;
                    }
                    // The three timestamp defaults use DateTime.UtcNow because these columns hold
                    // UTC; the matching getters call ToLocalTime when reading, so a new record
                    // reads back as the current local time.
                    if( this.Row[ "RecordDateTime" ] == DBNull.Value )
                    {
                        this.Row[ "RecordDateTime" ] = DateTime.UtcNow;
                    }
                    if( this.Row[ "SortDate" ] == DBNull.Value )
                    {
                        this.Row[ "SortDate" ] = DateTime.UtcNow;
                    }
                    if( this.Row[ "IsPatientInput" ] == DBNull.Value )
                    {
                        this.Row[ "IsPatientInput" ] = false;
                    }
                    if( this.Row[ "LastModifiedDate" ] == DBNull.Value )
                    {
                        this.Row[ "LastModifiedDate" ] = DateTime.UtcNow;
                    }
                } );
            }
            
            
            // Unlike the other relations, the two collection relations are built as dedicated
            // relation objects, kept in readonly fields and passed to AddRelation, so the same
            // instance is returned every time the public property is read. Each receives this
            // entity, its relation name and two Rule values: Rule.None and Rule.Cascade here,
            // Rule.None for both on the attachment group relation.
            this._PatientProcedureHistoryPatientProcedure = new PatientProcedureHistoryRelation( this , "PatientProcedureHistoryPatientProcedure", Rule.None , Rule.Cascade);
            this.AddRelation( "PatientProcedureHistoryPatientProcedure" , this.EntityMap.GetRelationInfo( "PatientProcedureHistoryPatientProcedure") , this._PatientProcedureHistoryPatientProcedure );
            this._RelAttachmentGroupPatientProcedure = new RelAttachmentGroupRelation( this , "RelAttachmentGroupPatientProcedure", Rule.None , Rule.None);
            this.AddRelation( "RelAttachmentGroupPatientProcedure" , this.EntityMap.GetRelationInfo( "RelAttachmentGroupPatientProcedure") , this._RelAttachmentGroupPatientProcedure );
            // The nine single-object relations are registered by name with only their relation
            // info from EntityMap. The navigation properties further down then resolve them
            // through GetRelatedObject or GetObjectFromTable using the matching Uid column.
            this.AddRelation( "HistoryGroup" , this.EntityMap.GetRelationInfo( "HistoryGroup") );
            this.AddRelation( "NegationReason" , this.EntityMap.GetRelationInfo( "NegationReason") );
            this.AddRelation( "Procedure" , this.EntityMap.GetRelationInfo( "Procedure") );
            this.AddRelation( "ProcedureHistoryStatus" , this.EntityMap.GetRelationInfo( "ProcedureHistoryStatus") );
            this.AddRelation( "OrderedVisitProcedure" , this.EntityMap.GetRelationInfo( "OrderedVisitProcedure") );
            this.AddRelation( "Patient" , this.EntityMap.GetRelationInfo( "Patient") );
            this.AddRelation( "PerformVisitProcedure" , this.EntityMap.GetRelationInfo( "PerformVisitProcedure") );
            this.AddRelation( "ProcedureHistoryTerm" , this.EntityMap.GetRelationInfo( "ProcedureHistoryTerm") );
            this.AddRelation( "Visit" , this.EntityMap.GetRelationInfo( "Visit") );
            // Must run in the constructor: the PerformTimeFrame and ResultTimeFrame setters call
            // CopyFrom on the backing fields, and GetProperty returns those fields directly. Until
            // this call creates them, both fields are null.
            ReloadXmlProperties();
        }

        /// <summary>
        /// Set only in the constructor and returned unchanged by
        /// PatientProcedureHistoryPatientProcedure.
        /// </summary>
        private readonly PatientProcedureHistoryRelation _PatientProcedureHistoryPatientProcedure;
        private readonly RelAttachmentGroupRelation _RelAttachmentGroupPatientProcedure;
        #endregion

        #region Public Properties
        /// <summary>
        /// Primary key. It is generated in the constructor for new rows, and IsComplete requires
        /// it. As with every Guid column here, Guid.Empty stands for a null column in both
        /// directions.
        /// </summary>
        public virtual System.Guid PatientProcedureUid
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    // A detached or deleted row is never read. The getter returns the type's empty
                    // value instead, so callers get Guid.Empty rather than an exception from the
                    // DataRow.
                    if( this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted )
                    {
                        return System.Guid.Empty;
                    }
                    object v = this.Row[ "PatientProcedureUid" ];
                    // DBNull maps to Guid.Empty, so this getter cannot tell an empty column from a
                    // stored Guid.Empty. Use IsDBNullValue("PatientProcedureUid") for that.
                    return  (System.Guid) ( v != DBNull.Value ? v : System.Guid.Empty ) ;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    // Writing Guid.Empty clears the column to DBNull instead of storing an
                    // all-zero Guid. Setting the key to Guid.Empty and reading it back gives
                    // Guid.Empty again, but IsDBNullValue now reports true and IsComplete becomes
                    // false.
                    return this.Row[ "PatientProcedureUid" ] = ( !System.Guid.Empty.Equals( value ) ? (object)value : DBNull.Value );
                } );
            }
        }

        /// <summary>
        /// Key of the owning patient and one of the columns IsComplete requires. It is the column
        /// that the Patient and PatientPreferred navigation properties read and write.
        /// </summary>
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
                    object v = this.Row[ "PatientUid" ];
                    return  (System.Guid) ( v != DBNull.Value ? v : System.Guid.Empty ) ;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    return this.Row[ "PatientUid" ] = ( !System.Guid.Empty.Equals( value ) ? (object)value : DBNull.Value );
                } );
            }
        }

        /// <summary>
        /// String columns map null to DBNull in both directions. An empty string is stored as an
        /// empty string and stays distinct from null.
        /// </summary>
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
                    object v = this.Row[ "Code" ];
                    // If the column is DBNull, the getter returns null; otherwise the stored value
                    // is cast straight to string, so the column must hold a string.
                    return  (System.String) ( v != DBNull.Value ? v : null ) ;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    // The null-coalescing operator turns a null value into DBNull.Value; any other
                    // string, including "", is stored as given.
                    return this.Row[ "Code" ] = (object)value ?? DBNull.Value;
                } );
            }
        }

        /// <summary>
        /// Same null handling as Code: null and DBNull stand for each other, and a detached or
        /// deleted row reads as null.
        /// </summary>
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
                    object v = this.Row[ "TermName" ];
                    return  (System.String) ( v != DBNull.Value ? v : null ) ;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    return this.Row[ "TermName" ] = (object)value ?? DBNull.Value;
                } );
            }
        }

        /// <summary>
        /// Same null handling as Code and TermName; it is not among the columns IsComplete
        /// requires.
        /// </summary>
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
                    object v = this.Row[ "ShortDescription" ];
                    return  (System.String) ( v != DBNull.Value ? v : null ) ;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    return this.Row[ "ShortDescription" ] = (object)value ?? DBNull.Value;
                } );
            }
        }

        /// <summary>
        /// Foreign-key column behind ProcedureHistoryTerm. Setting Guid.Empty clears it, after
        /// which the ProcedureHistoryTerm navigation returns null.
        /// </summary>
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
                    object v = this.Row[ "ProcedureHistoryTermUid" ];
                    return  (System.Guid) ( v != DBNull.Value ? v : System.Guid.Empty ) ;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    return this.Row[ "ProcedureHistoryTermUid" ] = ( !System.Guid.Empty.Equals( value ) ? (object)value : DBNull.Value );
                } );
            }
        }

        /// <summary>
        /// Foreign-key column behind the Visit and VisitPreferred navigation properties. Guid.Empty
        /// and DBNull stand for each other here, as in the other Guid columns.
        /// </summary>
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
                    object v = this.Row[ "VisitUid" ];
                    return  (System.Guid) ( v != DBNull.Value ? v : System.Guid.Empty ) ;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    return this.Row[ "VisitUid" ] = ( !System.Guid.Empty.Equals( value ) ? (object)value : DBNull.Value );
                } );
            }
        }

        /// <summary>
        /// Key of the VisitProcedure reached through PerformVisitProcedure. It points at the same
        /// related type as OrderedVisitProcedureUid but is stored in its own column.
        /// </summary>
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
                    object v = this.Row[ "PerformVisitProcedureUid" ];
                    return  (System.Guid) ( v != DBNull.Value ? v : System.Guid.Empty ) ;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    return this.Row[ "PerformVisitProcedureUid" ] = ( !System.Guid.Empty.Equals( value ) ? (object)value : DBNull.Value );
                } );
            }
        }

        /// <summary>
        /// Key of the VisitProcedure reached through OrderedVisitProcedure. It is kept apart from
        /// PerformVisitProcedureUid, so the two can point at different VisitProcedure rows.
        /// </summary>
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
                    object v = this.Row[ "OrderedVisitProcedureUid" ];
                    return  (System.Guid) ( v != DBNull.Value ? v : System.Guid.Empty ) ;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    return this.Row[ "OrderedVisitProcedureUid" ] = ( !System.Guid.Empty.Equals( value ) ? (object)value : DBNull.Value );
                } );
            }
        }

        /// <summary>
        /// Foreign-key column behind Procedure and ProcedurePreferred, which resolve it as a
        /// ListProcedure.
        /// </summary>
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
                    object v = this.Row[ "ProcedureUid" ];
                    return  (System.Guid) ( v != DBNull.Value ? v : System.Guid.Empty ) ;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    return this.Row[ "ProcedureUid" ] = ( !System.Guid.Empty.Equals( value ) ? (object)value : DBNull.Value );
                } );
            }
        }

        /// <summary>
        /// Foreign-key column behind HistoryGroup and HistoryGroupPreferred, which resolve it as a
        /// ListHistoryGroup.
        /// </summary>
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
                    object v = this.Row[ "HistoryGroupUid" ];
                    return  (System.Guid) ( v != DBNull.Value ? v : System.Guid.Empty ) ;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    return this.Row[ "HistoryGroupUid" ] = ( !System.Guid.Empty.Equals( value ) ? (object)value : DBNull.Value );
                } );
            }
        }

        /// <summary>
        /// Foreign-key column behind ProcedureHistoryStatus, resolved as a
        /// ListProcedureHistoryStatus.
        /// </summary>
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
                    object v = this.Row[ "ProcedureHistoryStatusUid" ];
                    return  (System.Guid) ( v != DBNull.Value ? v : System.Guid.Empty ) ;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    return this.Row[ "ProcedureHistoryStatusUid" ] = ( !System.Guid.Empty.Equals( value ) ? (object)value : DBNull.Value );
                } );
            }
        }

        /// <summary>
        /// Foreign-key column behind NegationReason, resolved as a ListNegationReason.
        /// </summary>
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
                    object v = this.Row[ "NegationReasonUid" ];
                    return  (System.Guid) ( v != DBNull.Value ? v : System.Guid.Empty ) ;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    return this.Row[ "NegationReasonUid" ] = ( !System.Guid.Empty.Equals( value ) ? (object)value : DBNull.Value );
                } );
            }
        }


        /// <summary>
        /// Created by ReloadXmlProperties with this entity and the name "PerformTimeFrame", which
        /// IsDBNullValue also uses as a column name. It is null until that method runs.
        /// </summary>
        private TimeFrame performTimeFrame;
        	 /// <summary>
        	 /// Unlike the row-backed properties, this getter takes no lock and does not check
        	 /// RowState; it returns the helper object held in the field.
        	 /// </summary>
        	 public virtual TimeFrame PerformTimeFrame
          {
             get { return performTimeFrame; }
             // The setter copies the incoming values into the existing instance instead of
             // replacing it. The object keeps the entity and name it was built with, and
             // references obtained earlier from the getter stay current.
             set { performTimeFrame.CopyFrom(value); }
           }
		

        /// <summary>
        /// Date column exposed as NeoDate. The stored DateTime is wrapped without any time-zone
        /// conversion, unlike the DateTime properties such as RecordDateTime.
        /// </summary>
        public virtual NeoDate PerformDate
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    if( this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted )
                    {
                        // A detached or deleted row gives NeoDate.Null, while a DBNull column on a
                        // live row gives default(NeoDate). These come from two different
                        // expressions.
                        return NeoDate.Null;
                    }
                    object v = this.Row[ "PerformDate" ];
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
                    // A NeoDate without a value clears the column to DBNull; otherwise its
                    // DateTime is stored as given, with no UTC conversion.
                    return this.Row[ "PerformDate" ] = ( !value.HasValue ? DBNull.Value : (object)value.DateTime );                } );
            }
        }

        /// <summary>
        /// Second TimeFrame helper, built by ReloadXmlProperties with the name "ResultTimeFrame".
        /// It follows the same rules as performTimeFrame.
        /// </summary>
        private TimeFrame resultTimeFrame;
        	 public virtual TimeFrame ResultTimeFrame
          {
             get { return resultTimeFrame; }
             // Copies into the existing instance through CopyFrom, so the field must already have
             // been created by ReloadXmlProperties.
             set { resultTimeFrame.CopyFrom(value); }
           }
		

        /// <summary>
        /// Same mapping as PerformDate: DBNull gives default(NeoDate), and the value is stored
        /// without time-zone conversion.
        /// </summary>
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
                    object v = this.Row[ "ResultDate" ];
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
                    return this.Row[ "ResultDate" ] = ( !value.HasValue ? DBNull.Value : (object)value.DateTime );                } );
            }
        }

        /// <summary>
        /// Same mapping as PerformDate and ResultDate, on the OrderDate column.
        /// </summary>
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
                    object v = this.Row[ "OrderDate" ];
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
                    return this.Row[ "OrderDate" ] = ( !value.HasValue ? DBNull.Value : (object)value.DateTime );                } );
            }
        }

        /// <summary>
        /// Soft-delete flag, defaulted to false for new rows and required by IsComplete. A detached
        /// or deleted row reads as false.
        /// </summary>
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
                    object v = this.Row[ "IsDelete" ];
                    // When the column is DBNull, the result of HandleNullValueForProperty is cast
                    // to bool, so that method has to return a boxed bool for this cast to succeed.
                    return  (System.Boolean) ( v != DBNull.Value ? v : HandleNullValueForProperty( "IsDelete" ) ) ;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    // The setter always writes the boolean. A DBNull can only be put back through
                    // SetProperty("IsDelete", null).
                    return this.Row[ "IsDelete" ] = (object)value;
                } );
            }
        }

        /// <summary>
        /// Free-text column with the same null-to-DBNull mapping as Code.
        /// </summary>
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
                    object v = this.Row[ "Notes" ];
                    return  (System.String) ( v != DBNull.Value ? v : null ) ;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    return this.Row[ "Notes" ] = (object)value ?? DBNull.Value;
                } );
            }
        }

        /// <summary>
        /// Defaulted to 0 for new rows and required by IsComplete. A detached or deleted row reads
        /// as 0.
        /// </summary>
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
                    object v = this.Row[ "DisplayOrder" ];
                    // When the column is DBNull, the result of HandleNullValueForProperty is cast
                    // to Int32, so it has to be a boxed int.
                    return  (System.Int32) ( v != DBNull.Value ? v : HandleNullValueForProperty( "DisplayOrder" ) ) ;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    return this.Row[ "DisplayOrder" ] = (object)value;
                } );
            }
        }

        /// <summary>
        /// Stored in UTC and returned in local time. On a machine at UTC+2, setting 14:00 with Kind
        /// Local stores 12:00, and reading it back returns 14:00 local. A value with Kind Utc is
        /// stored unchanged.
        /// </summary>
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
                    object v = this.Row[ "RecordDateTime" ];
                    if( v == DBNull.Value ) {
                        return DateTime.MinValue;
                    }
                    // The stored value is turned into local time on every read. DBNull and a
                    // detached or deleted row both read as DateTime.MinValue, so MinValue cannot
                    // be told apart from a missing value here.
                    return ( (DateTime) v ).ToLocalTime();
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    // Convert.ChangeType to DateTime hands back the same value, and
                    // ToUniversalTime then treats Local and Unspecified kinds as local time and
                    // leaves Utc values unchanged.
                    return this.Row[ "RecordDateTime" ] = (object) ( ( (DateTime) Convert.ChangeType( value, typeof( DateTime ) ) ).ToUniversalTime() );
                } );
            }
        }

        /// <summary>
        /// Nullable view of RecordDateTime: a DBNull column gives null instead of
        /// DateTime.MinValue, so callers can tell an absent timestamp from a real one.
        /// </summary>
        public virtual System.Nullable< System.DateTime > RecordDateTimeNull
        {
            get
            {
                var value = this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                        {
                            object o = this.Row[ "RecordDateTime" ];
                            if( o == DBNull.Value ) {
                                return default ( System.Nullable< System.DateTime > );
                            }
                            // A non-null column is read through RecordDateTime, so the result is
                            // in local time, the same as the non-nullable property.
                            return this.RecordDateTime ;
                        }
                    );

                return value;
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    // Null clears the column directly. Any other value goes through the
                    // RecordDateTime setter, which converts it to UTC.
                    if( !value.HasValue )
                    {
                        this.Row[ "RecordDateTime" ] = DBNull.Value;
                        return ;
                    }
                    this.RecordDateTime = value.Value;
                } );
            }
        }

        /// <summary>
        /// Same NeoDate mapping as PerformDate, on the ActiveDate column.
        /// </summary>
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
                    object v = this.Row[ "ActiveDate" ];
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
                    return this.Row[ "ActiveDate" ] = ( !value.HasValue ? DBNull.Value : (object)value.DateTime );                } );
            }
        }

        /// <summary>
        /// Same NeoDate mapping as ActiveDate, on the InactiveDate column.
        /// </summary>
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
                    object v = this.Row[ "InactiveDate" ];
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
                    return this.Row[ "InactiveDate" ] = ( !value.HasValue ? DBNull.Value : (object)value.DateTime );                } );
            }
        }

        /// <summary>
        /// Works like RecordDateTime: stored in UTC, read in local time, and DateTime.MinValue for
        /// DBNull. It is defaulted to the creation time for new rows.
        /// </summary>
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
                    object v = this.Row[ "SortDate" ];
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
                    return this.Row[ "SortDate" ] = (object) ( ( (DateTime) Convert.ChangeType( value, typeof( DateTime ) ) ).ToUniversalTime() );
                } );
            }
        }

        /// <summary>
        /// Nullable view of SortDate. Null means DBNull in the row; any other value goes through
        /// SortDate and so is converted to UTC on write and to local time on read.
        /// </summary>
        public virtual System.Nullable< System.DateTime > SortDateNull
        {
            get
            {
                var value = this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                        {
                            object o = this.Row[ "SortDate" ];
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
                        this.Row[ "SortDate" ] = DBNull.Value;
                        return ;
                    }
                    this.SortDate = value.Value;
                } );
            }
        }

        /// <summary>
        /// Defaulted to false for new rows and required by IsComplete. It has the same DBNull
        /// handling as IsDelete.
        /// </summary>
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
                    object v = this.Row[ "IsPatientInput" ];
                    return  (System.Boolean) ( v != DBNull.Value ? v : HandleNullValueForProperty( "IsPatientInput" ) ) ;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    return this.Row[ "IsPatientInput" ] = (object)value;
                } );
            }
        }

        /// <summary>
        /// Guid column with the same Guid.Empty and DBNull mapping as the other keys. No navigation
        /// property is defined for it.
        /// </summary>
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
                    object v = this.Row[ "LastModifiedByUid" ];
                    return  (System.Guid) ( v != DBNull.Value ? v : System.Guid.Empty ) ;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    return this.Row[ "LastModifiedByUid" ] = ( !System.Guid.Empty.Equals( value ) ? (object)value : DBNull.Value );
                } );
            }
        }

        /// <summary>
        /// Works like RecordDateTime: UTC in storage, local time on read, and DateTime.MinValue for
        /// DBNull. It is defaulted to the creation time.
        /// </summary>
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
                    object v = this.Row[ "LastModifiedDate" ];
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
                    return this.Row[ "LastModifiedDate" ] = (object) ( ( (DateTime) Convert.ChangeType( value, typeof( DateTime ) ) ).ToUniversalTime() );
                } );
            }
        }

        /// <summary>
        /// Navigation property. The key is read under the read lock, and the lookup through
        /// GetRelatedObject runs after the lock is released.
        /// </summary>
        public virtual ListHistoryGroup HistoryGroup
        {
            get
            {
                object o = this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    return this.Row[ "HistoryGroupUid" ];
                } );
                // A DBNull key gives null without a lookup. This is also the result after
                // HistoryGroupUid has been set to Guid.Empty, since that setter writes DBNull.
                if( o != DBNull.Value ) {
                    return (ListHistoryGroup) GetRelatedObject( "ListHistoryGroup" , o );
                }
                return null;
            }
            set
            {
                // SetRelatedObject receives the related object, the local key column and the key
                // column on the related side. Here both names are HistoryGroupUid.
                this.SetRelatedObject( value, "HistoryGroupUid" ,  "HistoryGroupUid" );
            }
        }
        
        /// <summary>
        /// Alternative to HistoryGroup that resolves the key through the context's
        /// GetObjectFromTable with LoadRules.Preferred instead of through the registered relation.
        /// </summary>
        public virtual ListHistoryGroup HistoryGroupPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
                {
                    object foreignUid = this.Row[ "HistoryGroupUid" ];
                    if( foreignUid != DBNull.Value ) 
                    {
                        // Unlike HistoryGroup, the lookup runs while the read lock is still held.
                        return this.Context.GetObjectFromTable<ListHistoryGroup>( foreignUid , ObjectContext.LoadRules.Preferred );
                    }
                    return null;
                } );
            }
            set
            {
                this.SetRelatedObject( value, "HistoryGroupUid" ,  "HistoryGroupUid" );
            }
        }

        /// <summary>
        /// Resolves NegationReasonUid through GetRelatedObject under the type name
        /// "ListNegationReason"; it gives null when the column is DBNull.
        /// </summary>
        public virtual ListNegationReason NegationReason
        {
            get
            {
                object o = this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    return this.Row[ "NegationReasonUid" ];
                } );
                if( o != DBNull.Value ) {
                    return (ListNegationReason) GetRelatedObject( "ListNegationReason" , o );
                }
                return null;
            }
            set
            {
                this.SetRelatedObject( value, "NegationReasonUid" ,  "NegationReasonUid" );
            }
        }
        
        /// <summary>
        /// Preferred-load counterpart of NegationReason, using GetObjectFromTable inside the read
        /// lock.
        /// </summary>
        public virtual ListNegationReason NegationReasonPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
                {
                    object foreignUid = this.Row[ "NegationReasonUid" ];
                    if( foreignUid != DBNull.Value ) 
                    {
                        return this.Context.GetObjectFromTable<ListNegationReason>( foreignUid , ObjectContext.LoadRules.Preferred );
                    }
                    return null;
                } );
            }
            set
            {
                this.SetRelatedObject( value, "NegationReasonUid" ,  "NegationReasonUid" );
            }
        }

        /// <summary>
        /// Resolves ProcedureUid as a ListProcedure. Its setter links through ProcedureUid on both
        /// sides.
        /// </summary>
        public virtual ListProcedure Procedure
        {
            get
            {
                object o = this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    return this.Row[ "ProcedureUid" ];
                } );
                if( o != DBNull.Value ) {
                    return (ListProcedure) GetRelatedObject( "ListProcedure" , o );
                }
                return null;
            }
            set
            {
                this.SetRelatedObject( value, "ProcedureUid" ,  "ProcedureUid" );
            }
        }
        
        /// <summary>
        /// Preferred-load counterpart of Procedure; it shares the same setter behaviour.
        /// </summary>
        public virtual ListProcedure ProcedurePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
                {
                    object foreignUid = this.Row[ "ProcedureUid" ];
                    if( foreignUid != DBNull.Value ) 
                    {
                        return this.Context.GetObjectFromTable<ListProcedure>( foreignUid , ObjectContext.LoadRules.Preferred );
                    }
                    return null;
                } );
            }
            set
            {
                this.SetRelatedObject( value, "ProcedureUid" ,  "ProcedureUid" );
            }
        }

        /// <summary>
        /// Resolves ProcedureHistoryStatusUid as a ListProcedureHistoryStatus through the
        /// registered relation.
        /// </summary>
        public virtual ListProcedureHistoryStatus ProcedureHistoryStatus
        {
            get
            {
                object o = this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    return this.Row[ "ProcedureHistoryStatusUid" ];
                } );
                if( o != DBNull.Value ) {
                    return (ListProcedureHistoryStatus) GetRelatedObject( "ListProcedureHistoryStatus" , o );
                }
                return null;
            }
            set
            {
                this.SetRelatedObject( value, "ProcedureHistoryStatusUid" ,  "ProcedureHistoryStatusUid" );
            }
        }
        
        /// <summary>
        /// Preferred-load counterpart of ProcedureHistoryStatus.
        /// </summary>
        public virtual ListProcedureHistoryStatus ProcedureHistoryStatusPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
                {
                    object foreignUid = this.Row[ "ProcedureHistoryStatusUid" ];
                    if( foreignUid != DBNull.Value ) 
                    {
                        return this.Context.GetObjectFromTable<ListProcedureHistoryStatus>( foreignUid , ObjectContext.LoadRules.Preferred );
                    }
                    return null;
                } );
            }
            set
            {
                this.SetRelatedObject( value, "ProcedureHistoryStatusUid" ,  "ProcedureHistoryStatusUid" );
            }
        }

        /// <summary>
        /// Both this property and PerformVisitProcedure look up the type name "VisitProcedure";
        /// only the local column they read differs.
        /// </summary>
        public virtual VisitProcedure OrderedVisitProcedure
        {
            get
            {
                object o = this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    return this.Row[ "OrderedVisitProcedureUid" ];
                } );
                if( o != DBNull.Value ) {
                    return (VisitProcedure) GetRelatedObject( "VisitProcedure" , o );
                }
                return null;
            }
            set
            {
                // The local column OrderedVisitProcedureUid is linked to VisitProcedureUid on the
                // related side, so the two column names differ.
                this.SetRelatedObject( value, "OrderedVisitProcedureUid" ,  "VisitProcedureUid" );
            }
        }
        
        /// <summary>
        /// Preferred-load counterpart of OrderedVisitProcedure. It reads the same column and has
        /// the same setter mapping.
        /// </summary>
        public virtual VisitProcedure OrderedVisitProcedurePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
                {
                    object foreignUid = this.Row[ "OrderedVisitProcedureUid" ];
                    if( foreignUid != DBNull.Value ) 
                    {
                        return this.Context.GetObjectFromTable<VisitProcedure>( foreignUid , ObjectContext.LoadRules.Preferred );
                    }
                    return null;
                } );
            }
            set
            {
                this.SetRelatedObject( value, "OrderedVisitProcedureUid" ,  "VisitProcedureUid" );
            }
        }

        /// <summary>
        /// Resolves PatientUid through GetRelatedObject as a Patient, and gives null when that
        /// column is DBNull.
        /// </summary>
        public virtual Patient Patient
        {
            get
            {
                object o = this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    return this.Row[ "PatientUid" ];
                } );
                if( o != DBNull.Value ) {
                    return (Patient) GetRelatedObject( "Patient" , o );
                }
                return null;
            }
            set
            {
                // For a Patient the key on the related side is "PersonUid", so PatientUid
                // holds that person's uid.
                this.SetRelatedObject( value, "PatientUid" ,  "PersonUid" );
            }
        }
        
        /// <summary>
        /// Preferred-load counterpart of Patient. It reads PatientUid inside the read lock and uses
        /// the same PersonUid mapping in its setter.
        /// </summary>
        public virtual Patient PatientPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
                {
                    object foreignUid = this.Row[ "PatientUid" ];
                    if( foreignUid != DBNull.Value ) 
                    {
                        return this.Context.GetObjectFromTable<Patient>( foreignUid , ObjectContext.LoadRules.Preferred );
                    }
                    return null;
                } );
            }
            set
            {
                this.SetRelatedObject( value, "PatientUid" ,  "PersonUid" );
            }
        }

        /// <summary>
        /// Second VisitProcedure link, read from PerformVisitProcedureUid. Setting it leaves
        /// OrderedVisitProcedureUid untouched.
        /// </summary>
        public virtual VisitProcedure PerformVisitProcedure
        {
            get
            {
                object o = this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    return this.Row[ "PerformVisitProcedureUid" ];
                } );
                if( o != DBNull.Value ) {
                    return (VisitProcedure) GetRelatedObject( "VisitProcedure" , o );
                }
                return null;
            }
            set
            {
                // PerformVisitProcedureUid is linked to VisitProcedureUid on the related side, the
                // same related key as OrderedVisitProcedure.
                this.SetRelatedObject( value, "PerformVisitProcedureUid" ,  "VisitProcedureUid" );
            }
        }
        
        /// <summary>
        /// Preferred-load counterpart of PerformVisitProcedure.
        /// </summary>
        public virtual VisitProcedure PerformVisitProcedurePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
                {
                    object foreignUid = this.Row[ "PerformVisitProcedureUid" ];
                    if( foreignUid != DBNull.Value ) 
                    {
                        return this.Context.GetObjectFromTable<VisitProcedure>( foreignUid , ObjectContext.LoadRules.Preferred );
                    }
                    return null;
                } );
            }
            set
            {
                this.SetRelatedObject( value, "PerformVisitProcedureUid" ,  "VisitProcedureUid" );
            }
        }

        /// <summary>
        /// Resolves ProcedureHistoryTermUid as a ListProcedureHistoryTerm; the link uses the same
        /// column name on both sides.
        /// </summary>
        public virtual ListProcedureHistoryTerm ProcedureHistoryTerm
        {
            get
            {
                object o = this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    return this.Row[ "ProcedureHistoryTermUid" ];
                } );
                if( o != DBNull.Value ) {
                    return (ListProcedureHistoryTerm) GetRelatedObject( "ListProcedureHistoryTerm" , o );
                }
                return null;
            }
            set
            {
                this.SetRelatedObject( value, "ProcedureHistoryTermUid" ,  "ProcedureHistoryTermUid" );
            }
        }
        
        /// <summary>
        /// Preferred-load counterpart of ProcedureHistoryTerm.
        /// </summary>
        public virtual ListProcedureHistoryTerm ProcedureHistoryTermPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
                {
                    object foreignUid = this.Row[ "ProcedureHistoryTermUid" ];
                    if( foreignUid != DBNull.Value ) 
                    {
                        return this.Context.GetObjectFromTable<ListProcedureHistoryTerm>( foreignUid , ObjectContext.LoadRules.Preferred );
                    }
                    return null;
                } );
            }
            set
            {
                this.SetRelatedObject( value, "ProcedureHistoryTermUid" ,  "ProcedureHistoryTermUid" );
            }
        }

        /// <summary>
        /// Resolves VisitUid as a Visit through the registered relation, and gives null when that
        /// column is DBNull.
        /// </summary>
        public virtual Visit Visit
        {
            get
            {
                object o = this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    return this.Row[ "VisitUid" ];
                } );
                if( o != DBNull.Value ) {
                    return (Visit) GetRelatedObject( "Visit" , o );
                }
                return null;
            }
            set
            {
                // Visit links through "VisitUid" into the VisitUid column.
                this.SetRelatedObject( value, "VisitUid" ,  "VisitUid" );
            }
        }
        
        /// <summary>
        /// Preferred-load counterpart of Visit, looked up inside the read lock with
        /// LoadRules.Preferred.
        /// </summary>
        public virtual Visit VisitPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
                {
                    object foreignUid = this.Row[ "VisitUid" ];
                    if( foreignUid != DBNull.Value ) 
                    {
                        return this.Context.GetObjectFromTable<Visit>( foreignUid , ObjectContext.LoadRules.Preferred );
                    }
                    return null;
                } );
            }
            set
            {
                this.SetRelatedObject( value, "VisitUid" ,  "VisitUid" );
            }
        }

        /// <summary>
        /// Returns the relation object the constructor built and registered, so every call gives
        /// the same instance.
        /// </summary>
        public PatientProcedureHistoryRelation PatientProcedureHistoryPatientProcedure
        {
            get
            {
                return this._PatientProcedureHistoryPatientProcedure;
            }
        }

        /// <summary>
        /// Returns the attachment-group relation built in the constructor, the same instance on
        /// every call.
        /// </summary>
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
        /// Reports whether the named column is DBNull in the row. This tells a truly null column
        /// apart from the Guid.Empty, false, 0 or MinValue that the typed getters return for it.
        /// </summary>
        public override bool IsDBNullValue( string propName )
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
            {
                switch( propName )
                {
            		
						case "PatientProcedureUid":
							return this.Row[ "PatientProcedureUid" ] == DBNull.Value;
						
						case "PatientUid":
							return this.Row[ "PatientUid" ] == DBNull.Value;
						
						case "Code":
							return this.Row[ "Code" ] == DBNull.Value;
						
						case "TermName":
							return this.Row[ "TermName" ] == DBNull.Value;
						
						case "ShortDescription":
							return this.Row[ "ShortDescription" ] == DBNull.Value;
						
						case "ProcedureHistoryTermUid":
							return this.Row[ "ProcedureHistoryTermUid" ] == DBNull.Value;
						
						case "VisitUid":
							return this.Row[ "VisitUid" ] == DBNull.Value;
						
						case "PerformVisitProcedureUid":
							return this.Row[ "PerformVisitProcedureUid" ] == DBNull.Value;
						
						case "OrderedVisitProcedureUid":
							return this.Row[ "OrderedVisitProcedureUid" ] == DBNull.Value;
						
						case "ProcedureUid":
							return this.Row[ "ProcedureUid" ] == DBNull.Value;
						
						case "HistoryGroupUid":
							return this.Row[ "HistoryGroupUid" ] == DBNull.Value;
						
						case "ProcedureHistoryStatusUid":
							return this.Row[ "ProcedureHistoryStatusUid" ] == DBNull.Value;
						
						case "NegationReasonUid":
							return this.Row[ "NegationReasonUid" ] == DBNull.Value;
						
						// The two TimeFrame names are checked as row columns here, even though
						// their properties are backed by the helper fields rather than read from
						// the row directly.
						case "PerformTimeFrame":
							return this.Row[ "PerformTimeFrame" ] == DBNull.Value;
						
						case "PerformDate":
							return this.Row[ "PerformDate" ] == DBNull.Value;
						
						case "ResultTimeFrame":
							return this.Row[ "ResultTimeFrame" ] == DBNull.Value;
						
						case "ResultDate":
							return this.Row[ "ResultDate" ] == DBNull.Value;
						
						case "OrderDate":
							return this.Row[ "OrderDate" ] == DBNull.Value;
						
						case "IsDelete":
							return this.Row[ "IsDelete" ] == DBNull.Value;
						
						case "Notes":
							return this.Row[ "Notes" ] == DBNull.Value;
						
						case "DisplayOrder":
							return this.Row[ "DisplayOrder" ] == DBNull.Value;
						
						case "RecordDateTime":
							return this.Row[ "RecordDateTime" ] == DBNull.Value;
						
						case "ActiveDate":
							return this.Row[ "ActiveDate" ] == DBNull.Value;
						
						case "InactiveDate":
							return this.Row[ "InactiveDate" ] == DBNull.Value;
						
						case "SortDate":
							return this.Row[ "SortDate" ] == DBNull.Value;
						
						case "IsPatientInput":
							return this.Row[ "IsPatientInput" ] == DBNull.Value;
						
						case "LastModifiedByUid":
							return this.Row[ "LastModifiedByUid" ] == DBNull.Value;
						
						case "LastModifiedDate":
							return this.Row[ "LastModifiedDate" ] == DBNull.Value;
						
                    // An unknown name, including relation names such as "Visit", gives false
                    // rather than throwing.
                    default:
                        return false;
					}
            } );
        }

        /// <summary>
        /// True only when all five required columns hold a value: the primary key, PatientUid,
        /// IsDelete, DisplayOrder and IsPatientInput. The constructor defaults all of them except
        /// PatientUid, so a new entity is incomplete until PatientUid is set.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return            this.Row[ "PatientProcedureUid" ] != DBNull.Value &&
            this.Row[ "PatientUid" ] != DBNull.Value &&
            this.Row[ "IsDelete" ] != DBNull.Value &&
            this.Row[ "DisplayOrder" ] != DBNull.Value &&
            this.Row[ "IsPatientInput" ] != DBNull.Value;
            }
        }

        #endregion

        #region IDataContract Members
        /// <summary>
        /// Name-based read used by the framework. Column names go through the typed getters,
        /// relation names return the resolved related object, and any other name is passed to the
        /// base class.
        /// </summary>
        public override object GetProperty( string propName )
        {
            switch( propName )
            {
            
                 
						// Guid columns are returned through their getters without a DBNull check,
						// so a null Guid column comes back as Guid.Empty, never as null.
						case "PatientProcedureUid":
							return PatientProcedureUid;
						
						case "PatientUid":
							return PatientUid;
						
						case "Code":
						    // For nullable non-Guid columns, a DBNull check comes first so that
						    // null is returned instead of the getter's fallback. For example, a
						    // DBNull DisplayOrder gives null rather than 0.
						    if( this.Row[ "Code" ] == DBNull.Value ) {
                                return null;
                            }
							return Code;
						
						case "TermName":
						    if( this.Row[ "TermName" ] == DBNull.Value ) {
                                return null;
                            }
							return TermName;
						
						case "ShortDescription":
						    if( this.Row[ "ShortDescription" ] == DBNull.Value ) {
                                return null;
                            }
							return ShortDescription;
						
						case "ProcedureHistoryTermUid":
							return ProcedureHistoryTermUid;
						
						case "VisitUid":
							return VisitUid;
						
						case "PerformVisitProcedureUid":
							return PerformVisitProcedureUid;
						
						case "OrderedVisitProcedureUid":
							return OrderedVisitProcedureUid;
						
						case "ProcedureUid":
							return ProcedureUid;
						
						case "HistoryGroupUid":
							return HistoryGroupUid;
						
						case "ProcedureHistoryStatusUid":
							return ProcedureHistoryStatusUid;
						
						case "NegationReasonUid":
							return NegationReasonUid;
						
						// The TimeFrame helper itself is returned, not a copy, so changes made to
						// the returned object change this entity's helper.
						case "PerformTimeFrame":
							return performTimeFrame;
						
						case "PerformDate":
						    if( this.Row[ "PerformDate" ] == DBNull.Value ) {
                                return null;
                            }
							return PerformDate;
						
						case "ResultTimeFrame":
							return resultTimeFrame;
						
						case "ResultDate":
						    if( this.Row[ "ResultDate" ] == DBNull.Value ) {
                                return null;
                            }
							return ResultDate;
						
						case "OrderDate":
						    if( this.Row[ "OrderDate" ] == DBNull.Value ) {
                                return null;
                            }
							return OrderDate;
						
						// For IsDelete, the DBNull check means HandleNullValueForProperty is never
						// reached through this path.
						case "IsDelete":
						    if( this.Row[ "IsDelete" ] == DBNull.Value ) {
                                return null;
                            }
							return IsDelete;
						
						case "Notes":
						    if( this.Row[ "Notes" ] == DBNull.Value ) {
                                return null;
                            }
							return Notes;
						
						case "DisplayOrder":
						    if( this.Row[ "DisplayOrder" ] == DBNull.Value ) {
                                return null;
                            }
							return DisplayOrder;
						
						// The value comes back through RecordDateTime, so it is in local time;
						// SortDate and LastModifiedDate work the same way.
						case "RecordDateTime":
						    if( this.Row[ "RecordDateTime" ] == DBNull.Value ) {
                                return null;
                            }
							return RecordDateTime;
						
						case "ActiveDate":
						    if( this.Row[ "ActiveDate" ] == DBNull.Value ) {
                                return null;
                            }
							return ActiveDate;
						
						case "InactiveDate":
						    if( this.Row[ "InactiveDate" ] == DBNull.Value ) {
                                return null;
                            }
							return InactiveDate;
						
						case "SortDate":
						    if( this.Row[ "SortDate" ] == DBNull.Value ) {
                                return null;
                            }
							return SortDate;
						
						case "IsPatientInput":
						    if( this.Row[ "IsPatientInput" ] == DBNull.Value ) {
                                return null;
                            }
							return IsPatientInput;
						
						case "LastModifiedByUid":
							return LastModifiedByUid;
						
						case "LastModifiedDate":
						    if( this.Row[ "LastModifiedDate" ] == DBNull.Value ) {
                                return null;
                            }
							return LastModifiedDate;
						

            						
						// Relation names return the related entity, or null when its key column is
						// DBNull, using the non-preferred lookup.
						case "HistoryGroup":
							return HistoryGroup;
						
						case "NegationReason":
							return NegationReason;
						
						case "Procedure":
							return Procedure;
						
						case "ProcedureHistoryStatus":
							return ProcedureHistoryStatus;
						
						case "OrderedVisitProcedure":
							return OrderedVisitProcedure;
						
						case "Patient":
							return Patient;
						
						case "PerformVisitProcedure":
							return PerformVisitProcedure;
						
						case "ProcedureHistoryTerm":
							return ProcedureHistoryTerm;
						
						case "Visit":
							return Visit;
						

                // Names not matched here, such as the two collection relations, go to the base
                // implementation.
                default:
                    return base.GetProperty( propName );
            }
        }

        /// <summary>
        /// Name-based write used by the framework. Values are converted with Convert.ChangeType and
        /// assigned through the typed setters, and null clears the column. The TimeFrame and
        /// relation names are not handled here and go to the base class.
        /// </summary>
        public override void SetProperty( string propName, object value )
        {
            switch( propName )
            {
        		    
						case "PatientProcedureUid":
							// Null becomes Guid.Empty, which the setter stores as DBNull. The
							// value must already be a Guid: Convert.ChangeType does not parse a
							// string into a Guid and throws InvalidCastException for it.
							PatientProcedureUid = (System.Guid) Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid));
							return;
						
						case "PatientUid":
							PatientUid = (System.Guid) Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid));
							return;
						
						case "Code":
							// Null writes DBNull straight into the row under the write lock.
							// Anything else is converted with Convert.ChangeType, so an int 5 is
							// stored as "5".
							if( value == null ) {
								this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => 
								{
									return this.Row[ "Code" ] = DBNull.Value;
								} );
								return;
							}
							Code = (string) Convert.ChangeType(value,typeof(string));
							return;
						
						case "TermName":
							if( value == null ) {
								this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => 
								{
									return this.Row[ "TermName" ] = DBNull.Value;
								} );
								return;
							}
							TermName = (string) Convert.ChangeType(value,typeof(string));
							return;
						
						case "ShortDescription":
							if( value == null ) {
								this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => 
								{
									return this.Row[ "ShortDescription" ] = DBNull.Value;
								} );
								return;
							}
							ShortDescription = (string) Convert.ChangeType(value,typeof(string));
							return;
						
						case "ProcedureHistoryTermUid":
							ProcedureHistoryTermUid = (System.Guid) Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid));
							return;
						
						case "VisitUid":
							VisitUid = (System.Guid) Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid));
							return;
						
						case "PerformVisitProcedureUid":
							PerformVisitProcedureUid = (System.Guid) Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid));
							return;
						
						case "OrderedVisitProcedureUid":
							OrderedVisitProcedureUid = (System.Guid) Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid));
							return;
						
						case "ProcedureUid":
							ProcedureUid = (System.Guid) Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid));
							return;
						
						case "HistoryGroupUid":
							HistoryGroupUid = (System.Guid) Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid));
							return;
						
						case "ProcedureHistoryStatusUid":
							ProcedureHistoryStatusUid = (System.Guid) Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid));
							return;
						
						case "NegationReasonUid":
							NegationReasonUid = (System.Guid) Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid));
							return;
						
						case "PerformDate":
							if( value == null ) {
								this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => 
								{
									return this.Row[ "PerformDate" ] = DBNull.Value;
								} );
								return;
							}
							// A non-null value is passed to the NeoDate constructor as an object,
							// and the PerformDate setter then stores its DateTime.
							PerformDate = new NeoDate( value );
							return;
						
						case "ResultDate":
							if( value == null ) {
								this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => 
								{
									return this.Row[ "ResultDate" ] = DBNull.Value;
								} );
								return;
							}
							ResultDate = new NeoDate( value );
							return;
						
						case "OrderDate":
							if( value == null ) {
								this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => 
								{
									return this.Row[ "OrderDate" ] = DBNull.Value;
								} );
								return;
							}
							OrderDate = new NeoDate( value );
							return;
						
						case "IsDelete":
							// Null writes DBNull directly, because the typed IsDelete setter only
							// accepts a bool. Any other value goes through Convert.ChangeType, so
							// the string "true" becomes true, while "yes" throws FormatException.
							if( value == null ) {
								this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => 
								{
									return this.Row[ "IsDelete" ] = DBNull.Value;
								} );
								return;
							}
							IsDelete = (System.Boolean) Convert.ChangeType(value,typeof(System.Boolean));
							return;
						
						case "Notes":
							if( value == null ) {
								this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => 
								{
									return this.Row[ "Notes" ] = DBNull.Value;
								} );
								return;
							}
							Notes = (string) Convert.ChangeType(value,typeof(string));
							return;
						
						case "DisplayOrder":
							if( value == null ) {
								this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => 
								{
									return this.Row[ "DisplayOrder" ] = DBNull.Value;
								} );
								return;
							}
							// Convert.ChangeType accepts convertible inputs, so "3" or a long 3
							// become 3. A long outside the Int32 range throws OverflowException,
							// and the row is left unchanged.
							DisplayOrder = (System.Int32) Convert.ChangeType(value,typeof(System.Int32));
							return;
						
						case "RecordDateTime":
							if( value == null ) {
								this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => 
								{
									return this.Row[ "RecordDateTime" ] = DBNull.Value;
								} );							
								return;
							}
							// The value is converted to UTC here before the RecordDateTime setter,
							// which also calls ToUniversalTime on it.
							RecordDateTime = ( (DateTime) Convert.ChangeType( value, typeof( DateTime ) ) ).ToUniversalTime();
							return;
						
						case "ActiveDate":
							if( value == null ) {
								this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => 
								{
									return this.Row[ "ActiveDate" ] = DBNull.Value;
								} );
								return;
							}
							ActiveDate = new NeoDate( value );
							return;
						
						case "InactiveDate":
							if( value == null ) {
								this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => 
								{
									return this.Row[ "InactiveDate" ] = DBNull.Value;
								} );
								return;
							}
							InactiveDate = new NeoDate( value );
							return;
						
						case "SortDate":
							if( value == null ) {
								this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => 
								{
									return this.Row[ "SortDate" ] = DBNull.Value;
								} );							
								return;
							}
							// Same conversion as RecordDateTime: the value becomes a DateTime, is
							// converted to UTC, and is then passed to the SortDate setter.
							SortDate = ( (DateTime) Convert.ChangeType( value, typeof( DateTime ) ) ).ToUniversalTime();
							return;
						
						case "IsPatientInput":
							if( value == null ) {
								this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => 
								{
									return this.Row[ "IsPatientInput" ] = DBNull.Value;
								} );
								return;
							}
							IsPatientInput = (System.Boolean) Convert.ChangeType(value,typeof(System.Boolean));
							return;
						
						case "LastModifiedByUid":
							LastModifiedByUid = (System.Guid) Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid));
							return;
						
						case "LastModifiedDate":
							if( value == null ) {
								this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => 
								{
									return this.Row[ "LastModifiedDate" ] = DBNull.Value;
								} );							
								return;
							}
							LastModifiedDate = ( (DateTime) Convert.ChangeType( value, typeof( DateTime ) ) ).ToUniversalTime();
							return;
            			

                // Any name without a case here, including PerformTimeFrame, ResultTimeFrame and
                // all relation names, is handled by the base class.
                default:
                    base.SetProperty( propName, value );
                    break;
            }
        }

        /// <summary>
        /// Replaces both TimeFrame helpers with new instances built with this entity and their
        /// column names. Any TimeFrame reference taken earlier from PerformTimeFrame or
        /// ResultTimeFrame then points to an object this entity no longer holds.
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
