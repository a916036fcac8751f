/*
 * Maps rows of the MessageRxRefillMedication table to typed entity objects and back.
 * MessageRxRefillMedicationBase wraps one DataRow held by an ObjectContext, exposing each of the
 * ten columns as a typed property and the two foreign keys as related objects, taking the
 * context's per-table read and write locks around raw row access. MessageRxRefillMedicationMap
 * describes the table's columns, key, types, nullability and parent relations, and builds the
 * DataTable schema and DataSet relations from that. MessageRxRefillMedicationFactory creates and
 * looks up entities by their Guid key or by qualifier. MessageRxRefillMedicationRelation hands out
 * a parent's set of these rows as typed lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed entity over one MessageRxRefillMedication row; the name-based GetProperty, SetProperty
	/// and IsDBNullValue let generic code reach the same columns as the typed properties.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MessageRxRefillMedicationBase
		: EntityObject<MessageRxRefillMedication>
	{
		/// <summary>
		/// For a newly created row, fills the Guid key and LastModifiedDate under the table's write
		/// lock, then registers both parent relations with the entity map's relation info.
		/// </summary>
		public MessageRxRefillMedicationBase(DataRow aRow,ObjectContext aContext)
			: base( aRow, aContext )
		{
			if( this.IsCreated ) {
				Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName,
					delegate() {
			            // Fills the key only when it is DBNull, so a key already placed in the row
			            // by the caller or by the map's NewGuidPkInitializer is kept.
			            if( Row["MessageRxRefillMedicationUid"] == DBNull.Value )
			            {
			                Row["MessageRxRefillMedicationUid"] = Guid.NewGuid();
			            }
			            if( Row["LastModifiedDate"] == DBNull.Value )
			            {
			                // Stored as UtcNow because the column is kept in UTC; the
			                // LastModifiedDate getter converts it back to local time.
			                Row["LastModifiedDate"] = DateTime.UtcNow;
			            }				            
			    });			
			}
			
			// These relation names must match the keys added in the map's GetRelationInfos and the
			// names passed to GetRelatedObject in the relation getters.
			AddRelation("MessageRxRefill", base.EntityMap.GetRelationInfo("MessageRxRefill"));
			AddRelation("RelVisitMedication", base.EntityMap.GetRelationInfo("RelVisitMedication"));
		}

		public virtual System.Guid MessageRxRefillMedicationUid
		{
			get
			{
				return GetRowValue<System.Guid>("MessageRxRefillMedicationUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("MessageRxRefillMedicationUid", value, true);
				
			}
		}
		/// <summary>
		/// Foreign key to MessageRxRefill.MessageUid (not to a column of the same name). It is one
		/// of the three columns IsComplete requires.
		/// </summary>
		public virtual System.Guid MessageRxRefillUid
		{
			get
			{
				return GetRowValue<System.Guid>("MessageRxRefillUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("MessageRxRefillUid", value, true);
				
			}
		}
		/// <summary>
		/// Required column: IsComplete returns false while it is DBNull.
		/// </summary>
		public virtual System.String MedicationRequested
		{
			get
			{
				return GetRowValue<System.String>("MedicationRequested", true);
			}
			set
			{
				SetRowValue<System.String>("MedicationRequested", value, true);
				
			}
		}
		/// <summary>
		/// Nullable Guid column with no relation registered for it, so no related-object property
		/// resolves it.
		/// </summary>
		public virtual System.Guid RelPatientMedicationUid
		{
			get
			{
				return GetRowValue<System.Guid>("RelPatientMedicationUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("RelPatientMedicationUid", value, false);
				
			}
		}
		public virtual System.String RequestComment
		{
			get
			{
				return GetRowValue<System.String>("RequestComment", false);
			}
			set
			{
				SetRowValue<System.String>("RequestComment", value, false);
				
			}
		}
		public virtual System.String ResponseComment
		{
			get
			{
				return GetRowValue<System.String>("ResponseComment", false);
			}
			set
			{
				SetRowValue<System.String>("ResponseComment", value, false);
				
			}
		}
		/// <summary>
		/// Int16 in .NET, stored as TINYINT with precision 3 according to the map. Use
		/// AcceptRefillRequestNull to tell a DBNull column apart from a stored value.
		/// </summary>
		public virtual System.Int16 AcceptRefillRequest
		{
			get
			{
				return GetRowValue<System.Int16>("AcceptRefillRequest", false);
			}
			set
			{
				SetRowValue<System.Int16>("AcceptRefillRequest", value, false);
				
			}
		}
		/// <summary>
		/// Nullable view of AcceptRefillRequest. The getter checks the raw cell under the read lock
		/// and, when a value is present, reads it through the typed getter inside that lock. The
		/// setter writes DBNull directly for null and otherwise delegates to the typed setter.
		/// </summary>
		public virtual System.Int16? AcceptRefillRequestNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<System.Int16?>( emap.TableName,
					delegate() {
						object o;
						o = Row["AcceptRefillRequest"];
						return o == DBNull.Value ? (System.Int16?)null : (System.Int16?)AcceptRefillRequest;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName,
					delegate() {
						if(!value.HasValue){
							Row["AcceptRefillRequest"] = DBNull.Value;
						}else{
							AcceptRefillRequest = value.Value;
						}						
				});				
			}
		}
		public virtual System.Guid RelVisitMedicationUid
		{
			get
			{
				return GetRowValue<System.Guid>("RelVisitMedicationUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("RelVisitMedicationUid", value, false);
				
			}
		}
		/// <summary>
		/// Stored in UTC and returned in local time. For example, a stored 12:00 read on a UTC+2
		/// machine gives 14:00. DateTime.MinValue passes through unconverted in both directions so
		/// that it keeps its value.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return (dt == System.DateTime.MinValue) ? dt : dt.ToLocalTime();
			}
			set
			{
				DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// ToUniversalTime treats a DateTime whose Kind is Unspecified as local time, so
				// callers should pass either local or Utc-kind values.
				SetRowValue<System.DateTime>("LastModifiedDate", (dt == System.DateTime.MinValue) ? dt : dt.ToUniversalTime(), true);
			}
		}
		/// <summary>
		/// Not filled automatically by the constructor, unlike LastModifiedDate; callers set it
		/// themselves.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
				
			}
		}


		/// <summary>
		/// Reads the raw foreign key under the read lock, then resolves the parent through the
		/// registered "MessageRxRefill" relation outside the lock. A DBNull key gives null. The
		/// setter names this row's MessageRxRefillUid column and the parent's MessageUid key
		/// column.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.MessageRxRefill MessageRxRefill
		{
			get
			{
				object v = Context.EntityObjectLock.PerformUsingReadLock<object>( emap.TableName,
					delegate() {
						return Row["MessageRxRefillUid"];
					});
				return (v == DBNull.Value) ? null : (MessageRxRefill)GetRelatedObject("MessageRxRefill", v);
			}
			set
			{
				SetRelatedObject( value, "MessageRxRefillUid", "MessageUid" ); // child, fk col, pk col
			}
		}
		/// <summary>
		/// Same foreign key, but the parent is fetched with Context.GetObjectFromTable using
		/// LoadRules.Preferred, inside the read lock, instead of through the registered relation.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.MessageRxRefill MessageRxRefillPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<MessageRxRefill>( emap.TableName,
					delegate() {
						object v = Row["MessageRxRefillUid"];
						return (v == DBNull.Value) ? (MessageRxRefill)null : Context.GetObjectFromTable<MessageRxRefill>(v, ObjectContext.LoadRules.Preferred );
					});
			}
			set
			{
				SetRelatedObject( value, "MessageRxRefillUid", "MessageUid" ); // child, fk col, pk col
			}
		}

		/// <summary>
		/// Resolves the RelVisitMedication parent through its registered relation; the foreign key
		/// and the parent key share the column name RelVisitMedicationUid. A DBNull key gives null.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.RelVisitMedication RelVisitMedication
		{
			get
			{
				object v = Context.EntityObjectLock.PerformUsingReadLock<object>( emap.TableName,
					delegate() {
						return Row["RelVisitMedicationUid"];
					});
				return (v == DBNull.Value) ? null : (RelVisitMedication)GetRelatedObject("RelVisitMedication", v);
			}
			set
			{
				SetRelatedObject( value, "RelVisitMedicationUid", "RelVisitMedicationUid" ); // child, fk col, pk col
			}
		}
		/// <summary>
		/// Preferred-load variant of RelVisitMedication. It fetches through the context inside the
		/// read lock, as MessageRxRefillPreferred does.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.RelVisitMedication RelVisitMedicationPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<RelVisitMedication>( emap.TableName,
					delegate() {
						object v = Row["RelVisitMedicationUid"];
						return (v == DBNull.Value) ? (RelVisitMedication)null : Context.GetObjectFromTable<RelVisitMedication>(v, ObjectContext.LoadRules.Preferred );
					});
			}
			set
			{
				SetRelatedObject( value, "RelVisitMedicationUid", "RelVisitMedicationUid" ); // child, fk col, pk col
			}
		}

		/// <summary>
		/// Tests the raw cell for DBNull under the read lock. An unknown or misspelled property
		/// name returns false rather than throwing, so it reads as "not null".
		/// </summary>
		public override bool IsDBNullValue( string propName )
		{
			return Context.EntityObjectLock.PerformUsingReadLock<bool>( emap.TableName,
				delegate() {
					switch( propName )
					{
						case "MessageRxRefillMedicationUid":
							return (Row["MessageRxRefillMedicationUid"] == DBNull.Value);
						case "MessageRxRefillUid":
							return (Row["MessageRxRefillUid"] == DBNull.Value);
						case "MedicationRequested":
							return (Row["MedicationRequested"] == DBNull.Value);
						case "RelPatientMedicationUid":
							return (Row["RelPatientMedicationUid"] == DBNull.Value);
						case "RequestComment":
							return (Row["RequestComment"] == DBNull.Value);
						case "ResponseComment":
							return (Row["ResponseComment"] == DBNull.Value);
						case "AcceptRefillRequest":
							return (Row["AcceptRefillRequest"] == DBNull.Value);
						case "RelVisitMedicationUid":
							return (Row["RelVisitMedicationUid"] == DBNull.Value);
						case "LastModifiedDate":
							return (Row["LastModifiedDate"] == DBNull.Value);
						case "LastModifiedByUid":
							return (Row["LastModifiedByUid"] == DBNull.Value);
						default:
							return false;
					}
				});
		}

		/// <summary>
		/// Checks only the three listed columns. For a newly created object the constructor has
		/// already filled the key, so completeness then rests on MessageRxRefillUid and
		/// MedicationRequested.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return ( ( Row["MessageRxRefillMedicationUid"] != DBNull.Value ) &&
					( Row["MessageRxRefillUid"] != DBNull.Value ) &&
					( Row["MedicationRequested"] != DBNull.Value ) );
			}
		}

		/// <summary>
		/// The nullable columns (the strings, AcceptRefillRequest and LastModifiedDate) return null
		/// when DBNull. Guid columns return their typed getter's value directly. The two relation
		/// names return the related objects, and any other name goes to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch( propName )
			{
				case "MessageRxRefillMedicationUid":
					return MessageRxRefillMedicationUid;
				case "MessageRxRefillUid":
					return MessageRxRefillUid;
				case "MedicationRequested":
					return ( Row["MedicationRequested"] == DBNull.Value ) ? null :(object)MedicationRequested;
				case "RelPatientMedicationUid":
					return RelPatientMedicationUid;
				case "RequestComment":
					return ( Row["RequestComment"] == DBNull.Value ) ? null :(object)RequestComment;
				case "ResponseComment":
					return ( Row["ResponseComment"] == DBNull.Value ) ? null :(object)ResponseComment;
				case "AcceptRefillRequest":
					return ( Row["AcceptRefillRequest"] == DBNull.Value ) ? null :(object)AcceptRefillRequest;
				case "RelVisitMedicationUid":
					return RelVisitMedicationUid;
				case "LastModifiedDate":
					// Returns LastModifiedDate already converted to local time by its getter, not
					// the raw UTC cell.
					return ( Row["LastModifiedDate"] == DBNull.Value ) ? null :(object)LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "MessageRxRefill":
					return MessageRxRefill;
				case "RelVisitMedication":
					return RelVisitMedication;
				default:
					return base.GetProperty( propName );
			}
		}

		/// <summary>
		/// Sets a column by property name. A null Guid is stored as Guid.Empty rather than DBNull,
		/// so IsDBNullValue reports false afterwards. A null string, Int16 or date column is
		/// written as DBNull straight into the row under the write lock.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch( propName )
			{
			case "MessageRxRefillMedicationUid":
				// A Guid passes through Convert.ChangeType unchanged. Any other type, including a
				// Guid's string form, makes Convert.ChangeType throw InvalidCastException, since
				// Guid is not IConvertible.
				MessageRxRefillMedicationUid = (System.Guid)Convert.ChangeType( (value == null) ? Guid.Empty : value, typeof(System.Guid));
				break;
			case "MessageRxRefillUid":
				MessageRxRefillUid = (System.Guid)Convert.ChangeType( (value == null) ? Guid.Empty : value, typeof(System.Guid));
				break;
			case "MedicationRequested":
				// Null bypasses the typed setter and writes DBNull directly inside the write lock.
				if( value == null )
				{
					Context.EntityObjectLock.PerformUsingWriteLock<object>( emap.TableName,
						delegate() {
							return this.Row["MedicationRequested"] = DBNull.Value;
						});
				}
				else
				{
					MedicationRequested = (System.String)Convert.ChangeType( value, typeof(System.String));
				}
				break;
			case "RelPatientMedicationUid":
				RelPatientMedicationUid = (System.Guid)Convert.ChangeType( (value == null) ? Guid.Empty : value, typeof(System.Guid));
				break;
			case "RequestComment":
				if( value == null )
				{
					Context.EntityObjectLock.PerformUsingWriteLock<object>( emap.TableName,
						delegate() {
							return this.Row["RequestComment"] = DBNull.Value;
						});
				}
				else
				{
					RequestComment = (System.String)Convert.ChangeType( value, typeof(System.String));
				}
				break;
			case "ResponseComment":
				if( value == null )
				{
					Context.EntityObjectLock.PerformUsingWriteLock<object>( emap.TableName,
						delegate() {
							return this.Row["ResponseComment"] = DBNull.Value;
						});
				}
				else
				{
					ResponseComment = (System.String)Convert.ChangeType( value, typeof(System.String));
				}
				break;
			case "AcceptRefillRequest":
				if( value == null )
				{
					Context.EntityObjectLock.PerformUsingWriteLock<object>( emap.TableName,
						delegate() {
							return this.Row["AcceptRefillRequest"] = DBNull.Value;
						});
				}
				else
				{
					// Convert.ChangeType parses numeric strings such as "1" and throws
					// OverflowException for values outside the Int16 range, such as 40000.
					AcceptRefillRequest = (System.Int16)Convert.ChangeType( value, typeof(System.Int16));
				}
				break;
			case "RelVisitMedicationUid":
				RelVisitMedicationUid = (System.Guid)Convert.ChangeType( (value == null) ? Guid.Empty : value, typeof(System.Guid));
				break;
			case "LastModifiedDate":
				if( value == null )
				{
					Context.EntityObjectLock.PerformUsingWriteLock<object>( emap.TableName,
						delegate() {
							return this.Row["LastModifiedDate"] = DBNull.Value;
						});
				}
				else
				{
					// A non-null value goes through the LastModifiedDate setter, so it is
					// converted to UTC before storage.
					LastModifiedDate = (System.DateTime)Convert.ChangeType( value, typeof(System.DateTime));
				}
				break;
			case "LastModifiedByUid":
				LastModifiedByUid = (System.Guid)Convert.ChangeType( (value == null) ? Guid.Empty : value, typeof(System.Guid));
				break;
			default:
				base.SetProperty( propName, value );
				break;
			}			
		}

	}

	/// <summary>
	/// Typed wrapper over the set of MessageRxRefillMedication rows related to an entity through a
	/// named relation. Each list method creates a fresh empty typed list from the entity map
	/// factory and fills it with a base-class helper, so callers get a copy rather than the
	/// relation itself.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public class MessageRxRefillMedicationRelation
           : ObjectRelationBase<MessageRxRefillMedication>
	{
        public MessageRxRefillMedicationRelation( IEntityObject eo, string aRelation )
            : base( eo, aRelation )
        {
        }

        /// <summary>
        /// Also passes the System.Data update and delete rules for the relation to the base class.
        /// </summary>
        public MessageRxRefillMedicationRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule )
            : base( eo, aRelation, updateRule, deleteRule )
        {
        }

        /// <summary>
        /// Returns a copy that is made read-only after it is filled.
        /// </summary>
        public IEntityObjectList<MessageRxRefillMedication> GetReadOnlyList()
        {
            IEntityObjectList<MessageRxRefillMedication> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageRxRefillMedication>();
            CopyToListAndMakeReadOnly( list );
            return list;
        }

        /// <summary>
        /// Sorts the copy by one property in the given direction.
        /// </summary>
        public IEntityObjectList<MessageRxRefillMedication> GetSortedList( string propName, SortDirection dir )
        {
            IEntityObjectList<MessageRxRefillMedication> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageRxRefillMedication>();
            CopyToListAndSort( list, propName, dir );
            return list;
        }

        /// <summary>
        /// Sorts the copy by several property names in the given direction.
        /// </summary>
        public IEntityObjectList<MessageRxRefillMedication> GetSortedList( string[] propertyNames, SortDirection dir )
        {
            IEntityObjectList<MessageRxRefillMedication> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageRxRefillMedication>();
            CopyToListAndSort( list, propertyNames, dir );
            return list;
        }

        /// <summary>
        /// Sorts the copy with a caller-supplied IComparer.
        /// </summary>
        public IEntityObjectList<MessageRxRefillMedication> GetSortedList( System.Collections.IComparer comparer )
        {
            IEntityObjectList<MessageRxRefillMedication> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageRxRefillMedication>();
            CopyToListAndSort( list, comparer );
            return list;
        }

        /// <summary>
        /// Filters through the base Find and casts the result to the typed list interface.
        /// </summary>
        public IEntityObjectList<MessageRxRefillMedication> Find(string qualifierFormat, params object[] parameters)
        {
           return (IEntityObjectList<MessageRxRefillMedication>) base.Find( qualifierFormat, parameters );
        }
	}

	/// <summary>
	/// Factory for this entity. Its single-key methods wrap the Guid in a one-element array,
	/// matching the map's one primary-key column.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MessageRxRefillMedicationFactory
		: ObjectFactoryTable<MessageRxRefillMedication>
	{
		public MessageRxRefillMedicationFactory(ObjectContext context) : base( context )
		{
		}

		/// <summary>
		/// Creates a new entity with the given key value.
		/// </summary>
		public MessageRxRefillMedication CreateObject( System.Guid pkvalue )
		{
            return base.CreateObject( new object[] { pkvalue } );
		}

		/// <summary>
		/// Calls ReloadObject on the base class for the given key.
		/// </summary>
		public MessageRxRefillMedication ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject( new object[] { arg0 } );
		}

		public MessageRxRefillMedication FindObject(System.Guid arg0)
		{
			return base.FindObject( new object[] { arg0 } );
		}

		/// <summary>
		/// Runs a prebuilt Qualifier through the base Find.
		/// </summary>
		public IEntityObjectList<MessageRxRefillMedication> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Builds a Qualifier from the format string and parameters with Qualifier.Format, then
		/// finds matching rows.
		/// </summary>
		public IEntityObjectList<MessageRxRefillMedication> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format( qualifierFormat, parameters );
            return base.Find( q );
        }

        /// <summary>
        /// Runs the named stored procedure through FindStoredProcedure and casts the result to the
        /// typed list.
        /// </summary>
        public IEntityObjectList<MessageRxRefillMedication> FetchEntityList(string sSPName, params object [] args)
        {
            return (IEntityObjectList<MessageRxRefillMedication>)base.FindStoredProcedure(sSPName, args);
        }

		public IEntityObjectList<MessageRxRefillMedication> FindAllObjects()
		{
			return (IEntityObjectList<MessageRxRefillMedication>)base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the context's ReplaceEntityList rather than a factory method, with the same
		/// stored-procedure name and arguments shape.
		/// </summary>
		public IEntityObjectList<MessageRxRefillMedication> ReplaceEntityList(string sSPName, params object [] args)
        {
            return (IEntityObjectList<MessageRxRefillMedication>)base.Context.ReplaceEntityList(sSPName, args);
        }

		/// <summary>
		/// Same qualifier building as Find, with the row count capped by limit.
		/// </summary>
		public IEntityObjectList<MessageRxRefillMedication> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format( qualifierFormat, parameters );
            return (IEntityObjectList<MessageRxRefillMedication>)base.FindWithLimit( limit, q );
        }

	}

	/// <summary>
	/// Static metadata for the MessageRxRefillMedication table that the framework reads to build
	/// schema, relations and type information.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MessageRxRefillMedicationMap
		: EntityMap
    {
        /// <summary>
        /// One key column; the factory's key arrays must have the same length and order.
        /// </summary>
        private static readonly string[] pkcolumns = new String[] { "MessageRxRefillMedicationUid" };
        /// <summary>
        /// Same names and order as attributes. HasColumn scans this array.
        /// </summary>
        private static readonly string[] columns = new String[] { "MessageRxRefillMedicationUid","MessageRxRefillUid","MedicationRequested","RelPatientMedicationUid","RequestComment","ResponseComment","AcceptRefillRequest","RelVisitMedicationUid","LastModifiedDate","LastModifiedByUid" };
        private static readonly string[] attributes = new string[] { "MessageRxRefillMedicationUid","MessageRxRefillUid","MedicationRequested","RelPatientMedicationUid","RequestComment","ResponseComment","AcceptRefillRequest","RelVisitMedicationUid","LastModifiedDate","LastModifiedByUid" };
        private static readonly string[] relations = new string[] { "MessageRxRefill","RelVisitMedication" };
        /// <summary>
        /// No unique indexes are declared, and GetUniqueIndexColumns returns null for any name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {  };
        private static readonly string[] largeProperties = new string[] {  };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null class maps and a null ClassMapColumn mean no subclass mapping; every row maps to
        /// MessageRxRefillMedication.
        /// </summary>
        private static readonly IDictionary<object,Type> classMaps = null;

        /// <summary>
        /// A null input gives an empty typed list instead of throwing.
        /// </summary>
        public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
        {
            EntityObjectList<MessageRxRefillMedication> elist = new EntityObjectList<MessageRxRefillMedication>();
            if ( list != null ) elist.AddRange(list);
            return elist;
        }

		public override Type ObjectType
		{
			get
			{
				return typeof( MessageRxRefillMedication );
			}
		}
		
		public override Type ObjectTypeList
		{
			get
			{
				return typeof( EntityObjectList<MessageRxRefillMedication> );
			}
		}

        public override string TableName { get { return "MessageRxRefillMedication"; } }
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }
        public override IDictionary<object,Type> ClassMaps { get { return classMaps; } }
        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return @""; } }
        public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns (string uniqueIndex) { return null; }
		public override StringDictionary ExtendedProperties	{ get { return extendedProperties; } }

		/// <summary>
		/// Builds the two relation infos keyed by the names the entity registers with AddRelation.
		/// The first pairs MessageRxRefill's MessageUid with this table's MessageRxRefillUid, the
		/// same columns WriteRelations links.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary _relationInfos = new Hashtable(2);
			_relationInfos.Add( @"MessageRxRefill", new RelationInfo( this.Factory, typeof(MessageRxRefill), typeof(MessageRxRefillMedication), "MessageUid", "MessageRxRefillUid" ));
			_relationInfos.Add( @"RelVisitMedication", new RelationInfo( this.Factory, typeof(RelVisitMedication), typeof(MessageRxRefillMedication), "RelVisitMedicationUid", "RelVisitMedicationUid" ));
			return _relationInfos;
		}

        /// <summary>
        /// New keys are Guids; the entity constructor also fills a Guid if the key is still DBNull.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

		/// <summary>
		/// Adds the columns with their .NET types, marks the optional ones AllowDBNull, and sets
		/// the key column as unique and as the table's primary key. The key is set last so that it
		/// refers to a column already added.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
            DataColumn column;
			column = table.Columns.Add(@"MessageRxRefillMedicationUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add(@"MessageRxRefillUid", typeof(System.Guid));
			column = table.Columns.Add(@"MedicationRequested", typeof(System.String));
			column = table.Columns.Add(@"RelPatientMedicationUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add(@"RequestComment", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add(@"ResponseComment", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add(@"AcceptRefillRequest", typeof(System.Int16));
			column.AllowDBNull = true;
			column = table.Columns.Add(@"RelVisitMedicationUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add(@"LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add(@"LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns[@"MessageRxRefillMedicationUid"] };
		}

		/// <summary>
		/// Adds each parent relation, named "Parent*Child.Column", only if it is not already in the
		/// DataSet and the parent table is loaded, so repeated calls add no duplicates. Deleting a
		/// MessageRxRefill row cascades to its medication rows. Rule.None on the RelVisitMedication
		/// relation takes no action on child rows.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			if (table.DataSet.Relations[@"MessageRxRefill*MessageRxRefillMedication.MessageRxRefillUid"] == null && table.DataSet.Tables.Contains(@"MessageRxRefill"))
			{
				relation = table.DataSet.Relations.Add(@"MessageRxRefill*MessageRxRefillMedication.MessageRxRefillUid", table.DataSet.Tables[@"MessageRxRefill"].Columns[@"MessageUid"], table.DataSet.Tables[@"MessageRxRefillMedication"].Columns[@"MessageRxRefillUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations[@"RelVisitMedication*MessageRxRefillMedication.RelVisitMedicationUid"] == null && table.DataSet.Tables.Contains(@"RelVisitMedication"))
			{
				relation = table.DataSet.Relations.Add(@"RelVisitMedication*MessageRxRefillMedication.RelVisitMedicationUid", table.DataSet.Tables[@"RelVisitMedication"].Columns[@"RelVisitMedicationUid"], table.DataSet.Tables[@"MessageRxRefillMedication"].Columns[@"RelVisitMedicationUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Exact, case-sensitive match against the column list.
		/// </summary>
		public override bool HasColumn( string propName )
		{
			foreach( string p in columns )
                if( p == propName )
                    return true;
			return false;
		}

		/// <summary>
		/// Four columns are required. MessageRxRefillMedicationUid and LastModifiedDate are the two
		/// the constructor fills for created rows.
		/// </summary>
		public override bool IsRequired( string propName )
		{
			switch( propName )
			{
				case "MessageRxRefillMedicationUid":
					return true;
				case "MessageRxRefillUid":
					return true;
				case "MedicationRequested":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
		}

		public override bool IsHidden( string propName )
		{
			return false;
		}
		public override bool IsLargeProperty( string propName )
		{
			return false;
		}
		public override int GetPropertyMaxSize( string propName )
		{
			return -1;
		}
		public override int GetPropertyScale( string propName )
		{
			return -1;
		}
		/// <summary>
		/// Only AcceptRefillRequest reports a precision: 3, enough digits for the TINYINT range 0
		/// to 255. All others return -1.
		/// </summary>
		public override int GetPropertyPrecision( string propName )
		{
			switch( propName )
			{
				case "AcceptRefillRequest":
					return 3;

			}
			return -1;
		}

		/// <summary>
		/// Marks LastModifiedDate as UTC, which matches the conversions in its property.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			switch( propName )
			{
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;

			}
			return DateTimeBehavior.None;
		}
		/// <summary>
		/// Database type names per column. Unknown names throw ApplicationException, unlike
		/// GetPropertyType, which falls back to the base class.
		/// </summary>
		public override string GetPropertyTypeName( string propName )
		{
			switch( propName )
			{
				case "MessageRxRefillMedicationUid":
					return @"UNIQUEIDENTIFIER";
				case "MessageRxRefillUid":
					return @"UNIQUEIDENTIFIER";
				case "MedicationRequested":
					return @"TEXT";
				case "RelPatientMedicationUid":
					return @"UNIQUEIDENTIFIER";
				case "RequestComment":
					return @"TEXT";
				case "ResponseComment":
					return @"TEXT";
				case "AcceptRefillRequest":
					return @"TINYINT";
				case "RelVisitMedicationUid":
					return @"UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return @"DATETIME";
				case "LastModifiedByUid":
					return @"UNIQUEIDENTIFIER";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType( string propName )
		{
			switch( propName )
			{
				case "MessageRxRefillMedicationUid":
					return typeof( System.Guid );
				case "MessageRxRefillUid":
					return typeof( System.Guid );
				case "MedicationRequested":
					return typeof( System.String );
				case "RelPatientMedicationUid":
					return typeof( System.Guid );
				case "RequestComment":
					return typeof( System.String );
				case "ResponseComment":
					return typeof( System.String );
				case "AcceptRefillRequest":
					return typeof( System.Int16 );
				case "RelVisitMedicationUid":
					return typeof( System.Guid );
				case "LastModifiedDate":
					return typeof( System.DateTime );
				case "LastModifiedByUid":
					return typeof( System.Guid );
				default:
					return base.GetPropertyType( propName );
			}
		}

		/// <summary>
		/// Only the two foreign-key columns return relation info, built fresh on each call with the
		/// same arguments as GetRelationInfos; every other name gives null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo( string propName )
		{
			switch( propName )
			{
			case "MessageRxRefillUid":
				return new RelationInfo( this.Factory, typeof(MessageRxRefill), typeof(MessageRxRefillMedication), "MessageUid", "MessageRxRefillUid" );
			case "RelVisitMedicationUid":
				return new RelationInfo( this.Factory, typeof(RelVisitMedication), typeof(MessageRxRefillMedication), "RelVisitMedicationUid", "RelVisitMedicationUid" );
			}
			return null;
		}

		/// <summary>
		/// Throws for every property name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
