/*
 * Maps rows of the ListUIConfigurationDataType table to a typed entity, and adds a relation
 * collection, a factory and a table map for that entity. The entity reads and writes its DataRow
 * through GetRowValue and SetRowValue. A new row gets a key, a UserDefined value and a timestamp
 * before use, and LastModifiedDate is kept in the row as UTC but shown as local time. Three child
 * tables link through UIConfigurationDataTypeUid, and deleting a parent sets the children's link
 * column to null. The map declares these links twice, as RelationInfo entries and as DataSet
 * relations. The relation name strings must stay the same in the constructor, the relations array,
 * GetRelationInfos and WriteRelations.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject
{
	#region ListUIConfigurationDataType
	[ExcludeFromCodeCoverage]
	public class ListUIConfigurationDataTypeBase : EntityObject<ListUIConfigurationDataType>
	{
		/// <summary>
		/// Each relation field is built once in the constructor and returned as is by its matching
		/// property, so callers share one collection per relation.
		/// </summary>
		private readonly ListGroupUIConfigurationRelation _ListGroupUIConfigurationUIConfigurationDataType;
		private readonly ListUIConfigurationRelation _ListUIConfigurationUIConfigurationDataType;
		private readonly UIConfigurationHistoryRelation _UIConfigurationHistoryUIConfigurationDataType;
		
		public ListUIConfigurationDataTypeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are filled only for a new row, and only into columns still DBNull, so
			// values already put on the row are kept; a row loaded from storage is never changed
			// here.
			if (this.IsCreated)
			{ 
				// All three checks and writes run in one delegate passed to PerformUsingWriteLock
				// with emap.TableName, so they happen as a single step under that lock.
				EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() {
				{
					if ((base.Row["UIConfigurationDataTypeUid"] == DBNull.Value))
					{
						base.Row["UIConfigurationDataTypeUid"] = Guid.NewGuid();
					}
				}
				{
					if ((base.Row["UserDefined"] == DBNull.Value))
					{
						// UserDefined defaults to 1; the map types this column as TINYINT with
						// precision 3.
						base.Row["UserDefined"] = (short)1;
					}
				}
				{
					if ((base.Row["LastModifiedDate"] == DBNull.Value))
					{
						// The default is written as UTC, which matches the Utc behaviour the map
						// declares for this column and the conversion done by the LastModifiedDate
						// property.
						base.Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				}
				});
			}
			// The relations are built for both new and loaded rows. Each name passed here must
			// equal a key returned by the map's GetRelationInfos, or GetRelationInfo finds no
			// entry for it.
			_ListGroupUIConfigurationUIConfigurationDataType = new ListGroupUIConfigurationRelation(this, "ListGroupUIConfigurationUIConfigurationDataType", Rule.None, Rule.SetNull);
			base.AddRelation<ListGroupUIConfiguration>("ListGroupUIConfigurationUIConfigurationDataType", base.EntityMap.GetRelationInfo("ListGroupUIConfigurationUIConfigurationDataType"), _ListGroupUIConfigurationUIConfigurationDataType);
			_ListUIConfigurationUIConfigurationDataType = new ListUIConfigurationRelation(this, "ListUIConfigurationUIConfigurationDataType", Rule.None, Rule.SetNull);
			base.AddRelation<ListUIConfiguration>("ListUIConfigurationUIConfigurationDataType", base.EntityMap.GetRelationInfo("ListUIConfigurationUIConfigurationDataType"), _ListUIConfigurationUIConfigurationDataType);
			_UIConfigurationHistoryUIConfigurationDataType = new UIConfigurationHistoryRelation(this, "UIConfigurationHistoryUIConfigurationDataType", Rule.None, Rule.SetNull);
			base.AddRelation<UIConfigurationHistory>("UIConfigurationHistoryUIConfigurationDataType", base.EntityMap.GetRelationInfo("UIConfigurationHistoryUIConfigurationDataType"), _UIConfigurationHistoryUIConfigurationDataType);
		}

		public virtual System.Guid UIConfigurationDataTypeUid 
		{
			get
			{ 
				return this.GetRowValue<System.Guid>("UIConfigurationDataTypeUid", false);
			}
			set
			{ 
				this.SetRowValue<System.Guid>("UIConfigurationDataTypeUid", value, true);
			}
		}
		public virtual string ExternalId 
		{
			get
			{ 
				return this.GetRowValue<string>("ExternalId", false);
			}
			set
			{ 
				this.SetRowValue<string>("ExternalId", value, false);
			}
		}
		public virtual string Name 
		{
			get
			{ 
				return this.GetRowValue<string>("Name", true);
			}
			set
			{ 
				this.SetRowValue<string>("Name", value, true);
			}
		}
		public virtual System.Int16 UserDefined 
		{
			get
			{ 
				return this.GetRowValue<System.Int16>("UserDefined", true);
			}
			set
			{ 
				this.SetRowValue<System.Int16>("UserDefined", value, true);
			}
		}
		public virtual System.Guid LastModifiedByUid 
		{
			get
			{ 
				return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{ 
				this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
		/// <summary>
		/// The row holds UTC and callers see local time. For example, at UTC+2 a stored 10:00 reads
		/// back as 12:00, and setting 12:00 local stores 10:00. DateTime.MinValue is passed through
		/// in both directions, so the empty value is not shifted by the zone offset.
		/// </summary>
		public virtual DateTime LastModifiedDate 
		{
			get
			{ 
				DateTime tmp = this.GetRowValue<DateTime>("LastModifiedDate", true);
				return (tmp == DateTime.MinValue) ? tmp : tmp.ToLocalTime();
			}
			set
			{ 
				// Convert.ChangeType on a value that is already a DateTime returns it unchanged;
				// the MinValue check that follows is what matters here.
				DateTime utmp = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				this.SetRowValue<DateTime>("LastModifiedDate", (utmp == DateTime.MinValue) ? utmp : utmp.ToUniversalTime(), true);
			}
		}
		public ListGroupUIConfigurationRelation ListGroupUIConfigurationUIConfigurationDataType 
		{
			get
			{
				return _ListGroupUIConfigurationUIConfigurationDataType;
			}
		}
		public ListUIConfigurationRelation ListUIConfigurationUIConfigurationDataType 
		{
			get
			{
				return _ListUIConfigurationUIConfigurationDataType;
			}
		}
		public UIConfigurationHistoryRelation UIConfigurationHistoryUIConfigurationDataType 
		{
			get
			{
				return _UIConfigurationHistoryUIConfigurationDataType;
			}
		}
		/// <summary>
		/// Returns true only when the named column holds DBNull. An unknown name returns false
		/// instead of throwing, so a misspelled name reads as "not null". The row is read inside
		/// PerformUsingReadLock.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, delegate() {
			switch (propName) {
				case "UIConfigurationDataTypeUid": 
					return (base.Row["UIConfigurationDataTypeUid"] == DBNull.Value);
				case "ExternalId": 
					return (base.Row["ExternalId"] == DBNull.Value);
				case "Name": 
					return (base.Row["Name"] == DBNull.Value);
				case "UserDefined": 
					return (base.Row["UserDefined"] == DBNull.Value);
				case "LastModifiedByUid": 
					return (base.Row["LastModifiedByUid"] == DBNull.Value);
				case "LastModifiedDate": 
					return (base.Row["LastModifiedDate"] == DBNull.Value);
				default:
					return false;
				}
			});
		}
		
		/// <summary>
		/// Checks only the key, Name and UserDefined columns for DBNull. It reads the row directly,
		/// without going through the lock helper.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return ((base.Row["UIConfigurationDataTypeUid"] != DBNull.Value) && (base.Row["Name"] != DBNull.Value) && (base.Row["UserDefined"] != DBNull.Value));
			}
		}

		/// <summary>
		/// The nullable columns return null when the row holds DBNull, so callers see null instead
		/// of a typed default. The two Guid columns are returned through their properties with no
		/// DBNull check. Any name not listed here goes to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName) {
				case "UIConfigurationDataTypeUid": 
					return this.UIConfigurationDataTypeUid;
				case "ExternalId": 
					if ((base.Row["ExternalId"] == DBNull.Value)) {
						return null;
					}
					return this.ExternalId;
				case "Name": 
					if ((base.Row["Name"] == DBNull.Value)) {
						return null;
					}
					return this.Name;
				case "UserDefined": 
					if ((base.Row["UserDefined"] == DBNull.Value)) {
						return null;
					}
					return this.UserDefined;
				case "LastModifiedByUid": 
					return this.LastModifiedByUid;
				case "LastModifiedDate": 
					if ((base.Row["LastModifiedDate"] == DBNull.Value)) {
						return null;
					}
					return this.LastModifiedDate;
				default:
					return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// Converts a loosely typed value to the column's type and stores it through the typed
		/// setters, so the LastModifiedDate UTC conversion still applies. A null value writes
		/// DBNull straight to the row under the write lock. The exception is the two Guid columns,
		/// where null becomes Guid.Empty.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName){
				case "UIConfigurationDataTypeUid":
					// Guid has no IConvertible conversion, so Convert.ChangeType only succeeds
					// here when value is already a Guid. A Guid string such as one read from text
					// throws InvalidCastException.
					this.UIConfigurationDataTypeUid = (System.Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "ExternalId":
					if ((value == null)) {
						EntityObjectLockExtension.PerformUsingWriteLock<object>(this.Context.EntityObjectLock, emap.TableName, delegate() {
						return base.Row["ExternalId"] = DBNull.Value;
						});
						break;
					}
					this.ExternalId = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Name":
					if ((value == null)) {
						EntityObjectLockExtension.PerformUsingWriteLock<object>(this.Context.EntityObjectLock, emap.TableName, delegate() {
						return base.Row["Name"] = DBNull.Value;
						});
						break;
					}
					this.Name = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "UserDefined":
					if ((value == null)) {
						EntityObjectLockExtension.PerformUsingWriteLock<object>(this.Context.EntityObjectLock, emap.TableName, delegate() {
						return base.Row["UserDefined"] = DBNull.Value;
						});
						break;
					}
					// Convert.ChangeType accepts any IConvertible value, for example the int 5 or
					// the string "5", both giving (short)5. A value outside Int16 range, such as
					// 70000, throws OverflowException.
					this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if ((value == null)) {
						EntityObjectLockExtension.PerformUsingWriteLock<object>(this.Context.EntityObjectLock, emap.TableName, delegate() {
						return base.Row["LastModifiedDate"] = DBNull.Value;
						});
						break;
					}
					this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
	#endregion ListUIConfigurationDataType
	
	#region ListUIConfigurationDataTypeRelation
	[ExcludeFromCodeCoverage]
	public class ListUIConfigurationDataTypeRelation : ObjectRelationBase<ListUIConfigurationDataType>
	{
		public ListUIConfigurationDataTypeRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		
		public ListUIConfigurationDataTypeRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		/// <summary>
		/// Each getter here creates a new list from the factory and copies the relation's current
		/// members into it. Changes to the returned list never alter the relation, and each call
		/// gives a separate snapshot.
		/// </summary>
		public IEntityObjectList<ListUIConfigurationDataType> GetReadOnlyList()
		{
			IEntityObjectList<ListUIConfigurationDataType> retList = ObjectContext.EntityMapFactory.CreateEntityList<ListUIConfigurationDataType>();
			this.CopyToListAndMakeReadOnly(retList);
			return retList;
		}
		
		public IEntityObjectList<ListUIConfigurationDataType> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListUIConfigurationDataType> retList = ObjectContext.EntityMapFactory.CreateEntityList<ListUIConfigurationDataType>();
			this.CopyToListAndSort(retList, propName, dir);
			return retList;
		}
		
		/// <summary>
		/// The same as the single-property overload, except the sort order is set by several
		/// property names and the one direction applies to all of them.
		/// </summary>
		public IEntityObjectList<ListUIConfigurationDataType> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListUIConfigurationDataType> retList = ObjectContext.EntityMapFactory.CreateEntityList<ListUIConfigurationDataType>();
			this.CopyToListAndSort(retList, propertyNames, dir);
			return retList;
		}
		
		public IEntityObjectList<ListUIConfigurationDataType> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListUIConfigurationDataType> retList = ObjectContext.EntityMapFactory.CreateEntityList<ListUIConfigurationDataType>();
			this.CopyToListAndSort(retList, comparer);
			return retList;
		}
		
		public IEntityObjectList<ListUIConfigurationDataType> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is cast through object to the typed list interface. A result that is
			// not that type throws InvalidCastException.
			return ((IEntityObjectList<ListUIConfigurationDataType>)(object)base.Find(qualifierFormat, parameters));
		}

	}
	#endregion ListUIConfigurationDataTypeRelation

	#region ListUIConfigurationDataTypeFactory
	[ExcludeFromCodeCoverage]
	public class ListUIConfigurationDataTypeFactory : ObjectFactoryTable<ListUIConfigurationDataType>
	{
		public ListUIConfigurationDataTypeFactory(Neo.Core.ObjectContext context) : base(context)
		{
		}
		 
		/// <summary>
		/// The table has one key column, so the Guid is wrapped in a one-element array in
		/// key-column order, which is what the base methods expect.
		/// </summary>
		public ListUIConfigurationDataType CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] {pkvalue});
		}
		
		public ListUIConfigurationDataType ReplaceObject(System.Guid arg0)
		{
			// Calls the base ReloadObject with the key, so a replace is done by reloading the
			// object rather than by a separate operation.
			return base.ReloadObject(new object[] {arg0});
		}
		
		public ListUIConfigurationDataType FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] {arg0});
		}
		
		public IEntityObjectList<ListUIConfigurationDataType> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		public IEntityObjectList<ListUIConfigurationDataType> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters are turned into a Qualifier first, then passed to
			// the same base Find that the Qualifier overload uses.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		public IEntityObjectList<ListUIConfigurationDataType> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure with args and casts the result to the typed list. A
			// result of another list type throws on the cast.
			return (IEntityObjectList<ListUIConfigurationDataType>)(object)base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<ListUIConfigurationDataType> FindAllObjects()
		{
			return (IEntityObjectList<ListUIConfigurationDataType>)(object)base.FindAllObjects();
		}
		
		public IEntityObjectList<ListUIConfigurationDataType> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes to the context's ReplaceEntityList, not to this factory's base class, so the
			// returned objects come from the context-wide path.
			return (IEntityObjectList<ListUIConfigurationDataType>)(object)base.Context.ReplaceEntityList(sSPName, args);
		}
		
		public IEntityObjectList<ListUIConfigurationDataType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListUIConfigurationDataType>)(object)base.FindWithLimit(limit, q);
		}
	}
	#endregion ListUIConfigurationDataTypeFactory

	#region ListUIConfigurationDataTypeMap
	[ExcludeFromCodeCoverage]
	public class ListUIConfigurationDataTypeMap : EntityMap
	{
		/// <summary>
		/// Always returns a new typed list. A null input gives an empty list, and otherwise every
		/// item is added through AddRange.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListUIConfigurationDataType> aList = new EntityObjectList<ListUIConfigurationDataType>();
			if ((list != null))
			{
					((EntityObjectCollection<ListUIConfigurationDataType>)aList).AddRange(list);
			}
			return aList;
		}
		
		public override Type ObjectType
		{
			get
			{
				return typeof(ListUIConfigurationDataType);
			}
		}
		 
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ListUIConfigurationDataType>);
			}
		}
		 
		public override string TableName
		{
			get
			{
				return "ListUIConfigurationDataType";
			}
		}
		
		/// <summary>
		/// Returns the shared static arrays themselves, not copies, so anything that writes to an
		/// element changes the map for every instance.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}
		
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		public override IDictionary<Object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		public override bool IsView
		{
			get
			{
				return false;
			}
		}
		
		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// No unique indexes are declared, so every name returns null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch (uniqueIndex)
			{
				default:
				return null;
			}
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		#region private stuff
		
		/// <summary>
		/// Each key is a relation name, and the entry links a parent and child type through the
		/// UIConfigurationDataTypeUid column on both sides, with update rule None and delete rule
		/// SetNull. The capacity of 3 matches the three entries added.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary retValue = new Hashtable(3);
			retValue.Add("ListGroupUIConfigurationUIConfigurationDataType", new RelationInfo(Factory, typeof(ListUIConfigurationDataType), typeof(ListGroupUIConfiguration), "UIConfigurationDataTypeUid", "UIConfigurationDataTypeUid", Rule.None, Rule.SetNull));
			retValue.Add("ListUIConfigurationUIConfigurationDataType", new RelationInfo(Factory, typeof(ListUIConfigurationDataType), typeof(ListUIConfiguration), "UIConfigurationDataTypeUid", "UIConfigurationDataTypeUid", Rule.None, Rule.SetNull));
			retValue.Add("UIConfigurationHistoryUIConfigurationDataType", new RelationInfo(Factory, typeof(ListUIConfigurationDataType), typeof(UIConfigurationHistory), "UIConfigurationDataTypeUid", "UIConfigurationDataTypeUid", Rule.None, Rule.SetNull));
			return retValue;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// The key has one column. CreateObject, ReplaceObject and FindObject build their
		/// one-element key arrays to match it.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"UIConfigurationDataTypeUid"};
		private static readonly string[] columns = new string[] {"UIConfigurationDataTypeUid", "ExternalId", "Name", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		/// <summary>
		/// The attributes list is the same as columns: every column is exposed as a property, and
		/// none are hidden.
		/// </summary>
		private static readonly string[] attributes = new string[] {"UIConfigurationDataTypeUid", "ExternalId", "Name", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] relations = new string[] {"ListGroupUIConfigurationUIConfigurationDataType", "ListUIConfigurationUIConfigurationDataType", "UIConfigurationHistoryUIConfigurationDataType"};
		private static readonly string[] uniqueindexes = new string[] { };
		private static readonly string[] largeProperties = new string[] { };
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Left null, so ClassMaps returns null, and ClassMapColumn is null too.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Builds the in-memory table. Setting PrimaryKey in ADO.NET makes the key column unique
		/// and non-null, on top of the explicit Unique flag. Columns with no AllowDBNull line keep
		/// the ADO.NET default, which is true.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("UIConfigurationDataTypeUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalId", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Name", typeof(string));
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			table.PrimaryKey = new DataColumn[] { table.Columns["UIConfigurationDataTypeUid"] };
		}

		/// <summary>
		/// Adds one DataSet relation for each child table. Each is skipped if a relation with that
		/// name already exists, which keeps repeated calls from adding a duplicate name. It is also
		/// skipped if the child table is not yet in the DataSet, so these relations appear only
		/// once both tables are loaded.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataSet ds = table.DataSet;
			if ((ds.Relations["ListUIConfigurationDataType*ListGroupUIConfiguration.UIConfigurationDataTypeUid"] == null)) 
			{
				if (ds.Tables.Contains("ListGroupUIConfiguration")) 
				{
					DataRelation listgroupuiconfigurationtolistuiconfigurationdatatype = new DataRelation("ListUIConfigurationDataType*ListGroupUIConfiguration.UIConfigurationDataTypeUid",
						ds.Tables["ListUIConfigurationDataType"].Columns["UIConfigurationDataTypeUid"],
						ds.Tables["ListGroupUIConfiguration"].Columns["UIConfigurationDataTypeUid"]);
					ds.Relations.Add(listgroupuiconfigurationtolistuiconfigurationdatatype);
					// The rules are set after Relations.Add because ADO.NET creates
					// ChildKeyConstraint only when the relation is added to the DataSet. None
					// leaves child keys as they are when the parent key changes. SetNull puts
					// DBNull in the child column when the parent row is deleted.
					listgroupuiconfigurationtolistuiconfigurationdatatype.ChildKeyConstraint.UpdateRule = Rule.None;
					listgroupuiconfigurationtolistuiconfigurationdatatype.ChildKeyConstraint.DeleteRule = Rule.SetNull;
				}
			}
			if ((ds.Relations["ListUIConfigurationDataType*ListUIConfiguration.UIConfigurationDataTypeUid"] == null)) 
			{
				if (ds.Tables.Contains("ListUIConfiguration")) 
				{
					DataRelation listuiconfigurationtolistuiconfigurationdatatype = new DataRelation("ListUIConfigurationDataType*ListUIConfiguration.UIConfigurationDataTypeUid",
						ds.Tables["ListUIConfigurationDataType"].Columns["UIConfigurationDataTypeUid"],
						ds.Tables["ListUIConfiguration"].Columns["UIConfigurationDataTypeUid"]);
					ds.Relations.Add(listuiconfigurationtolistuiconfigurationdatatype);
					listuiconfigurationtolistuiconfigurationdatatype.ChildKeyConstraint.UpdateRule = Rule.None;
					listuiconfigurationtolistuiconfigurationdatatype.ChildKeyConstraint.DeleteRule = Rule.SetNull;
				}
			}
			if ((ds.Relations["ListUIConfigurationDataType*UIConfigurationHistory.UIConfigurationDataTypeUid"] == null)) 
			{
				if (ds.Tables.Contains("UIConfigurationHistory")) 
				{
					DataRelation uiconfigurationhistorytolistuiconfigurationdatatype = new DataRelation("ListUIConfigurationDataType*UIConfigurationHistory.UIConfigurationDataTypeUid",
						ds.Tables["ListUIConfigurationDataType"].Columns["UIConfigurationDataTypeUid"],
						ds.Tables["UIConfigurationHistory"].Columns["UIConfigurationDataTypeUid"]);
					ds.Relations.Add(uiconfigurationhistorytolistuiconfigurationdatatype);
					uiconfigurationhistorytolistuiconfigurationdatatype.ChildKeyConstraint.UpdateRule = Rule.None;
					uiconfigurationhistorytolistuiconfigurationdatatype.ChildKeyConstraint.DeleteRule = Rule.SetNull;
				}
			}
		}

		/// <summary>
		/// A linear, case-sensitive match against the six column names. "name" returns false while
		/// "Name" returns true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in Columns)
			{
				if ((s == propName))
				{
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Marks four columns as required, including LastModifiedDate, which IsComplete does not
		/// check. The other names, including unknown ones, return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "UIConfigurationDataTypeUid":
					return true;
				case "Name":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}				

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}				

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}				

		/// <summary>
		/// The two VARCHAR columns are capped at 100 characters. All other names return -1, meaning
		/// no size is set.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalId":
					return 100;
				case "Name":
					return 100;
				default: 
					return -1;
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: 
					return -1;
			}
		}
		
		/// <summary>
		/// Only UserDefined has a precision, 3, which fits a TINYINT range of 0 to 255. All other
		/// names return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "UserDefined":
					return 3;
				default: 
					return -1;
			}
		}
		
		/// <summary>
		/// Utc for LastModifiedDate matches the conversion in the entity property and the UtcNow
		/// default in the constructor.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				default: 
					return DateTimeBehavior.None;
			}
		}
		
		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
		/// going to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "UIConfigurationDataTypeUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalId":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default: 
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// Each listed type must match both the DataColumn type in WriteBasicSchema and the type
		/// argument used by the entity's GetRowValue and SetRowValue calls.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "UIConfigurationDataTypeUid":
					return typeof(System.Guid);
				case "ExternalId":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "UserDefined":
					return typeof(System.Int16);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}
		
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
					return null;
			}
		}
	
		/// <summary>
		/// No property has an XML root name, so every call throws, whatever the name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}

		#endregion private stuff
	}
	#endregion ListUIConfigurationDataTypeMap
}
