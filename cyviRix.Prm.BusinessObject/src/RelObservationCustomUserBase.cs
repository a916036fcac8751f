/*
 * Maps one row of the RelObservationCustomUser table to a typed object that links a
 * ListObservationCustomUser to a ListObservationItem by their Guid keys.
 * RelObservationCustomUserBase reads and writes DataRow columns through GetRowValue/SetRowValue
 * and the context's per-table lock. RelObservationCustomUserRelation copies a related set of these
 * objects into new lists, either sorted or read-only. RelObservationCustomUserFactory turns Guid
 * keys, qualifier strings and stored-procedure names into lookups. RelObservationCustomUserMap
 * declares the columns, SQL and CLR types, primary key and DataSet relations, and its relation
 * names are the ones the entity constructor registers. LastModifiedDate is kept in UTC in the row
 * and returned as local time.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Collections.Generic;
namespace cyviRix.Prm.BusinessObject 
{
	/// <summary>
	/// Typed accessors over one DataRow, with the RelObservationCustomUser type as the generic
	/// argument that the factory and map also use as the object type.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] public class RelObservationCustomUserBase : EntityObject<RelObservationCustomUser>
	{
		public RelObservationCustomUserBase(System.Data.DataRow aRow,Neo.Core.ObjectContext aContext):
			base(aRow,aContext)
		{
			// Defaults are applied only when the base reports the object as created, so any other
			// row keeps its stored values, including nulls.
			if (IsCreated)
			{
				// The write lock is taken on the context lock keyed by TableName, the same key the
				// getters use for read locks, so readers of this table do not see the row
				// half-filled.
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock,emap.TableName, () => 
				{	
					// Each default fills a column only when it is DBNull, so values already
					// present in the passed row survive. After this block a new object still needs
					// RelObservationCustomUserUid, ObservationCustomUserUid and ObservationItemUid
					// before IsComplete returns true.
					if (Row["ReviewDefined"] == DBNull.Value) Row["ReviewDefined"] = false;
					if (Row["DisplayOrder"] == DBNull.Value) Row["DisplayOrder"] = 0;
					if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
					// Stamped with UtcNow to match the setter, which stores UTC, and the getter,
					// which converts back to local time.
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// These names match the keys GetRelationInfos adds in RelObservationCustomUserMap.
			// GetProperty reaches the related objects through the ObservationCustomUser and
			// ObservationItem properties.
			AddRelation("ObservationCustomUser",base.EntityMap.GetRelationInfo("ObservationCustomUser"));
			AddRelation("ObservationItem",base.EntityMap.GetRelationInfo("ObservationItem"));
		}
		
		/// <summary>
		/// Primary key column, filled for new objects by the NewGuidPkInitializer that the map
		/// returns.
		/// </summary>
		public  virtual System.Guid RelObservationCustomUserUid 
		{
			get
			{	
				return GetRowValue<System.Guid>("RelObservationCustomUserUid",false);
			}
			set
			{
				// The setters pass true for every column that IsRequired lists, and false only for
				// LabelText and LastModifiedByUid, the two columns WriteBasicSchema marks
				// AllowDBNull.
				SetRowValue<System.Guid>("RelObservationCustomUserUid",value,true);
			}
		}
		
		/// <summary>
		/// Nullable VARCHAR column. GetPropertyMaxSize reports 250 for it, and GetProperty returns
		/// null rather than calling this getter when the column is DBNull.
		/// </summary>
		public  virtual System.String LabelText 
		{
			get
			{	
				return GetRowValue<System.String>("LabelText",false);
			}
			set
			{
				SetRowValue<System.String>("LabelText",value,false);
			}
		}
		
		public  virtual System.Boolean ReviewDefined 
		{
			get
			{	
				return GetRowValue<System.Boolean>("ReviewDefined",true);
			}
			set
			{
				SetRowValue<System.Boolean>("ReviewDefined",value,true);
			}
		}
		
		public  virtual System.Int32 DisplayOrder 
		{
			get
			{	
				return GetRowValue<System.Int32>("DisplayOrder",true);
			}
			set
			{
				SetRowValue<System.Int32>("DisplayOrder",value,true);
			}
		}
		
		public  virtual System.Guid ObservationCustomUserUid 
		{
			get
			{	
				return GetRowValue<System.Guid>("ObservationCustomUserUid",false);
			}
			set
			{
				SetRowValue<System.Guid>("ObservationCustomUserUid",value,true);
			}
		}
		
		public  virtual System.Guid ObservationItemUid 
		{
			get
			{	
				return GetRowValue<System.Guid>("ObservationItemUid",false);
			}
			set
			{
				SetRowValue<System.Guid>("ObservationItemUid",value,true);
			}
		}
		
		/// <summary>
		/// Held as Int16 although GetPropertyTypeName reports TINYINT with precision 3. The
		/// constructor defaults it to 1 on created objects.
		/// </summary>
		public  virtual System.Int16 UserDefined 
		{
			get
			{	
				return GetRowValue<System.Int16>("UserDefined",true);
			}
			set
			{
				SetRowValue<System.Int16>("UserDefined",value,true);
			}
		}
		
		public  virtual System.Guid LastModifiedByUid 
		{
			get
			{	
				return GetRowValue<System.Guid>("LastModifiedByUid",false);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid",value,false);
			}
		}
		
		public  virtual System.DateTime LastModifiedDate 
		{
			get
			{	
				// A stored MinValue is treated as "unset" and returned unchanged. Any other value
				// is converted from UTC. For example, a stored 12:00 read on a UTC+2 machine
				// returns 14:00, because ToLocalTime treats an Unspecified kind as UTC.
				System.DateTime localTime=GetRowValue<System.DateTime>("LastModifiedDate",true);
				return( localTime == DateTime.MinValue ? localTime : localTime.ToLocalTime());
			}
			set
			{
				// ToUniversalTime treats an Unspecified or Local value as local time, so setting
				// 14:00 on a UTC+2 machine stores 12:00. A value whose Kind is already Utc is
				// stored as is.
				value = (DateTime)Convert.ChangeType(value,typeof(System.DateTime));	
				// The row stores UTC, matching DateTimeBehavior.Utc in the map; MinValue
				// is kept as is so the unset marker survives a round trip through the getter.
				SetRowValue<System.DateTime>("LastModifiedDate",value == DateTime.MinValue ? value : value.ToUniversalTime(),true);
			}
		}
		
		/// <summary>
		/// gets or sets the ListObservationCustomUser object this RelObservationCustomUser belongs to.
		/// Note : the getter might trigger a DB call to load the object.
		/// If you only need to use the uid of this object, then you should
		/// use the ObservationCustomUserUid property.
		/// </summary>
		public  virtual ListObservationCustomUser ObservationCustomUser 
		{
			// Only the key read is done under the read lock. The lookup through GetRelatedObject,
			// which may load from the database, runs after the lock is released. A DBNull key
			// yields null, but Guid.Empty is not DBNull and is still looked up.
			get
			{	
				object tmp=EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock,emap.TableName, () => 
				{
					return Row["ObservationCustomUserUid"];
				});
				if(tmp != DBNull.Value) 
					return (ListObservationCustomUser)GetRelatedObject("ListObservationCustomUser", tmp);
				return null;
			}
			set
			{
				// Shares SetRelatedObject with ObservationCustomUserPreferred's setter, so both
				// setters behave identically; only the getters differ.
				SetRelatedObject(value, "ObservationCustomUserUid", "ObservationCustomUserUid");
			}
		}
		
		/// <summary>
		/// gets or sets the ListObservationCustomUser object this RelObservationCustomUser belongs to.
		/// This getter will not trigger a DB call.
		/// </summary>
		public  virtual ListObservationCustomUser ObservationCustomUserPreferred 
		{
			get
			{	
				// Both the key read and the GetObjectFromTable lookup run inside the read lock,
				// unlike ObservationCustomUser, where the possibly loading call happens outside
				// it.
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock,emap.TableName, () => 
				{
					object tmp=Row["ObservationCustomUserUid"];
					if(tmp != DBNull.Value) 
						return Context.GetObjectFromTable<ListObservationCustomUser>(tmp);
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ObservationCustomUserUid", "ObservationCustomUserUid");
			}
		}
		
		/// <summary>
		/// gets or sets the ListObservationItem object this RelObservationCustomUser belongs to.
		/// Note : the getter might trigger a DB call to load the object.
		/// If you only need to use the uid of this object, then you should
		/// use the ObservationItemUid property.
		/// </summary>
		public  virtual ListObservationItem ObservationItem 
		{
			get
			{	
				// Same pattern as ObservationCustomUser: the key is read under lock, then
				// GetRelatedObject resolves it outside the lock.
				object tmp=EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock,emap.TableName, () => 
				{
					return Row["ObservationItemUid"];
				});
				if(tmp != DBNull.Value) 
					return (ListObservationItem)GetRelatedObject("ListObservationItem", tmp);
				return null;
			}
			set
			{
				SetRelatedObject(value, "ObservationItemUid", "ObservationItemUid");
			}
		}
		
		/// <summary>
		/// gets or sets the ListObservationItem object this RelObservationCustomUser belongs to.
		/// This getter will not trigger a DB call.
		/// </summary>
		public  virtual ListObservationItem ObservationItemPreferred 
		{
			get
			{	
				// Resolves from the context's in-memory table while holding the read lock; a
				// DBNull key returns null.
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock,emap.TableName, () => 
				{
					object tmp=Row["ObservationItemUid"];
					if(tmp != DBNull.Value) 
						return Context.GetObjectFromTable<ListObservationItem>(tmp);
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ObservationItemUid", "ObservationItemUid");
			}
		}
		
		#region Check methods
		
		/// <summary>
		/// Any name outside the nine columns returns false, including the relation names
		/// ObservationCustomUser and ObservationItem.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock,emap.TableName, () => 
			{
				return propName == "RelObservationCustomUserUid" ? Row["RelObservationCustomUserUid"] == DBNull.Value :
						propName == "LabelText" ? Row["LabelText"] == DBNull.Value :
						propName == "ReviewDefined" ? Row["ReviewDefined"] == DBNull.Value :
						propName == "DisplayOrder" ? Row["DisplayOrder"] == DBNull.Value :
						propName == "ObservationCustomUserUid" ? Row["ObservationCustomUserUid"] == DBNull.Value :
						propName == "ObservationItemUid" ? Row["ObservationItemUid"] == DBNull.Value :
						propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value :
						propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value :
						propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value :
						false;
			});
		}
		
		/// <summary>
		/// checks if all non-null columns with no default value have been initialized
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Reads the row without taking the lock. LabelText, LastModifiedByUid and
				// LastModifiedDate are not checked. For a created object the constructor has
				// already filled ReviewDefined, DisplayOrder and UserDefined, so only the three
				// Guid columns decide the result.
				return Row["RelObservationCustomUserUid"] != DBNull.Value && 
					Row["ReviewDefined"] != DBNull.Value && 
					Row["DisplayOrder"] != DBNull.Value && 
					Row["ObservationCustomUserUid"] != DBNull.Value && 
					Row["ObservationItemUid"] != DBNull.Value && 
					Row["UserDefined"] != DBNull.Value;
			}
		}
		#endregion
		#region Generic Get/Set methods
		/// <summary>
		/// Value columns return null for DBNull instead of a boxed default, so callers can tell
		/// "unset" from false or 0. The Guid columns skip that check and go straight to the typed
		/// getters. The relation names return the related objects, which may trigger a database
		/// load, and unknown names fall through to the base.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "RelObservationCustomUserUid":
					return RelObservationCustomUserUid;
				case "LabelText":
					return Row["LabelText"] == DBNull.Value ? null : LabelText;
				case "ReviewDefined":
					return Row["ReviewDefined"] == DBNull.Value ? null : ReviewDefined;
				case "DisplayOrder":
					return Row["DisplayOrder"] == DBNull.Value ? null : DisplayOrder;
				case "ObservationCustomUserUid":
					return ObservationCustomUserUid;
				case "ObservationItemUid":
					return ObservationItemUid;
				case "UserDefined":
					return Row["UserDefined"] == DBNull.Value ? null : UserDefined;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? null : LastModifiedDate;
				case "ObservationCustomUser":
					return ObservationCustomUser;
				case "ObservationItem":
					return ObservationItem;
				default:
					return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// For nullable value columns, null writes DBNull directly under the write lock, bypassing
		/// the typed setter. For the Guid columns, null becomes Guid.Empty instead.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "RelObservationCustomUserUid":
					// The value must already be a Guid, because Guid does not implement
					// IConvertible. Convert.ChangeType returns a Guid unchanged but throws
					// InvalidCastException for a string.
					RelObservationCustomUserUid = (System.Guid)Convert.ChangeType(value==null?Guid.Empty:value,typeof (System.Guid));
					break;
				case "LabelText":
					if(value == null) 
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock,emap.TableName, () => { return Row["LabelText"] = DBNull.Value; });
					else
						LabelText = (System.String)Convert.ChangeType(value,typeof (System.String));
					break;
				case "ReviewDefined":
					if(value == null) 
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock,emap.TableName, () => { return Row["ReviewDefined"] = DBNull.Value; });
					else
						ReviewDefined = (System.Boolean)Convert.ChangeType(value,typeof (System.Boolean));
					break;
				case "DisplayOrder":
					if(value == null) 
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock,emap.TableName, () => { return Row["DisplayOrder"] = DBNull.Value; });
					else
						DisplayOrder = (System.Int32)Convert.ChangeType(value,typeof (System.Int32));
					break;
				case "ObservationCustomUserUid":
					ObservationCustomUserUid = (System.Guid)Convert.ChangeType(value==null?Guid.Empty:value,typeof (System.Guid));
					break;
				case "ObservationItemUid":
					ObservationItemUid = (System.Guid)Convert.ChangeType(value==null?Guid.Empty:value,typeof (System.Guid));
					break;
				case "UserDefined":
					if(value == null) 
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock,emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; });
					else
						UserDefined = (System.Int16)Convert.ChangeType(value,typeof (System.Int16));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value==null?Guid.Empty:value,typeof (System.Guid));
					break;
				case "LastModifiedDate":
					if(value == null) 
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock,emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; });
					else
						LastModifiedDate = (System.DateTime)Convert.ChangeType(value,typeof (System.DateTime));
					break;
			default:
				base.SetProperty(propName, value);
				break;
			}
		}
		#endregion
	}

	/// <summary>
	/// Typed wrapper over the base relation collection. Each list-returning method builds a fresh
	/// list from EntityMapFactory and copies into it, so changes to the returned list do not touch
	/// the relation itself.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] public class RelObservationCustomUserRelation : ObjectRelationBase<RelObservationCustomUser>
	{
		public RelObservationCustomUserRelation(IEntityObject eo, string aRelation) : base(eo,aRelation)
		{}	
		public RelObservationCustomUserRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo,aRelation, updateRule, deleteRule)
		{}	
		public IEntityObjectList<RelObservationCustomUser> GetReadOnlyList()
		{
			IEntityObjectList<RelObservationCustomUser> lst = ObjectContext.EntityMapFactory.CreateEntityList<RelObservationCustomUser>();
			// The copy is made read-only after filling, so the returned list cannot be modified,
			// while the relation stays editable.
			CopyToListAndMakeReadOnly(lst);
			return lst;
		}
				
		public IEntityObjectList<RelObservationCustomUser> GetSortedList(string propName,SortDirection dir)
		{
			IEntityObjectList<RelObservationCustomUser> lst = ObjectContext.EntityMapFactory.CreateEntityList<RelObservationCustomUser>();
		// Sorts the copy by one property name in the given direction; the relation's own order is
		// unchanged.
		CopyToListAndSort(lst,propName,dir);
		return lst;
		}

		public IEntityObjectList<RelObservationCustomUser> GetSortedList(string[] propertyNames,SortDirection dir)
		{
			IEntityObjectList<RelObservationCustomUser> lst = ObjectContext.EntityMapFactory.CreateEntityList<RelObservationCustomUser>();
			CopyToListAndSort(lst,propertyNames,dir);
			return lst;
		}
		public IEntityObjectList<RelObservationCustomUser> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<RelObservationCustomUser> lst = ObjectContext.EntityMapFactory.CreateEntityList<RelObservationCustomUser>();
			// Uses the caller's non-generic IComparer, which receives the entity objects being
			// compared.
			CopyToListAndSort(lst,comparer);
			return lst;
		}
		
		/// <summary>
		/// Hides the base Find with the same arguments and only casts its result to the typed list.
		/// </summary>
		public new IEntityObjectList<RelObservationCustomUser> Find(string qualifierFormat,params object[] parameters)
		{
			return (IEntityObjectList<RelObservationCustomUser>)base.Find(qualifierFormat,parameters);
		}
	}
	/// <summary>
	/// Each lookup wraps its single Guid in a one-element object array, because the primary key has
	/// exactly one column, RelObservationCustomUserUid.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] public class RelObservationCustomUserFactory : ObjectFactoryTable<RelObservationCustomUser>
	{
		#region Constructors and infrastructure
		public RelObservationCustomUserFactory(Neo.Core.ObjectContext context):base(context){}		
		#endregion
		public RelObservationCustomUser CreateObject(System.Guid pkvalue)
		{
			return CreateObject(new object[]{pkvalue});
		}
		
		public RelObservationCustomUser ReplaceObject(System.Guid arg0)
		{
			// Delegates to ReloadObject, so "Replace" here means reloading the object for that
			// key.
			return ReloadObject(new object[]{arg0});
		}
		
		public RelObservationCustomUser FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}
		
		public IEntityObjectList<RelObservationCustomUser> Find(Qualifier q)
		{
			return base.Find(q);
		}	

		public IEntityObjectList<RelObservationCustomUser> Find(string qualifierFormat,params object[] parameters)
		{
			// Formats the qualifier text with the parameters first, then reuses the Qualifier
			// overload so both paths share one query route.
			Qualifier q = Qualifier.Format(qualifierFormat,parameters);
			return Find(q);
		}
		
		public IEntityObjectList<RelObservationCustomUser> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure with the arguments and casts the untyped result to
			// the typed list.
			return (IEntityObjectList<RelObservationCustomUser>)FindStoredProcedure(sSPName, args);
		}	
		
		public IEntityObjectList<RelObservationCustomUser> FindAllObjects()
		{
			return (IEntityObjectList<RelObservationCustomUser>)base.FindAllObjects();
		}
		
		public IEntityObjectList<RelObservationCustomUser> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through Context rather than the factory's own find methods, and only casts the
			// result.
			return (IEntityObjectList<RelObservationCustomUser>)Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// Recherche un certain nombre d'enregistrements selon un filtre.
		/// </summary>
		/// <param name="limit">Nombre maximum d'enregistrements retournes par la recherche.</param>
		/// <param name="qualifierFormat">Filtre de recherche.</param>
		/// <param name="parameters">Parametres de la recherche.</param>
		/// <returns>Liste des objets trouves</returns>
		public IEntityObjectList<RelObservationCustomUser> FindWithLimit(int limit,string qualifierFormat,params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat,parameters);
			// The filter is built exactly as in Find; only the limit is passed on to the base as
			// well.
			return (IEntityObjectList<RelObservationCustomUser>)base.FindWithLimit(limit,q);
		}
	}
	/// <summary>
	/// The per-table metadata the framework reads. All arrays are static, so every map instance
	/// returns the same array objects.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] public class RelObservationCustomUserMap : EntityMap
	{
		/// <summary>Override non generic method by returning a generic entityObjectList containing entityObjects</summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input yields an empty typed list rather than null.
			EntityObjectList<RelObservationCustomUser> entityList=new EntityObjectList<RelObservationCustomUser>();
			if(list!=null)
				((EntityObjectCollection<RelObservationCustomUser>)entityList).AddRange(list);
			return entityList;
		}
		public override System.Type ObjectType{get{return typeof(RelObservationCustomUser);}}
		public override System.Type ObjectTypeList{get{return typeof(EntityObjectList<RelObservationCustomUser>);}}
		/// <summary>
		/// Also the key the entity uses for the context lock, and the DataSet table name
		/// WriteRelations looks up.
		/// </summary>
		public override System.String TableName{get{return @"RelObservationCustomUser";}}
		public override System.String[] PrimaryKeyColumns{get{return pkcolumns;}}
		public override System.String[] Columns{get{return columns;}}
		public override System.String[] Attributes{get{return attributes;}}
		public override System.String[] Relations{get{return relations;}}
		public override System.String[] LargeProperties{get{return largeProperties;}}
		public override IDictionary<object,Type> ClassMaps{get{return classMaps;}}
		public override System.Boolean IsView{get{return false;}}
		public override System.Boolean IsUDFView{get{return false;}}
		public override System.Boolean CustomUpdateCommand{get{return false;}}
		public override System.Boolean CustomInsertCommand{get{return false;}}
		public override System.Boolean CustomDeleteCommand{get{return false;}}
		public override System.String DatabaseSuffix{get{return "";}}
		public override System.String ClassMapColumn{get{return null;}}

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		private static readonly string[] pkcolumns = new System.String[]{"RelObservationCustomUserUid"};
		/// <summary>
		/// columns and attributes list the same nine names in the same order; HasColumn searches
		/// this array.
		/// </summary>
		private static readonly string[] columns = new System.String[]{"RelObservationCustomUserUid","LabelText","ReviewDefined","DisplayOrder","ObservationCustomUserUid","ObservationItemUid","UserDefined","LastModifiedByUid","LastModifiedDate"}; 
		private static readonly string[] attributes = new System.String[]{"RelObservationCustomUserUid","LabelText","ReviewDefined","DisplayOrder","ObservationCustomUserUid","ObservationItemUid","UserDefined","LastModifiedByUid","LastModifiedDate"}; 
		private static readonly string[] relations = new System.String[]{"ObservationCustomUser","ObservationItem"};
		private static readonly string[] uniqueindexes = new System.String[]{};
        private static readonly string[] largeProperties = new System.String[]{};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// With classMaps and ClassMapColumn both null, this table declares no mapping from a
		/// column value to a subclass.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;

		/// <summary>
		/// Returns null for any name, which matches uniqueindexes being empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		
		protected override IDictionary GetRelationInfos()
		{
			// Keys are the relation names used by AddRelation, with the Uid column named on both
			// sides. GetPropertyRelationInfo builds the same two infos keyed by the Uid property
			// instead.
			IDictionary relationInfos = new Hashtable(2);
			relationInfos.Add("ObservationCustomUser",new RelationInfo(Factory,typeof (ListObservationCustomUser),typeof (RelObservationCustomUser),"ObservationCustomUserUid","ObservationCustomUserUid"));
			relationInfos.Add("ObservationItem",new RelationInfo(Factory,typeof (ListObservationItem),typeof (RelObservationCustomUser),"ObservationItemUid","ObservationItemUid"));
			return relationInfos;
		}
		public override IPkInitializer GetPkInitializer()
		{
			// New rows get a newly generated Guid as their single key value.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			// Setting table.PrimaryKey at the end makes this column unique and non-null in the
			// DataTable. The other columns keep ADO.NET's default of allowing DBNull, so the
			// DataTable does not reject nulls in columns that IsRequired lists.
			DataColumn dataColumn = table.Columns.Add("RelObservationCustomUserUid",typeof(System.Guid));
			dataColumn.Unique = true;
			dataColumn = table.Columns.Add("LabelText",typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("ReviewDefined",typeof(System.Boolean));
			dataColumn = table.Columns.Add("DisplayOrder",typeof(System.Int32));
			dataColumn = table.Columns.Add("ObservationCustomUserUid",typeof(System.Guid));
			dataColumn = table.Columns.Add("ObservationItemUid",typeof(System.Guid));
			dataColumn = table.Columns.Add("UserDefined",typeof(System.Int16));
			dataColumn = table.Columns.Add("LastModifiedByUid",typeof(System.Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("LastModifiedDate",typeof(System.DateTime));
			table.PrimaryKey=new DataColumn[]{table.Columns["RelObservationCustomUserUid"]};
		}
		
		protected override void WriteRelations(System.Data.DataTable table)
		{
			DataRelation dataRelation;
			// Each relation is added only when its name is not yet in the DataSet and its parent
			// table is already present. Repeated calls therefore add it at most once, and it is
			// skipped until the parent table is loaded.
			if(table.DataSet.Relations["ListObservationCustomUser*RelObservationCustomUser.ObservationCustomUserUid"] == null && table.DataSet.Tables.Contains("ListObservationCustomUser"))
			{
				dataRelation = table.DataSet.Relations.Add("ListObservationCustomUser*RelObservationCustomUser.ObservationCustomUserUid",
					table.DataSet.Tables["ListObservationCustomUser"].Columns["ObservationCustomUserUid"],
				table.DataSet.Tables["RelObservationCustomUser"].Columns["ObservationCustomUserUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a ListObservationCustomUser row in the DataSet also deletes its rows
				// here.
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["ListObservationItem*RelObservationCustomUser.ObservationItemUid"] == null && table.DataSet.Tables.Contains("ListObservationItem"))
			{
				dataRelation = table.DataSet.Relations.Add("ListObservationItem*RelObservationCustomUser.ObservationItemUid",
					table.DataSet.Tables["ListObservationItem"].Columns["ObservationItemUid"],
				table.DataSet.Tables["RelObservationCustomUser"].Columns["ObservationItemUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				// With Rule.None, deleting a ListObservationItem row that still has rows here
				// throws when the DataSet enforces constraints.
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		public override bool HasColumn(string propName)
		{
			// Linear, case-sensitive search over the nine column names; relation names return
			// false.
			foreach(string col in columns)
				if(col==propName)
					return true;
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// Seven columns are required; only LabelText and LastModifiedByUid are optional, and
			// any unknown name returns false.
			switch(propName)
			{
				case "RelObservationCustomUserUid" : return true;
				case "ReviewDefined" : return true;
				case "DisplayOrder" : return true;
				case "ObservationCustomUserUid" : return true;
				case "ObservationItemUid" : return true;
				case "UserDefined" : return true;
				case "LastModifiedDate" : return true;
				default : return false;
			}
		}
		
		public override bool IsHidden(string propName)
		{
			return false;
		}

        public override bool IsLargeProperty(string propName)
        {
			return false;
        }
		
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				// Only LabelText has a size limit; every other name, known or not, returns -1.
				case "LabelText" : return 250;
				default : return -1;
			}
		}
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default : return -1;
			}
		}
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				// Precision 10 for the INTEGER column and 3 for the TINYINT column; all other
				// names return -1.
				case "DisplayOrder" : return 10;
				case "UserDefined" : return 3;
				default : return -1;
			}
		}

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName) 
            {
				// This UTC marking is what the LastModifiedDate getter and setter convert against.
				case "LastModifiedDate" : return DateTimeBehavior.Utc;
                default : return DateTimeBehavior.None;
            }
        }
		
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "RelObservationCustomUserUid" : return "UNIQUEIDENTIFIER";
				case "LabelText" : return "VARCHAR";
				case "ReviewDefined" : return "BIT";
				case "DisplayOrder" : return "INTEGER";
				case "ObservationCustomUserUid" : return "UNIQUEIDENTIFIER";
				case "ObservationItemUid" : return "UNIQUEIDENTIFIER";
				case "UserDefined" : return "TINYINT";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : return "DATETIME";
				// Unlike GetPropertyType, which falls back to the base, an unknown name throws
				// here.
				default : throw new ApplicationException("Unable to find property "+propName);
			}
		}
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "RelObservationCustomUserUid" : return typeof(System.Guid);
				case "LabelText" : return typeof(System.String);
				case "ReviewDefined" : return typeof(System.Boolean);
				case "DisplayOrder" : return typeof(System.Int32);
				case "ObservationCustomUserUid" : return typeof(System.Guid);
				case "ObservationItemUid" : return typeof(System.Guid);
				case "UserDefined" : return typeof(System.Int16);
				case "LastModifiedByUid" : return typeof(System.Guid);
				case "LastModifiedDate" : return typeof(System.DateTime);
				default : return base.GetPropertyType(propName);        
			}
		}
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				// A new RelationInfo is built on every call, keyed by the foreign-key property
				// rather than by the relation name.
				case "ObservationCustomUserUid" : return new RelationInfo(Factory,typeof (ListObservationCustomUser),typeof (RelObservationCustomUser),"ObservationCustomUserUid","ObservationCustomUserUid");
				case "ObservationItemUid" : return new RelationInfo(Factory,typeof (ListObservationItem),typeof (RelObservationCustomUser),"ObservationItemUid","ObservationItemUid");
				default : return null;
			}
		}				
		public override string GetXmlPropertyRootName(string propName)
		{
			// No property here has an XML root name, so every call throws.
			switch(propName)
			{
				// not relation based...
				default : throw new ApplicationException("Unable to find property "+propName);
			}
		}
	}
}
