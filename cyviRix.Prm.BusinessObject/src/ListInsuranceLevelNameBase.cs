/*
 * Maps the ListInsuranceLevelName table onto Neo entity objects. Each entity wraps one DataRow and
 * reads and writes its seven columns through typed properties; GetProperty and SetProperty route
 * the same columns by name string and turn null into DBNull. New rows get defaults under a write
 * lock keyed by the table name. LastModifiedDate is stored in UTC and shown in local time. The
 * relation and factory classes wrap base collection and lookup calls in typed results, and the map
 * class supplies the table schema and per-column metadata from static name arrays.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListInsuranceLevelNameBase : EntityObject<ListInsuranceLevelName>
	{
		/// <summary>
		/// Defaults are filled only when IsCreated is true and only for columns still DBNull, so
		/// values already in the row are kept. Every write happens inside one write lock on the
		/// table name.
		/// </summary>
		public ListInsuranceLevelNameBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					// Gives a new row its primary key when none was supplied; the map's
					// NewGuidPkInitializer also produces Guid keys.
					if (base.Row["InsuranceLevelNameUid"] == System.DBNull.Value) base.Row["InsuranceLevelNameUid"] = System.Guid.NewGuid();
					if (base.Row["Inactive"] == System.DBNull.Value) base.Row["Inactive"] = false;
					// The default is cast to short because the UserDefined column is typed Int16,
					// and the property reads it back as Int16.
					if (base.Row["UserDefined"] == System.DBNull.Value) base.Row["UserDefined"] = (short) 1;
					// UtcNow is used because the LastModifiedDate getter treats the stored value
					// as UTC and converts it to local time; storing local time here would shift
					// the shown value by the zone offset.
					if (base.Row["LastModifiedDate"] == System.DBNull.Value) base.Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
		}

		public virtual System.Guid InsuranceLevelNameUid
		{
			get
			{
				return GetRowValue<System.Guid>("InsuranceLevelNameUid", false);
			}
			set
			{
				SetRowValue("InsuranceLevelNameUid", value, true);
			}
		}

		public virtual System.Int32 InsuranceLevel
		{
			get
			{
				return GetRowValue<System.Int32>("InsuranceLevel", true);
			}
			set
			{
				SetRowValue("InsuranceLevel", value, true);
			}
		}

		public virtual System.String InsuranceLevelName
		{
			get
			{
				return GetRowValue<System.String>("InsuranceLevelName", true);
			}
			set
			{
				SetRowValue("InsuranceLevelName", value, true);
			}
		}

		public virtual System.Boolean Inactive
		{
			get
			{
				return GetRowValue<System.Boolean>("Inactive", true);
			}
			set
			{
				SetRowValue("Inactive", value, true);
			}
		}

		public virtual System.Int16 UserDefined
		{
			get
			{
				return GetRowValue<System.Int16>("UserDefined", true);
			}
			set
			{
				SetRowValue("UserDefined", value, true);
			}
		}

		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
		/// Stored values are UTC. For example, a stored 12:00 reads back as 14:00 in a UTC+2 zone.
		/// DateTime.MinValue passes through unconverted in both directions, so an unset value is
		/// never shifted by the offset.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				var value = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set
			{
				var value_dtUniversal = ((System.DateTime) Convert.ChangeType(value, typeof(System.DateTime)));
				// ToUniversalTime treats a value of Kind Local or Unspecified as local time and
				// converts it; a value already of Kind Utc is stored as is.
				SetRowValue("LastModifiedDate", value_dtUniversal == DateTime.MinValue ? value_dtUniversal : value_dtUniversal.ToUniversalTime(), true);
			}
		}

		/// <summary>
		/// Checks the raw row under a read lock. A property name not listed here returns false
		/// rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				return propName == "InsuranceLevelNameUid" ? base.Row["InsuranceLevelNameUid"] == System.DBNull.Value : 
				propName == "InsuranceLevel" ? base.Row["InsuranceLevel"] == System.DBNull.Value : 
				propName == "InsuranceLevelName" ? base.Row["InsuranceLevelName"] == System.DBNull.Value : 
				propName == "Inactive" ? base.Row["Inactive"] == System.DBNull.Value : 
				propName == "UserDefined" ? base.Row["UserDefined"] == System.DBNull.Value : 
				propName == "LastModifiedByUid" ? base.Row["LastModifiedByUid"] == System.DBNull.Value : 
				propName == "LastModifiedDate" ? base.Row["LastModifiedDate"] == System.DBNull.Value : 
				false;
			
			});
		}

		/// <summary>
		/// True when the key, level, name, Inactive and UserDefined columns are all non-null. The
		/// two last-modified columns are not checked, although IsRequired lists LastModifiedDate as
		/// required.
		/// </summary>
		public override bool IsComplete => base.Row["InsuranceLevelNameUid"] != System.DBNull.Value && base.Row["InsuranceLevel"] != System.DBNull.Value && base.Row["InsuranceLevelName"] != System.DBNull.Value && base.Row["Inactive"] != System.DBNull.Value && base.Row["UserDefined"] != System.DBNull.Value;

		/// <summary>
		/// Nullable columns come back as a boxed null when the row holds DBNull, so callers can
		/// tell an unset value from a default such as 0 or false. The two Guid properties are
		/// returned through their getters with no DBNull check. Names not listed here go to the
		/// base class.
		/// </summary>
		public override object GetProperty(string propName) {
			switch (propName) {
				case "InsuranceLevelNameUid":
				return InsuranceLevelNameUid;
				case "InsuranceLevel":
				return base.Row["InsuranceLevel"] == System.DBNull.Value ? (object)null : InsuranceLevel;
				case "InsuranceLevelName":
				return base.Row["InsuranceLevelName"] == System.DBNull.Value ? (object)null : InsuranceLevelName;
				case "Inactive":
				return base.Row["Inactive"] == System.DBNull.Value ? (object)null : Inactive;
				case "UserDefined":
				return base.Row["UserDefined"] == System.DBNull.Value ? (object)null : UserDefined;
				case "LastModifiedByUid":
				return LastModifiedByUid;
				case "LastModifiedDate":
				return base.Row["LastModifiedDate"] == System.DBNull.Value ? (object)null : LastModifiedDate;
				default:
				return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Non-null values are converted with Convert.ChangeType. For example, the string "5"
		/// becomes 5 for InsuranceLevel, "abc" throws FormatException, and 70000 for UserDefined
		/// throws OverflowException because Int16 ends at 32767.
		/// </summary>
		public override void SetProperty(string propName, object value) {
		switch (propName) {
		case "InsuranceLevelNameUid":
			// Null is mapped to Guid.Empty here rather than to DBNull, unlike the non-Guid cases
			// below.
			InsuranceLevelNameUid = ((System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)));
			return;
		case "InsuranceLevel":
			if (value == null) {
				// A null value writes DBNull straight into the row under the write lock, without
				// going through the typed setter.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["InsuranceLevel"] = System.DBNull.Value);
				return;
			}
			InsuranceLevel = ((System.Int32)Convert.ChangeType(value, typeof(System.Int32)));
			return;
		case "InsuranceLevelName":
			if (value == null) {
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["InsuranceLevelName"] = System.DBNull.Value);
				return;
			}
			InsuranceLevelName = ((System.String)Convert.ChangeType(value, typeof(System.String)));
			return;
		case "Inactive":
			if (value == null) {
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["Inactive"] = System.DBNull.Value);
				return;
			}
			Inactive = ((System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)));
			return;
		case "UserDefined":
			if (value == null) {
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["UserDefined"] = System.DBNull.Value);
				return;
			}
			UserDefined = ((System.Int16)Convert.ChangeType(value, typeof(System.Int16)));
			return;
		case "LastModifiedByUid":
			LastModifiedByUid = ((System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)));
			return;
		case "LastModifiedDate":
			if (value == null) {
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["LastModifiedDate"] = System.DBNull.Value);
				return;
			}
			// This goes through the property setter, so the value is converted to UTC before it is
			// stored.
			LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
			return;
		// Names not handled here are passed to the base class.
		default:
			base.SetProperty(propName, value);
			break;
		}
		}
	}

	/// <summary>
	/// Typed wrapper over a named relation of an entity. Each list method creates a new list
	/// through the EntityMapFactory, and the base copy call fills it, so every call returns a
	/// separate list.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListInsuranceLevelNameRelation : ObjectRelationBase<ListInsuranceLevelName>
	{
	public ListInsuranceLevelNameRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

	public ListInsuranceLevelNameRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

		public IEntityObjectList<ListInsuranceLevelName> GetReadOnlyList() {
			IEntityObjectList<ListInsuranceLevelName> list = ObjectContext.EntityMapFactory.CreateEntityList<ListInsuranceLevelName>();
			// The returned list is filled and made read-only by the base call before it reaches
			// the caller.
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<ListInsuranceLevelName> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<ListInsuranceLevelName> list = ObjectContext.EntityMapFactory.CreateEntityList<ListInsuranceLevelName>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ListInsuranceLevelName> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<ListInsuranceLevelName> list = ObjectContext.EntityMapFactory.CreateEntityList<ListInsuranceLevelName>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ListInsuranceLevelName> GetSortedList(IComparer comparer) {
			IEntityObjectList<ListInsuranceLevelName> list = ObjectContext.EntityMapFactory.CreateEntityList<ListInsuranceLevelName>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find so callers get the typed list; the cast assumes the base returns
		/// this list type.
		/// </summary>
		public new IEntityObjectList<ListInsuranceLevelName> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<ListInsuranceLevelName>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Typed lookups for ListInsuranceLevelName. The single Guid key is wrapped in a one-element
	/// array to match the map's one primary key column.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListInsuranceLevelNameFactory : ObjectFactoryTable<ListInsuranceLevelName>
	{
		public ListInsuranceLevelNameFactory(ObjectContext context) : base(context) { }

		public ListInsuranceLevelName CreateObject(System.Guid pkvalue) {
			return base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Calls ReloadObject with the key, not a create or find call.
		/// </summary>
		public ListInsuranceLevelName ReplaceObject(System.Guid arg0) {
			return base.ReloadObject(new object[] { arg0 });
		}

		public ListInsuranceLevelName FindObject(System.Guid arg0) {
			return base.FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<ListInsuranceLevelName> Find(Qualifier q) {
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and parameters, then runs the same search as
		/// Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ListInsuranceLevelName> Find(string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
					return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts the result to the
		/// typed list.
		/// </summary>
		public IEntityObjectList<ListInsuranceLevelName> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ListInsuranceLevelName>) base.FindStoredProcedure(sSPName, args);	
		}

	
		public IEntityObjectList<ListInsuranceLevelName> FindAllObjects() {
			return (IEntityObjectList<ListInsuranceLevelName>) base.FindAllObjects();
		}

		/// <summary>
		/// Unlike FetchEntityList, this goes through the context's ReplaceEntityList rather than
		/// the factory base.
		/// </summary>
		public IEntityObjectList<ListInsuranceLevelName> ReplaceEntityList(string sSPName,params object[] args) {
return (IEntityObjectList<ListInsuranceLevelName>) base.Context.ReplaceEntityList(sSPName, args);		}

		/// <summary>
		/// The qualifier is built the same way as in Find, and the limit is passed to the base to
		/// cap the search.
		/// </summary>
		public IEntityObjectList<ListInsuranceLevelName> FindWithLimit(System.Int32 limit, string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListInsuranceLevelName>)base.FindWithLimit(limit, q);
		}
	}

	/// <summary>
	/// Schema and metadata for the ListInsuranceLevelName table. Most answers come from the static
	/// arrays at the end of the class or from switches on the property name.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListInsuranceLevelNameMap : EntityMap
	{
		/// <summary>
		/// A null input yields an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
			var eo = new EntityObjectList<ListInsuranceLevelName>();
			if(list != null) eo.AddRange(list);
			return eo;
		}

		public override Type ObjectType => typeof(ListInsuranceLevelName);

		public override Type ObjectTypeList => typeof(EntityObjectList<ListInsuranceLevelName>);

		public override string TableName => "ListInsuranceLevelName";

		public override string[] PrimaryKeyColumns => pkcolumns;

		public override string[] Columns => columns;

		public override string[] Attributes => attributes;

		public override string[] Relations => relations;

		public override string[] LargeProperties => largeProperties;

        public override IDictionary<object, Type> ClassMaps => classMaps;

		public override bool IsView => false;

		public override bool IsUDFView => false;

		public override bool CustomUpdateCommand => false;

		public override bool CustomInsertCommand => false;

		public override bool CustomDeleteCommand => false;

		public override string DatabaseSuffix {
			get {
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

		public override  string[] UniqueIndexes {
			get {return uniqueindexes;}
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

        public override StringDictionary ExtendedProperties => extendedProperties;

		/// <summary>
		/// The relation table is empty, matching the empty relations array.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			IDictionary hash = new System.Collections.Hashtable(0);
			return hash;
		}

		/// <summary>
		/// New objects get Guid primary keys from this initializer.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Builds the in-memory table: seven columns whose types match GetPropertyType. The key
		/// column is marked unique and set as the primary key.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
		var col0=table.Columns.Add("InsuranceLevelNameUid", typeof(System.Guid));
		col0.Unique = true;
		table.Columns.Add("InsuranceLevel", typeof(System.Int32));
		table.Columns.Add("InsuranceLevelName", typeof(System.String));
		table.Columns.Add("Inactive", typeof(System.Boolean));
		table.Columns.Add("UserDefined", typeof(System.Int16));
 		var LastModifiedByUidCol = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); LastModifiedByUidCol.AllowDBNull = true;
        table.Columns.Add("LastModifiedDate", typeof(System.DateTime));


		// Set after all columns are added; it refers to the key column by name, so that column
		// must already exist.
		table.PrimaryKey = new DataColumn[] { table.Columns["InsuranceLevelNameUid"] };
		}
		/// <summary>
		/// Linear, case-sensitive search over the seven column names.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach(string s in columns) if(s == propName) return true;
			return false;
		}

		/// <summary>
		/// Every column except LastModifiedByUid is required; unknown names return false.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName) {
				case "InsuranceLevelNameUid": return true;
				case "InsuranceLevel": return true;
				case "InsuranceLevelName": return true;
				case "Inactive": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}

		public override bool IsHidden(string propName) {
			return false;
		}

		public override bool IsLargeProperty(string propName) {
			switch(propName){
			default: return false;
			}
		}

		/// <summary>
		/// Only InsuranceLevelName has a size, 10 characters. Every other name gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
			case "InsuranceLevelName": return 10;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName) {
			switch (propName) {
			}
			return -1;
		}

		/// <summary>
		/// Precision 10 for the INTEGER level and 3 for the TINYINT UserDefined column; all other
		/// names get -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
			case "InsuranceLevel": return 10;
			case "UserDefined": return 3;
			}
			return -1;
		}

		/// <summary>
		/// Utc for LastModifiedDate, matching the UTC conversion done by the entity's getter and
		/// setter.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
			case "LastModifiedDate": return DateTimeBehavior.Utc;
			default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unknown names throw ApplicationException, whereas GetPropertyType defers to the base for
		/// them.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
			case "InsuranceLevelNameUid": return "UNIQUEIDENTIFIER";
			case "InsuranceLevel": return "INTEGER";
			case "InsuranceLevelName": return "VARCHAR";
			case "Inactive": return "BIT";
			case "UserDefined": return "TINYINT";
			case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
			case "LastModifiedDate": return "DATETIME";
			default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName) {
			switch (propName) {
			case "InsuranceLevelNameUid": return typeof(System.Guid);
			case "InsuranceLevel": return typeof(System.Int32);
			case "InsuranceLevelName": return typeof(System.String);
			case "Inactive": return typeof(System.Boolean);
			case "UserDefined": return typeof(System.Int16);
			case "LastModifiedByUid": return typeof(System.Guid);
			case "LastModifiedDate": return typeof(System.DateTime);
			default: return base.GetPropertyType(propName);
			}
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
			return null;
		}
		/// <summary>
		/// Throws for every name, since this map declares no XML properties.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
				throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// The columns and attributes arrays list the same seven names in the same order. HasColumn
		/// searches the columns array, and the Columns and Attributes properties return these same
		/// array instances.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "InsuranceLevelNameUid" };
		private static readonly string[] columns = new string[] { "InsuranceLevelNameUid", "InsuranceLevel", "InsuranceLevelName", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes = new string[] { "InsuranceLevelNameUid", "InsuranceLevel", "InsuranceLevelName", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] relations = new string[] {  };
		private static readonly string[] uniqueindexes = new string[] {  };
		private static readonly string[] largeProperties = new string[] { };

        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Both classMaps and ClassMapColumn are null for this map.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
}
}
