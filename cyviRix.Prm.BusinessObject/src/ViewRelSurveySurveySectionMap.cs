namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
    using System.Xml;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;
    

    /// <summary> Class represents the Map for 'ViewRelSurveySurveySection'.</summary>
    /// <remarks> This class is generated. </remarks>
    [ExcludeFromCodeCoverage]
    public class ViewRelSurveySurveySectionMap : EntityMap {
        
        #region Constructor
        
    
        /// <summary> Entity Map constructor.</summary>
        public ViewRelSurveySurveySectionMap() {
        }

        #endregion Constructor

        /// <summary>Creates an EntityObjectList.</summary>
        /// <param name="list">An initial list of EntityObjects to put inside the EntityObjectList.</param>
        /// <returns>The created EntityObjectList or null if failed.</returns>
        public override IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list) {
            // A null list yields an empty typed list, never null, despite the return description.
            Neo.Framework.EntityObjectList<ViewRelSurveySurveySection> returnList = new Neo.Framework.EntityObjectList<ViewRelSurveySurveySection>();
            if (list != null) {
                // AddRange receives untyped IEntityObject items; each is expected to be a
                // ViewRelSurveySurveySection for this typed list.
                returnList.AddRange(list);
            }
            return returnList;
        }

        /// <summary>Gets the object type.</summary>
        public override Type ObjectType {
            get {
                return typeof(ViewRelSurveySurveySection);
            }

        }

        /// <summary>Gets the list type.</summary>
        public override Type ObjectTypeList {
            get {
                return typeof(Neo.Framework.EntityObjectList<ViewRelSurveySurveySection>);
            }
        }

        /// <summary>Gets the table name.</summary>
        public override string TableName {
            get {
                return "ViewRelSurveySurveySection";
            }
        }

        /// <summary>Gets the primary key column names.</summary>
        public override string[] PrimaryKeyColumns { 
            get {
                return pkcolumns;
            }
        }
        
        /// <summary>Gets the column names.</summary>
        public override string[] Columns {
            get {
                return columns;
            }
        }
        
        /// <summary>Gets the attribute names.</summary>
        public override string[] Attributes {
            get {
                return attributes;
            }
        }
        
        /// <summary>Gets the relation names.</summary>
        public override string[] Relations {
            get {
                return relations;
            }
        }
        
        /// <summary>Gets the large property names.</summary>
        public override string[] LargeProperties {
            get {
                return largeProperties;
            }
        }
        
        /// <summary>Gets the complete map of class names and the Xml columns used for their creation.</summary>
        public override IDictionary<object, Type> ClassMaps {
            get {
                return classMaps;
            }
        }

        /// <summary>Indicates whether this is a view.</summary>
        public override bool IsView {
            // The entity maps a view, so the framework treats it as a view and not a base table.
            get {
                return true;
            }
        }

        /// <summary>Indicates whether this is a udf view.</summary>
        public override bool IsUDFView {
            get {
                return false;
            }
        }

        /// <summary>Indicates whether update operation cannot be executed generated.</summary>
        /// <remarks> When true, update command cannot be generated.</remarks>
        public override bool CustomUpdateCommand {
             get { 
                return false;
            }
        }

        /// <summary>Indicates whether insert operation cannot be executed generated.</summary>
        /// <remarks> When true, insert command cannot be generated.</remarks>
        public override bool CustomInsertCommand {
             get { 
                return false;
            }
        }

        /// <summary>Indicates whether delete operation cannot be executed generated.</summary>
        /// <remarks> When true, delete command cannot be generated.</remarks>
        public override bool CustomDeleteCommand {
             get { 
                return false;
            }
        }
    
        /// <summary>Gets the database suffix.</summary>
        public override string DatabaseSuffix {
            get {
                // An empty suffix means the table name is used without any database suffix
                // appended.
                return "";
            }
        }

        /// <summary>Gets the classmap column. If none of the class attribute columns can be found, the class type from where the object is created cannot be determined.</summary>
        public override string ClassMapColumn {
            get {
                // No class map column exists, so every row is created as
                // ViewRelSurveySurveySection.
                return null;
            }
        }

        /// <summary>Gets the unique indexes. Only supported for Persistent Storage (Sqlite)</summary>
        public override string[] UniqueIndexes {
            get {
                return uniqueindexes;
            }
        }

        /// <summary>Gets the unique indexes. Only supported for Persistent Storage (Sqlite)</summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            // Returns null rather than an empty array, because uniqueindexes is empty and there is
            // no index to look up.
            return null;
        }

        /// <summary>Gets the extended properties dictionary for a table. Could contain things like "LockTableName" etc.
        /// </summary>
        public override StringDictionary ExtendedProperties {
            get {
                return extendedProperties;
            }
        }
        
        /// <summary>Gets a list of RelationInfo objects CreateRelation can serve.</summary>
        protected override IDictionary GetRelationInfos() {
            // Capacity zero: this entity declares no relations, consistent with the empty
            // relations array.
            IDictionary dict = new Hashtable(0);
            return dict;
        }

        /// <summary>Gets the Primary Key Initializer.</summary>
        /// <returns> Interface to new created implicite primary key.</returns>
        public override IPkInitializer GetPkInitializer() {
            // New keys are generated as fresh Guids, matching the Guid type of
            // RelSurveySurveySectionUid.
            return new Neo.Framework.NewGuidPkInitializer();
        }

        /// <summary>Adds the columns and the primary key of the entity to the table.</summary>
        /// <param name="table">Table receiving the schema.</param>
        protected override void WriteBasicSchema(DataTable table) {
            // Column order here follows the columns array; the key column is added first and later
            // set as the table primary key.
            DataColumn keyColumn = table.Columns.Add("RelSurveySurveySectionUid", typeof(System.Guid));
            keyColumn.Unique = true;
            table.Columns.Add("SurveyUid", typeof(System.Guid));
            table.Columns.Add("SurveySectionUid", typeof(System.Guid));
            table.Columns.Add("DisplayOrder", typeof(System.Int32));
            table.Columns.Add("SectionOptional", typeof(System.Boolean));
            // The four columns set AllowDBNull here are the ones IsDBNullValue, IsComplete and
            // IsRequired leave out.
            table.Columns.Add("LastModifiedByUid", typeof(System.Guid)).AllowDBNull = true;
            table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            table.Columns.Add("IsModified", typeof(System.Boolean)).AllowDBNull = true;
            table.Columns.Add("ExternalID", typeof(System.String)).AllowDBNull = true;
            table.Columns.Add("Inactive", typeof(System.Boolean));
            table.Columns.Add("Name", typeof(System.String));
            table.Columns.Add("Notes", typeof(System.String)).AllowDBNull = true;
            table.Columns.Add("SurveyName", typeof(System.String));
            // Setting PrimaryKey also forces the key column to be non-null and unique in the
            // DataTable.
            table.PrimaryKey = new DataColumn[] { table.Columns["RelSurveySurveySectionUid"] };
        }
        
        /// <summary>Gets a value indicating whether the specified column exists.</summary>
        public override bool HasColumn(string propName) {
            // Linear scan over thirteen names; comparison is ordinal and case-sensitive.
            foreach (string colName in Columns) {
                if (colName == propName) {
                    return true;
                }
            }
            return false;
        }

        /// <summary> Indicates whether the property after property name 'propName' is required and cannot be empty/null.</summary>
        /// <param name="propName">Name of the column.</param>
        /// <returns>true, if he property is required (cannot be null or empty), otherwise false.</returns>
        public override bool IsRequired(string propName) {
            // Must list the same columns as IsComplete and the non-nullable columns of
            // WriteBasicSchema.
            switch (propName) {
            
                case "RelSurveySurveySectionUid": return true;
                
                case "SurveyUid": return true;
                
                case "SurveySectionUid": return true;
                
                case "DisplayOrder": return true;
                
                case "SectionOptional": return true;
                
                case "LastModifiedDate": return true;
                
                case "Inactive": return true;
                
                case "Name": return true;
                
                case "SurveyName": return true;
                default: return false;
            }
        }
        
        /// <summary> Indicates whether the property 'propName' should be hidden from view or unbound control, if EntityObject property has DBNull value.</summary>
        public override bool IsHidden(string propName) {
            return false;
        }

        /// <summary> Indicates whether the property 'propName' is of type LargeProperty.</summary>
        public override bool IsLargeProperty(string propName) {
            return false;
        }

        /// <summary> Gets the Character Maximum Length for property 'propName'./summary>
        public override int GetPropertyMaxSize(string propName) {
            // -1 means no length limit applies; Notes is TEXT and so is not listed.
            switch (propName) {
            
                case "ExternalID": return 25;
                
                case "Name": return 100;
                
                case "SurveyName": return 100;
                // Returned for non-string columns and for unknown names alike.
                default: return -1;
            }
        }
        
        /// <summary> Gets the Numeric Scale for property 'propName'.</summary>
        public override int GetPropertyScale(string propName) {
            switch (propName) {
                    default: return -1;
            }
        }

        /// <summary> Gets the Numeric Precision for property 'propName'.</summary>
        public override int GetPropertyPrecision(string propName) {
            switch (propName) {
                
                // Precision 10 covers the ten digits of a 32-bit int, whose maximum is 2147483647.
                case "DisplayOrder": return 10;
                default: return -1;
            }
        }

        /// <summary> Gets the DateTime behavior for property 'propName'.</summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch (propName) {
            
                // LastModifiedDate is the only column flagged as a modification timestamp.
                case "LastModifiedDate": return DateTimeBehavior.None;
                default: return DateTimeBehavior.None;
            }        
        }

        /// <summary> Indicates whether the property 'propName' is a a hierarchy node.</summary>
        public override bool? IsHierarchyNodeProperty(string propName) {
            return null;
        }
        
        /// <summary> Indicates whether the property 'propName' is a column holding the ObjectKind for the current object.</summary>
        public override bool? IsClassAttribute(string propName) {
            return null;
        }

        /// <summary> Indicates whether the property 'propName' is a column holding the Parent Node ObjectKind for the current object.</summary>
        public override bool? IsParentClassAttribute(string propName) {
            return null;
        }

        /// <summary> Indicates whether null value columns should be written as attributes into the Xml.</summary>
        public override bool WriteNullValueColumnsAsAttributes {
            get {
                return false;
            }
        }

        /// <summary> Gets the SQL datatype for property 'propName'.</summary>
        public override string GetPropertyTypeName(string propName) {
            switch (propName) { 
                
                case "RelSurveySurveySectionUid": return "UNIQUEIDENTIFIER";
                
                case "SurveyUid": return "UNIQUEIDENTIFIER";
                
                case "SurveySectionUid": return "UNIQUEIDENTIFIER";
                
                case "DisplayOrder": return "INTEGER";
                
                case "SectionOptional": return "BIT";
                
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                
                case "LastModifiedDate": return "DATETIME";
                
                case "IsModified": return "BIT";
                
                case "ExternalID": return "VARCHAR";
                
                case "Inactive": return "BIT";
                
                case "Name": return "VARCHAR";
                
                case "Notes": return "TEXT";
                
                case "SurveyName": return "VARCHAR";
                // Unlike most lookups here, an unknown name throws instead of returning a default.
                default: throw new System.ApplicationException ("Unable to find property " + propName);
            }
        }

        /// <summary>Gets the PropertyType for the 'propName'.</summary>
        public override Type GetPropertyType(string propName) {
            switch (propName) {
                
                case "RelSurveySurveySectionUid": return typeof(System.Guid);
                
                case "SurveyUid": return typeof(System.Guid);
                
                case "SurveySectionUid": return typeof(System.Guid);
                
                case "DisplayOrder": return typeof(System.Int32);
                
                case "SectionOptional": return typeof(System.Boolean);
                
                // LastModifiedByUid and IsModified report their underlying type, not the nullable
                // wrapper their properties return.
                case "LastModifiedByUid": return typeof(System.Guid);
                
                case "LastModifiedDate": return typeof(System.DateTime);
                
                case "IsModified": return typeof(System.Boolean);
                
                case "ExternalID": return typeof(System.String);
                
                case "Inactive": return typeof(System.Boolean);
                
                case "Name": return typeof(System.String);
                
                case "Notes": return typeof(System.String);
                
                case "SurveyName": return typeof(System.String);
                default: return base.GetPropertyType(propName);
            }
        }

        /// <summary> Gets the SchemaSource for the Columns and the Size of the SchemaSource table.
        /// The SchemaSource table represents a Reference.</summary>
        /// <remarks>This is used for Properties of type Value or Enum.</remarks>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
            return null;
        }

        /// <summary> Gets the Xml root name for the Xml created for a property of type IContainer.
        /// Children of IContainer properties get this root name, not their class name. </summary>
        public override string GetXmlPropertyRootName(string propName) {
            // No property of this entity is an IContainer, so every name throws.
            throw new ApplicationException("Unable to find property " + propName);
        }
        
        #region Constants
        /// <summary> Properties names of the columns for NEO to store the object in a database table.</summary>
        private static readonly string[] pkcolumns = new string[] {
                "RelSurveySurveySectionUid"
                };

        /// <summary> Column names used for creating the database on persistent storage.</summary>
        private static readonly string[] columns = new string[] {
                "RelSurveySurveySectionUid",  // 0
                "SurveyUid",  // 1
                "SurveySectionUid",  // 2
                "DisplayOrder",  // 3
                "SectionOptional",  // 4
                "LastModifiedByUid",  // 5
                "LastModifiedDate",  // 6
                "IsModified",  // 7
                "ExternalID",  // 8
                "Inactive",  // 9
                "Name",  // 10
                "Notes",  // 11
                "SurveyName" // 12
                };

        /// <summary> Property names of the Xml serialization attributes.</summary>
        private static readonly string[] attributes = new string[] {
                "RelSurveySurveySectionUid",  // 0
                "SurveyUid",  // 1
                "SurveySectionUid",  // 2
                "DisplayOrder",  // 3
                "SectionOptional",  // 4
                "LastModifiedByUid",  // 5
                "LastModifiedDate",  // 6
                "IsModified",  // 7
                "ExternalID",  // 8
                "Inactive",  // 9
                "Name",  // 10
                "Notes",  // 11
                "SurveyName" // 12
                };

        /// <summary> Property names of the EntityObject children prepared for serialization.</summary>
        private static readonly string[] relations = new string[] {
                    };

        /// <summary>
        /// Empty: no unique indexes are declared, so GetUniqueIndexColumns has nothing to return.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {
                };
        /// <summary> Large Property names.</summary>
        private static readonly string[] largeProperties = new string[] {
                    };

        /// <summary>Dictionary for extended properties.</summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        
        /// <summary>Private class map.</summary>
        private static readonly IDictionary<object, System.Type> classMaps = null;
        #endregion Constants
    }
}
