/*
 * Describes how PatientCP_CareTeam maps to the PatientCP_CareTeam table: its Guid key, eight
 * columns, four foreign-key links, and the type, requiredness and date handling of each column.
 * Static arrays back the column, attribute and relation lists, and switch-based methods answer per
 * property name. The same four links are written out three times, in GetRelationInfos,
 * WriteRelations and GetPropertyRelationInfo, so a change to one must be made in all three.
 * WriteBasicSchema builds the DataTable columns and primary key, and WriteRelations then links
 * that table to any parent tables already in the same DataSet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
	using System.Windows.Forms.Design;

    /// <summary>
    /// Class that represents a table map
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PatientCP_CareTeamMap : EntityMap
    {
        public PatientCP_CareTeamMap() {
        }
        /// <summary>
        /// Holds one column, so every key array used for this entity has length one.
        /// </summary>
        private static readonly string[] pkcolumns =  new string[] {"PatientCP_CareTeamUid"};
        /// <summary>
        /// Returns the static array itself, not a copy, so every caller and every instance shares
        /// it; the other array properties below work the same way.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get {
                return pkcolumns;
            }
        }
        
		public override IDictionary<Object, Type> ClassMaps {
			get {
				// classMaps is a static field set to null, so this always returns null.
				return classMaps;
			}
		}
        
        /// <summary>
        /// Always returns a new typed list; a null input yields an empty list, not null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            EntityObjectList<PatientCP_CareTeam> entityList = new EntityObjectList<PatientCP_CareTeam>();
            if( list != null ) {
                ((EntityObjectCollection<PatientCP_CareTeam>)entityList).AddRange(list);
            }
            return entityList;
        }
        
        /// <summary>
        /// Spelling and order must match attributes, WriteBasicSchema and the property switches;
        /// HasColumn searches this array.
        /// </summary>
        private static readonly string[] columns = new string[] {"PatientCP_CareTeamUid", "PatientCP_CarePlanUid", "ProviderUid", "UserUid", "PersonContactUid", "Notes", "LastModifiedByUid", "LastModifiedDate"};
        public override string[] Columns {
            get {
                return columns;
            }
        }        

        /// <summary>
        /// Same names in the same order as columns, so each property name equals its column name.
        /// </summary>
        private static readonly string[] attributes = new string[] {"PatientCP_CareTeamUid", "PatientCP_CarePlanUid", "ProviderUid", "UserUid", "PersonContactUid", "Notes", "LastModifiedByUid", "LastModifiedDate"};
        public override string[] Attributes {
            get {
                return attributes;
            }
        }

        /// <summary>
        /// These names are the keys that GetRelationInfos uses.
        /// </summary>
        private static readonly string[] relations = new string[] {"PatientCP_CarePlan", "PersonContact", "Provider", "User"};
        public override string[] Relations {
            get {
                return relations;
            }
        }      
        
        /// <summary>
        /// Lists no unique indexes beyond the key, and GetUniqueIndexColumns returns null for any
        /// index name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] { };
        public override string[] UniqueIndexes {
            get {
                return uniqueindexes;
            }
        }
        
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			return null;
		}

        private static readonly string[] largeProperties = new string[] { };
        public override string[] LargeProperties {
            get {
                return largeProperties;
            }
        } 
        
        /// <summary>
        /// Because the field is static, one empty dictionary is shared by every instance.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        public override StringDictionary ExtendedProperties {
            get {
                return extendedProperties;
            }
        }
        
        public override Type ObjectType
        {
            get {
                return typeof(PatientCP_CareTeam);
            }
        } 
        public override Type ObjectTypeList
        {
            get {
                return typeof(EntityObjectList<PatientCP_CareTeam>);
            }
        }
        
        public override string TableName
        {
            get {
                return "PatientCP_CareTeam";
            }
        }
        public override bool IsView
        {
            get {
                return false;
            }
        }
        public override bool IsUDFView
        {
            get {
                return false;
            }
        }
        public override bool CustomUpdateCommand
        {
            get {
                return false;
            }
        }
        public override bool CustomInsertCommand
        {
            get {
                return false;
            }
        }
        public override bool CustomDeleteCommand
        {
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
        public override string ClassMapColumn
        {
            get {
                return null;
            }
        }
        
        protected override IDictionary GetRelationInfos() {
            // A capacity of four matches the four links added below.
            IDictionary relInfos = new Hashtable(4);
            
            // The fourth and fifth arguments match the parent and child columns that
            // WriteRelations uses for the same link, here PatientCP_CarePlan.PatientCP_CarePlanUid
            // to PatientCP_CareTeam.PatientCP_CarePlanUid.
            relInfos.Add("PatientCP_CarePlan", new RelationInfo(Factory, typeof(PatientCP_CarePlan), typeof(PatientCP_CareTeam), "PatientCP_CarePlanUid", "PatientCP_CarePlanUid" ));
            
            relInfos.Add("PersonContact", new RelationInfo(Factory, typeof(PersonContact), typeof(PatientCP_CareTeam), "PersonContactUid", "PersonContactUid" ));
            
            // Provider and User match on the parent's PersonUid column, not on a column named like
            // the foreign key; the User link points at type UserPRM.
            relInfos.Add("Provider", new RelationInfo(Factory, typeof(Provider), typeof(PatientCP_CareTeam), "PersonUid", "ProviderUid" ));
            
            relInfos.Add("User", new RelationInfo(Factory, typeof(UserPRM), typeof(PatientCP_CareTeam), "PersonUid", "UserUid" ));
            return relInfos;
        }
        
        public override IPkInitializer GetPkInitializer()
        {
            // New objects get their PatientCP_CareTeamUid from NewGuidPkInitializer, which matches
            // the Guid key type.
            return new NewGuidPkInitializer();
        }
        
        protected override void WriteBasicSchema(DataTable table) {
            DataColumn column;    
            // The key column is marked unique here and becomes the table's primary key at the end
            // of the method.
            column = table.Columns.Add("PatientCP_CareTeamUid", typeof(System.Guid)); column.Unique = true;
            // The three columns that get no AllowDBNull line are the same three that IsRequired
            // reports as required.
            column = table.Columns.Add("PatientCP_CarePlanUid", typeof(System.Guid)); 
            column = table.Columns.Add("ProviderUid", typeof(System.Guid)); column.AllowDBNull = true;
            column = table.Columns.Add("UserUid", typeof(System.Guid)); column.AllowDBNull = true;
            column = table.Columns.Add("PersonContactUid", typeof(System.Guid)); column.AllowDBNull = true;
            column = table.Columns.Add("Notes", typeof(System.String)); column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            table.PrimaryKey = new DataColumn[] {table.Columns["PatientCP_CareTeamUid"]};
        }
        
        protected override void WriteRelations(DataTable table) {
            DataRelation relation;
            // Each block runs only if no relation of that name is in the DataSet yet and the
            // parent table is present. A repeat call therefore adds nothing, and a missing parent
            // table is skipped without an exception.
            if( table.DataSet.Relations["PatientCP_CarePlan*PatientCP_CareTeam.PatientCP_CarePlanUid"] == null  && table.DataSet.Tables.Contains("PatientCP_CarePlan") )
			{
				relation = table.DataSet.Relations.Add("PatientCP_CarePlan*PatientCP_CareTeam.PatientCP_CarePlanUid", table.DataSet.Tables["PatientCP_CarePlan"].Columns["PatientCP_CarePlanUid"], table.DataSet.Tables["PatientCP_CareTeam"].Columns["PatientCP_CarePlanUid"]);
				// With a cascade delete, removing a care plan row from the DataSet also removes
				// its care team rows; changes to the parent key are not passed on.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
            if( table.DataSet.Relations["PersonContact*PatientCP_CareTeam.PersonContactUid"] == null  && table.DataSet.Tables.Contains("PersonContact") )
			{
				relation = table.DataSet.Relations.Add("PersonContact*PatientCP_CareTeam.PersonContactUid", table.DataSet.Tables["PersonContact"].Columns["PersonContactUid"], table.DataSet.Tables["PatientCP_CareTeam"].Columns["PersonContactUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Unlike the care plan link, deleting a contact row does not cascade to care team
				// rows; the Provider and UserPRM blocks behave the same way.
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
            if( table.DataSet.Relations["Provider*PatientCP_CareTeam.ProviderUid"] == null  && table.DataSet.Tables.Contains("Provider") )
			{
				relation = table.DataSet.Relations.Add("Provider*PatientCP_CareTeam.ProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["PatientCP_CareTeam"].Columns["ProviderUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
            // This relation is named after the UserPRM table, while Relations and GetRelationInfos
            // call the same link User.
            if( table.DataSet.Relations["UserPRM*PatientCP_CareTeam.UserUid"] == null  && table.DataSet.Tables.Contains("UserPRM") )
			{
				// The parent column is UserPRM.PersonUid, matching the User entry in
				// GetRelationInfos.
				relation = table.DataSet.Relations.Add("UserPRM*PatientCP_CareTeam.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["PatientCP_CareTeam"].Columns["UserUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
        }
        
        public override bool HasColumn(string propName) {
            // A linear, case-sensitive search over exact column names: "Notes" returns true, while
            // "notes" returns false.
            foreach( string col in columns ) {
                if( col == propName ) return true;
            }
            return false;
        }
        
        public override bool IsRequired(string propName) {
            // Only the key, the care plan link and LastModifiedDate are required; every other
            // name, including unknown ones, returns false.
            switch(propName) {
                case "PatientCP_CareTeamUid": return true;
                case "PatientCP_CarePlanUid": return true;
                case "LastModifiedDate": return true;
                default: return false;
            }
        }
        
        /// <summary>
        /// No property is hidden, and no property is large (see IsLargeProperty); both return false
        /// for any name.
        /// </summary>
        public override bool IsHidden(string propName) {
            switch(propName) {
                default: return false;
            }
        }

        public override bool IsLargeProperty(string propName) {
            switch(propName) {
                default: return false;
            }
        }
        
        /// <summary>
        /// No size limit is recorded for any property, Notes included: every name, known or not,
        /// gets -1, and scale and precision below do the same.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch(propName) {
                default: return -1;
            }
        }
        
        public override int GetPropertyScale(string propName) {
            switch(propName) {
                default: return -1;
            }
        }
        
        public override int GetPropertyPrecision(string propName) {
            switch(propName) {
                default: return -1;
            }
        }
        
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch(propName) {
                // Only LastModifiedDate is tagged Utc; any other name returns None.
                case "LastModifiedDate": return DateTimeBehavior.Utc;
                default: return DateTimeBehavior.None;
            }
        }
        
        /// <summary>
        /// Unknown names throw ApplicationException here, whereas GetPropertyType hands them to the
        /// base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch(propName) {
                case "PatientCP_CareTeamUid": return "UNIQUEIDENTIFIER"; 
                case "PatientCP_CarePlanUid": return "UNIQUEIDENTIFIER"; 
                case "ProviderUid": return "UNIQUEIDENTIFIER"; 
                case "UserUid": return "UNIQUEIDENTIFIER"; 
                case "PersonContactUid": return "UNIQUEIDENTIFIER"; 
                case "Notes": return "TEXT";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER"; 
                case "LastModifiedDate": return "DATETIME";
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }
        
        public override Type GetPropertyType(string propName) {
            switch(propName) {
                case "PatientCP_CareTeamUid": return typeof(Guid); 
                case "PatientCP_CarePlanUid": return typeof(Guid); 
                case "ProviderUid": return typeof(Guid); 
                case "UserUid": return typeof(Guid); 
                case "PersonContactUid": return typeof(Guid); 
                case "Notes": return typeof(String);
                case "LastModifiedByUid": return typeof(Guid); 
                case "LastModifiedDate": return typeof(DateTime);
                // Names not listed fall through to the base EntityMap lookup instead of throwing.
                default: return base.GetPropertyType(propName);
            }
        }
        
        public override RelationInfo GetPropertyRelationInfo(string propName)
        { 
            // Builds a new RelationInfo on every call, with the same arguments as GetRelationInfos
            // but keyed by the foreign-key column name instead of the relation name.
            switch(propName) {
                case "PatientCP_CarePlanUid": return new RelationInfo(Factory, typeof(PatientCP_CarePlan), typeof(PatientCP_CareTeam), "PatientCP_CarePlanUid", "PatientCP_CarePlanUid");
                case "PersonContactUid": return new RelationInfo(Factory, typeof(PersonContact), typeof(PatientCP_CareTeam), "PersonContactUid", "PersonContactUid");
                case "ProviderUid": return new RelationInfo(Factory, typeof(Provider), typeof(PatientCP_CareTeam), "PersonUid", "ProviderUid");
                case "UserUid": return new RelationInfo(Factory, typeof(UserPRM), typeof(PatientCP_CareTeam), "PersonUid", "UserUid");
                // The key, Notes and the two LastModified columns have no link and return null, as
                // do unknown names.
                default: 
					return null;
            }
        }
        
        public override string GetXmlPropertyRootName(string propName) {
            // No cases are listed, so this throws ApplicationException for every property name.
            switch(propName) {
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }
                
        private static readonly IDictionary<Object, Type> classMaps = null;
      }
}
