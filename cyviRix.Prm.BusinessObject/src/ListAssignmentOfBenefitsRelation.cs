/*
 * Describes and accesses the ListAssignmentOfBenefits entity on top of the Neo object framework,
 * keyed by a single Guid column. The relation class returns typed lists of related entities, built
 * empty through the context's entity map factory and filled by base copy-and-sort helpers. The
 * factory wraps a Guid key in a one-element object array for base create, reload and find calls,
 * and casts untyped results to the typed list interface. The map holds the schema: columns,
 * ADO.NET column setup, required flags, sizes, SQL type names, and one relation to Patient through
 * AssignmentOfBenefitsUid, mostly backed by static arrays shared by every instance.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections.Generic;
    using Neo.Core;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;


	/// <summary>
	/// Typed wrapper over a relation owned by entity eo, named by aRelation, whose members are
	/// ListAssignmentOfBenefits objects.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public class ListAssignmentOfBenefitsRelation : Neo.Framework.ObjectRelationBase<ListAssignmentOfBenefits>
	{
		public ListAssignmentOfBenefitsRelation(Neo.Core.IEntityObject eo, string aRelation) :
				base(eo, aRelation)
		{
		}
		
		/// <summary>
		/// Passes update and delete rules on to the base relation; the other constructor leaves
		/// them to the base.
		/// </summary>
		public ListAssignmentOfBenefitsRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
				base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		
		/// <summary>
		/// Returns a list which cannot be modified.
		/// </summary>
		public IEntityObjectList<ListAssignmentOfBenefits> GetReadOnlyList() 
		{ 
			// Each call builds a new empty list and has the base copy the related objects into it
			// and mark it read-only, so earlier returned lists are not affected.
			IEntityObjectList<ListAssignmentOfBenefits> list = (IEntityObjectList<ListAssignmentOfBenefits>)ObjectContext.EntityMapFactory.CreateEntityList<ListAssignmentOfBenefits>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// Gets a list which will be sorted.
		/// </summary>
		public IEntityObjectList<ListAssignmentOfBenefits> GetSortedList(string propName, Neo.Core.SortDirection dir) 
		{ 
			// Sorts on one property name in the given direction; the property-array overload below
			// does the same for several names.
			IEntityObjectList<ListAssignmentOfBenefits> list = (IEntityObjectList<ListAssignmentOfBenefits>)ObjectContext.EntityMapFactory.CreateEntityList<ListAssignmentOfBenefits>();
            CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Gets a list which will be sorted.
		/// </summary>
		public IEntityObjectList<ListAssignmentOfBenefits> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) 
		{ 
			IEntityObjectList<ListAssignmentOfBenefits> list = (IEntityObjectList<ListAssignmentOfBenefits>)ObjectContext.EntityMapFactory.CreateEntityList<ListAssignmentOfBenefits>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		/// <summary>
		/// Gets a list which will be sorted by the given comparer.
		/// </summary>
		public IEntityObjectList<ListAssignmentOfBenefits> GetSortedList(System.Collections.IComparer comparer) 
		{ 
			// Ordering comes only from the supplied non-generic comparer.
			IEntityObjectList<ListAssignmentOfBenefits> list = (IEntityObjectList<ListAssignmentOfBenefits>)ObjectContext.EntityMapFactory.CreateEntityList<ListAssignmentOfBenefits>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		
		/// <summary>
		/// Hides the base Find so callers get the typed list; format and parameters are passed
		/// unchanged and the result is cast.
		/// </summary>
		public new IEntityObjectList<ListAssignmentOfBenefits> Find(string qualifierFormat, params object[] parameters) 
		{
            return (IEntityObjectList<ListAssignmentOfBenefits>)base.Find(qualifierFormat, parameters);
		}
		
	}
	
	/// <summary>
	/// Typed factory for ListAssignmentOfBenefits in one object context.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public class ListAssignmentOfBenefitsFactory : Neo.Framework.ObjectFactoryTable<ListAssignmentOfBenefits>
	{
	    public ListAssignmentOfBenefitsFactory(Neo.Core.ObjectContext context) : 
			base(context)
		{
		}
				
			/// <summary>
			/// The key array has one element because the map declares one primary key column,
			/// AssignmentOfBenefitsUid.
			/// </summary>
			public ListAssignmentOfBenefits CreateObject(System.Guid pkvalue) 
		{
			return base.CreateObject(new object[]{pkvalue});
		}
			/// <summary>
			/// Calls the base ReloadObject with the Guid wrapped as a one-element key array.
			/// </summary>
			public ListAssignmentOfBenefits ReplaceObject(System.Guid arg0) 
		{
			return base.ReloadObject(new object[]{arg0});
		}
			/// <summary>
			/// Resolves to the object[] overload, so the Guid is looked up as the single key value.
			/// </summary>
			public ListAssignmentOfBenefits FindObject(System.Guid arg0) 
		{
			return FindObject(new object[]{arg0});
		}
		
        public new IEntityObjectList<ListAssignmentOfBenefits> Find(Qualifier q) 
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Builds a Qualifier from the format and parameters, then routes through Find(Qualifier),
		/// so both typed Find overloads share one path.
		/// </summary>
		public new IEntityObjectList<ListAssignmentOfBenefits> Find(string qualifierFormat, params object[] parameters) 
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}
		
        /// <summary>
        /// Runs the named stored procedure with args through the base FindStoredProcedure and casts
        /// the result.
        /// </summary>
        public new IEntityObjectList<ListAssignmentOfBenefits> FetchEntityList(string sSPName, params object[] args) 
		{
            return (IEntityObjectList<ListAssignmentOfBenefits>)base.FindStoredProcedure(sSPName, args);
		}
        public new IEntityObjectList<ListAssignmentOfBenefits> FindAllObjects()
		{
		    return (IEntityObjectList<ListAssignmentOfBenefits>)base.FindAllObjects();
		}
        /// <summary>
        /// Goes to the context directly, not through the base factory, and casts what it returns.
        /// </summary>
        public new IEntityObjectList<ListAssignmentOfBenefits> ReplaceEntityList(string sSPName, params object[] args) 
		{
            return (IEntityObjectList<ListAssignmentOfBenefits>)this.Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// The limit goes to the base together with the formatted qualifier.
		/// </summary>
		public new IEntityObjectList<ListAssignmentOfBenefits> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) 
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListAssignmentOfBenefits>)base.FindWithLimit(limit, q);
		}
	}
	
    /// <summary>
    /// Type information for ListAssignmentOfBenefits
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListAssignmentOfBenefitsMap : EntityMap
	{
		/// <summary>
		/// A null input gives an empty typed list; otherwise all given objects are added in order.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list) 
		{
			Neo.Framework.EntityObjectList<ListAssignmentOfBenefits> newList = new Neo.Framework.EntityObjectList<ListAssignmentOfBenefits>();

			if(list != null)	
				newList.AddRange(list);
			
			return newList;
		}
			
		public override Type ObjectType { get { return typeof(ListAssignmentOfBenefits); } }
		public override Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<ListAssignmentOfBenefits>); } }
			
		public override string TableName { get { return @"ListAssignmentOfBenefits"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<Object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get {	return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }


		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// No unique indexes are declared, and GetUniqueIndexColumns returns null for every name.
		/// </summary>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// One entry, keyed by the same name as the relations array, links AssignmentOfBenefitsUid
		/// on this entity to AssignmentOfBenefitsUid on Patient, with no update or delete rule.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			
   		    System.Collections.IDictionary dict = new System.Collections.Hashtable(1);
            dict.Add("PatientAssignmentOfBenefits", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListAssignmentOfBenefits), typeof(Patient), "AssignmentOfBenefitsUid", "AssignmentOfBenefitsUid", System.Data.Rule.None, System.Data.Rule.None));
			
			return dict;
		}

		/// <summary>
		/// New objects get a fresh Guid as their primary key.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>Sets up the properties on the table</summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
		    // Only nullable columns set AllowDBNull here; Inactive, Name, LastModifiedDate and
		    // UserDefined are the ones IsRequired reports as required.
		    System.Data.DataColumn column = table.Columns.Add("AssignmentOfBenefitsUid", typeof(System.Guid));
            column.Unique = true;
            
			column = table.Columns.Add("ExternalID", typeof(System.String));
            column.AllowDBNull = true;
            
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
            
			column = table.Columns.Add("Name", typeof(System.String));
            
			column = table.Columns.Add("ANSICode", typeof(System.String));
            column.AllowDBNull = true;
            
			column = table.Columns.Add("Notes", typeof(System.String));
            column.AllowDBNull = true;
            
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            column.AllowDBNull = true;
            
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
            
		  
			// Set after all columns exist; ADO.NET also makes a primary key column unique and
			// non-null.
			table.PrimaryKey = new System.Data.DataColumn[] { 
				table.Columns["AssignmentOfBenefitsUid"]};
		}
		/// <summary>Sets up the relations. </summary>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			// Could already have been added by the inverse relation
		    if(table.DataSet.Relations["ListAssignmentOfBenefits*Patient.AssignmentOfBenefitsUid"] == null)
		    {
				// If the Patient table isn't in the DataSet yet, this call creates no relation.
				if(table.DataSet.Tables.Contains("Patient"))
				{
			    	// Parent is this table's key column and child is Patient's column;
			    	// DataRelationCollection.Add also creates the unique and foreign key
			    	// constraints, so ChildKeyConstraint is set below.
			    	System.Data.DataRelation relation = table.DataSet.Relations.Add(
						"ListAssignmentOfBenefits*Patient.AssignmentOfBenefitsUid",
						table.DataSet.Tables["ListAssignmentOfBenefits"].Columns["AssignmentOfBenefitsUid"],
						table.DataSet.Tables["Patient"].Columns["AssignmentOfBenefitsUid"]);
					// With Rule.None, changing or deleting a parent row is not passed on to
					// Patient rows.
					relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}
			}
		}
		
		/// <summary>
		/// Linear, case-sensitive scan of the nine column names; for example "name" returns false.
		/// </summary>
		public override bool HasColumn(string propName) {
		    foreach(string colName in columns) 
				if (colName == propName) return true;
			
			return false;
		}

		/// <summary>
		/// Five properties are required; any other name, including unknown ones, returns false.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName)
			{
				case "AssignmentOfBenefitsUid": return true;
				case "Inactive": return true;
				case "Name": return true;
				case "LastModifiedDate": return true;
				case "UserDefined": return true;
				default: return false;
			}
		}
		
		/// <summary>
		/// No property is hidden; every name returns false.
		/// </summary>
		public override bool IsHidden(string propName) {
		    switch (propName)
			{
				default: return false;
			}
		}
		public override bool IsLargeProperty(string propName) {
			switch (propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// Sizes apply only to the three VARCHAR columns; every other name returns -1, for example
		/// Notes.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
		    switch(propName)
			{
				case "ExternalID": return 25;
				case "Name": return 50;
				case "ANSICode": return 10;
				default: return -1;
			}
		}

		/// <summary>
		/// Returns -1 in all cases
        /// </summary>
		public override int GetPropertyScale(string propName) {
			return -1; 
		}

		/// <summary>
		/// UserDefined is an Int16 stored as TINYINT, with precision 3; every other name returns
		/// -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
		    switch(propName) {
		        case "UserDefined": return 3;
		        default: return -1;
		    }
		}

		/// <summary>
		/// Every name gets DateTimeBehavior.None, LastModifiedDate included.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
				case "LastModifiedDate": return Neo.Core.DateTimeBehavior.None;
				default: return Neo.Core.DateTimeBehavior.None;
			}
		}


		/// <summary>
		/// Unknown names throw here, while GetPropertyType falls back to the base for them.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "AssignmentOfBenefitsUid" :  return "UNIQUEIDENTIFIER";
				case "ExternalID" :  return "VARCHAR";
				case "Inactive" :  return "BIT";
				case "Name" :  return "VARCHAR";
				case "ANSICode" :  return "VARCHAR";
				case "Notes" :  return "TEXT";
				case "LastModifiedByUid" :  return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" :  return "DATETIME";
				case "UserDefined" :  return "TINYINT";
                
				default :
				    throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		public override Type GetPropertyType(string propName) {
			switch (propName) {
				case "AssignmentOfBenefitsUid" :  return typeof(System.Guid);
				case "ExternalID" :  return typeof(System.String);
				case "Inactive" :  return typeof(System.Boolean);
				case "Name" :  return typeof(System.String);
				case "ANSICode" :  return typeof(System.String);
				case "Notes" :  return typeof(System.String);
				case "LastModifiedByUid" :  return typeof(System.Guid);
				case "LastModifiedDate" :  return typeof(System.DateTime);
				case "UserDefined" :  return typeof(System.Int16);
                
				default :
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns null for every name; relation data comes from GetRelationInfos instead.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
				default :
					return null;
			}
		}
		
		/// <summary>
		/// Throws for every name, known columns included.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			switch(propName) {
				default :
				    throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Static arrays are shared by all map instances and handed out by the properties as they
		/// are, so a caller changing one changes it for all.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { 
			@"AssignmentOfBenefitsUid"};
		private static readonly string[] columns = new string[] { 
			@"AssignmentOfBenefitsUid",
			@"ExternalID",
			@"Inactive",
			@"Name",
			@"ANSICode",
			@"Notes",
			@"LastModifiedByUid",
			@"LastModifiedDate",
			@"UserDefined"};
		/// <summary>
		/// Lists the same nine names, in the same order, as columns.
		/// </summary>
		private static readonly string[] attributes = new string[] { 
			@"AssignmentOfBenefitsUid",
			@"ExternalID",
			@"Inactive",
			@"Name",
			@"ANSICode",
			@"Notes",
			@"LastModifiedByUid",
			@"LastModifiedDate",
			@"UserDefined"};
		private static readonly string[] relations = new string[] { 
			@"PatientAssignmentOfBenefits"};
		
		/// <summary>
		/// Empty, so UniqueIndexes and LargeProperties return zero-length arrays rather than null.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] { 
			};
		
		private static readonly string[] largeProperties = new string[] { 
			};

		/// <summary>
		/// Starts empty and is returned as the same instance on every read, while classMaps is
		/// null.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly System.Collections.Generic.IDictionary<Object, Type> classMaps = null;	}
}
