/*
 * Maps rows of the ListCppGroup table to typed entity objects and describes that table to the Neo
 * framework. ListCppGroupBase wraps one DataRow and reads and writes its columns through typed
 * properties, taking the context's per-table lock for direct row writes. ListCppGroupRelation and
 * ListCppGroupFactory return typed lists or objects from base-class lookups and stored procedures.
 * ListCppGroupMap supplies the table name, column list, primary key, SQL type names and size
 * limits, and builds the DataTable schema. The link from each group to its ListCpp children on
 * CppGroupUid is named "ListCppCppGroup" in the constructor, the map's relation list and
 * GetRelationInfos, so the three must stay in step.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject
{

	#region ListCppGroup EntityObject

	/// <summary>
	/// EntityObject for table ListCppGroup
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListCppGroupBase : Neo.Framework.EntityObject<ListCppGroup>
	{
		
#region EntityObject ListCppGroupBase() Constructor
		
		/// <summary>
		/// For a newly created row, defaults are filled into required columns under the table's
		/// write lock. Each column is written only while it still holds DBNull, so a value already
		/// present in the row is kept. The child relation is built after the defaults whether or
		/// not the row is new.
		/// </summary>
		public ListCppGroupBase(DataRow aRow, ObjectContext aContext)
			: base (aRow, aContext)
		{
			if (IsCreated)
			{
				// The lock is keyed by the table name, the same key IsDBNullValue and the null
				// branches of SetProperty use, so these row accesses are serialized per table.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() 
				{
					if (Row["CppGroupUid"] is DBNull)
						Row["CppGroupUid"] = Guid.NewGuid();
					if (Row["Inactive"] is DBNull)
						Row["Inactive"] = false;
					if (Row["LastModifiedDate"] is DBNull)
						Row["LastModifiedDate"] = DateTime.UtcNow;
					if (Row["UserDefined"] is DBNull)
						Row["UserDefined"] = 1;
				});
			}
			// Both update and delete rules are Rule.None, matching the RelationInfo and
			// DataRelation the map builds. The name passed here must equal the key used in
			// GetRelationInfos, or the lookup on the next line finds no entry.
			_ListCppCppGroup = new ListCppRelation(this, "ListCppCppGroup", Rule.None, Rule.None);
			AddRelation<ListCpp>("ListCppCppGroup", EntityMap.GetRelationInfo("ListCppCppGroup"), _ListCppCppGroup);
		}
		
#endregion

#region Properties

		/// <summary>
		/// Gets/sets the value for CppGroupUid column.
		/// </summary>
		public virtual Guid CppGroupUid
		{
			get
			{ 
				 return GetRowValue<Guid>("CppGroupUid", false);
			}
			set { SetRowValue<Guid>("CppGroupUid", value, true); }
		}
			
		/// <summary>
		/// Gets/sets the value for ExternalID column.
		/// </summary>
		public virtual string ExternalID
		{
			get
			{ 
				 return GetRowValue<string>("ExternalID", false);
			}
			set { SetRowValue<string>("ExternalID", value, false); }
		}
			
		/// <summary>
		/// Gets/sets the value for Inactive column.
		/// </summary>
		public virtual bool Inactive
		{
			get
			{ 
				 return GetRowValue<bool>("Inactive", true);
			}
			set { SetRowValue<bool>("Inactive", value, true); }
		}
			
		/// <summary>
		/// Gets/sets the value for Name column.
		/// </summary>
		public virtual string Name
		{
			get
			{ 
				 return GetRowValue<string>("Name", true);
			}
			set { SetRowValue<string>("Name", value, true); }
		}
			
		/// <summary>
		/// Gets/sets the value for Abbrev column.
		/// </summary>
		public virtual string Abbrev
		{
			get
			{ 
				 return GetRowValue<string>("Abbrev", false);
			}
			set { SetRowValue<string>("Abbrev", value, false); }
		}
			
		/// <summary>
		/// Gets/sets the value for Notes column.
		/// </summary>
		public virtual string Notes
		{
			get
			{ 
				 return GetRowValue<string>("Notes", false);
			}
			set { SetRowValue<string>("Notes", value, false); }
		}
			
		/// <summary>
		/// Gets/sets the value for LastModifiedByUid column.
		/// </summary>
		public virtual Guid LastModifiedByUid
		{
			get
			{ 
				 return GetRowValue<Guid>("LastModifiedByUid", false);
			}
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}
			
		/// <summary>
		/// Gets/sets the value for LastModifiedDate column.
		/// </summary>
		/// <remarks>
		/// This date is in terms of the local machine's time zone, and must therefore be converted 
		/// to UTC before saved into the database.
		/// </remarks>
		public virtual DateTime LastModifiedDate
		{
			get
			{ 
				// The row holds UTC. DateTime.MinValue is returned without conversion so that an
				// unset date is not shifted by the time-zone offset. For example, 12:00 stored in
				// the row comes back as 14:00 on a machine at UTC+2.
				DateTime origValue = (DateTime)GetRowValue<DateTime>("LastModifiedDate", true);
				return (origValue == DateTime.MinValue) ? origValue : origValue.ToLocalTime();
			}
			set
			{ 
				// Convert.ChangeType returns a DateTime argument unchanged. The value is then
				// taken as local time and stored as UTC, so 14:00 set at UTC+2 is stored as 12:00.
				// MinValue is stored unchanged, as in the getter.
				DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", (dt == DateTime.MinValue) ? dt : dt.ToUniversalTime(), true);
			}
		}
			
		/// <summary>
		/// Gets/sets the value for UserDefined column.
		/// </summary>
		public virtual short UserDefined
		{
			get
			{ 
				 return GetRowValue<short>("UserDefined", true);
			}
			set { SetRowValue<short>("UserDefined", value, true); }
		}
		
#endregion

#region Relationship Properties
		
		/// <summary>
		/// These are the ListCpp objects whose CppGroupUid equals this group's key, as defined by
		/// the relation built in the constructor.
		/// </summary>
		public ListCppRelation ListCppCppGroup
		{
			get { return _ListCppCppGroup; }
		}
		
#endregion

#region EntityObject Methods

		/// <summary>
		/// The row is read under the table's read lock. A property name that matches none of the
		/// nine columns gives false rather than an error.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() 
			{
				return (
				propName == "CppGroupUid" ?Row["CppGroupUid"] is DBNull :
				propName == "ExternalID" ?Row["ExternalID"] is DBNull :
				propName == "Inactive" ?Row["Inactive"] is DBNull :
				propName == "Name" ?Row["Name"] is DBNull :
				propName == "Abbrev" ?Row["Abbrev"] is DBNull :
				propName == "Notes" ?Row["Notes"] is DBNull :
				propName == "LastModifiedByUid" ?Row["LastModifiedByUid"] is DBNull :
				propName == "LastModifiedDate" ?Row["LastModifiedDate"] is DBNull :
				propName == "UserDefined" ?Row["UserDefined"] is DBNull :
				 false);
			});
		}
		
		/// <summary>
		/// Returns true if all of the required fields have values.
		/// </summary>
		public override bool IsComplete
		{
			// A new object gets CppGroupUid, Inactive and UserDefined from the constructor
			// defaults, so it reports complete as soon as Name is given a value.
			get
			{
				return (
				!(Row["CppGroupUid"] is DBNull) &&
				!(Row["Inactive"] is DBNull) &&
				!(Row["Name"] is DBNull) &&
				!(Row["UserDefined"] is DBNull));
		
			}
		}


		/// <summary>
		/// Name-based access for the framework. Columns that are checked here return null for
		/// DBNull, so callers receive null rather than a typed default. CppGroupUid and
		/// LastModifiedByUid go straight to their getters. Names that match no column fall through
		/// to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)		
			{
				case "CppGroupUid":
					return this.CppGroupUid;
				case "ExternalID":
					if (Row["ExternalID"] is DBNull) return null;
					return this.ExternalID;
				case "Inactive":
					if (Row["Inactive"] is DBNull) return null;
					return this.Inactive;
				case "Name":
					if (Row["Name"] is DBNull) return null;
					return this.Name;
				case "Abbrev":
					if (Row["Abbrev"] is DBNull) return null;
					return this.Abbrev;
				case "Notes":
					if (Row["Notes"] is DBNull) return null;
					return this.Notes;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] is DBNull) return null;
					return this.LastModifiedDate;
				case "UserDefined":
					if (Row["UserDefined"] is DBNull) return null;
					return this.UserDefined;

				default:
					return base.GetProperty(propName);
			}		
		
		}

		/// <summary>
		/// A null value writes DBNull straight into the row under the write lock and bypasses the
		/// typed setter. Null for either Guid column instead becomes Guid.Empty. A non-null value
		/// is converted with Convert.ChangeType and passed through the typed setter.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)		
			{
				case "CppGroupUid":
					// The value must already be a Guid, because Convert.ChangeType does not parse
					// a string into a Guid.
					this.CppGroupUid = (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid));
					break;
				case "ExternalID":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() 
						{
							return Row["ExternalID"] = DBNull.Value;
						});
					}
					else
						this.ExternalID = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Inactive":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() 
						{
							return Row["Inactive"] = DBNull.Value;
						});
					}
					else
						this.Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "Name":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() 
						{
							return Row["Name"] = DBNull.Value;
						});
					}
					else
						this.Name = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Abbrev":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() 
						{
							return Row["Abbrev"] = DBNull.Value;
						});
					}
					else
						this.Abbrev = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Notes":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() 
						{
							return Row["Notes"] = DBNull.Value;
						});
					}
					else
						this.Notes = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "LastModifiedByUid":
					// As with CppGroupUid, this column never receives DBNull through this method.
					// Null is written as Guid.Empty.
					this.LastModifiedByUid = (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid));
					break;
				case "LastModifiedDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() 
						{
							return Row["LastModifiedDate"] = DBNull.Value;
						});
					}
					else
						this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "UserDefined":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() 
						{
							return Row["UserDefined"] = DBNull.Value;
						});
					}
					else
						this.UserDefined = (short)Convert.ChangeType(value, typeof(short));
					break;

				default:
					base.SetProperty(propName, value);
					break;
			}
		
		}

#endregion

#region Private Fields

		/// <summary>
		/// Assigned once in the constructor and returned by ListCppCppGroup.
		/// </summary>
		private readonly ListCppRelation _ListCppCppGroup;
#endregion

	}

	#endregion
	
	#region ListCppGroupRelation EntityObjectRelation
	
	/// <summary>
	/// EntityObjectRelation for table ListCppGroup
	/// </summary> 
	[ExcludeFromCodeCoverage]
	public class ListCppGroupRelation : ObjectRelationBase<ListCppGroup>
	{

		#region ListCppGroupRelation Constructors
		
		public ListCppGroupRelation (IEntityObject eo, string aRelation)
			: base (eo, aRelation)
		{
		}

		/// <summary>
		/// This overload also passes the update and delete rules through to the base relation.
		/// </summary>
		public ListCppGroupRelation (IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base (eo, aRelation, updateRule, deleteRule)
		{
		}
		
		#endregion

		#region ListCppGroupRelation Methods
	
		/// <summary>
		/// Each call fills a new list from the factory, so the caller gets its own read-only list
		/// of the related objects.
		/// </summary>
		public IEntityObjectList<ListCppGroup> GetReadOnlyList()
		{
			IEntityObjectList<ListCppGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<ListCppGroup>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// The related objects are copied into a new list and sorted by the named property in the
		/// given direction.
		/// </summary>
		public IEntityObjectList<ListCppGroup> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListCppGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<ListCppGroup>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}		

		/// <summary>
		/// Sorts by several properties in turn, all in the same direction.
		/// </summary>
		public IEntityObjectList<ListCppGroup> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListCppGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<ListCppGroup>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}		
		
		/// <summary>
		/// Ordering is left entirely to the supplied comparer.
		/// </summary>
		public IEntityObjectList<ListCppGroup> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListCppGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<ListCppGroup>();
			CopyToListAndSort(list, comparer);
			return list;
		}
	
		/// <summary>
		/// The base search returns an untyped list, which is cast here to the typed list.
		/// </summary>
		public IEntityObjectList<ListCppGroup> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListCppGroup>)base.Find(qualifierFormat, parameters);

		}

		#endregion

	}
	
	#endregion

	#region ListCppGroupFactory

	/// <summary>
	/// ObjectFactory for table ListCppGroup
	/// </summary> 
	[ExcludeFromCodeCoverage]
	public class ListCppGroupFactory : ObjectFactoryTable<ListCppGroup>
	{
			
		public ListCppGroupFactory (ObjectContext context) : base (context)
		{
		}
			
		/// <summary>
		/// The single Guid is wrapped in an array because the key has exactly one column,
		/// CppGroupUid, as listed in the map's pkcolumns.
		/// </summary>
		public ListCppGroup CreateObject (Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Delegates to the base ReloadObject for the given key.
		/// </summary>
		public ListCppGroup ReplaceObject (Guid arg0)
		{
			return ReloadObject(arg0);
		}

		/// <summary>
		/// Looks up one object by its key, wrapped in an array as in CreateObject.
		/// </summary>
		public ListCppGroup FindObject (Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<ListCppGroup> Find (Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Qualifier.Format builds a qualifier from the format string and its parameters before the
		/// base search runs.
		/// </summary>
		public IEntityObjectList<ListCppGroup> Find (string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);

		}

		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts its rows to the typed
		/// list.
		/// </summary>
		public IEntityObjectList<ListCppGroup> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListCppGroup>)base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<ListCppGroup> FindAllObjects ()
		{
			return (IEntityObjectList<ListCppGroup>)base.FindAllObjects();
		}

		public IEntityObjectList<ListCppGroup> ReplaceEntityList (string sSPName, params object[] args)
		{
			// Unlike the other methods, this call goes through the context rather than the factory
			// base class.
			return (IEntityObjectList<ListCppGroup>)Context.ReplaceEntityList(sSPName, args);		
		}

		/// <summary>
		/// The qualifier is built as in Find, and the base call caps the number of results at
		/// limit.
		/// </summary>
		public IEntityObjectList<ListCppGroup> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{	
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListCppGroup>)base.FindWithLimit(limit, q);
		}
	}
	#endregion

	#region ListCppGroupMap

	/// <summary>
	/// EntityMap for table ListCppGroup
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListCppGroupMap : EntityMap
	{
	
		/// <summary>
		/// Must match the key arity used by the factory methods and the primary key set in
		/// WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{
			"CppGroupUid"};
	
		/// <summary>
		/// A null source gives an empty list instead of an error.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListCppGroup> entityList = new EntityObjectList<ListCppGroup>();
			if (list != null)
				entityList.AddRange(list);
			return entityList;
		}

		public override Type ObjectType
		{
			get { return typeof(ListCppGroup); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListCppGroup>); }
		}

		public override string TableName
		{
			get { return "ListCppGroup"; }
		}

		public override string[] PrimaryKeyColumns
		{ 
			get { return pkcolumns; }
		}

		/// <summary>
		/// HasColumn searches this list, so a column that is missing here is reported as absent.
		/// </summary>
		private static readonly string[] columns = new string[]{ 
			"CppGroupUid",
			"ExternalID",
			"Inactive",
			"Name",
			"Abbrev",
			"Notes",
			"LastModifiedByUid",
			"LastModifiedDate",
			"UserDefined"};

		public override string[] Columns
		{ 
			get { return columns; }
		}

		private static readonly string[] attributes = new string[]{
			"CppGroupUid",
			"ExternalID",
			"Inactive",
			"Name",
			"Abbrev",
			"Notes",
			"LastModifiedByUid",
			"LastModifiedDate",
			"UserDefined"};

		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Must match the relation name used in the entity constructor and in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[]{"ListCppCppGroup"};

		public override string[] Relations {
			get { return relations; } }
		private static readonly string[] largeProperties = new string[] {
			};

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// ClassMapColumn is also null, so no class mapping by column value is defined for this
		/// table.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = 
			null;

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override bool IsView
		{
			get { return false; }
		}

		public override bool IsUDFView
		{
			get { return false; }
		}

		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		public override string  ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// Empty, so GetUniqueIndexColumns below is never asked about a real index and returns null
		/// for any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]
		{
		};

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns (string uniqueIndex)
		{
			return null;
		}

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Holds the one relation, from this table's CppGroupUid to ListCpp.CppGroupUid, with no
		/// cascading update or delete rule.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary infos = new Hashtable(1);
			infos.Add("ListCppCppGroup", new Neo.Core.Util.RelationInfo(Factory, typeof(ListCppGroup), typeof(ListCpp), "CppGroupUid", "CppGroupUid", Rule.None, Rule.None));

			return infos;
		}

		/// <summary>
		/// New keys are fresh GUIDs, consistent with the CppGroupUid default that the entity
		/// constructor sets.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// DataColumn.AllowDBNull already defaults to true, so the explicit settings below match
		/// the default. Required columns are enforced through IsRequired and IsComplete, not by the
		/// DataTable.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{	
			DataColumn column;

			// CppGroupUid
			column = table.Columns.Add("CppGroupUid", typeof(Guid));
			// Setting the primary key at the end of this method also makes this column
			// non-nullable.
			column.Unique = true;

			// ExternalID
			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true;

			// Inactive
			column = table.Columns.Add("Inactive", typeof(bool));

			// Name
			column = table.Columns.Add("Name", typeof(string));

			// Abbrev
			column = table.Columns.Add("Abbrev", typeof(string));
			column.AllowDBNull = true;

			// Notes
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;

			// LastModifiedByUid
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;

			// LastModifiedDate
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));

			// UserDefined
			column = table.Columns.Add("UserDefined", typeof(short));

			// primary keys
			table.PrimaryKey = new DataColumn[] {
				table.Columns["CppGroupUid"]
			};
		}

		protected override void WriteRelations(DataTable table)
		{
			// The relation is added only if it does not exist yet and the ListCpp table is already
			// in the DataSet. Repeated calls, or a call made before ListCpp is loaded, do nothing.
			if (table.DataSet.Relations["ListCppGroup*ListCpp.CppGroupUid"] == null && table.DataSet.Tables.Contains("ListCpp"))
			{
				DataRelation relation = table.DataSet.Relations.Add("ListCppGroup*ListCpp.CppGroupUid", table.DataSet.Tables["ListCppGroup"].Columns["CppGroupUid"], table.DataSet.Tables["ListCpp"].Columns["CppGroupUid"]);
				// Rule.None means changes to a group's key or its deletion are not cascaded to
				// ListCpp rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}


		/// <summary>
		/// This is a linear, case-sensitive ordinal match against the column list.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string colName in columns)
			{
				if (colName == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Five columns are required. LastModifiedDate is among them, and it is filled for new rows
		/// by the constructor.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "CppGroupUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "LastModifiedDate":
					return true;
				case "UserDefined":
					return true;
			
				default :
					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default :
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default :
					return false;
			}
		}

			/// <summary>
			/// These are character limits for the VARCHAR columns. Every other column, including
			/// the TEXT column Notes, returns -1.
			/// </summary>
			public override int GetPropertyMaxSize(string propName)
			{
				switch (propName)
				{
					case "ExternalID":
						return 25;
					case "Name":
						return 50;
					case "Abbrev":
						return 10;
				
					default :
						return -1;
				}
			}
			
			public override int GetPropertyScale(string propName)
			{
				switch (propName)
				{
				
					default :
						return -1;
				}
			}
			
			/// <summary>
			/// Three digits covers the TINYINT range of 0 to 255 for UserDefined, which is held as
			/// a short in .NET.
			/// </summary>
			public override int GetPropertyPrecision(string propName)
			{
				switch (propName)
				{
					case "UserDefined":
						return 3;
				
					default :
						return -1;
				}
			}

		/// <summary>
		/// Only LastModifiedDate is marked UTC, matching the conversion its property performs.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return Neo.Core.DateTimeBehavior.Utc;
			
				default:
					return Neo.Core.DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// An unknown name throws here, whereas GetPropertyType hands unknown names to the base
		/// class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "CppGroupUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "Abbrev":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "UserDefined":
					return "TINYINT";

				default :
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "CppGroupUid":
					return typeof(Guid);
				case "ExternalID":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "Name":
					return typeof(string);
				case "Abbrev":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "UserDefined":
					return typeof(short);

				default :
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns null for every property, because no property is declared as a relation link.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				
				default :
					return null;
			}
		}

		/// <summary>
		/// No property has an XML root name, so every call throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{

				default :
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
	#endregion

}
