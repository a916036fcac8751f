/*
 * Describes how ListFindControlBehavior objects map onto the "ListFindControlBehavior" table,
 * which has a single Guid key, FindControlBehaviorUid. The relation class turns the objects
 * reached through a named relation into typed lists: read-only, sorted, or filtered. The factory
 * creates, reloads and finds objects by key, by qualifier or through stored procedures, casting
 * each base result to the typed list interface. The map holds static column, attribute and
 * relation arrays shared by every instance, answers per-property metadata through switch
 * statements, and builds DataTable columns and DataSet relations. WriteRelations reads columns
 * from this table inside its DataSet, so the table must already have its schema and belong to a
 * DataSet.
 */
namespace cyviRix.Prm.BusinessObject {

    using System;
    using System.Collections;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;
	
	/// <summary>
	/// Typed view over the ListFindControlBehavior objects linked to the owner eo through the
	/// relation named by aRelation. Each list method asks the context's EntityMapFactory for an
	/// empty typed list, then lets a base copy routine fill it.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ListFindControlBehaviorRelation : ObjectRelationBase<ListFindControlBehavior> {
		
		/// <summary>
		/// Passes no update or delete rule, so the base class decides the rules.
		/// </summary>
		public ListFindControlBehaviorRelation(IEntityObject eo, string aRelation) : 
				base(eo, aRelation) {
		}
		
		/// <summary>
		/// Passes the update and delete rules through unchanged, in that order.
		/// </summary>
		public ListFindControlBehaviorRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
				base(eo, aRelation, updateRule, deleteRule) {
		}
		
		/// <summary>
		/// The base CopyToListAndMakeReadOnly fills the list and makes it read-only before it is
		/// returned.
		/// </summary>
		public IEntityObjectList<ListFindControlBehavior> GetReadOnlyList() {
			IEntityObjectList<ListFindControlBehavior> list = ObjectContext.EntityMapFactory.CreateEntityList<ListFindControlBehavior>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// Sorts on the single property propName, in the direction dir.
		/// </summary>
		public IEntityObjectList<ListFindControlBehavior> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<ListFindControlBehavior> list = ObjectContext.EntityMapFactory.CreateEntityList<ListFindControlBehavior>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		/// <summary>
		/// Same as the single-name overload, but takes an array of property names.
		/// </summary>
		public IEntityObjectList<ListFindControlBehavior> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<ListFindControlBehavior> list = ObjectContext.EntityMapFactory.CreateEntityList<ListFindControlBehavior>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		/// <summary>
		/// The comparer decides the order, so it must be able to compare ListFindControlBehavior
		/// instances.
		/// </summary>
		public IEntityObjectList<ListFindControlBehavior> GetSortedList(IComparer comparer) {
			IEntityObjectList<ListFindControlBehavior> list = ObjectContext.EntityMapFactory.CreateEntityList<ListFindControlBehavior>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// The base Find returns an untyped result, and this cast makes it typed; a result that
		/// does not implement the typed interface would throw InvalidCastException here.
		/// </summary>
		public IEntityObjectList<ListFindControlBehavior> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<ListFindControlBehavior>)base.Find(qualifierFormat, parameters);
		}
	}
      
	/// <summary>
	/// Entry point for loading and creating ListFindControlBehavior objects in an ObjectContext.
	/// Each key-based call wraps its Guid in a one-element object array because pkcolumns holds
	/// exactly one column.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ListFindControlBehaviorFactory : ObjectFactoryTable<ListFindControlBehavior> {
		
		public ListFindControlBehaviorFactory(ObjectContext context) : 
				base(context) {
		}
		
		/// <summary>
		/// pkvalue becomes the single value of the primary key array for the new object.
		/// </summary>
		public ListFindControlBehavior CreateObject(System.Guid pkvalue) {
			return base.CreateObject(new object[] {
						pkvalue});
		}
		
		/// <summary>
		/// Delegates to the base ReloadObject with the key, not to a base Replace method.
		/// </summary>
		public ListFindControlBehavior ReplaceObject(System.Guid @FindControlBehaviorUid) {
			return base.ReloadObject(new object[] {
						@FindControlBehaviorUid});
		}
		
		/// <summary>
		/// Key lookup through the base FindObject, with the same one-element key array as
		/// CreateObject.
		/// </summary>
		public ListFindControlBehavior FindObject(System.Guid @FindControlBehaviorUid) {
			return base.FindObject(new object[] {
						@FindControlBehaviorUid});
		}
		
		public IEntityObjectList<ListFindControlBehavior> Find(Qualifier q) {
			return base.Find(q);
		}
		
		/// <summary>
		/// Qualifier.Format combines qualifierFormat with parameters, and the result then takes the
		/// same path as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ListFindControlBehavior> Find(string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		#region Stored Procedures

		/// <summary>
		/// Runs the stored procedure named sSPName with args through the base FindStoredProcedure
		/// and casts the untyped result.
		/// </summary>
		public IEntityObjectList<ListFindControlBehavior> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ListFindControlBehavior>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ListFindControlBehavior> FindAllObjects() {
			return (IEntityObjectList<ListFindControlBehavior>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Unlike FetchEntityList, this goes through Context.ReplaceEntityList rather than a base
		/// factory method.
		/// </summary>
		public IEntityObjectList<ListFindControlBehavior> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ListFindControlBehavior>)Context.ReplaceEntityList(sSPName, args);
		}

		#endregion

		/// <summary>
		/// limit is passed through unchecked. The qualifier is formatted exactly as in Find(string,
		/// params object[]).
		/// </summary>
		public IEntityObjectList<ListFindControlBehavior> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListFindControlBehavior>)base.FindWithLimit(limit, q);
		}
	}

	/// <summary>
	/// Metadata for the ListFindControlBehavior table: names, types, sizes, required flags,
	/// relations and DataTable schema. All data lives in static fields, so every instance answers
	/// identically.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ListFindControlBehaviorMap : EntityMap {
		#region Instance Members
		
		/// <summary>
		/// The one key column; it matches the one-element key arrays in the factory and the
		/// PrimaryKey set in WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
				"FindControlBehaviorUid"};
		
		/// <summary>
		/// The 37 column names, in the order WriteBasicSchema adds them. HasColumn searches this
		/// array, so a new column must be added here, in attributes, in WriteBasicSchema and in the
		/// per-property switches.
		/// </summary>
		private static readonly string[] columns = new string[] {
				"FindControlBehaviorUid",
				"ExternalId",
				"Name",
				"SecurityGroupUid",
				"Id",
				"ColumnsConfig",
				"SearchColumns",
				"RequiredSearchParameters",
				"MinimumSearchCharacters",
				"MaxRows",
				"ShowInListEditor",
				"BusinessObject",
				"EditBusinessObject",
				"FindTableUid",
				"Prepopulate",
				"HasSecurity",
				"AllowMaintenance",
				"AllowNew",
				"AllowDelete",
				"BeginningWildcard",
				"EndingWildcard",
				"ServiceAQN",
				"EndPoint",
				"AuditTableName",
				"AllowedTokenType",
				"Notes",
				"AddInUid",
				"LicenseCode",
				"Inactive",
				"UserDefined",
				"LastModifiedDate",
				"LastModifiedByUid",
				"DuplicateDetectionConfig",
				"ValidationConfig",
				"AllowImport",
				"AllowExport",
				"BusinessObjectRequired"};
		
		/// <summary>
		/// Property names, identical to the column names one for one, so every property maps to the
		/// column of the same name.
		/// </summary>
		private static readonly string[] attributes = new string[] {
				"FindControlBehaviorUid",
				"ExternalId",
				"Name",
				"SecurityGroupUid",
				"Id",
				"ColumnsConfig",
				"SearchColumns",
				"RequiredSearchParameters",
				"MinimumSearchCharacters",
				"MaxRows",
				"ShowInListEditor",
				"BusinessObject",
				"EditBusinessObject",
				"FindTableUid",
				"Prepopulate",
				"HasSecurity",
				"AllowMaintenance",
				"AllowNew",
				"AllowDelete",
				"BeginningWildcard",
				"EndingWildcard",
				"ServiceAQN",
				"EndPoint",
				"AuditTableName",
				"AllowedTokenType",
				"Notes",
				"AddInUid",
				"LicenseCode",
				"Inactive",
				"UserDefined",
				"LastModifiedDate",
				"LastModifiedByUid",
				"DuplicateDetectionConfig",
				"ValidationConfig",
				"AllowImport",
				"AllowExport",
				"BusinessObjectRequired"};
		
		/// <summary>
		/// The five relation names; each is also a key added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] { 
				"AddIn",
				"SecurityGroup",
				"ListEditorControlLaunchContextFindControlBehavior",
				"RelFindTableMFUFindControlBehavior",
				"RelFindTableMRUFindControlBehavior"};

		/// <summary>
		/// No unique indexes, so UniqueIndexes returns an empty array.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];
		
		/// <summary>
		/// Empty, in line with IsLargeProperty answering false for every name.
		/// </summary>
		private static readonly string[] largeProperties = new string[0];

		/// <summary>
		/// A static dictionary shared by all map instances; an entry added through
		/// ExtendedProperties is seen by every instance.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		/// <summary>
		/// Null, and ClassMapColumn is null too, so this map names no class-map column or class
		/// map.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		
		/// <summary>
		/// A null list yields an empty list rather than an exception; otherwise every item is added
		/// in enumeration order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
			EntityObjectList<ListFindControlBehavior> objlist = new EntityObjectList<ListFindControlBehavior>();
			if (list != null) objlist.AddRange(list);
			return objlist;
		}		

		public override System.Type ObjectType {
			get {
				return typeof(ListFindControlBehavior);
			}
		}
		
		public override System.Type ObjectTypeList {
			get {
				return typeof(EntityObjectList<ListFindControlBehavior>);
			}
		}
		
		/// <summary>
		/// This literal must match the "ListFindControlBehavior" table name that WriteRelations
		/// looks up in the DataSet.
		/// </summary>
		public override string TableName {
			get {
				return "ListFindControlBehavior";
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


		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps {
			get {
				return classMaps;
			}
		}

		public override bool IsView {
			get {
				return false;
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

		/// <summary>
		/// Empty suffix.
		/// </summary>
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

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Returns null for any name; since uniqueindexes is empty, no name has columns to return.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{ 
			get
			{
				return extendedProperties;
			}
		}
		
		/// <summary>
		/// Builds a new Hashtable on each call, with one RelationInfo per name in relations. Going
		/// by the matching WriteRelations, the first type is the parent and the second the child.
		/// AddIn and SecurityGroup make this type the child through its AddInUid and
		/// SecurityGroupUid. The other three make it the parent through FindControlBehaviorUid.
		/// Hashtable.Add throws on a duplicate key, so relation names must stay unique.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos() {
			System.Collections.IDictionary dict = new Hashtable(5);			
			
			dict.Add ("AddIn", new RelationInfo(this.Factory, typeof(ListAddIn), typeof(ListFindControlBehavior), "AddInUid", "AddInUid"));
			
			dict.Add ("SecurityGroup", new RelationInfo(this.Factory, typeof(ListSecurityGroup), typeof(ListFindControlBehavior), "SecurityGroupUid", "SecurityGroupUid"));
			
			// Update and delete rules are both None, so deleting a behavior leaves launch-context
			// children unchanged.
			dict.Add ("ListEditorControlLaunchContextFindControlBehavior", new RelationInfo(this.Factory, typeof(ListFindControlBehavior), typeof(ListEditorControlLaunchContext), "FindControlBehaviorUid", "FindControlBehaviorUid", System.Data.Rule.None, System.Data.Rule.None));
			
			// Delete rule SetNull: deleting a behavior clears FindControlBehaviorUid on its
			// RelFindTableMFU children instead of deleting them. The MRU entry below works the
			// same way.
			dict.Add ("RelFindTableMFUFindControlBehavior", new RelationInfo(this.Factory, typeof(ListFindControlBehavior), typeof(RelFindTableMFU), "FindControlBehaviorUid", "FindControlBehaviorUid", System.Data.Rule.None, System.Data.Rule.SetNull));
			
			dict.Add ("RelFindTableMRUFindControlBehavior", new RelationInfo(this.Factory, typeof(ListFindControlBehavior), typeof(RelFindTableMRU), "FindControlBehaviorUid", "FindControlBehaviorUid", System.Data.Rule.None, System.Data.Rule.SetNull));
			return dict;
		}
		
		/// <summary>
		/// New objects get their key from NewGuidPkInitializer, which fits the single Guid key
		/// column.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Adds the 37 columns in the same order as the columns array. Only nullable columns set
		/// AllowDBNull explicitly; since DataColumn defaults AllowDBNull to true, the schema does
		/// not block nulls in the others, and IsRequired carries that rule.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table) {
			
			System.Data.DataColumn column;
			
			column = table.Columns.Add("FindControlBehaviorUid", typeof(System.Guid));
			// Enforces unique keys in the DataTable before the primary key is assigned at the end.
			column.Unique = true;
			
			column = table.Columns.Add("ExternalId", typeof(string));
			column.AllowDBNull = true;
			
			// No AllowDBNull line, yet Name is required; the requirement comes from IsRequired,
			// not from this schema.
			column = table.Columns.Add("Name", typeof(string));

			column = table.Columns.Add("SecurityGroupUid", typeof(System.Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Id", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("ColumnsConfig", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("SearchColumns", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("RequiredSearchParameters", typeof(string));
			column.AllowDBNull = true;
			
			// Holds an int, matching GetPropertyType and precision 10.
			column = table.Columns.Add("MinimumSearchCharacters", typeof(int));

			column = table.Columns.Add("MaxRows", typeof(int));

			column = table.Columns.Add("ShowInListEditor", typeof(bool));

			column = table.Columns.Add("BusinessObject", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("EditBusinessObject", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("FindTableUid", typeof(System.Guid));
			column.AllowDBNull = true;
			
			// Holds a short rather than a bool, matching the SMALLINT type name.
			column = table.Columns.Add("Prepopulate", typeof(short));

			column = table.Columns.Add("HasSecurity", typeof(bool));

			column = table.Columns.Add("AllowMaintenance", typeof(bool));

			column = table.Columns.Add("AllowNew", typeof(bool));

			column = table.Columns.Add("AllowDelete", typeof(short));

			column = table.Columns.Add("BeginningWildcard", typeof(bool));

			column = table.Columns.Add("EndingWildcard", typeof(bool));

			column = table.Columns.Add("ServiceAQN", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("EndPoint", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("AuditTableName", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("AllowedTokenType", typeof(short));

			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("AddInUid", typeof(System.Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("LicenseCode", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Inactive", typeof(bool));

			// Holds a short here and in GetPropertyType, while GetPropertyTypeName reports TINYINT
			// with precision 3.
			column = table.Columns.Add("UserDefined", typeof(short));

			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("DuplicateDetectionConfig", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("ValidationConfig", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("AllowImport", typeof(bool));

			column = table.Columns.Add("AllowExport", typeof(bool));

			column = table.Columns.Add("BusinessObjectRequired", typeof(bool));
			// The primary key can only be set after its column exists, so it comes last.
			table.PrimaryKey = new System.Data.DataColumn[]{table.Columns["FindControlBehaviorUid"]};
		}
		
		/// <summary>
		/// Adds a relation only when no relation of that name exists yet and the other table is
		/// already in the DataSet. Whichever of two tables is written second creates the link, and
		/// repeated calls add no duplicates. Names follow "Parent*Child.Column". table.DataSet must
		/// not be null, or the first check throws NullReferenceException.
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table) {
			System.Data.DataRelation rel;
		
			if (table.DataSet.Relations["ListAddIn*ListFindControlBehavior.AddInUid"] == null && table.DataSet.Tables.Contains("ListAddIn")) {
				// ListAddIn.AddInUid is the parent, and this table's AddInUid is the child.
				rel = table.DataSet.Relations.Add("ListAddIn*ListFindControlBehavior.AddInUid", table.DataSet.Tables["ListAddIn"].Columns["AddInUid"], table.DataSet.Tables["ListFindControlBehavior"].Columns["AddInUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

			if (table.DataSet.Relations["ListSecurityGroup*ListFindControlBehavior.SecurityGroupUid"] == null && table.DataSet.Tables.Contains("ListSecurityGroup")) {
				rel = table.DataSet.Relations.Add("ListSecurityGroup*ListFindControlBehavior.SecurityGroupUid", table.DataSet.Tables["ListSecurityGroup"].Columns["SecurityGroupUid"], table.DataSet.Tables["ListFindControlBehavior"].Columns["SecurityGroupUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

			// Here this table is the parent; the child column in ListEditorControlLaunchContext
			// must already exist, or the Columns lookup yields null.
			if (table.DataSet.Relations["ListFindControlBehavior*ListEditorControlLaunchContext.FindControlBehaviorUid"] == null && table.DataSet.Tables.Contains("ListEditorControlLaunchContext")) {
				rel = table.DataSet.Relations.Add("ListFindControlBehavior*ListEditorControlLaunchContext.FindControlBehaviorUid", table.DataSet.Tables["ListFindControlBehavior"].Columns["FindControlBehaviorUid"], table.DataSet.Tables["ListEditorControlLaunchContext"].Columns["FindControlBehaviorUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

			// SetNull matches the rule in GetRelationInfos: deleting a behavior row in the DataSet
			// sets the child's FindControlBehaviorUid to DBNull.
			if (table.DataSet.Relations["ListFindControlBehavior*RelFindTableMFU.FindControlBehaviorUid"] == null && table.DataSet.Tables.Contains("RelFindTableMFU")) {
				rel = table.DataSet.Relations.Add("ListFindControlBehavior*RelFindTableMFU.FindControlBehaviorUid", table.DataSet.Tables["ListFindControlBehavior"].Columns["FindControlBehaviorUid"], table.DataSet.Tables["RelFindTableMFU"].Columns["FindControlBehaviorUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
			}

			if (table.DataSet.Relations["ListFindControlBehavior*RelFindTableMRU.FindControlBehaviorUid"] == null && table.DataSet.Tables.Contains("RelFindTableMRU")) {
				rel = table.DataSet.Relations.Add("ListFindControlBehavior*RelFindTableMRU.FindControlBehaviorUid", table.DataSet.Tables["ListFindControlBehavior"].Columns["FindControlBehaviorUid"], table.DataSet.Tables["RelFindTableMRU"].Columns["FindControlBehaviorUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
			}
		}		
		
		/// <summary>
		/// A linear, case-sensitive scan of columns. For example, "name" returns false while "Name"
		/// returns true.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach(string name in columns) 
				if (name == propName) return true;
			return false;
		}
		

		/// <summary>
		/// Nineteen properties are required: exactly the columns for which WriteBasicSchema sets no
		/// AllowDBNull. Any other or unknown name returns false.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName) {
				case "FindControlBehaviorUid":
					return true;
				case "Name":
					return true;
				case "MinimumSearchCharacters":
					return true;
				case "MaxRows":
					return true;
				case "ShowInListEditor":
					return true;
				case "Prepopulate":
					return true;
				case "HasSecurity":
					return true;
				case "AllowMaintenance":
					return true;
				case "AllowNew":
					return true;
				case "AllowDelete":
					return true;
				case "BeginningWildcard":
					return true;
				case "EndingWildcard":
					return true;
				case "AllowedTokenType":
					return true;
				case "Inactive":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				case "AllowImport":
					return true;
				case "AllowExport":
					return true;
				case "BusinessObjectRequired":
					return true;
				default:
					 return false;
			}
		}
		

		/// <summary>
		/// No property is hidden; every name, known or not, falls to default.
		/// </summary>
		public override bool IsHidden(string propName) {
			switch (propName) {
				default:
					 return false;
			}
		}
		

		/// <summary>
		/// Always false, consistent with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName) {
			switch (propName) {
				default:
					 return false;
			}
		}
		

		/// <summary>
		/// Only the six VARCHAR columns have a length: for example Name gives 50 and ExternalId
		/// gives 25. TEXT, numeric and unknown names give -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
				case "ExternalId":
					return 25;
				case "Name":
					return 50;
				case "Id":
					return 50;
				case "EditBusinessObject":
					return 255;
				case "AuditTableName":
					return 50;
				case "LicenseCode":
					return 50;
				default:
					 return -1;
			}
		}
		

		/// <summary>
		/// No property has a scale, so every name gives -1.
		/// </summary>
		public override int GetPropertyScale(string propName) {
			switch (propName) {
				default:
					 return -1;
			}
		}
		

		/// <summary>
		/// The precisions follow the SQL types: INTEGER columns give 10, SMALLINT columns give 5,
		/// and UserDefined (TINYINT) gives 3. All others give -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
				case "MinimumSearchCharacters":
					return 10;
				case "MaxRows":
					return 10;
				case "Prepopulate":
					return 5;
				case "AllowDelete":
					return 5;
				case "AllowedTokenType":
					return 5;
				case "UserDefined":
					return 3;
				default:
					 return -1;
			}
		}


		/// <summary>
		/// Both branches return DateTimeBehavior.None, so the LastModifiedDate case gives the same
		/// result as any other name.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					 return DateTimeBehavior.None;
			}
		}


		/// <summary>
		/// Database type names for each column. An unknown name throws ApplicationException here,
		/// whereas GetPropertyType defers to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "FindControlBehaviorUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalId":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "SecurityGroupUid":
					return "UNIQUEIDENTIFIER";
				case "Id":
					return "VARCHAR";
				case "ColumnsConfig":
					return "TEXT";
				case "SearchColumns":
					return "TEXT";
				case "RequiredSearchParameters":
					return "TEXT";
				case "MinimumSearchCharacters":
					return "INTEGER";
				case "MaxRows":
					return "INTEGER";
				case "ShowInListEditor":
					return "BIT";
				case "BusinessObject":
					return "TEXT";
				case "EditBusinessObject":
					return "VARCHAR";
				case "FindTableUid":
					return "UNIQUEIDENTIFIER";
				case "Prepopulate":
					return "SMALLINT";
				case "HasSecurity":
					return "BIT";
				case "AllowMaintenance":
					return "BIT";
				case "AllowNew":
					return "BIT";
				case "AllowDelete":
					return "SMALLINT";
				case "BeginningWildcard":
					return "BIT";
				case "EndingWildcard":
					return "BIT";
				case "ServiceAQN":
					return "TEXT";
				case "EndPoint":
					return "TEXT";
				case "AuditTableName":
					return "VARCHAR";
				case "AllowedTokenType":
					return "SMALLINT";
				case "Notes":
					return "TEXT";
				case "AddInUid":
					return "UNIQUEIDENTIFIER";
				case "LicenseCode":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "DuplicateDetectionConfig":
					return "TEXT";
				case "ValidationConfig":
					return "TEXT";
				case "AllowImport":
					return "BIT";
				case "AllowExport":
					return "BIT";
				case "BusinessObjectRequired":
					return "BIT";
				default:
					 throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		

		/// <summary>
		/// The CLR types match those in WriteBasicSchema column for column; a name outside the list
		/// is passed to the base implementation.
		/// </summary>
		public override System.Type GetPropertyType(string propName) {
			switch (propName) {
				case "FindControlBehaviorUid":
					return typeof(System.Guid);
				case "ExternalId":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "SecurityGroupUid":
					return typeof(System.Guid);
				case "Id":
					return typeof(string);
				case "ColumnsConfig":
					return typeof(string);
				case "SearchColumns":
					return typeof(string);
				case "RequiredSearchParameters":
					return typeof(string);
				case "MinimumSearchCharacters":
					return typeof(int);
				case "MaxRows":
					return typeof(int);
				case "ShowInListEditor":
					return typeof(bool);
				case "BusinessObject":
					return typeof(string);
				case "EditBusinessObject":
					return typeof(string);
				case "FindTableUid":
					return typeof(System.Guid);
				case "Prepopulate":
					return typeof(short);
				case "HasSecurity":
					return typeof(bool);
				case "AllowMaintenance":
					return typeof(bool);
				case "AllowNew":
					return typeof(bool);
				case "AllowDelete":
					return typeof(short);
				case "BeginningWildcard":
					return typeof(bool);
				case "EndingWildcard":
					return typeof(bool);
				case "ServiceAQN":
					return typeof(string);
				case "EndPoint":
					return typeof(string);
				case "AuditTableName":
					return typeof(string);
				case "AllowedTokenType":
					return typeof(short);
				case "Notes":
					return typeof(string);
				case "AddInUid":
					return typeof(System.Guid);
				case "LicenseCode":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "UserDefined":
					return typeof(short);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "DuplicateDetectionConfig":
					return typeof(string);
				case "ValidationConfig":
					return typeof(string);
				case "AllowImport":
					return typeof(bool);
				case "AllowExport":
					return typeof(bool);
				case "BusinessObjectRequired":
					return typeof(bool);
				default:
					 return base.GetPropertyType(propName);
			}
		}
		
		
		/// <summary>
		/// Only the two foreign-key properties have a relation, built with the same arguments as
		/// their GetRelationInfos entries; any other name returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
				case "AddInUid":
					return new RelationInfo(this.Factory, typeof(ListAddIn), typeof(ListFindControlBehavior), "AddInUid", "AddInUid");
				case "SecurityGroupUid":
					return new RelationInfo(this.Factory, typeof(ListSecurityGroup), typeof(ListFindControlBehavior), "SecurityGroupUid", "SecurityGroupUid");
				default:
					return null;
			}
		}

		/// <summary>
		/// Throws for every propName, because no property here has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		#endregion
		#region Construction
		
		/// <summary>
		/// Has nothing to initialise, since all the map's data is in static readonly fields.
		/// </summary>
		public ListFindControlBehaviorMap() {
		}
		#endregion
	}
}
