/*
 * Provides the typed object layer for MapSource rows: a relation wrapper that returns MapSource
 * lists, a factory that finds and creates MapSource objects by one Guid key, and a base entity
 * class whose properties read and write the underlying DataRow. Typed properties go through
 * GetRowValue/SetRowValue. Direct row access takes the context's read or write lock, keyed by the
 * entity map's table name. New objects get default values in the constructor before their
 * relations are registered. GetProperty and SetProperty route property names to the typed
 * properties, turning DBNull into null and null back into DBNull or Guid.Empty.
 */
using System;
using System.Data; // Used for DataRow
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using log4net;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject
{
    #region MapSourceRelation -- Object Relation
    /// <summary>
    /// Typed wrapper over a MapSource relation. Each list method builds a new list and fills it
    /// from the relation, so later changes to the relation do not show in a list already returned.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class MapSourceRelation : ObjectRelationBase<MapSource>
	{
		public MapSourceRelation(IEntityObject eo, String aRelation)
			: base(eo, aRelation)
		{
		}
        
		public MapSourceRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule)
			: base(eo,aRelation,updateRule,deleteRule)
		{
		}

        /// <summary>
        /// The new list comes from the context's EntityMapFactory and is filled and marked
        /// read-only by the base helper.
        /// </summary>
        public IEntityObjectList<MapSource> GetReadOnlyList()
		{
			IEntityObjectList<MapSource> readOnlyList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<MapSource>();
			CopyToListAndMakeReadOnly(readOnlyList);
			return readOnlyList;
		}

        /// <summary>
        /// Sorts a copy by one property in the given direction. The relation's own order is left
        /// unchanged.
        /// </summary>
        public IEntityObjectList<MapSource> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<MapSource> newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<MapSource>();
			CopyToListAndSort(newList, propName, dir);
			return newList;
		}
        
		public IEntityObjectList<MapSource> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<MapSource> newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<MapSource>();
			CopyToListAndSort(newList, propertyNames, dir);
			return newList;
		}
        
		/// <summary>
		/// Sorts a copy using a caller-supplied comparer instead of property names.
		/// </summary>
		public IEntityObjectList<MapSource> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<MapSource> newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<MapSource>();
			CopyToListAndSort(newList, comparer);
			return newList;
		}

        /// <summary>
        /// Runs the base Find on the relation and casts the result to the typed list.
        /// </summary>
        public IEntityObjectList<MapSource> Find(string qualifierFormat, params object [] parameters)
		{
			return (IEntityObjectList<MapSource>)base.Find(qualifierFormat, parameters);
		}
	}
	#endregion

	#region MapSourceFactory -- Object Factory
    /// <summary>
    /// Typed factory for MapSource. Each single-key method wraps the Guid in a one-element object
    /// array, because the key has only the MapSourceUid column.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class MapSourceFactory : ObjectFactoryTable<MapSource>
	{
		public MapSourceFactory(ObjectContext context) : base(context)		{}

		public MapSource CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue} );
		}

		/// <summary>
		/// Calls ReloadObject on the base factory with the same one-element key and casts the
		/// result to MapSource.
		/// </summary>
		public MapSource ReplaceObject(System.Guid arg0 )
		{
			return (MapSource)base.ReloadObject(new object [] { arg0});
		}

		public MapSource FindObject(System.Guid arg0 )
		{
			return (MapSource)base.FindObject(new object [] { arg0 } );
		}

		public IEntityObjectList<MapSource> Find(Qualifier q)
		{
			return (IEntityObjectList<MapSource>)base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and parameters, then reuses the typed
		/// Find(Qualifier) overload above.
		/// </summary>
		public IEntityObjectList<MapSource> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<MapSource>)(this.Find(q));
		}

				/// <summary>
				/// Runs the named stored procedure with the given arguments and casts the resulting
				/// list to MapSource.
				/// </summary>
				public IEntityObjectList<MapSource> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<MapSource>)base.FindStoredProcedure(sSPName, args);
		}
		#region FindAll Methods
		public IEntityObjectList<MapSource> FindAllObjects()
		{
			return (IEntityObjectList<MapSource>)base.FindAllObjects();
		}
		#endregion
		#region Replace Methods
		/// <summary>
		/// Goes through the context's ReplaceEntityList rather than the factory base, passing the
		/// procedure name and arguments unchanged.
		/// </summary>
		public IEntityObjectList<MapSource> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<MapSource>)(Context.ReplaceEntityList(sSPName, args));
		}
		#endregion
		#region FindWithLimit Methods
		/// <summary>
		/// Formats the qualifier, then calls the overload that takes a limit and a Qualifier. No
		/// overload in this class takes those arguments, so the inherited one is used.
		/// </summary>
		public IEntityObjectList<MapSource> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<MapSource>)this.FindWithLimit(limit, q);
		}
		#endregion
	}
	#endregion

	#region MapSource -- Object
    /// <summary>
    /// Base entity for one MapSource row. Every typed property reads or writes a column of the same
    /// name through the row helpers.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class MapSourceBase : EntityObject<MapSource>
	{
		#region Property Definitions

        public virtual Guid MapSourceUid
		{
			get{ return GetRowValue<Guid>("MapSourceUid", false);}
			set
			{
				SetRowValue<Guid>("MapSourceUid", value, true);
			}
		}
        public virtual string ExternalID
		{
			get{ return GetRowValue<string>("ExternalID", false);}
			set
			{
				SetRowValue<string>("ExternalID", value, false);
			}
		}
        public virtual string Name
		{
			get{ return GetRowValue<string>("Name", true);}
			set
			{
				SetRowValue<string>("Name", value, true);
			}
		}
        public virtual Guid FindTableFromUid
		{
			get{ return GetRowValue<Guid>("FindTableFromUid", false);}
			set
			{
				SetRowValue<Guid>("FindTableFromUid", value, false);
			}
		}
        public virtual Guid FindTableToUid
		{
			get{ return GetRowValue<Guid>("FindTableToUid", false);}
			set
			{
				SetRowValue<Guid>("FindTableToUid", value, false);
			}
		}
        /// <summary>
        /// Stored as a short and exposed as the MapDirections enum. New objects default to 3, which
        /// is Both.
        /// </summary>
        public virtual MapDirections MapDirection
		{
			get{ return GetRowValue<MapDirections>("MapDirection", true);}
			set
			{
				SetRowValue<MapDirections>("MapDirection", value, true);
			}
		}
        public virtual short UserDefined
		{
			get{ return GetRowValue<short>("UserDefined", true);}
			set
			{
				SetRowValue<short>("UserDefined", value, true);
			}
		}
        public virtual string Notes
		{
			get{ return GetRowValue<string>("Notes", false);}
			set
			{
				SetRowValue<string>("Notes", value, false);
			}
		}
        public virtual bool Inactive
		{
			get{ return GetRowValue<bool>("Inactive", true);}
			set
			{
				SetRowValue<bool>("Inactive", value, true);
			}
		}
        /// <summary>
        /// The column holds UTC and the getter returns local time, with DateTime.MinValue passed
        /// through untouched both ways as an empty value. For example, with the local zone at
        /// UTC+2, setting 10:00 stores 08:00 and reading gives 10:00 again.
        /// </summary>
        public virtual DateTime LastModifiedDate
		{
			get
			{
			   DateTime val = GetRowValue<DateTime>("LastModifiedDate", true);
			   if (val != DateTime.MinValue)
				  val = val.ToLocalTime();
			   return val;
			}
			set
			{
			   DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
			   SetRowValue<DateTime>("LastModifiedDate", (val == DateTime.MinValue ? val : val.ToUniversalTime()), true);
			}
		}
        public virtual Guid LastModifiedByUid
		{
			get{ return GetRowValue<Guid>("LastModifiedByUid", false);}
			set
			{
				SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}
		#endregion

        #region Enums

		/// <summary>
		/// Underlying type short, matching the column type read and written by the MapDirection
		/// property.
		/// </summary>
		public enum MapDirections : short
		{
			None =   0,
			Incoming =   1,
			Outgoing =   2,
			Both =   3
		}

		#endregion
		#region Object References
		#region FindTableTo -- Property Definition
		/// <summary>
		/// Reads the FindTableToUid cell under a read lock, then resolves the ListFindTable object
		/// outside it. A DBNull cell gives null.
		/// </summary>
		public virtual ListFindTable FindTableTo
		{
			get
			{
				object relVal = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["FindTableToUid"]);
				return (relVal != System.DBNull.Value ? (ListFindTable)GetRelatedObject("ListFindTable", relVal) : null); 
			}
			// Passes this row's FindTableToUid column and the related object's FindTableUid column
			// to SetRelatedObject.
			set { SetRelatedObject(value, "FindTableToUid", "FindTableUid"); }
		}


		/// <summary>
		/// Same relation as FindTableTo, but the cell read and the lookup both run inside the read
		/// lock. The lookup goes through GetObjectFromTable with the Preferred load rule instead of
		/// GetRelatedObject.
		/// </summary>
		public virtual ListFindTable FindTableToPreferred
		{
			get
			{
			    return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {object relVal = Row["FindTableToUid"]; return relVal != System.DBNull.Value ? Context.GetObjectFromTable<ListFindTable>(relVal, ObjectContext.LoadRules.Preferred) : null;});
			}
			set { SetRelatedObject(value, "FindTableToUid", "FindTableUid"); }
		}

		#endregion
		#region FindTableFrom -- Property Definition
		/// <summary>
		/// Same pattern as FindTableTo, using the FindTableFromUid column.
		/// </summary>
		public virtual ListFindTable FindTableFrom
		{
			get
			{
				object relVal = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["FindTableFromUid"]);
				return (relVal != System.DBNull.Value ? (ListFindTable)GetRelatedObject("ListFindTable", relVal) : null); 
			}
			set { SetRelatedObject(value, "FindTableFromUid", "FindTableUid"); }
		}


		/// <summary>
		/// Preferred-load variant of FindTableFrom. The lookup runs inside the read lock.
		/// </summary>
		public virtual ListFindTable FindTableFromPreferred
		{
			get
			{
			    return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {object relVal = Row["FindTableFromUid"]; return relVal != System.DBNull.Value ? Context.GetObjectFromTable<ListFindTable>(relVal, ObjectContext.LoadRules.Preferred) : null;});
			}
			set { SetRelatedObject(value, "FindTableFromUid", "FindTableUid"); }
		}
		#endregion
		#endregion

        #region Children Collection Definition

		/// <summary>
		/// Child collection of MapItem rows that point at this MapSource. It is created once in the
		/// constructor and exposed read-only.
		/// </summary>
		private readonly MapItemRelation _MapItemMapSource;

		public MapItemRelation MapItemMapSource
		{
			get
			{
				return _MapItemMapSource;
			}
		}

		#endregion

        /// <summary>
        /// For a newly created object, fills MapDirection (3), UserDefined (1) and Inactive (false)
        /// under a write lock. Only DBNull cells are filled, so values already in the row and rows
        /// that are not new keep what they hold. Then it registers the MapItem child relation and
        /// the two ListFindTable references, using relation infos from the entity map.
        /// </summary>
        public MapSourceBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
            if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
					{
						if (Row["MapDirection"] == System.DBNull.Value)
							Row["MapDirection"] = 3;
						if (Row["UserDefined"] == System.DBNull.Value)
							Row["UserDefined"] = 1;
						if (Row["Inactive"] == System.DBNull.Value)
							Row["Inactive"] = false;
					});
			}
		
			// Rule.None for both update and delete, so changes to this object do not cascade to
			// its MapItem children through this relation.
			_MapItemMapSource = new MapItemRelation(this, "MapItemMapSource", Rule.None, Rule.None);
			this.AddRelation<MapItem>("MapItemMapSource", EntityMap.GetRelationInfo("MapItemMapSource"), _MapItemMapSource);
			
			AddRelation("FindTableTo", EntityMap.GetRelationInfo("FindTableTo"));
			AddRelation("FindTableFrom", EntityMap.GetRelationInfo("FindTableFrom"));
		}

		/// <summary>
		/// Checks the named cell for DBNull inside a read lock. A name that is not a column answers
		/// false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					switch(propName)
					{
						case "MapSourceUid":
							return (Row["MapSourceUid"] == System.DBNull.Value);
						case "ExternalID":
							return (Row["ExternalID"] == System.DBNull.Value);
						case "Name":
							return (Row["Name"] == System.DBNull.Value);
						case "FindTableFromUid":
							return (Row["FindTableFromUid"] == System.DBNull.Value);
						case "FindTableToUid":
							return (Row["FindTableToUid"] == System.DBNull.Value);
						case "MapDirection":
							return (Row["MapDirection"] == System.DBNull.Value);
						case "UserDefined":
							return (Row["UserDefined"] == System.DBNull.Value);
						case "Notes":
							return (Row["Notes"] == System.DBNull.Value);
						case "Inactive":
							return (Row["Inactive"] == System.DBNull.Value);
						case "LastModifiedDate":
							return (Row["LastModifiedDate"] == System.DBNull.Value);
						case "LastModifiedByUid":
							return (Row["LastModifiedByUid"] == System.DBNull.Value);

						default:
							return false;
					}
				});
		}

		/// <summary>
		/// True only when the key, Name, MapDirection, UserDefined and Inactive cells are all
		/// non-null. LastModifiedDate and the optional columns are not checked.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return ((Row["MapSourceUid"] != System.DBNull.Value) 
						&& (Row["Name"] != System.DBNull.Value) 
						&& (Row["MapDirection"] != System.DBNull.Value) 
						&& (Row["UserDefined"] != System.DBNull.Value) 
						&& (Row["Inactive"] != System.DBNull.Value)) ;
			}
		}
		
		/// <summary>
		/// Returns null for a DBNull cell in the nullable columns. The Guid columns are returned
		/// straight from their typed getters without a DBNull check. FindTableTo and FindTableFrom
		/// return related objects, and any other name goes to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "MapSourceUid":
					return MapSourceUid;
				case "ExternalID":
					if (Row["ExternalID"] == System.DBNull.Value)
						return null;
					return ExternalID;
				case "Name":
					if (Row["Name"] == System.DBNull.Value)
						return null;
					return Name;
				case "FindTableFromUid":
					return FindTableFromUid;
				case "FindTableToUid":
					return FindTableToUid;
				case "MapDirection":
					if (Row["MapDirection"] == System.DBNull.Value)
						return null;
					return MapDirection;
				case "UserDefined":
					if (Row["UserDefined"] == System.DBNull.Value)
						return null;
					return UserDefined;
				case "Notes":
					if (Row["Notes"] == System.DBNull.Value)
						return null;
					return Notes;
				case "Inactive":
					if (Row["Inactive"] == System.DBNull.Value)
						return null;
					return Inactive;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == System.DBNull.Value)
						return null;
					return LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;

				case "FindTableTo":
					return FindTableTo;
				case "FindTableFrom":
					return FindTableFrom;

				default:
					return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// A null value writes DBNull directly under a write lock for the string, enum, short, bool
		/// and date columns. For the Guid columns, null becomes Guid.Empty and goes through the
		/// typed setter. Other values are converted with Convert.ChangeType, which throws if the
		/// value cannot be converted.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "MapSourceUid":
					MapSourceUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "ExternalID":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
						break;
					}
					ExternalID = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Name":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
						break;
					}
					Name = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "FindTableFromUid":
					FindTableFromUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "FindTableToUid":
					FindTableToUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "MapDirection":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MapDirection"] = DBNull.Value);
						break;
					}
					// Converts to Int16 and then casts to the enum. For example, the string "2"
					// becomes Outgoing, and a number outside 0–3 is cast without a check.
					MapDirection = (MapDirections)Convert.ChangeType(value, typeof(Int16));
					break;
				case "UserDefined":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
						break;
					}
					UserDefined = (short)Convert.ChangeType(value, typeof(short));
					break;
				case "Notes":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
						break;
					}
					Notes = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Inactive":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
						break;
					}
					Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "LastModifiedDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
						break;
					}
					LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;

				// Names not handled above, such as the related-object properties, go to the base
				// implementation.
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
	#endregion

}
