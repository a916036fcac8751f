/*
 * Describes how RelPersonIdentitySubject objects map to their database table, with one set of
 * column names and one relation, for use by the entity framework. The property getters hand back
 * shared static arrays and constant flags. WriteBasicSchema and WriteRelations build the matching
 * ADO.NET DataTable and the link to a Person table in the same DataSet. The per-property lookups
 * answer type, requiredness, precision and relation questions by column name. The lookups differ
 * on unknown names: GetPropertyTypeName and GetXmlPropertyRootName throw, GetPropertyType defers
 * to the base map, and the rest return false, -1 or null.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Collections.Specialized;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Xml.Serialization;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;

    using Neo.Core.Util;    
	/// <exclude/>
	[SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
	[ExcludeFromCodeCoverage]
	public class RelPersonIdentitySubjectMap : Neo.Framework.EntityMap {
		
		/// <summary>
		/// Builds a typed list for this entity; a null input gives an empty list rather than null.
		/// The cast to EntityObjectCollection is what exposes AddRange on the new list.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list) {
			Neo.Framework.EntityObjectList<RelPersonIdentitySubject> entityList = new Neo.Framework.EntityObjectList<RelPersonIdentitySubject>();
			if (list != null)
			    ((Neo.Framework.EntityObjectCollection<RelPersonIdentitySubject>)entityList).AddRange(list);
			return entityList;
		}
		
		public override Type ObjectType {
			get {
				return typeof(RelPersonIdentitySubject);
			}
		}
		
		public override Type ObjectTypeList {
			get {
				return typeof(Neo.Framework.EntityObjectList<RelPersonIdentitySubject>);
			}
		}
		
		public override string TableName {
			get {
				return @"RelPersonIdentitySubject";
			}
		}
		
		/// <summary>
		/// Returns the shared static array itself, not a copy, so a caller that changes an element
		/// changes it for every instance of this map.
		/// </summary>
		public override string[] PrimaryKeyColumns {
			get {
				return RelPersonIdentitySubjectMap.pkcolumns;
			}
		}

		public override string[] Columns {
			get {
				return RelPersonIdentitySubjectMap.columns;	
			}
		}

		public override string[] Attributes {
			get {
				return RelPersonIdentitySubjectMap.attributes;	
			}
		}
		
		public override string[] Relations {
			get {
				return RelPersonIdentitySubjectMap.relations;	
			}
		}

        public override string[] LargeProperties
        {
            get {
				return RelPersonIdentitySubjectMap.largeProperties;
			}
		}

		/// <summary>
		/// Always null here, because the static field is never assigned.
		/// </summary>
		public override IDictionary<object, System.Type> ClassMaps {
			get {
				return RelPersonIdentitySubjectMap.classMaps;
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

        public override string DatabaseSuffix
        {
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
				return RelPersonIdentitySubjectMap.uniqueindexes;
			}
		}
		public override System.Collections.Specialized.StringDictionary ExtendedProperties {
			get {
				return RelPersonIdentitySubjectMap.extendedProperties;
			}
		}		
		
		/// <summary>
		/// Only the single declared index name is known. "IX_RelPersonIdentitySubject_1" yields a
		/// new array {PersonUid, SubjectUid}, so that pair must be unique across rows. Any other
		/// name, including null, yields null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			switch(uniqueIndex) {
				case "IX_RelPersonIdentitySubject_1" : return new string[] {
					"PersonUid", "SubjectUid"};
			}	        
			return null;
		}
		/// <summary>
		/// Registers one relation, named "Person", which joins Person.PersonUid to this table's
		/// PersonUid. The name must match the entry in the relations array and the relation added
		/// in WriteRelations.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			IDictionary mapping = new System.Collections.Hashtable(1);			
			mapping.Add(@"Person", new RelationInfo(Factory, typeof(Person), typeof(RelPersonIdentitySubject), "PersonUid", "PersonUid"));
			return mapping;
		}
		
		/// <summary>
		/// Supplies new Guid values for the single Guid primary-key column.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer() {
			return new Neo.Framework.NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Adds columns in the same order as the columns array. DataColumn.AllowDBNull is true by
		/// default, so the explicit settings below change nothing by themselves. The key column
		/// becomes non-null only once it is made the PrimaryKey.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table) {
			DataColumn col;
		    // Columns

			col = table.Columns.Add(@"RelPersonIdentitySubjectUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add(@"PersonUid", typeof(Guid));
			col = table.Columns.Add(@"SubjectUid", typeof(Guid));
			col = table.Columns.Add(@"Type", typeof(short));
			col = table.Columns.Add(@"LastModifiedByUid", typeof(Guid));
            col.AllowDBNull = true;
			col = table.Columns.Add(@"LastModifiedDate", typeof(DateTime));
			col = table.Columns.Add(@"VerificationMessage", typeof(string));
            col.AllowDBNull = true;
			col = table.Columns.Add(@"VerificationUrl", typeof(string));
            col.AllowDBNull = true;

			// PrimaryKey Constraint			
			table.PrimaryKey = new DataColumn[] {
				table.Columns[@"RelPersonIdentitySubjectUid"]};
		}
		
		/// <summary>
		/// Assumes the table already belongs to a DataSet. The relation is added once per DataSet,
		/// and only when a "Person" table is already present. With Rule.None, updating or deleting
		/// a Person key leaves this table's rows unchanged.
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table) {
		    DataRelation rel;
		    DataSet dataset = table.DataSet;
			if (dataset.Relations[@"Person*RelPersonIdentitySubject.PersonUid"] == null && dataset.Tables.Contains("Person")) {
				rel = dataset.Relations.Add(@"Person*RelPersonIdentitySubject.PersonUid", dataset.Tables["Person"].Columns["PersonUid"], dataset.Tables["RelPersonIdentitySubject"].Columns["PersonUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		
		/// <summary>
		/// Linear, case-sensitive scan over the eight column names; for example, "personuid"
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach(string str in RelPersonIdentitySubjectMap.columns) {
		        if (str == propName)
		            return true;
			}
			return false;
		}
		
		/// <summary>
		/// Five columns are required. LastModifiedByUid, VerificationMessage and VerificationUrl
		/// are not, which matches the three columns given AllowDBNull in WriteBasicSchema.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch(propName) {
				case "RelPersonIdentitySubjectUid" :
					return true;
				case "PersonUid" :
					return true;
				case "SubjectUid" :
					return true;
				case "Type" :
					return true;
				case "LastModifiedDate" :
					return true;
			}
			return false;
		}
		
		/// <summary>
		/// The switch is empty, so every name yields false.
		/// </summary>
		public override bool IsHidden(string propName) {
			switch(propName) {
			}
			return false;
		}

		public override bool IsLargeProperty(string propName) {
			switch(propName) {
			}
			return false;
		}

        /// <summary>
        /// No property has a size limit here; -1 is returned for every name.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
			return -1;
		}
		public override int GetPropertyScale(string propName) {
			switch(propName) {
			}
			return -1;
		}
		/// <summary>
		/// Only Type, a SMALLINT column, reports precision 5; every other name gives -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch(propName) {
				case "Type" :
					return 5;
			}
			return -1;
		}
		/// <summary>
		/// Both branches return None, so every property uses the same date-time behaviour.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) 
		{
			switch(propName) {
				case "LastModifiedDate" :
					return Neo.Core.DateTimeBehavior.None;
			}
			return Neo.Core.DateTimeBehavior.None;
		}


        /// <summary>
        /// Unlike GetPropertyType, an unknown name throws ApplicationException instead of falling
        /// back to the base map.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
			switch(propName) {
				case "RelPersonIdentitySubjectUid" :
					return "UNIQUEIDENTIFIER";
				case "PersonUid" :
					return "UNIQUEIDENTIFIER";
				case "SubjectUid" :
					return "UNIQUEIDENTIFIER";
				case "Type" :
					return "SMALLINT";
				case "LastModifiedByUid" :
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" :
					return "DATETIME";
				case "VerificationMessage" :
					return "TEXT";
				case "VerificationUrl" :
					return "TEXT";
				default:
				    throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override System.Type GetPropertyType(string propName) {
			switch(propName) {
				case "RelPersonIdentitySubjectUid" :
					return typeof(Guid);
				case "PersonUid" :
					return typeof(Guid);
				case "SubjectUid" :
					return typeof(Guid);
				case "Type" :
					return typeof(Int16);
				case "LastModifiedByUid" :
					return typeof(Guid);
				case "LastModifiedDate" :
					return typeof(DateTime);
				case "VerificationMessage" :
					return typeof(string);
				case "VerificationUrl" :
					return typeof(string);
				default:
				    return base.GetPropertyType(propName);
			}
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
			switch(propName) {
				case "PersonUid" :
					return new RelationInfo(Factory, typeof(Person), typeof(RelPersonIdentitySubject), "PersonUid", "PersonUid");
			}	        
			return null;
		}
		
		/// <summary>
		/// No property has an XML root name, so every call throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			switch(propName) {
				default:
				    throw new ApplicationException("Unable to find property " + propName);
			}
		}

        static string[] pkcolumns = new string[] { @"RelPersonIdentitySubjectUid" };
        /// <summary>
        /// Holds the same eight names in the same order as attributes, and in the column order used
        /// by WriteBasicSchema.
        /// </summary>
        static string[] columns = new string[] { @"RelPersonIdentitySubjectUid", @"PersonUid", @"SubjectUid", @"Type", @"LastModifiedByUid", @"LastModifiedDate", @"VerificationMessage", @"VerificationUrl" };
        static string[] attributes = new string[] { @"RelPersonIdentitySubjectUid", @"PersonUid", @"SubjectUid", @"Type", @"LastModifiedByUid", @"LastModifiedDate", @"VerificationMessage", @"VerificationUrl" };
        static string[] relations = new string[] { @"Person" };
		static string[] uniqueindexes = new string[] { @"IX_RelPersonIdentitySubject_1" };
		static string[] largeProperties = new string[] {  };
		static StringDictionary extendedProperties = new StringDictionary();
        static System.Collections.Generic.IDictionary<object,System.Type> classMaps = null;
	}
}
