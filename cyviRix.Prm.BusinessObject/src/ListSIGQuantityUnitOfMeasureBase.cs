/*
 * Maps one row of the ListSIGQuantityUnitOfMeasure table onto a typed entity object, together with
 * the relation wrapper, factory and entity map that the Neo framework uses around it. The entity
 * class reads and writes its DataRow through typed properties and through string-keyed GetProperty
 * and SetProperty, taking the context's per-table lock for direct row writes. The map describes
 * the columns, the primary key, sizes and database types, builds the DataTable schema, and links
 * each row to MedicationSIG rows through SIGQuantityUnitOfMeasureUid. The factory turns
 * primary-key values, qualifier strings and stored-procedure names into entity lists.
 */
#pragma warning disable

using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Collections.Specialized;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Object representation for DB table ListSIGQuantityUnitOfMeasure
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListSIGQuantityUnitOfMeasureBase : EntityObject<ListSIGQuantityUnitOfMeasure>
	{
		#region Constructors

		// DataRow constructor needed by EntityObject.EntityObject(DataRow aRow, ObjectContext aContext)
		public ListSIGQuantityUnitOfMeasureBase(DataRow aRow , ObjectContext aContext) : base(aRow , aContext) 
		{
			// Defaults are filled only for a newly created row, and only for columns still DBNull,
			// so values already on the row are kept. For example, a new row with just Name set
			// gets a fresh Guid key, Inactive false, LastModifiedDate at the current UTC time and
			// UserDefined 1.
			if (IsCreated) 
			{
				// The write lock is keyed by the table name, so every row of this table shares it
				// with the other row writes in this file.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					if(Row["SIGQuantityUnitOfMeasureUid"] == DBNull.Value)
						Row["SIGQuantityUnitOfMeasureUid"] = Guid.NewGuid();
					if(Row["Inactive"] == DBNull.Value)
						Row["Inactive"] = false;
					if(Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
					if(Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = (int)1;
				});
			}
			
			// The relation is built after the defaults above, so the key column it links on
			// already holds a Guid on a new row. Both rules are None, so changes to this row do
			// not cascade to MedicationSIG rows.
			this._MedicationSIGSIGQuantityUnitOfMeasure = new MedicationSIGRelation(this, "MedicationSIGSIGQuantityUnitOfMeasure", System.Data.Rule.None, System.Data.Rule.None);
			// The relation name must match the key that
			// ListSIGQuantityUnitOfMeasureMap.GetRelationInfos registers, or no RelationInfo is
			// found for it.
			this.AddRelation<MedicationSIG>("MedicationSIGSIGQuantityUnitOfMeasure", base.EntityMap.GetRelationInfo("MedicationSIGSIGQuantityUnitOfMeasure"), _MedicationSIGSIGQuantityUnitOfMeasure);

		}
		#endregion
		#region Properties

		public virtual System.Guid SIGQuantityUnitOfMeasureUid 
		{
			// The bool passed to GetRowValue and SetRowValue is true for exactly the columns that
			// the map's IsRequired lists, except here, where the getter passes false for the key.
			get { return GetRowValue<System.Guid>("SIGQuantityUnitOfMeasureUid", false); }
			set { SetRowValue<System.Guid>("SIGQuantityUnitOfMeasureUid", value, true); }
		}

		public virtual System.String ExternalID 
		{
			get { return GetRowValue<System.String>("ExternalID", false); }
			// Assigning null through this setter goes to SetRowValue as is; SetProperty writes
			// DBNull itself for a null value instead.
			set { SetRowValue<System.String>("ExternalID", value, false); }
		}

		public virtual System.Boolean Inactive 
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			set { SetRowValue<System.Boolean>("Inactive", value, true); }
		}

		public virtual System.String Name 
		{
			get { return GetRowValue<System.String>("Name", true); }
			set { SetRowValue<System.String>("Name", value, true); }
		}

		public virtual System.String Notes 
		{
			get { return GetRowValue<System.String>("Notes", false); }
			set { SetRowValue<System.String>("Notes", value, false); }
		}

		public virtual System.String Code 
		{
			get { return GetRowValue<System.String>("Code", false); }
			set { SetRowValue<System.String>("Code", value, false); }
		}

		public virtual System.String NCItCode 
		{
			get { return GetRowValue<System.String>("NCItCode", false); }
			set { SetRowValue<System.String>("NCItCode", value, false); }
		}

		public virtual System.String PrescriptionText 
		{
			get { return GetRowValue<System.String>("PrescriptionText", false); }
			set { SetRowValue<System.String>("PrescriptionText", value, false); }
		}

		public virtual System.Guid LastModifiedByUid 
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		public virtual System.DateTime LastModifiedDate 
		{
			// The column holds UTC and the getter returns local time. DateTime.MinValue passes
			// through unconverted so it is not shifted by the local offset. For example, at UTC+2
			// a stored 08:00 is read as 10:00.
			get { System.DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true); return dt == DateTime.MinValue ? dt : dt.ToLocalTime(); }
			// The inverse of the getter: at UTC+2 an assigned 10:00 local value is stored as 08:00
			// UTC, while MinValue is stored unchanged.
			set { System.DateTime dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true); }
		}

		public virtual System.Int16 UserDefined 
		{
			// The property is Int16 while the map reports the database type as TINYINT with
			// precision 3.
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { SetRowValue<System.Int16>("UserDefined", value, true); }
		}
		#endregion
		#region Relations

		/// <summary>
		/// Created once in the constructor and never replaced, so every caller gets the same
		/// relation object.
		/// </summary>
		private readonly MedicationSIGRelation _MedicationSIGSIGQuantityUnitOfMeasure;

		public MedicationSIGRelation MedicationSIGSIGQuantityUnitOfMeasure
		{
			get { return _MedicationSIGSIGQuantityUnitOfMeasure; }
		}
		#endregion
		#region Methods and Operators

		/// <summary>
		/// Returns true only when propName names one of the eleven columns and that column is
		/// DBNull; an unknown name makes every clause false and returns false. The check runs under
		/// the table's read lock.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
			{
				return
					(propName == "SIGQuantityUnitOfMeasureUid" && Row["SIGQuantityUnitOfMeasureUid"] == DBNull.Value) ||
					(propName == "ExternalID" && Row["ExternalID"] == DBNull.Value) ||
					(propName == "Inactive" && Row["Inactive"] == DBNull.Value) ||
					(propName == "Name" && Row["Name"] == DBNull.Value) ||
					(propName == "Notes" && Row["Notes"] == DBNull.Value) ||
					(propName == "Code" && Row["Code"] == DBNull.Value) ||
					(propName == "NCItCode" && Row["NCItCode"] == DBNull.Value) ||
					(propName == "PrescriptionText" && Row["PrescriptionText"] == DBNull.Value) ||
					(propName == "LastModifiedByUid" && Row["LastModifiedByUid"] == DBNull.Value) ||
					(propName == "LastModifiedDate" && Row["LastModifiedDate"] == DBNull.Value) ||
					(propName == "UserDefined" && Row["UserDefined"] == DBNull.Value);
			});		
		}
		
		/// <summary>
		/// Checks four columns for DBNull: the key, Inactive, Name and UserDefined. Unlike
		/// IsDBNullValue, it reads the row without taking the lock.
		/// </summary>
		public override bool IsComplete
		{
			get 
			{
				return
					Row["SIGQuantityUnitOfMeasureUid"] != DBNull.Value &&
					Row["Inactive"] != DBNull.Value &&
					Row["Name"] != DBNull.Value &&
					Row["UserDefined"] != DBNull.Value;
			}
		}
		
		public override object GetProperty(string propName) 
		{
			switch(propName) 
			{
				// Guid columns are returned without a DBNull check, unlike the other cases below.
				case "SIGQuantityUnitOfMeasureUid" :
					return SIGQuantityUnitOfMeasureUid;
				case "ExternalID" :
					// A DBNull column is returned as null, so value-type properties such as
					// Inactive or UserDefined come back as null rather than as a boxed default.
					if(Row["ExternalID"] == System.DBNull.Value) return null; // Checks for actual nulls to prevent unneeded cast exceptions below
					return ExternalID;
				case "Inactive" :
					if(Row["Inactive"] == System.DBNull.Value) return null; // Checks for actual nulls to prevent unneeded cast exceptions below
					return Inactive;
				case "Name" :
					if(Row["Name"] == System.DBNull.Value) return null; // Checks for actual nulls to prevent unneeded cast exceptions below
					return Name;
				case "Notes" :
					if(Row["Notes"] == System.DBNull.Value) return null; // Checks for actual nulls to prevent unneeded cast exceptions below
					return Notes;
				case "Code" :
					if(Row["Code"] == System.DBNull.Value) return null; // Checks for actual nulls to prevent unneeded cast exceptions below
					return Code;
				case "NCItCode" :
					if(Row["NCItCode"] == System.DBNull.Value) return null; // Checks for actual nulls to prevent unneeded cast exceptions below
					return NCItCode;
				case "PrescriptionText" :
					if(Row["PrescriptionText"] == System.DBNull.Value) return null; // Checks for actual nulls to prevent unneeded cast exceptions below
					return PrescriptionText;
				case "LastModifiedByUid" :
					return LastModifiedByUid;
				case "LastModifiedDate" :
					if(Row["LastModifiedDate"] == System.DBNull.Value) return null; // Checks for actual nulls to prevent unneeded cast exceptions below
					return LastModifiedDate;
				case "UserDefined" :
					if(Row["UserDefined"] == System.DBNull.Value) return null; // Checks for actual nulls to prevent unneeded cast exceptions below
					return UserDefined;
				default:
					// Names that are not columns of this table are left to the base class, which
					// may cover relations or other properties.
					return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{ 
			switch(propName) 
			{
				case "SIGQuantityUnitOfMeasureUid" :
					// A null value becomes Guid.Empty rather than DBNull. Guid does not implement
					// IConvertible, so Convert.ChangeType succeeds only when value is already a
					// Guid; a string value throws InvalidCastException.
					SIGQuantityUnitOfMeasureUid = (System.Guid)Convert.ChangeType(value== null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "ExternalID" :
					// A null value writes DBNull straight to the row under the write lock and
					// returns, skipping the typed setter.
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["ExternalID"] = DBNull.Value; }); return; }
					ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "Inactive" :
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Inactive"] = DBNull.Value; }); return; }
					Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "Name" :
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Name"] = DBNull.Value; }); return; }
					Name = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "Notes" :
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Notes"] = DBNull.Value; }); return; }
					Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "Code" :
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Code"] = DBNull.Value; }); return; }
					Code = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "NCItCode" :
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["NCItCode"] = DBNull.Value; }); return; }
					NCItCode = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "PrescriptionText" :
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["PrescriptionText"] = DBNull.Value; }); return; }
					PrescriptionText = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "LastModifiedByUid" :
					// As with the key, null is stored as Guid.Empty, even though this column
					// allows DBNull in the schema.
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value== null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedDate" :
					// A null value bypasses the property setter, so no UTC conversion applies. A
					// non-null value goes through the setter, which converts local time to UTC.
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["LastModifiedDate"] = DBNull.Value; }); return; }
					LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				case "UserDefined" :
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["UserDefined"] = DBNull.Value; }); return; }
					// Convert.ChangeType turns the string "5" into 5, but a value outside the
					// Int16 range, such as 40000, throws OverflowException.
					UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;
				default:
					// Unknown names are passed to the base class rather than rejected here.
					base.SetProperty(propName, value); 
					break;
				}
			}

		#endregion
	}
}


#region Object Relation Classes
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents the "ListSIGQuantityUnitOfMeasureRelation" relation defined in the DB. 
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListSIGQuantityUnitOfMeasureRelation : Neo.Framework.ObjectRelationBase<ListSIGQuantityUnitOfMeasure>
	{
		#region Constructors

		/// <summary>
		/// Typed wrapper over the framework's relation base, so the list-returning calls below
		/// yield ListSIGQuantityUnitOfMeasure lists instead of untyped ones.
		/// </summary>
		public ListSIGQuantityUnitOfMeasureRelation( IEntityObject eo, string aRelation) 
			: base(eo, aRelation)
		{

		}

		/// <summary>
		/// Takes the same update and delete rules that the entity constructor passes for its own
		/// relations.
		/// </summary>
		public ListSIGQuantityUnitOfMeasureRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) 
			: base(eo, aRelation, updateRule, deleteRule)
		{

		}
		#endregion

		#region Methods and Operators
		
		/// <summary>
		/// Creates an empty typed list through the entity map factory and lets the base copy the
		/// related objects into it and mark it read-only. The relation itself is left unchanged.
		/// </summary>
		public IEntityObjectList<ListSIGQuantityUnitOfMeasure> GetReadOnlyList() 
		{
			IEntityObjectList<ListSIGQuantityUnitOfMeasure> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSIGQuantityUnitOfMeasure>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// Each sort overload fills a new list, so the relation's own order is not changed. The
		/// sort is by one property name.
		/// </summary>
		public IEntityObjectList<ListSIGQuantityUnitOfMeasure> GetSortedList(String propName, SortDirection dir) 
		{
			IEntityObjectList<ListSIGQuantityUnitOfMeasure> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ListSIGQuantityUnitOfMeasure>();
			this.CopyToListAndSort(sortedList, propName , dir);
			return sortedList;
		}

		/// <summary>
		/// Sorts by several property names, handled by the base.
		/// </summary>
		public IEntityObjectList<ListSIGQuantityUnitOfMeasure> GetSortedList(String[] propertyNames, SortDirection dir) 
		{
			IEntityObjectList<ListSIGQuantityUnitOfMeasure> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ListSIGQuantityUnitOfMeasure>();
			this.CopyToListAndSort(sortedList, propertyNames , dir);
			return sortedList;
		}

		/// <summary>
		/// Sorts with a caller-supplied IComparer instead of property names.
		/// </summary>
		public IEntityObjectList<ListSIGQuantityUnitOfMeasure> GetSortedList(IComparer comparer) 
		{
			IEntityObjectList<ListSIGQuantityUnitOfMeasure> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ListSIGQuantityUnitOfMeasure>();
			this.CopyToListAndSort(sortedList, comparer);
			return sortedList;
		}

		/// <summary>
		/// Hides the base Find only to cast its result to the typed list. The cast throws if the
		/// base returns a list of another type.
		/// </summary>
		public new IEntityObjectList<ListSIGQuantityUnitOfMeasure> Find(string qualifierFormat, params object[] parameters) 
		{
			return (IEntityObjectList<ListSIGQuantityUnitOfMeasure>)base.Find(qualifierFormat, parameters);
		}
		#endregion
    }
}
#endregion

#region Object Factory Methods and Entity Finder Methods
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The table adapter and object factory for ListSIGQuantityUnitOfMeasure.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]	
	public class ListSIGQuantityUnitOfMeasureFactory : Neo.Framework.ObjectFactoryTable<ListSIGQuantityUnitOfMeasure>
	{
		#region Constructors

		/// <summary>
		/// The factory is bound to one ObjectContext, and every object it creates or finds belongs
		/// to that context.
		/// </summary>
		public ListSIGQuantityUnitOfMeasureFactory(ObjectContext context) : base(context)
		{
		}

		#endregion
		#region Methods and Operators
		/// <summary>
		/// Calls ObjectFactoryTable.CreateObject to create a row in the DB table mapped to
		/// the ListSIGQuantityUnitOfMeasure entity.
		/// </summary>
		/// <returns>Newly created object</returns>
		public ListSIGQuantityUnitOfMeasure CreateObject(System.Guid pkvalue)
		{
            // The key value is wrapped in an array because the base works with composite keys.
            // This table's key has one column.
            return base.CreateObject(new object[] { pkvalue });
		}
		
		/// <summary>
		/// Calls ObjectFactoryTable.ReloadObject that refetches ListSIGQuantityUnitOfMeasure from the 
		/// database.
		/// </summary>
		/// <returns>Updated ListSIGQuantityUnitOfMeasure object</returns>
		public ListSIGQuantityUnitOfMeasure ReplaceObject(System.Guid arg0)
		{
			// Refetches the row with this key from the database into the context and returns the
			// refreshed object.
			return ReloadObject(new object[] { arg0 });
		}
		
		/// <summary>
		/// Attempts to locate in the Context who's primary key values match the arguments.
		/// </summary>
		/// <returns>The matching object, otherwise null.</returns>
		public ListSIGQuantityUnitOfMeasure FindObject(System.Guid arg0)
		{
			// Calls the array overload inherited from the base, not itself, because the argument
			// type differs.
			return FindObject(new object[]{ arg0 });
		}

		/// <summary>
		/// Creates a list of ListSIGQuantityUnitOfMeasure objects from a Qualifier. 
		/// </summary>
		public IEntityObjectList<ListSIGQuantityUnitOfMeasure> Find(Qualifier q)
		{
			// Passes the qualifier through unchanged, giving a typed return.
			return base.Find(q);
		}


		/// <summary>
		/// Calls ObjectFactoryTable.Find with a Format Qualifier built from the arguments passed 
		/// in that returns a list of ListSIGQuantityUnitOfMeasure. 
		/// </summary>
		/// <returns>List of returned ListSIGQuantityUnitOfMeasure objects.</returns>
		public IEntityObjectList<ListSIGQuantityUnitOfMeasure> Find(string qualifierFormat,params object[] parameters)
		{
			// The format string and its parameters are turned into a Qualifier before the search,
			// so malformed formats fail here rather than in the base.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Calls ObjectFactoryTable.FindStoredProcedure that runs the named stored procedure passing
		/// in the arguments passed. 
		/// </summary>
		/// <returns>List of ListSIGQuantityUnitOfMeasure objects.</returns>
		public IEntityObjectList<ListSIGQuantityUnitOfMeasure> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure's result is cast to the typed list; the cast throws if the
			// procedure yields another entity type.
			return (IEntityObjectList<ListSIGQuantityUnitOfMeasure>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Wraps the FindAllObjects method of ObjectFactoryTable to build a return a list of all ListSIGQuantityUnitOfMeasure objects in the Entity. 
		/// </summary>
		/// <returns>List to list of mapped <see cref="ListSIGQuantityUnitOfMeasure"/></returns>
		public IEntityObjectList<ListSIGQuantityUnitOfMeasure> FindAllObjects()
		{
			// Returns every object of this entity, with no filter.
			return (IEntityObjectList<ListSIGQuantityUnitOfMeasure>)base.FindAllObjects();
		}

		/// <summary>
		/// Calls ReplaceEntityList on the Context, which runs the named stored procedure passing
		/// in the arguments passed. 
		/// </summary>
		/// <returns>List of ListSIGQuantityUnitOfMeasure.</returns>
		public IEntityObjectList<ListSIGQuantityUnitOfMeasure> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the factory base, so the result depends on how
			// the context maps the procedure's rows.
			return (IEntityObjectList<ListSIGQuantityUnitOfMeasure>) Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// Calls ObjectFactoryTable.FindWithLimit with a Format Qualifier built from the arguments passed 
		/// in that returns a list of at most limit ListSIGQuantityUnitOfMeasure. 
		/// </summary>
		/// <returns>List of returned ListSIGQuantityUnitOfMeasure objects.</returns>
		public IEntityObjectList<ListSIGQuantityUnitOfMeasure> FindWithLimit(int limit, string qualifierFormat,params object[] parameters)
		{
			// Builds the qualifier as in Find, then asks the base for at most limit matches.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListSIGQuantityUnitOfMeasure>)base.FindWithLimit(limit, q);
		}
		#endregion
    }
}
#endregion

#region EntityMap class
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for ListSIGQuantityUnitOfMeasureMap.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListSIGQuantityUnitOfMeasureMap : EntityMap
	{
		/// <summary>
		/// A null input gives an empty list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListSIGQuantityUnitOfMeasure> entityList = new EntityObjectList<ListSIGQuantityUnitOfMeasure>();
			if (list != null) entityList.AddRange(list);
			return entityList;
		}
		/// <summary>
		/// Tells the framework which entity class and list class to create for rows of this table.
		/// </summary>
		public override System.Type ObjectType { get { return typeof(ListSIGQuantityUnitOfMeasure); } }

		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ListSIGQuantityUnitOfMeasure>); } }

		/// <summary>
		/// The single-column primary key; it must match the key set in WriteBasicSchema and used by
		/// the factory's one-value lookups.
		/// </summary>
		private static readonly string[] pkcolumns = { 
														"SIGQuantityUnitOfMeasureUid"
													 };
		public override string TableName { get { return "ListSIGQuantityUnitOfMeasure"; } }
		public override String[] PrimaryKeyColumns { get { return pkcolumns; } }

		/// <summary>
		/// Column names in schema order; HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = { 
														"SIGQuantityUnitOfMeasureUid", 
														"ExternalID", 
														"Inactive", 
														"Name", 
														"Notes", 
														"Code", 
														"NCItCode", 
														"PrescriptionText", 
														"LastModifiedByUid", 
														"LastModifiedDate", 
														"UserDefined"
											 		};
		public override String[] Columns { get { return columns; } }
		/// <summary>
		/// Property names, identical to the column names, so each property maps to the column of
		/// the same name.
		/// </summary>
		private static readonly string[] attributes = { 
															"SIGQuantityUnitOfMeasureUid", 
															"ExternalID", 
															"Inactive", 
															"Name", 
															"Notes", 
															"Code", 
															"NCItCode", 
															"PrescriptionText", 
															"LastModifiedByUid", 
															"LastModifiedDate", 
															"UserDefined"
											 			};
		public override String[] Attributes { get { return attributes; } }
		/// <summary>
		/// The only relation name; it must match the key in GetRelationInfos and the name used in
		/// the entity constructor.
		/// </summary>
		private static readonly string[] relations = { 
														"MedicationSIGSIGQuantityUnitOfMeasure"
													 };
        public override String[] Relations { get { return relations; } }

		/// <summary>
		/// Empty, so GetUniqueIndexColumns below has no index to describe and returns null.
		/// </summary>
		private static readonly string[] uniqueindexes = { 
													 };
		public override String[] UniqueIndexes { get { return uniqueindexes; } }

		public override String[] GetUniqueIndexColumns(String uniqueIndex)
		{ return null; }

		private static readonly string[] largeProperties = { 
													 };
		public override string[] LargeProperties { get { return largeProperties; } }
		
		/// <summary>
		/// Static and shared by every map instance; it starts empty.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Builds a one-entry table linking this entity's SIGQuantityUnitOfMeasureUid to the column
		/// of the same name on MedicationSIG, with no update or delete rule.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
            IDictionary aList = new Hashtable(1);
            // The entity constructor looks up this entry by name when it registers its relation.
            aList.Add("MedicationSIGSIGQuantityUnitOfMeasure", new RelationInfo(Factory, typeof(ListSIGQuantityUnitOfMeasure) , typeof(MedicationSIG) , "SIGQuantityUnitOfMeasureUid" , "SIGQuantityUnitOfMeasureUid", System.Data.Rule.None, System.Data.Rule.None));
            return aList;
		}
		
		public override IPkInitializer GetPkInitializer()
		{
			// A new initializer object is returned on each call.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Builds the in-memory DataTable columns. DataColumn.AllowDBNull defaults to true, so
		/// columns without the explicit setting still accept DBNull here. Required columns are
		/// flagged in IsRequired and IsComplete, not by the DataTable.
		/// </summary>
		protected override void WriteBasicSchema( DataTable table )

		{
			DataColumn dc;

			// Marks the key column unique before it becomes the primary key.
			dc = table.Columns.Add("SIGQuantityUnitOfMeasureUid", typeof (System.Guid)); dc.Unique = true; 

			dc = table.Columns.Add("ExternalID", typeof (System.String)); dc.AllowDBNull = true;

			dc = table.Columns.Add("Inactive", typeof (System.Boolean));

			dc = table.Columns.Add("Name", typeof (System.String));

			dc = table.Columns.Add("Notes", typeof (System.String)); dc.AllowDBNull = true;

			dc = table.Columns.Add("Code", typeof (System.String)); dc.AllowDBNull = true;

			dc = table.Columns.Add("NCItCode", typeof (System.String)); dc.AllowDBNull = true;

			dc = table.Columns.Add("PrescriptionText", typeof (System.String)); dc.AllowDBNull = true;

			// Matches the Guid.Empty handling in SetProperty: DBNull is allowed here, yet a null
			// assigned through SetProperty is stored as Guid.Empty.
			dc = table.Columns.Add("LastModifiedByUid", typeof (System.Guid)); dc.AllowDBNull = true; 

			dc = table.Columns.Add("LastModifiedDate", typeof (System.DateTime));

			dc = table.Columns.Add("UserDefined", typeof (System.Int16));


			// Setting PrimaryKey also makes the key column non-null and unique in the DataTable.
			table.PrimaryKey = new DataColumn[] { table.Columns["SIGQuantityUnitOfMeasureUid"] };
		}
		
		/// <summary>
		/// Adds the parent-child DataRelation only when it is not present yet and the MedicationSIG
		/// table is already in the DataSet. If MedicationSIG is added after this runs, no relation
		/// is created here.
		/// </summary>
		protected override void WriteRelations( DataTable table )
		{
	   		if(table.DataSet.Relations["ListSIGQuantityUnitOfMeasure*MedicationSIG.SIGQuantityUnitOfMeasureUid"] == null &&  table.DataSet.Tables.Contains("MedicationSIG")) 
			{
				// The relation name joins the parent table, an asterisk and the child table and
				// column, which is the name the check above looks for.
				DataRelation dr = table.DataSet.Relations.Add("ListSIGQuantityUnitOfMeasure*MedicationSIG.SIGQuantityUnitOfMeasureUid",
    					table.DataSet.Tables["ListSIGQuantityUnitOfMeasure"].Columns["SIGQuantityUnitOfMeasureUid"], table.DataSet.Tables["MedicationSIG"].Columns["SIGQuantityUnitOfMeasureUid"]);
				// With Rule.None, changing or deleting a parent key leaves the child MedicationSIG
				// rows untouched instead of cascading to them.
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}
		/// <summary>
		/// A case-sensitive linear search over the column names; any name that is not a column,
		/// such as a relation name, returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string s in columns)
			{
				if (s == propName) return true;
			}
			return false;
		}
		/// <summary>
		/// Lists five required columns. LastModifiedDate is among them, although IsComplete does
		/// not check it.
		/// </summary>
		public override bool IsRequired(string propName) 
		{
			switch (propName)	
			{
				case "SIGQuantityUnitOfMeasureUid" : // pk
				case "Inactive" :
				case "Name" :
				case "LastModifiedDate" :
				case "UserDefined" :
					return true;
			}
			return false;
		}
				
		public override bool IsHidden(string propName) 
		{
			return false;
		}

		/// <summary>
		/// The empty switch means no property is a large property, which matches the empty
		/// largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName) 
		{
			switch (propName)	
			{
			}
			return false;
		}

		/// <summary>
		/// Returns the maximum length for the VARCHAR columns and -1 for all other names, including
		/// Notes, whose type is TEXT. For example, "Name" gives 50 and "Notes" gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) 
		{
			switch (propName)
			{
				case "ExternalID" : return 25;
				case "Name" : return 50;
				case "Code" : return 250;
				case "NCItCode" : return 50;
				case "PrescriptionText" : return 20;
			}
			return -1;
		}

		/// <summary>
		/// No column has a scale, so every name gives -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
			}
			return -1; 
		}
		public override int GetPropertyPrecision(string propName) 
		{
			switch (propName)
			{
				// Only UserDefined has a precision, 3 digits, matching its TINYINT type; every
				// other name gives -1.
				case "UserDefined" : return 3;
			}
			return -1;
		}

		/// <summary>
		/// Both paths return DateTimeBehavior.None, so the LastModifiedDate case returns the same
		/// value as any other name.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate" : return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None; 
		}
		/// <summary>
		/// An unknown name throws ApplicationException here, while GetPropertyType falls back to
		/// the base class.
		/// </summary>
		public override string GetPropertyTypeName( string propName )
		{
			switch(propName)
			{
				case "SIGQuantityUnitOfMeasureUid" : return "UNIQUEIDENTIFIER";
				case "ExternalID" : return "VARCHAR";
				case "Inactive" : return "BIT";
				case "Name" : return "VARCHAR";
				case "Notes" : return "TEXT";
				case "Code" : return "VARCHAR";
				case "NCItCode" : return "VARCHAR";
				case "PrescriptionText" : return "VARCHAR";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : return "DATETIME";
				case "UserDefined" : return "TINYINT";

				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// Gives the CLR type used for each column in WriteBasicSchema and in the typed properties.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "SIGQuantityUnitOfMeasureUid" : return typeof(System.Guid);
				case "ExternalID" : return typeof(System.String);
				case "Inactive" : return typeof(System.Boolean);
				case "Name" : return typeof(System.String);
				case "Notes" : return typeof(System.String);
				case "Code" : return typeof(System.String);
				case "NCItCode" : return typeof(System.String);
				case "PrescriptionText" : return typeof(System.String);
				case "LastModifiedByUid" : return typeof(System.Guid);
				case "LastModifiedDate" : return typeof(System.DateTime);
				case "UserDefined" : return typeof(System.Int16);

				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// No property is mapped to a relation, so this returns null for every name.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// Every name, valid or not, reaches the default case and throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// These flags mark the table as a plain table with framework-generated insert, update and
		/// delete commands.
		/// </summary>
		public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }

		/// <summary>
		/// With no class-map column and a null ClassMaps, every row maps to
		/// ListSIGQuantityUnitOfMeasure.
		/// </summary>
		public override string ClassMapColumn { get { return null; } }

		private static readonly IDictionary<object, System.Type> classMaps = null;

		public override IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }

	}
}
#endregion
