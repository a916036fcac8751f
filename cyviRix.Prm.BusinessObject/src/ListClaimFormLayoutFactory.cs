namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using Neo.Core;
    using Neo.Framework;

	#region Entity Factory -- ListClaimFormLayoutFactory

	/// <summary>
	/// Factory to create instance of ListClaimFormLayout
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListClaimFormLayoutFactory : ObjectFactoryTable<ListClaimFormLayout>
	{

		/// <summary>
		/// Constructor to create the Factory Object
		/// </summary>
		/// <param name="context">Context Instance</param>
		public ListClaimFormLayoutFactory(ObjectContext context) : base(context)
		{
		}
        /// <summary>  
		/// Create object without validating if it exists in database.
		/// </summary>
		/// <returns>Newly created object instance.</returns>
		public ListClaimFormLayout CreateObject(System.Guid pkvalue)
		{
			// Wraps the single key in the array form the base factory expects. The row is created
			// without checking the database, so a key that already exists is only found to clash
			// when the row is saved.
			return CreateObject(new object[] { pkvalue });
		}

        /// <summary>  
		/// Reloads the object with the key values provided.
		/// </summary>
		/// <returns>Newly created object instance.</returns>
		public ListClaimFormLayout ReplaceObject(System.Guid arg0)
		{
			// Reloads the row for this key through the base ReloadObject, replacing whatever the
			// context already holds for it.
			return ReloadObject(new object[] { arg0 });
		}

	    /// <summary>
		/// Load a object by its primary key columns rather than with object instance.
		/// </summary>
		/// <returns>null if not found</returns>
		public ListClaimFormLayout FindObject(System.Guid arg0)
		{
			// The cast to object picks the base FindObject overload rather than calling this
			// method again. Returns null when no row has this key.
			return (ListClaimFormLayout)FindObject((object)arg0); 
		}
		/// <summary>
        /// Find all matched instances in the table.
        /// </summary>
        /// <returns>A list of matched instances.</returns>
        public IEntityObjectList<ListClaimFormLayout> Find(Neo.Core.Qualifier q) 
		{
			return base.Find(q);
		}

		/// <summary>
		/// Find a list of ListClaimFormLayout in the database that meet the qualifier format, query the database directly
		/// Example: Find(@"Name = '{0}' or Address = '{1}'", "John", "1234 Main") 
		/// </summary> 
		public IEntityObjectList<ListClaimFormLayout> Find(string qualifierFormat, params object[] parameters)
		{
			// The parameters are formatted into the qualifier text by Qualifier.Format, so quoting
			// in the format string has to suit the values passed.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		public IEntityObjectList<ListClaimFormLayout> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure has to return rows shaped like ListClaimFormLayout, or the cast
			// of the result will fail.
			return (IEntityObjectList<ListClaimFormLayout>)FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ListClaimFormLayout> FindAllObjects()
		{
			return (IEntityObjectList<ListClaimFormLayout>)base.FindAllObjects();
        }

         /// <summary>
         /// Goes to the context rather than the factory, so the list from the stored procedure
         /// replaces what the context already holds.
         /// </summary>
         public IEntityObjectList<ListClaimFormLayout> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListClaimFormLayout>)Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// The limit is passed apart from the qualifier, so the format string should not add its
        /// own TOP clause.
        /// </summary>
        public IEntityObjectList<ListClaimFormLayout> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListClaimFormLayout>)FindWithLimit(limit, q);
		}

	}

	#endregion Entity Factory -- ListClaimFormLayoutFactory

	#region Entity Map -- ListClaimFormLayoutMap

	/// <summary>
	/// Mapping to the database layer for ListClaimFormLayout
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListClaimFormLayoutMap : EntityMap
	{
		/// <summary>
		/// Primary key colum list of the ListClaimFormLayout in the database
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"ClaimFormLayoutUid"};
		/// <summary>
		/// Column list of the ListClaimFormLayout in the database
		/// </summary>
		private static readonly string[] columns = new string[] {"ClaimFormLayoutUid", "ExternalID", "Name", "AssemblyName", "TypeName", "ReportUid", "ClaimFormatTypeUid", "Notes", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid"};
		/// <summary>
		/// Property list of the ListClaimFormLayout
		/// </summary>
		private static readonly string[] attributes = new string[] {"ClaimFormLayoutUid", "ExternalID", "Name", "AssemblyName", "TypeName", "ReportUid", "ClaimFormatTypeUid", "Notes", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid"};
		/// <summary>
		/// Uni-directional relationship list of the ListClaimFormLayout which indicates that parent can access all his children, but not the reverse.
		/// </summary>
		private static readonly string[] relations = new string[] {"ClaimFormatType", "Report"};
		/// <summary>
		/// Unique indexes which enforce unique constraint upon a list of columns in the ListClaimFormLayout table
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {};
		/// <summary>
		/// Large text column list in the ListClaimFormLayout table
		/// </summary>
		private static readonly string[] largeProperties = new string[] {};

		/// <summary>
		/// Kept empty, but it has to be an instance because ExtendedProperties hands it out as it
		/// is.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

        /// <summary>
        /// Null because this table has no class map column (ClassMapColumn also returns null), so
        /// no subtype is chosen per row.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        	/// <summary>
		/// Create a list to hold multiple objects of ListClaimFormLayout
		/// </summary>
		/// <param name="list">A list of entity object to be inserted into the list</param>
		/// <returns>A list of entity object</returns>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
            // A null list gives an empty typed list rather than null.
            EntityObjectList<ListClaimFormLayout> eoList = new EntityObjectList<ListClaimFormLayout>();
			if (list != null)
				eoList.AddRange(list);
			return eoList;
		}

		/// <summary>
		/// Entity type
		/// </summary>
		public override Type ObjectType { 
			get{return typeof(ListClaimFormLayout);}
		}

		/// <summary>
		/// The list type that can hold multiple entity instances of ListClaimFormLayout
		/// </summary>
		public override Type ObjectTypeList
		{ 
			get{return typeof(EntityObjectList<ListClaimFormLayout>);}
		}

		/// <summary>
		/// The table to persist the ListClaimFormLayout
		/// </summary>
		public override string TableName { 
			get{return "ListClaimFormLayout";}
		}

		/// <summary>
		/// Primary key columns
		/// </summary>
		public override string[] PrimaryKeyColumns{
			get {return pkcolumns;}
		}
		/// <summary>
		/// Persist columns
		/// </summary>
		public override string[] Columns{
			get {return columns;}
		}
		/// <summary>
		/// The attribute list of the ListClaimFormLayout which is corresponding to the database columns
		/// </summary>
		public override string[] Attributes{
			get {return attributes;}
		}

		/// <summary>
		/// The uni-directional relationship of the ListClaimFormLayout which indicates that parent can access his children
		/// </summary>
		public override string[] Relations{
			get {return relations;}
		}
		/// <summary>
		/// Large text hidden properties
		/// </summary>
		public override string[] LargeProperties {
			get {return largeProperties;}
		}
		/// <summary>
		/// Class maps
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		/// <summary>
		/// Is view only?
		/// </summary>
		public override bool IsView { 
			get{return false;}
		}
		/// <summary>
		/// Is it a user defined view?
		/// </summary>
		public override bool IsUDFView { 
			get{return false;}
		}
		/// <summary>
		/// Custom Update Command
		/// </summary>
		public override bool CustomUpdateCommand { 
			get{return false;}
		}
		/// <summary>
		/// Custom Insert Command
		/// </summary>
		public override bool CustomInsertCommand { 
			get{return false;}
		}
		/// <summary>
		/// Custom Delete Command
		/// </summary>
		public override bool CustomDeleteCommand { 
			get{return false;}
		}
		/// <summary>
		/// Table/Index/SP Suffix
		/// </summary>
		public override string DatabaseSuffix {
			get{return "";}		
		}
		/// <summary>
		/// Class Map Column
		/// </summary>
		public override string ClassMapColumn {
			get{return null;}		
		}
		/// <summary>
		/// Unique indexes of the table
		/// </summary>
		public override string[] UniqueIndexes{
			get {return uniqueindexes;}
		}
		/// <summary>
		/// Since only the view like entities can have stored procedure, this will be in the future.  Not implemented for tabled entities.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) 
		{
			// Returns null for every index name; uniqueindexes is empty as well.
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties {
			get{return extendedProperties;}		
		}
		/// <summary>
		/// Get the map (table schema) of the relationship
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// The keys here have to match the names in relations, because relationships are looked
			// up by these names.
			System.Collections.IDictionary ht = new System.Collections.Hashtable(2);
			// Parent ListClaimFormatType, joined on ClaimFormatTypeUid in both tables.
			ht.Add("ClaimFormatType", new Neo.Core.Util.RelationInfo(Factory, typeof(ListClaimFormatType), typeof(ListClaimFormLayout), "ClaimFormatTypeUid", "ClaimFormatTypeUid"));
			ht.Add("Report", new Neo.Core.Util.RelationInfo(Factory, typeof(ListReport), typeof(ListClaimFormLayout), "ReportUid", "ReportUid"));
			return ht;
		}

		/// <summary>
		/// Primary key initializer.   One implementation of IPkInitializer at least.
		/// </summary>
		public override IPkInitializer GetPkInitializer() 
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Create DataTable schema for ListClaimFormLayout
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			// Unique on its own, and also made the primary key at the end of this method.
			col = table.Columns.Add("ClaimFormLayoutUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(String));
			// Columns marked AllowDBNull here are the same ones that IsRequired reports as
			// optional.
			col.AllowDBNull = true;
			col = table.Columns.Add("Name", typeof(String));
			col = table.Columns.Add("AssemblyName", typeof(String));
			col = table.Columns.Add("TypeName", typeof(String));
			col = table.Columns.Add("ReportUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ClaimFormatTypeUid", typeof(System.Guid));
			col = table.Columns.Add("Notes", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(bool));
			// Held as short even though the database type is TINYINT (see GetPropertyTypeName), so
			// values outside 0..255 are only rejected by the database.
			col = table.Columns.Add("UserDefined", typeof(short));
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;

			//Setup primary key
			table.PrimaryKey = new DataColumn[] {table.Columns["ClaimFormLayoutUid"]};
		}

		/// <summary>
		/// Create DataRelations for ListClaimFormLayout in the dataset
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			// The relation is added only once per DataSet and only when the parent table is
			// loaded, so tables can be added in any order without a duplicate name error.
			if(table.DataSet.Relations["ListClaimFormatType*ListClaimFormLayout.ClaimFormatTypeUid"] == null && table.DataSet.Tables.Contains("ListClaimFormatType")) {
				DataRelation dr = table.DataSet.Relations.Add("ListClaimFormatType*ListClaimFormLayout.ClaimFormatTypeUid", table.DataSet.Tables["ListClaimFormatType"].Columns["ClaimFormatTypeUid"], table.DataSet.Tables["ListClaimFormLayout"].Columns["ClaimFormatTypeUid"]);
				// Rule.None means updating or deleting a format type row neither cascades to
				// layouts nor clears their keys.
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Same guard for the optional link to ListReport; ReportUid may be null.
			if(table.DataSet.Relations["ListReport*ListClaimFormLayout.ReportUid"] == null && table.DataSet.Tables.Contains("ListReport")) {
				DataRelation dr = table.DataSet.Relations.Add("ListReport*ListClaimFormLayout.ReportUid", table.DataSet.Tables["ListReport"].Columns["ReportUid"], table.DataSet.Tables["ListClaimFormLayout"].Columns["ReportUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Whether the property exists in the database
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <returns>true if the property exist in the database</returns>
		public override bool HasColumn(string propName)
		{
			// Plain case-sensitive match against the column list, so "name" is not found.
			foreach (string col in columns) {
				if (col == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Whether the property can not be null when non-null values are expected.
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <returns>true if the property requires non-null values</returns>
		public override bool IsRequired(string propName)
		{
			// This has to agree with the nullable settings in WriteBasicSchema. LastModifiedDate
			// is required but is set by the framework on every update (see
			// GetPropertyDateTimeBehavior).
			switch(propName) {
				case "ClaimFormLayoutUid":		return true;
				case "Name":		return true;
				case "AssemblyName":		return true;
				case "TypeName":		return true;
				case "ClaimFormatTypeUid":		return true;
				case "Inactive":		return true;
				case "UserDefined":		return true;
				case "LastModifiedDate":		return true;
				default:return false;
			}
		}
		public override bool IsHidden(string propName)
		{
			return false;
		}
		/// <summary>
		/// Whether the property is a large text type 
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <returns>true if the property is a large text type </returns>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		/// <summary>
		/// Assumes that column attribute is in the same order.
		/// </summary>
		/// <param name="propName">The name of the property (i.e. column attribute)</param>
		/// <returns>The maximum size of the column</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			// A result of -1 means no length limit is known. Notes is TEXT, so it is not limited
			// here.
			switch(propName) {
				case "ExternalID":		return 25;
				case "Name":		return 100;
				case "AssemblyName":		return 255;
				case "TypeName":		return 255;
			default:return -1;}
		}
		/// <summary>
		/// GetPropertyScale
		/// </summary>
		/// <param name="propName">The name of the property (i.e. column attribute).</param>
		/// <returns>
		/// A <see cref="System.Int32"/>The scale of the column
		/// </returns>
		public override int GetPropertyScale(string propName)
		{
			switch(propName) {
			default:return -1;}
		}
		/// <summary>
		/// Get Property Precision.  Supported for number and decimal.
		/// Assumes that column attribute is in the same order.
		/// </summary>
		/// <param name="propName">The name of the property (i.e. column attribute).</param>
		/// <returns>
		/// A <see cref="System.Int32"/>The precision of the column attribute
		/// </returns>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName) {
				// Precision 3 covers the TINYINT range, for example 255.
				case "UserDefined":		return 3;
			default:return -1;}
		}
		/// <summary>
		/// GetPropertyDateTimeBehavior
		/// </summary>
		/// <param name="propName">The name of the property (i.e. column attribute).</param>
		/// <returns>
		/// A <see cref="Neo.Core.DateTimeBehavior"/>
		/// </returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName) {
				// LastModifiedDate is refreshed on every save. All other columns keep the value
				// that was set.
				case "LastModifiedDate":		return DateTimeBehavior.None;
			default:return DateTimeBehavior.None;}
		}
		/// <summary>
		/// Get data type of a particular column attribute.   Good for database insert, validation.
		/// </summary>
		/// <param name="propName">The name of the property (i.e. column attribute).</param>
		/// <returns>Data type.</returns>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName) {
				case "ClaimFormLayoutUid":		return "UNIQUEIDENTIFIER";
				case "ExternalID":		return "VARCHAR";
				case "Name":		return "VARCHAR";
				case "AssemblyName":		return "VARCHAR";
				case "TypeName":		return "VARCHAR";
				case "ReportUid":		return "UNIQUEIDENTIFIER";
				case "ClaimFormatTypeUid":		return "UNIQUEIDENTIFIER";
				case "Notes":		return "TEXT";
				case "Inactive":		return "BIT";
				case "UserDefined":		return "TINYINT";
				case "LastModifiedDate":		return "DATETIME";
				case "LastModifiedByUid":		return "UNIQUEIDENTIFIER";
			default:
				// Unknown names throw here, unlike GetPropertyType, which falls back to the base
				// class.
				throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Get property value in CLR type.
		/// Assumes that column attribute is in the same order.
		/// </summary>
		/// <param name="propName">The name of the property (i.e. column attribute).</param>
		/// <returns>Property value in CLR type.</returns>
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName) {
				case "ClaimFormLayoutUid":		return typeof(System.Guid);
				case "ExternalID":		return typeof(string);
				case "Name":		return typeof(string);
				case "AssemblyName":		return typeof(string);
				case "TypeName":		return typeof(string);
				case "ReportUid":		return typeof(System.Guid);
				case "ClaimFormatTypeUid":		return typeof(System.Guid);
				case "Notes":		return typeof(string);
				case "Inactive":		return typeof(bool);
				case "UserDefined":		return typeof(short);
				case "LastModifiedDate":		return typeof(System.DateTime);
				case "LastModifiedByUid":		return typeof(System.Guid);
				default:return base.GetPropertyType(propName);
			}
		}
		
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName) {
				case "ClaimFormatTypeUid":
					// Gives the same link as the "ClaimFormatType" entry in GetRelationInfos, but
					// keyed by the foreign key column.
					return new Neo.Core.Util.RelationInfo(Factory, typeof(ListClaimFormatType), typeof(ListClaimFormLayout), "ClaimFormatTypeUid", "ClaimFormatTypeUid");
				case "ReportUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(ListReport), typeof(ListClaimFormLayout), "ReportUid", "ReportUid");
			// Returns null for columns that are not foreign keys.
			default:return null;}
		}
		/// <summary>
		/// Does not support 2 level XML export.
		/// </summary>
		/// <param name="propName">The name of the property (i.e. column attribute).</param>
		/// <returns>Property value in CLR type.</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName) {
			default:
				// Every name throws, because no property has an XML root name.
				throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
	#endregion Entity Map -- ListClaimFormLayoutMap
}
