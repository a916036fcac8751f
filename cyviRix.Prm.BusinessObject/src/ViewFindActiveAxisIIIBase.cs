/*
 * Binds the database view ViewFindActiveAxisIII to the Neo entity framework. The map class
 * declares its six columns, its Guid key "PK" and the DataTable schema. The base entity class
 * reads typed values from its DataRow. The factory loads entities by key, by qualifier, through a
 * stored procedure or all at once. The relation class copies related entities into typed lists
 * that are sorted or read-only. Entity members only read the row: null checks run under the
 * context's EntityObjectLock keyed by table name, and Sequence is handed out in local time, with
 * DBNull and DateTime.MinValue kept apart.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject {
	
	
	/// <summary>
	/// 	<para>
	///         Definition for view ViewFindActiveAxisIII
	/// 	</para>
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
	public class ViewFindActiveAxisIIIBase : global::Neo.Framework.EntityObject<ViewFindActiveAxisIII> {
		
		/// <summary>
		/// Wraps one DataRow of the view together with its ObjectContext; every property below
		/// reads from that Row.
		/// </summary>
		public ViewFindActiveAxisIIIBase(global::System.Data.DataRow aRow, global::Neo.Core.ObjectContext aContext) : 
				base(aRow, aContext) {
			// Reads IsCreated and discards the value, so only whatever the getter does on access
			// takes effect here.
			_ = this.IsCreated;
		}
		
		// PK : Type is System.Guid
		/// <summary>
		/// </summary>
		public virtual global::System.Guid PK {
			get {
				// PK is the only column in the map's pkcolumns, so this Guid is the value
				// FindObject and ReplaceObject look up.
				return this.GetRowValue<global::System.Guid>("PK", false);
			}
		}

		// PatientUid : Type is System.Guid
		/// <summary>
		/// </summary>
		public virtual global::System.Guid PatientUid {
			get {
				return this.GetRowValue<global::System.Guid>("PatientUid", false);
			}
		}

		// ExternalID : Type is System.String
		/// <summary>
		/// </summary>
		public virtual string ExternalID {
			get {
				return this.GetRowValue<string>("ExternalID", false);
			}
		}

		// Name : Type is System.String
		/// <summary>
		/// </summary>
		public virtual string Name {
			get {
				return this.GetRowValue<string>("Name", false);
			}
		}

		// DSMAxis : Type is System.String
		/// <summary>
		/// </summary>
		public virtual string DSMAxis {
			get {
				// Unlike the other accessors, this one passes true as the second argument. DSMAxis
				// is one of the three properties that IsRequired and IsComplete treat as required.
				return this.GetRowValue<string>("DSMAxis", true);
			}
		}

		// Sequence : Type is System.DateTime
		/// <summary>
		/// </summary>
		public virtual global::System.DateTime Sequence {
			get {
				global::System.DateTime value = this.GetRowValue<global::System.DateTime>("Sequence", false);
				// DateTime.MinValue is returned unconverted so callers can still compare against
				// it; converting it could shift it off MinValue.
				if (value == global::System.DateTime.MinValue) {
					return value;
				}
				// ToLocalTime treats a value of Unspecified kind as UTC; for example, a stored
				// 12:00 read on a machine at UTC+2 comes back as 14:00.
				return value.ToLocalTime();
			}
		}

		// Sequence : Type is System.DateTime
		/// <summary>
		/// </summary>
		public virtual global::System.DateTime? SequenceNull {
			get {
				// Runs the null check and the read under the context's read lock for this view's
				// table name, so both see the same row state.
				return global::Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate { 
					object v = Row["Sequence"];
					// A DBNull column yields null here, whereas the Sequence getter cannot express
					// a missing value.
					if ((v == global::System.DBNull.Value)) {
						return null;
					}
					// Reuses the Sequence getter inside the lock, so a non-null result is already
					// converted to local time.
					return new global::System.Nullable<global::System.DateTime>(Sequence);
				});
			}
		}

		public override bool IsDBNullValue(string propName) {
			// Walks the names in column order; for example, "Sequence" with a DBNull cell gives
			// true, and any name not in the view, such as "Foo", gives false rather than throwing.
			return global::Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate {return ((propName == "PK") 
							? (Row["PK"] == global::System.DBNull.Value)
							: ((propName == "PatientUid") 
							? (Row["PatientUid"] == global::System.DBNull.Value)
							: ((propName == "ExternalID") 
							? (Row["ExternalID"] == global::System.DBNull.Value)
							: ((propName == "Name") 
							? (Row["Name"] == global::System.DBNull.Value)
							: ((propName == "DSMAxis") 
							? (Row["DSMAxis"] == global::System.DBNull.Value)
							: ((propName == "Sequence") && (Row["Sequence"] == global::System.DBNull.Value)))))));});
		}

		public override bool IsComplete {
			get {
				// True only when PK, PatientUid and DSMAxis all hold values; these are the same
				// three names IsRequired reports as required. ExternalID, Name and Sequence may be
				// DBNull.
				return ((!(Row["PK"] == global::System.DBNull.Value) 
							&& (!(Row["PatientUid"] == global::System.DBNull.Value) 
							&& !(Row["DSMAxis"] == global::System.DBNull.Value))));
			}
		}

		public override object GetProperty(string propName) {
			switch (propName) {
				// PK and PatientUid are returned without a DBNull check, unlike the other four
				// columns.
				case "PK":
					return PK;
				case "PatientUid":
					return PatientUid;
				case "ExternalID":
					// Nullable columns give null for DBNull, so callers get null rather than a
					// typed default.
					if ((Row["ExternalID"] == global::System.DBNull.Value)) {
						return null;
					}
					return ExternalID;
				case "Name":
					if ((Row["Name"] == global::System.DBNull.Value)) {
						return null;
					}
					return Name;
				case "DSMAxis":
					if ((Row["DSMAxis"] == global::System.DBNull.Value)) {
						return null;
					}
					return DSMAxis;
				case "Sequence":
					// Returns null for DBNull instead of the boxed MinValue; otherwise the value
					// is the local-time Sequence.
					if ((Row["Sequence"] == global::System.DBNull.Value)) {
						return null;
					}
					return Sequence;
				default:
					// Names not handled here are passed to the framework base class.
					return base.GetProperty(propName);
			}
		}
	}
	
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
	public class ViewFindActiveAxisIIIRelation : global::Neo.Framework.ObjectRelationBase<ViewFindActiveAxisIII> {
		
		public ViewFindActiveAxisIIIRelation(global::Neo.Core.IEntityObject eo, string aRelation) : 
				base(eo, aRelation) {
		}
		
		/// <summary>
		/// Passes the System.Data.Rule values for update and delete through to the base relation
		/// unchanged.
		/// </summary>
		public ViewFindActiveAxisIIIRelation(global::Neo.Core.IEntityObject eo, string aRelation, global::System.Data.Rule updateRule, global::System.Data.Rule deleteRule) : 
				base(eo, aRelation, updateRule, deleteRule) {
		}
		
		public global::Neo.Core.IEntityObjectList<ViewFindActiveAxisIII> GetReadOnlyList() {
			// Starts from an empty typed list made by the shared EntityMapFactory, then lets the
			// base copy the related entities into it and lock it.
			global::Neo.Core.IEntityObjectList<ViewFindActiveAxisIII> list = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindActiveAxisIII>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// Sorts the copied entities by one property name in the given direction; the relation
		/// itself is not reordered.
		/// </summary>
		public global::Neo.Core.IEntityObjectList<ViewFindActiveAxisIII> GetSortedList(string propName, global::Neo.Core.SortDirection dir) {
			global::Neo.Core.IEntityObjectList<ViewFindActiveAxisIII> list = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindActiveAxisIII>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		/// <summary>
		/// Same as the single-name overload, with several property names passed to the base sort.
		/// </summary>
		public global::Neo.Core.IEntityObjectList<ViewFindActiveAxisIII> GetSortedList(string[] propertyNames, global::Neo.Core.SortDirection dir) {
			global::Neo.Core.IEntityObjectList<ViewFindActiveAxisIII> list = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindActiveAxisIII>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Lets a caller-supplied IComparer decide the order instead of property names.
		/// </summary>
		public global::Neo.Core.IEntityObjectList<ViewFindActiveAxisIII> GetSortedList(global::System.Collections.IComparer comparer) {
			global::Neo.Core.IEntityObjectList<ViewFindActiveAxisIII> list = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindActiveAxisIII>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find only to give the result its typed list interface; the cast assumes
		/// the base returns such a list.
		/// </summary>
		public new global::Neo.Core.IEntityObjectList<ViewFindActiveAxisIII> Find(string qualifierFormat, params object[] parameters) {
			return ((global::Neo.Core.IEntityObjectList<ViewFindActiveAxisIII>)(base.Find(qualifierFormat, parameters)));
		}
	}

	/// <summary>
	/// 	<para>
	///         Factory for entity type ViewFindActiveAxisIII.
	/// 	</para>
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
	public class ViewFindActiveAxisIIIFactory : global::Neo.Framework.ObjectFactoryView<ViewFindActiveAxisIII> {
		
		public ViewFindActiveAxisIIIFactory(global::Neo.Core.ObjectContext context) : 
				base(context) {
		}
		
		/// <summary>
		/// Wraps the Guid in a one-element key array for ReloadObject; the array has one slot
		/// because pkcolumns has one column.
		/// </summary>
		public ViewFindActiveAxisIII ReplaceObject(global::System.Guid arg0) {
			return base.ReloadObject(new object[] {
						arg0});
		}
		
		/// <summary>
		/// Looks up a single entity by its PK value, with the key packed the same way as in
		/// ReplaceObject.
		/// </summary>
		public ViewFindActiveAxisIII FindObject(global::System.Guid arg0) {
			return base.FindObject(new object[] {
						arg0});
		}
		
		public global::Neo.Core.IEntityObjectList<ViewFindActiveAxisIII> Find(global::Neo.Core.Qualifier q) {
			return base.Find(q);
		}
		
		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then runs the same query
		/// path as Find(Qualifier).
		/// </summary>
		public new global::Neo.Core.IEntityObjectList<ViewFindActiveAxisIII> Find(string qualifierFormat, params object[] parameters) {
			global::Neo.Core.Qualifier q = global::Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		/// <summary>
		/// Runs the named stored procedure with the given arguments and returns its rows as typed
		/// entities.
		/// </summary>
		public new global::Neo.Core.IEntityObjectList<ViewFindActiveAxisIII> FetchEntityList(string sSPName, params object[] args) {
			return ((global::Neo.Core.IEntityObjectList<ViewFindActiveAxisIII>)(base.FindStoredProcedure(sSPName, args)));
		}

		public global::Neo.Core.IEntityObjectList<ViewFindActiveAxisIII> FindAllObjects() {
			return ((global::Neo.Core.IEntityObjectList<ViewFindActiveAxisIII>)(base.FindAllObjects()));
		}
		
		/// <summary>
		/// Goes through the context rather than the factory base, then casts the result to the
		/// typed list.
		/// </summary>
		public new global::Neo.Core.IEntityObjectList<ViewFindActiveAxisIII> ReplaceEntityList(string sSPName, params object[] args) {
			return ((global::Neo.Core.IEntityObjectList<ViewFindActiveAxisIII>)(base.Context.ReplaceEntityList(sSPName, args)));
		}
	}
	
	/// <summary>
	/// 	<para>
	///         Entity map for entity type ViewFindActiveAxisIII.
	/// 	</para>
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
	public class ViewFindActiveAxisIIIMap : global::Neo.Framework.EntityMap {
		
		/// <summary>
		/// Key column names; the order of this array matches the object[] key passed by FindObject
		/// and ReplaceObject.
		/// </summary>
		static readonly string[] pkcolumns = new string[] {
				"PK"};
		
		/// <summary>
		/// Physical columns in the same order as attributes below; HasColumn searches this array.
		/// </summary>
		static readonly string[] columns = new string[] {
				"PK",
				"PatientUid",
				"ExternalID",
				"Name",
				"DSMAxis",
				"Sequence"};
		
		static readonly string[] attributes = new string[] {
				"PK",
				"PatientUid",
				"ExternalID",
				"Name",
				"DSMAxis",
				"Sequence"};
		
		/// <summary>
		/// The view has no relations, unique indexes or large properties, so these arrays stay
		/// empty.
		/// </summary>
		static readonly string[] relations = new string[0];
		
		static readonly string[] uniqueindexes = new string[0];
		
		static readonly string[] largeProperties = new string[0];
		
		static readonly global::System.Collections.Specialized.StringDictionary extendedProperties = new global::System.Collections.Specialized.StringDictionary();
		
		/// <summary>
		/// No class maps exist for this view, so ClassMaps returns null rather than an empty
		/// dictionary.
		/// </summary>
		static readonly global::System.Collections.Generic.IDictionary<object, global::System.Type> classMaps = null;
		
		/// <summary>
		/// A null source gives an empty typed list; otherwise every entity is added in order.
		/// </summary>
		public override global::Neo.Core.IEntityObjectList CreateEntityList(global::System.Collections.Generic.IEnumerable<global::Neo.Core.IEntityObject> list) {
			global::Neo.Framework.EntityObjectList<ViewFindActiveAxisIII> typedList = new global::Neo.Framework.EntityObjectList<ViewFindActiveAxisIII>();
			if ((list != null)) {
				typedList.AddRange(list);
			}
			return typedList;
		}
		
		public override global::System.Type ObjectType {
			get {
				return typeof(ViewFindActiveAxisIII);
			}
		}
		
		public override global::System.Type ObjectTypeList {
			get {
				return typeof(global::Neo.Framework.EntityObjectList<ViewFindActiveAxisIII>);
			}
		}
		
		public override string TableName {
			get {
				return "ViewFindActiveAxisIII";
			}
		}
		
		public override string[] PrimaryKeyColumns {
			get {
				return pkcolumns;
			}
		}
		
		public override string[] Columns {
			get {
				return columns;
			}
		}
		
		public override string[] Attributes {
			get {
				return attributes;
			}
		}
		
		public override string[] Relations {
			get {
				return relations;
			}
		}
		
		public override string[] LargeProperties {
			get {
				return largeProperties;
			}
		}
		
		public override global::System.Collections.Generic.IDictionary<object, global::System.Type> ClassMaps {
			get {
				return classMaps;
			}
		}
		
		/// <summary>
		/// Marks the mapped object as a view rather than a table.
		/// </summary>
		public override bool IsView {
			get {
				return true;
			}
		}
		
		public override bool IsUDFView {
			get {
				return false;
			}
		}
		
		public override bool CustomUpdateCommand {
			get {
				return false;
			}
		}
		
		public override bool CustomInsertCommand {
			get {
				return false;
			}
		}
		
		public override bool CustomDeleteCommand {
			get {
				return false;
			}
		}
		
		public override string DatabaseSuffix {
			get {
				return "";
			}
		}
		
		public override string ClassMapColumn {
			get {
				return null;
			}
		}
		
		public override string[] UniqueIndexes {
			get {
				return uniqueindexes;
			}
		}
		
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			return null;
		}
		
		public override global::System.Collections.Specialized.StringDictionary ExtendedProperties {
			get {
				return extendedProperties;
			}
		}
		
		protected override global::System.Collections.IDictionary GetRelationInfos() {
			global::System.Collections.IDictionary map = new global::System.Collections.Hashtable(0);
			return map;
		}
		
		/// <summary>
		/// Returns a new NewGuidPkInitializer on each call, matching the Guid type of PK.
		/// </summary>
		public override global::Neo.Core.IPkInitializer GetPkInitializer() {
			return new global::Neo.Framework.NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Builds the in-memory DataTable shape in the same order as columns.
		/// </summary>
		protected override void WriteBasicSchema(global::System.Data.DataTable table) {
			global::System.Data.DataColumn column = table.Columns.Add("PK", typeof(global::System.Guid));
			column.Unique = true;
			column = table.Columns.Add("PatientUid", typeof(global::System.Guid));
			column = table.Columns.Add("ExternalID", typeof(string));
			// ExternalID, Name and Sequence are set to allow DBNull explicitly; PatientUid and
			// DSMAxis keep the DataColumn default.
			column.AllowDBNull = true;
			column = table.Columns.Add("Name", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("DSMAxis", typeof(string));
			column = table.Columns.Add("Sequence", typeof(global::System.DateTime));
			column.AllowDBNull = true;
			// Setting PrimaryKey in ADO.NET also makes PK disallow DBNull and enforces uniqueness,
			// on top of Unique above.
			table.PrimaryKey = new global::System.Data.DataColumn[] {
					table.Columns["PK"]};
		}
		
		/// <summary>
		/// Linear, case-sensitive ordinal search; for example, "Name" gives true and "name" gives
		/// false.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach (string name in columns) {
				if ((name == propName)) {
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Same three names that IsComplete checks; every other name, unknown ones included, is
		/// optional.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName) {
				case "PK":
					return true;
				case "PatientUid":
					return true;
				case "DSMAxis":
					return true;
				default:
					return false;
			}
		}
		
		public override bool IsHidden(string propName) {
			return false;
		}
		
		public override bool IsLargeProperty(string propName) {
			return false;
		}
		
		/// <summary>
		/// Size limits match the string columns: ExternalID 25, Name 255, DSMAxis 8. All other
		/// names, including Guid and DateTime columns, give -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
				case "ExternalID":
					return 25;
				case "Name":
					return 255;
				case "DSMAxis":
					return 8;
				default:
					return -1;
			}
		}
		
		public override int GetPropertyScale(string propName) {
			return -1;
		}
		
		public override int GetPropertyPrecision(string propName) {
			return -1;
		}
		
		/// <summary>
		/// Both branches return None, so every property, Sequence included, gets
		/// DateTimeBehavior.None.
		/// </summary>
		public override global::Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			if ((propName == "Sequence")) {
				return global::Neo.Core.DateTimeBehavior.None;
			}
			return global::Neo.Core.DateTimeBehavior.None;
		}
		
		/// <summary>
		/// Unknown names throw ApplicationException here, while GetPropertyType passes unknown
		/// names to the base instead.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "PK":
					return "UNIQUEIDENTIFIER";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "DSMAxis":
					return "VARCHAR";
				case "Sequence":
					return "DATETIME";
				default:
					throw new global::System.ApplicationException(("Unable to find property " + propName));
			}
		}
		
		public override global::System.Type GetPropertyType(string propName) {
			switch (propName) {
				case "PK":
					return typeof(global::System.Guid);
				case "PatientUid":
					return typeof(global::System.Guid);
				case "ExternalID":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "DSMAxis":
					return typeof(string);
				case "Sequence":
					return typeof(global::System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}
		
		public override global::Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
			return null;
		}
		
		/// <summary>
		/// Throws for every name, since no property of this view has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			throw new global::System.ApplicationException(("Unable to find property " + propName));
		}
	}
}
#pragma warning restore 1591
