/*
 * Describes to the Neo mapping layer how RelPatientProgramUserGroup rows are stored. Each row
 * links a patient program to a user group through two Guid foreign keys and is keyed by its own
 * Guid. The static arrays at the bottom back the key, column, attribute and relation properties.
 * The switch methods answer type, requiredness and database-type questions by column name.
 * GetRelationInfos and GetPropertyRelationInfo describe the same two links. WriteRelations adds
 * matching DataRelations to a DataSet only once the parent tables are present.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;
    
    /* <summary>
EntityMap for RelPatientProgramUserGroup.
</summary> */
    [ExcludeFromCodeCoverage]
    public class RelPatientProgramUserGroupMap : EntityMap
    {
        /// <summary>
        /// Wraps an untyped sequence in a list typed for this entity. A null input yields an empty
        /// list rather than null, so callers can iterate the result without checking it.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<RelPatientProgramUserGroup> newList = new EntityObjectList<RelPatientProgramUserGroup>();
            if (list != null)
			    newList.AddRange(list);

	        return newList;
        }   
        
	    public override Type ObjectType { get {return typeof(RelPatientProgramUserGroup);}}
	    public override Type ObjectTypeList { get {return typeof(EntityObjectList<RelPatientProgramUserGroup>);}}
        public override string TableName {get {return "RelPatientProgramUserGroup";}}
        public override String[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override String[] Columns { get { return columns; } }
        public override String[] Attributes { get { return attributes; } }
        public override String[] Relations { get { return relations; } }
        public override String[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        public override bool IsView{ get { return false; } }
        public override bool IsUDFView{ get { return false; } }
        public override bool CustomUpdateCommand{ get { return false; } }
        public override bool CustomInsertCommand{ get { return false; } }
        public override bool CustomDeleteCommand{ get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }
		public override String[] UniqueIndexes{ get { return uniqueindexes; } }
        /// <summary>
        /// Returns null for every index name. The uniqueindexes array is empty, so there is no
        /// index whose columns could be listed.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        { 
            return null; 
        }
        public override StringDictionary ExtendedProperties {get {return extendedProperties;}}  

        protected override IDictionary GetRelationInfos()
        {
            // Builds a new table on each call, keyed by the two names in the relations array. Each
            // RelationInfo pairs a parent list type with this type on a same-named Guid column.
            // For example, PatientProgramUid here joins PatientProgramUid on ListPatientProgram.
            IDictionary relationInfos = new Hashtable(2);
            relationInfos.Add("PatientProgram", new RelationInfo(this.Factory, typeof(ListPatientProgram), typeof(RelPatientProgramUserGroup), "PatientProgramUid", "PatientProgramUid"));
	        relationInfos.Add("UserGroup", new RelationInfo(this.Factory, typeof(ListUserGroup), typeof(RelPatientProgramUserGroup), "UserGroupUid", "UserGroupUid"));
            return relationInfos;
        }
        
        public override IPkInitializer GetPkInitializer()
        {
            // New primary keys come from freshly generated Guids, so callers need not supply
            // RelPatientProgramUserGroupUid.
            return new NewGuidPkInitializer();
        }
        protected override void WriteBasicSchema(DataTable table)
        {
            // Columns are added in the same order as the columns array. The key column is marked
            // Unique and then set as PrimaryKey. Only the two audit columns are explicitly marked
            // AllowDBNull, while IsRequired names the other four as required.
            DataColumn dc = table.Columns.Add("RelPatientProgramUserGroupUid", typeof(System.Guid));
            dc.Unique=true;
            dc = table.Columns.Add("PatientProgramUid", typeof(System.Guid));
            dc = table.Columns.Add("UserGroupUid", typeof(System.Guid));
            dc = table.Columns.Add("Inactive", typeof(System.Boolean));
            dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            dc.AllowDBNull=true;
            dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            dc.AllowDBNull=true;
            table.PrimaryKey = new DataColumn[] { table.Columns["RelPatientProgramUserGroupUid"] };
        }

        protected override void WriteRelations(DataTable table)
        {
            // A relation is added only when none of that name exists yet and the parent table is
            // already in the DataSet. A repeated call, or a call made before the parent table is
            // loaded, therefore does nothing. Names take the form parent table, an asterisk, then
            // child table and column.
            if (table.DataSet.Relations["ListPatientProgram*RelPatientProgramUserGroup.PatientProgramUid"] == null && table.DataSet.Tables.Contains("ListPatientProgram"))
	        {
                // The child column is found by looking up the table name in the DataSet rather
                // than through the table argument. This table must therefore be registered there
                // as RelPatientProgramUserGroup.
                DataRelation dr = table.DataSet.Relations.Add("ListPatientProgram*RelPatientProgramUserGroup.PatientProgramUid", table.DataSet.Tables["ListPatientProgram"].Columns["PatientProgramUid"], table.DataSet.Tables["RelPatientProgramUserGroup"].Columns["PatientProgramUid"]);
                // Rule.None means that changing or deleting a parent row does not cascade to the
                // link rows.
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["ListUserGroup*RelPatientProgramUserGroup.UserGroupUid"] == null && table.DataSet.Tables.Contains("ListUserGroup"))
	        {
                DataRelation dr = table.DataSet.Relations.Add("ListUserGroup*RelPatientProgramUserGroup.UserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["RelPatientProgramUserGroup"].Columns["UserGroupUid"]);
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }
        public override bool HasColumn(string propName)
        {
	        // Linear scan of the columns array using exact, case-sensitive comparison. A name that
	        // differs only in case returns false.
	        foreach(string col in Columns)
	        {
		        if (col == propName)
		        {
			        return true;
		        }
	        }
	        return false;
        }
        public override bool IsRequired(string propName)
        {
           	// The key, both foreign keys and Inactive are required. The two audit columns and any
           	// unknown name report false rather than throwing.
           	switch (propName)
	        {
		        case "RelPatientProgramUserGroupUid":
			        return true;
		        case "PatientProgramUid":
			        return true;
		        case "UserGroupUid":
			        return true;
		        case "Inactive":
			        return true;
		        default:
			        return false;
	        }
        }
        public override bool IsHidden(string propName)
        {
           	return false;
        }

        public override bool IsLargeProperty(string propName)
        {
	        return false;
        }
        public override int GetPropertyMaxSize(string propName)
        {
	        // This and the two precision and scale lookups below return -1 for every name, known
	        // or not.
	        return -1;
        }
        public override int GetPropertyScale(string propName)
        {
	        return -1;
        }
        public override int GetPropertyPrecision(string propName)
        {
	        return -1;
        }
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            // Both branches return DateTimeBehavior.None, so every property, LastModifiedDate
            // included, gets that behavior.
            if (propName == "LastModifiedDate")
		        return DateTimeBehavior.None;
	        else
		        return DateTimeBehavior.None;
        }
        public override string GetPropertyTypeName(string propName)
        {
	        // Returns SQL type names for the six known columns. Unlike IsRequired, an unknown name
	        // throws ApplicationException with the name in the message.
	        switch (propName)
	        {
		        case "RelPatientProgramUserGroupUid":
			        return "UNIQUEIDENTIFIER";
		        case "PatientProgramUid":
			        return "UNIQUEIDENTIFIER";
		        case "UserGroupUid":
			        return "UNIQUEIDENTIFIER";
		        case "Inactive":
			        return "BIT";
		        case "LastModifiedDate":
			        return "DATETIME";
		        case "LastModifiedByUid":
			        return "UNIQUEIDENTIFIER";
		        default:
			        throw new ApplicationException("Unable to find property " + propName);
	        }
        }
	    public override Type GetPropertyType(string propName)
	    {
	        // Unknown names fall through to the base map instead of throwing, unlike
	        // GetPropertyTypeName.
	        switch (propName)
	        {
		        case "RelPatientProgramUserGroupUid":
			        return typeof(System.Guid);
		        case "PatientProgramUid":
			        return typeof(System.Guid);
		        case "UserGroupUid":
			        return typeof(System.Guid);
		        case "Inactive":
			        return typeof(System.Boolean);
		        case "LastModifiedDate":
			        return typeof(System.DateTime);
		        case "LastModifiedByUid":
			        return typeof(System.Guid);
		        default:
			        return base.GetPropertyType(propName);
	        }
        }
	    public override RelationInfo GetPropertyRelationInfo(string propName)
	    {
	        // Only the two foreign-key columns have relation info, built anew on each call with
	        // the same arguments as GetRelationInfos. Any other name yields null.
	        switch (propName)
	        {
		        case "PatientProgramUid":
			        return new RelationInfo(this.Factory, typeof(ListPatientProgram), typeof(RelPatientProgramUserGroup), "PatientProgramUid", "PatientProgramUid");
		        case "UserGroupUid":
			        return new RelationInfo(this.Factory, typeof(ListUserGroup), typeof(RelPatientProgramUserGroup), "UserGroupUid", "UserGroupUid");
	        }
            return null;
        }
	    public override string GetXmlPropertyRootName(string propName)
	    {
	        // There are no named cases, so every call throws ApplicationException naming the
	        // requested property.
	        switch (propName)
	        {
		        default:
			        throw new ApplicationException("Unable to find property " + propName);
	        }
        }
		/// <summary>
		/// The column names in these arrays must match the strings used in the switch methods and
		/// in WriteBasicSchema.
		/// </summary>
		private static readonly String[] pkcolumns = {				"RelPatientProgramUserGroupUid"};
		private static readonly String[] columns = {				"RelPatientProgramUserGroupUid",				"PatientProgramUid",				"UserGroupUid",				"Inactive",				"LastModifiedDate",				"LastModifiedByUid"};
		private static readonly String[] attributes = {				"RelPatientProgramUserGroupUid",				"PatientProgramUid",				"UserGroupUid",				"Inactive",				"LastModifiedDate",				"LastModifiedByUid"};
		/// <summary>
		/// These relation names are the keys used in GetRelationInfos.
		/// </summary>
		private static readonly String[] relations = {				"PatientProgram",				"UserGroup"};
        private static readonly String[] uniqueindexes = {};
		private static readonly String[] largeProperties = { };
   		/// <summary>
   		/// This dictionary is shared by all instances of the map, and no entries are added to it
   		/// here.
   		/// </summary>
   		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;
    }
}
