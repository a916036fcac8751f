using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Specialized;
using System.Collections;
using System.Collections.Generic;
namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage()]
	public class ListLockConceptBase: EntityObject<ListLockConcept> {
		private readonly RelLockParentTypeLockConceptRelation _RelLockParentTypeLockConceptLockConcept;

		public ListLockConceptBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			if (IsCreated) {
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate () {
					// Defaults are written only for a newly created row and only where the column
					// is still DBNull, so values already given by the creator are kept. The write
					// lock is held on this table while the row changes.
					if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// Both the update and delete rules cascade, matching the relation info in the map and
			// the DataRelation built in WriteRelations.
			_RelLockParentTypeLockConceptLockConcept = new RelLockParentTypeLockConceptRelation(this, "RelLockParentTypeLockConceptLockConcept", Rule.Cascade, Rule.Cascade);
			AddRelation("RelLockParentTypeLockConceptLockConcept", EntityMap.GetRelationInfo("RelLockParentTypeLockConceptLockConcept"), _RelLockParentTypeLockConceptLockConcept);
		}
		
		/// <summary>
		/// Gets or sets the value of LockConceptUid. This is a primary key of this entity object.
		/// </summary>
		public virtual System.Guid LockConceptUid {
			get {
				return GetRowValue<System.Guid>("LockConceptUid", false);
			}
			set {
				SetRowValue<System.Guid>("LockConceptUid", value, true);
			}
		}

		/// <summary>
		/// Gets or sets the value of Name. 
		/// </summary>
		public virtual string Name {
			get {
				return GetRowValue<string>("Name", true);
			}
			set {
				SetRowValue<string>("Name", value, true);
			}
		}

		/// <summary>
		/// Gets or sets the value of UserDefined. 
		/// </summary>
		public virtual short UserDefined {
			get {
				return GetRowValue<short>("UserDefined", false);
			}
			set {
				SetRowValue<short>("UserDefined", value, false);
			}
		}

		/// <summary>
		/// Gets or sets the value of UserDefinedNull, and allows for the value to be set to null if needed.
		/// </summary>
		public virtual short? UserDefinedNull {
			get {
				// The null check and the typed read run under one read lock on the table, so the
				// row cannot change between them.
				return this.Context.EntityObjectLock.PerformUsingReadLock<short?>(emap.TableName, delegate () {
					object v = Row["UserDefined"];
					if (v == DBNull.Value) return null;
					else return UserDefined;
				});
			}
			set {
				// Null writes DBNull directly because the short setter cannot carry null; any
				// other value goes through the typed setter.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate () {
					if (value == null) Row["UserDefined"] = DBNull.Value;
					else UserDefined = (short)value;
				});
			}
		}

		/// <summary>
		/// Gets or sets the value of LastModifiedDate. 
		/// </summary>
		public virtual System.DateTime LastModifiedDate {
			get {
				DateTime v = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// Stored values are UTC, as the constructor default and the setter show; only
				// non-MinValue values are converted, so an unset date comes back as MinValue
				// rather than a shifted time.
				if (v != DateTime.MinValue) return v.ToLocalTime();
				return v;
			}
			set {
				DateTime v = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// MinValue is stored as-is rather than shifted to UTC, so it round-trips unchanged
				// through the getter, which also skips the local conversion for MinValue.
				SetRowValue<System.DateTime>("LastModifiedDate", (v == DateTime.MinValue)? v : v.ToUniversalTime(), true);
			}
		}

		/// <summary>
		/// Gets or sets the value of LastModifiedByUid. 
		/// </summary>
		public virtual System.Guid LastModifiedByUid {
			get {
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set {
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
		/// Gets an instance of the RelLockParentTypeLockConceptRelation object, which can return a list of objects that are related to this object.
		///	<para>
		///	 Delete Rule: Cascade
		///	 Update Rule: Cascade
		/// </para>
		/// </summary>
		public RelLockParentTypeLockConceptRelation RelLockParentTypeLockConceptLockConcept {
			get {
				return _RelLockParentTypeLockConceptLockConcept;
			}
		}
		/// <summary>
		/// Check whether the object has DBNull data in the property specified
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsDBNullValue(string propName) {
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate () {
				switch (propName) {
					case "LockConceptUid":
						return Row["LockConceptUid"] == DBNull.Value;
					case "Name":
						return Row["Name"] == DBNull.Value;
					case "UserDefined":
						return Row["UserDefined"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
				}
				// Unknown property names report false rather than throwing.
				return false;			} );
		}
		/// <summary>
		///	Returns true if all the mandatory property values are present.  
		/// </summary>
		public override bool IsComplete {
			get {
				// Only the key and Name are checked; the other columns either get defaults at
				// creation or allow DBNull.
				return Row["LockConceptUid"] != DBNull.Value && Row["Name"] != DBNull.Value;
			}
		}
		/// <summary>
		/// Gets the value of the specified property name.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override object GetProperty(string propName) {
			switch (propName) {
				case "LockConceptUid":
					// The key and LastModifiedByUid are returned without a DBNull check, so an
					// unset value comes back as whatever the typed getter yields.
					return LockConceptUid;
				case "Name":
					// Nullable columns are checked for DBNull first so callers get null instead of
					// a typed default.
					if (Row["Name"] == DBNull.Value) return null;
					return Name;
				case "UserDefined":
					if (Row["UserDefined"] == DBNull.Value) return null;
					return UserDefined;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value) return null;
					return LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				default:
					return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// Sets the value of a specified property to the value given.
		/// </summary>
		/// <param name="propName"></param>
		/// <param name="value"></param>
		public override void SetProperty(string propName, object value) {
			switch(propName) {
				case "LockConceptUid":
					// A null value is replaced by Guid.Empty, so this key can never be cleared to
					// DBNull through SetProperty.
					LockConceptUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "Name":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate () { return Row["Name"] = DBNull.Value; });
					else Name = (string) Convert.ChangeType(value, typeof(string));
					break;
				case "UserDefined":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate () { return Row["UserDefined"] = DBNull.Value; });
					else UserDefined = (short) Convert.ChangeType(value, typeof(short));
					break;
				case "LastModifiedDate":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate () { return Row["LastModifiedDate"] = DBNull.Value; });
					else LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					break;
				case "LastModifiedByUid":
					// Null becomes Guid.Empty rather than DBNull, even though the schema allows
					// DBNull in this column.
					LastModifiedByUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}

	/// <summary>
	/// Object that represents the relationship 'ListLockConceptLockConcept'. Instances can be used to 
	/// 'navigate' in the object hierarchy.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ListLockConceptRelation: ObjectRelationBase<ListLockConcept> {
		public ListLockConceptRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public ListLockConceptRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		public IEntityObjectList<ListLockConcept> GetReadOnlyList() {
			IEntityObjectList<ListLockConcept> list = ObjectContext.EntityMapFactory.CreateEntityList<ListLockConcept>();
			// The caller gets a copy, so changes to the relation after this call do not show up in
			// the list.
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		public IEntityObjectList<ListLockConcept> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<ListLockConcept> list = ObjectContext.EntityMapFactory.CreateEntityList<ListLockConcept>();
			// Sorting is done on a copy, so the relation's own order is left unchanged.
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		public IEntityObjectList<ListLockConcept> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<ListLockConcept> list = ObjectContext.EntityMapFactory.CreateEntityList<ListLockConcept>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public IEntityObjectList<ListLockConcept> GetSortedList(System.Collections.IComparer comparer) {
			IEntityObjectList<ListLockConcept> list = ObjectContext.EntityMapFactory.CreateEntityList<ListLockConcept>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		public new IEntityObjectList<ListLockConcept> Find(string qualifierFormat, params object[] parameters) {
			// The base result is cast to the typed list, and the cast fails if the base returns
			// another list type.
			return (IEntityObjectList<ListLockConcept>) base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Object that represents a factory for this(ListLockConcept) entity.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ListLockConceptFactory: ObjectFactoryTable<ListLockConcept> {
		public ListLockConceptFactory(ObjectContext context) : base(context) {}

		/// <summary>
		/// Creates and persists an object of type ListLockConcept, using the specified database keys as initial values.
		/// </summary>
		/// <param name="pkvalue">This is a primary key.</param>
		/// <returns></returns>
		public ListLockConcept CreateObject(System.Guid pkvalue) {
			// The array order must match PrimaryKeyColumns, which has one entry.
			return base.CreateObject(new object[] {pkvalue});
		}
		/// <summary>
		/// Replaces the whole object with a new object that has the data from the server.
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns></returns>
		public ListLockConcept ReplaceObject(System.Guid arg0) {
			// This reloads the row from the server, so unsaved local changes to this object are
			// replaced.
			return base.ReloadObject(new object[] {arg0});
		}
		/// <summary>
		/// Find an object using the specified primary key values.
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns></returns>
		public ListLockConcept FindObject(System.Guid arg0) {
			return base.FindObject(new object[] {arg0});
		}
		/// <summary>
		/// Returns a list from the database using the qualifier to decide which, if any, should be returned.
		/// </summary>
		/// <param name="q"></param>
		/// <returns></returns>
		public new IEntityObjectList<ListLockConcept> Find(Qualifier q) {
			return base.Find(q);
		}
		
		/// <summary>
		/// Returns a list from the database that meets the conditions specified in the format and parameters.
		/// </summary>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		public new IEntityObjectList<ListLockConcept> Find(string qualifierFormat, params object[] parameters) {
			// The format and parameters are joined into a qualifier here, before the base lookup
			// runs.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ListLockConcept> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ListLockConcept>) FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Returns all entities from the database.
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<ListLockConcept> FindAllObjects() {
			return (IEntityObjectList<ListLockConcept>) base.FindAllObjects();
		}

		public IEntityObjectList<ListLockConcept> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ListLockConcept>) Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// Returns a list of ListLockConcept entities, fetching no more than the specified limit.
		/// </summary>
		/// <param name="limit"></param>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		public IEntityObjectList<ListLockConcept> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit caps how many rows the database returns.
			return (IEntityObjectList<ListLockConcept>) base.FindWithLimit(limit, q);
		}
	}

	/// <summary>
	/// Object that represents the entity map for ListLockConcept.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ListLockConceptMap: EntityMap {
		private static readonly string[] pkcolumns = new string[] {"LockConceptUid"};
		private static readonly string[] columns = new string[] {"LockConceptUid", "Name", "UserDefined", "LastModifiedDate", "LastModifiedByUid"};
		private static readonly string[] attributes = new string[] {"LockConceptUid", "Name", "UserDefined", "LastModifiedDate", "LastModifiedByUid"};
		private static readonly string[] relations = new string[] {"RelLockParentTypeLockConceptLockConcept"};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[]{
		};
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<ListLockConcept> elist = new EntityObjectList<ListLockConcept>();
			// A null source gives an empty list rather than an error.
			if (list != null) elist.AddRange(list);
			return elist;
		}

		public override Type ObjectType {
			get {
				return typeof(ListLockConcept);
			}
		}

		public override Type ObjectTypeList {
			get {
				return typeof(EntityObjectList<ListLockConcept>);
			}
		}

		public override string TableName { get { return "ListLockConcept"; } }
		public override string[] PrimaryKeyColumns {
			get { return pkcolumns; }
		}

		public override string[] Columns {
			get { return ListLockConceptMap.columns; }
		}

		public override string[] Attributes {
			get { return ListLockConceptMap.attributes; }
		}

		public override string[] Relations {
			get { return ListLockConceptMap.relations; }
		}

		public override string[] LargeProperties {
			get { return ListLockConceptMap.largeProperties; }
		}

		/// <summary>
		/// Null means this table has no class-map column, which agrees with ClassMapColumn
		/// returning null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps {
			get {
				return classMaps;
			}
		}

		public override bool IsView {
			get { return false; }
		}

		public override bool IsUDFView {
			get { return false; }
		}

		public override bool CustomUpdateCommand {
			get { return false; }
		}

		public override bool CustomInsertCommand {
			get { return false; }
		}

		public override bool CustomDeleteCommand {
			get { return false; }
		}

		public override string DatabaseSuffix {
			get { return ""; }
		}

		public override string ClassMapColumn {
			get { return null; }
		}

		public override string[] UniqueIndexes {
			get { return ListLockConceptMap.uniqueindexes; }
		}
		
		/// <summary>
		/// There are no unique indexes besides the key, so null is returned for every name.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			return null;
		}

		public override StringDictionary ExtendedProperties {
			get {
				return extendedProperties;
			}
		}
		protected override IDictionary GetRelationInfos() {
			IDictionary list = new System.Collections.Hashtable(1);
			// The parent and child both key on LockConceptUid, and both rules cascade so link rows
			// follow changes to or removal of a concept.
			list.Add("RelLockParentTypeLockConceptLockConcept", new RelationInfo(this.Factory, typeof(ListLockConcept), typeof(RelLockParentTypeLockConcept), "LockConceptUid", "LockConceptUid", Rule.Cascade, Rule.Cascade));
			return list;
		}

		public override IPkInitializer GetPkInitializer() {
			// New keys come from a fresh Guid, so CreateObject callers may give any Guid, but
			// duplicates are not checked here.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table) {
			DataColumn col;
			col = table.Columns.Add("LockConceptUid", typeof(System.Guid));
			// Unique is set before the primary key is assigned, and the primary key also enforces
			// uniqueness.
			col.Unique = true;
			col = table.Columns.Add("Name", typeof(string));
			// Name - varchar(50)
			col = table.Columns.Add("UserDefined", typeof(short));
			// UserDefined - tinyint
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// LastModifiedDate - datetime
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			// LastModifiedByUid - uniqueidentifier
			col.AllowDBNull = true;
			// A single-column key, which must match pkcolumns and the single value that the
			// factory passes.
			table.PrimaryKey = new DataColumn[] {table.Columns["LockConceptUid"]};
		}

		protected override void WriteRelations(DataTable table) {
			// The relation is added only once and only when the link table is already in the
			// DataSet; otherwise this call does nothing and the relation is left out.
			if (table.DataSet.Relations["ListLockConcept*RelLockParentTypeLockConcept.LockConceptUid"] == null && table.DataSet.Tables.Contains("RelLockParentTypeLockConcept")) {
				DataRelation rel = table.DataSet.Relations.Add("ListLockConcept*RelLockParentTypeLockConcept.LockConceptUid", table.DataSet.Tables["ListLockConcept"].Columns["LockConceptUid"], table.DataSet.Tables["RelLockParentTypeLockConcept"].Columns["LockConceptUid"]);
				// These cascade rules make the DataSet update or delete child link rows when the
				// parent key changes or the parent row is deleted.
				rel.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}
		public override bool HasColumn(string propName) {
			foreach (string prop in ListLockConceptMap.columns) {
				// This is a linear search over the five column names and is case-sensitive.
				if (prop == propName) return true;
			}
			return false;
		}
		public override bool IsRequired(string propName) {
			switch (propName) {
				case "LockConceptUid":
				case "Name":
				// LastModifiedDate is required here, though IsComplete does not check it; a new
				// row always gets a default for it.
				case "LastModifiedDate":
					return true;
			}
			return false;
		}
		public override bool IsHidden(string propName) {
			return false;
		}
		public override bool IsLargeProperty(string propName) {
			switch(propName) {
			}
			return false;
		}
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
				case "Name":
					// This is the varchar(50) length from the schema; -1 for the other properties
					// means no size limit is set.
					return 50;
			}
			return -1;
		}
		public override int GetPropertyScale(string propName) {
			switch (propName) {
			}
			return -1;
		}
		
		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
				case "UserDefined":
					// A precision of 3 digits covers tinyint, whose range is 0 to 255.
					return 3;
			}
			return -1;
		}
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
				case "LastModifiedDate":
					return Neo.Core.DateTimeBehavior.None;
			}
			// Only LastModifiedDate keeps its time part; any other date property is treated as a
			// date only.
			return Neo.Core.DateTimeBehavior.DateOnly;
		}
		public override string GetPropertyTypeName(string propName) {
			switch(propName) {
				case "LockConceptUid":
					return "UNIQUEIDENTIFIER";
				case "Name":
					return "VARCHAR";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
			}
			// Unknown names throw here, while GetPropertyType falls back to the base class.
			throw new ApplicationException("Unable to find property "+propName);
		}
		public override Type GetPropertyType(string propName) {
			switch(propName) {
				case "LockConceptUid":
					return typeof(System.Guid);
				case "Name":
					return typeof(string);
				case "UserDefined":
					return typeof(short);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
			}
			return base.GetPropertyType(propName);
		}
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
			return null;
		}

		public override string GetXmlPropertyRootName(string propName) {
			// No property of this entity has an XML root name, so every call throws.
			throw new ApplicationException("Unable to find property "+propName);
		}
	}
	[ExcludeFromCodeCoverage()]
	public class ListLockParentTypeBase: EntityObject<ListLockParentType> {
		private readonly RelLockParentTypeLockConceptRelation _RelLockParentTypeLockConceptLockParentType;

		public ListLockParentTypeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			if (IsCreated) {
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate () {
					// New rows get AllowedTokenType 96, UserDefined 1 and the current UTC time,
					// each only when the column is still DBNull.
					if (Row["AllowedTokenType"] == DBNull.Value) Row["AllowedTokenType"] = 96;
					if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// Update and delete both cascade to the link rows that reference this parent type.
			_RelLockParentTypeLockConceptLockParentType = new RelLockParentTypeLockConceptRelation(this, "RelLockParentTypeLockConceptLockParentType", Rule.Cascade, Rule.Cascade);
			AddRelation("RelLockParentTypeLockConceptLockParentType", EntityMap.GetRelationInfo("RelLockParentTypeLockConceptLockParentType"), _RelLockParentTypeLockConceptLockParentType);
		}
		
		/// <summary>
		/// Gets or sets the value of LockParentTypeUid. This is a primary key of this entity object.
		/// </summary>
		public virtual System.Guid LockParentTypeUid {
			get {
				return GetRowValue<System.Guid>("LockParentTypeUid", false);
			}
			set {
				SetRowValue<System.Guid>("LockParentTypeUid", value, true);
			}
		}

		/// <summary>
		/// Gets or sets the value of Name. 
		/// </summary>
		public virtual string Name {
			get {
				return GetRowValue<string>("Name", true);
			}
			set {
				SetRowValue<string>("Name", value, true);
			}
		}

		/// <summary>
		/// Gets or sets the value of AllowedTokenType. 
		/// </summary>
		public virtual short AllowedTokenType {
			get {
				return GetRowValue<short>("AllowedTokenType", true);
			}
			set {
				SetRowValue<short>("AllowedTokenType", value, true);
			}
		}

		/// <summary>
		/// Gets or sets the value of UserDefined. 
		/// </summary>
		public virtual short UserDefined {
			get {
				return GetRowValue<short>("UserDefined", false);
			}
			set {
				SetRowValue<short>("UserDefined", value, false);
			}
		}

		/// <summary>
		/// Gets or sets the value of UserDefinedNull, and allows for the value to be set to null if needed.
		/// </summary>
		public virtual short? UserDefinedNull {
			get {
				// The DBNull test and the typed read share one read lock, so a concurrent write
				// cannot fall between them.
				return this.Context.EntityObjectLock.PerformUsingReadLock<short?>(emap.TableName, delegate () {
					object v = Row["UserDefined"];
					if (v == DBNull.Value) return null;
					else return UserDefined;
				});
			}
			set {
				// A null value clears the column to DBNull; otherwise the value is stored through
				// the typed UserDefined setter.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate () {
					if (value == null) Row["UserDefined"] = DBNull.Value;
					else UserDefined = (short)value;
				});
			}
		}

		/// <summary>
		/// Gets or sets the value of LastModifiedDate. 
		/// </summary>
		public virtual System.DateTime LastModifiedDate {
			get {
				DateTime v = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (v != DateTime.MinValue) return v.ToLocalTime();
				return v;
			}
			set {
				DateTime v = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", (v == DateTime.MinValue)? v : v.ToUniversalTime(), true);
			}
		}

		/// <summary>
		/// Gets or sets the value of LastModifiedByUid. 
		/// </summary>
		public virtual System.Guid LastModifiedByUid {
			get {
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set {
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
		/// Gets an instance of the RelLockParentTypeLockConceptRelation object, which can return a list of objects that are related to this object.
		///	<para>
		///	 Delete Rule: Cascade
		///	 Update Rule: Cascade
		/// </para>
		/// </summary>
		public RelLockParentTypeLockConceptRelation RelLockParentTypeLockConceptLockParentType {
			get {
				return _RelLockParentTypeLockConceptLockParentType;
			}
		}
		/// <summary>
		/// Check whether the object has DBNull data in the property specified
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsDBNullValue(string propName) {
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate () {
				switch (propName) {
					case "LockParentTypeUid":
						return Row["LockParentTypeUid"] == DBNull.Value;
					case "Name":
						return Row["Name"] == DBNull.Value;
					case "AllowedTokenType":
						return Row["AllowedTokenType"] == DBNull.Value;
					case "UserDefined":
						return Row["UserDefined"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
				}
				// A property name outside this table reports false.
				return false;			} );
		}
		/// <summary>
		///	Returns true if all the mandatory property values are present.  
		/// </summary>
		public override bool IsComplete {
			get {
				// AllowedTokenType is mandatory for this type, along with the key and Name.
				return Row["LockParentTypeUid"] != DBNull.Value && Row["Name"] != DBNull.Value && Row["AllowedTokenType"] != DBNull.Value;
			}
		}
		/// <summary>
		/// Gets the value of the specified property name.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override object GetProperty(string propName) {
			switch (propName) {
				case "LockParentTypeUid":
					return LockParentTypeUid;
				case "Name":
					// Columns that may hold DBNull return null here rather than a typed default.
					if (Row["Name"] == DBNull.Value) return null;
					return Name;
				case "AllowedTokenType":
					if (Row["AllowedTokenType"] == DBNull.Value) return null;
					return AllowedTokenType;
				case "UserDefined":
					if (Row["UserDefined"] == DBNull.Value) return null;
					return UserDefined;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value) return null;
					return LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				default:
					return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// Sets the value of a specified property to the value given.
		/// </summary>
		/// <param name="propName"></param>
		/// <param name="value"></param>
		public override void SetProperty(string propName, object value) {
			switch(propName) {
				case "LockParentTypeUid":
					// Null is turned into Guid.Empty, so SetProperty never stores DBNull in the
					// key column.
					LockParentTypeUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "Name":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate () { return Row["Name"] = DBNull.Value; });
					else Name = (string) Convert.ChangeType(value, typeof(string));
					break;
				case "AllowedTokenType":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate () { return Row["AllowedTokenType"] = DBNull.Value; });
					else AllowedTokenType = (short) Convert.ChangeType(value, typeof(short));
					break;
				case "UserDefined":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate () { return Row["UserDefined"] = DBNull.Value; });
					else UserDefined = (short) Convert.ChangeType(value, typeof(short));
					break;
				case "LastModifiedDate":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate () { return Row["LastModifiedDate"] = DBNull.Value; });
					else LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					break;
				case "LastModifiedByUid":
					// Null is stored as Guid.Empty rather than DBNull.
					LastModifiedByUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}

	/// <summary>
	/// Object that represents the relationship 'ListLockParentTypeLockConceptLockParentType'. Instances can be used to 
	/// 'navigate' in the object hierarchy.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ListLockParentTypeRelation: ObjectRelationBase<ListLockParentType> {
		public ListLockParentTypeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public ListLockParentTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		public IEntityObjectList<ListLockParentType> GetReadOnlyList() {
			IEntityObjectList<ListLockParentType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListLockParentType>();
			// The list is a read-only copy, taken at the time of the call.
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		public IEntityObjectList<ListLockParentType> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<ListLockParentType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListLockParentType>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		public IEntityObjectList<ListLockParentType> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<ListLockParentType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListLockParentType>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public IEntityObjectList<ListLockParentType> GetSortedList(System.Collections.IComparer comparer) {
			IEntityObjectList<ListLockParentType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListLockParentType>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		public new IEntityObjectList<ListLockParentType> Find(string qualifierFormat, params object[] parameters) {
			// The cast to the typed list assumes the base returns a list of this entity type.
			return (IEntityObjectList<ListLockParentType>) base.Find(qualifierFormat, parameters);
		}
	}
}
