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
    

    /// <summary> Class represents the Map for 'ViewRemarkAccountResponsibleParty'.</summary>
    /// <remarks> This class is generated. </remarks>
    [ExcludeFromCodeCoverage]
    public class ViewRemarkAccountResponsiblePartyMap : EntityMap {
        
        #region Constructor
        
    
        /// <summary> Entity Map constructor.</summary>
        public ViewRemarkAccountResponsiblePartyMap() {
        }

        #endregion Constructor

        /// <summary>Creates an EntityObjectList.</summary>
        /// <param name="list">An initial list of EntityObjects to put inside the EntityObjectList.</param>
        /// <returns>The created EntityObjectList or null if failed.</returns>
        public override IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list) {
            // A null list gives an empty typed list, never null.
            Neo.Framework.EntityObjectList<ViewRemarkAccountResponsibleParty> returnList = new Neo.Framework.EntityObjectList<ViewRemarkAccountResponsibleParty>();
            if (list != null) {
                returnList.AddRange(list);
            }
            return returnList;
        }

        /// <summary>Gets the object type.</summary>
        public override Type ObjectType {
            get {
                return typeof(ViewRemarkAccountResponsibleParty);
            }

        }

        /// <summary>Gets the list type.</summary>
        public override Type ObjectTypeList {
            get {
                return typeof(Neo.Framework.EntityObjectList<ViewRemarkAccountResponsibleParty>);
            }
        }

        /// <summary>Gets the table name.</summary>
        public override string TableName {
            get {
                return "ViewRemarkAccountResponsibleParty";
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
                return "";
            }
        }

        /// <summary>Gets the classmap column. If none of the class attribute columns can be found, the class type from where the object is created cannot be determined.</summary>
        public override string ClassMapColumn {
            get {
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
            // No relations are defined for this entity; the empty relations array agrees.
            IDictionary dict = new Hashtable(0);
            return dict;
        }

        /// <summary>Gets the Primary Key Initializer.</summary>
        /// <returns> Interface to new created implicite primary key.</returns>
        public override IPkInitializer GetPkInitializer() {
            // New keys are fresh Guids, matching the Guid PK column.
            return new Neo.Framework.NewGuidPkInitializer();
        }

        /// <summary>Adds the columns and the primary key of the entity to the table.</summary>
        /// <param name="table">Table receiving the schema.</param>
        protected override void WriteBasicSchema(DataTable table) {
            // PK is marked unique but also allows DBNull; a DataTable unique constraint permits
            // repeated DBNull values.
            DataColumn keyColumn = table.Columns.Add("PK", typeof(System.Guid));
            keyColumn.Unique = true;
            // AllowDBNull is set before and after PrimaryKey, because assigning PrimaryKey forces
            // AllowDBNull to false.
            keyColumn.AllowDBNull = true;
            table.Columns.Add("RemarkUid", typeof(System.Guid));
            // ResponsiblePersonUid may be DBNull, so it is left out of IsRequired and IsComplete.
            table.Columns.Add("ResponsiblePersonUid", typeof(System.Guid)).AllowDBNull = true;
            table.Columns.Add("OwnerUid", typeof(System.Guid));
            // Inactive keeps the default AllowDBNull of true in the DataTable, yet IsRequired and
            // IsComplete treat it as mandatory.
            table.Columns.Add("Inactive", typeof(System.Boolean));
            table.PrimaryKey = new DataColumn[] { table.Columns["PK"] };
            // Restores nullability on PK after PrimaryKey cleared it; moving this above the
            // PrimaryKey assignment would lose it.
            table.Columns["PK"].AllowDBNull = true;
        }
        
        /// <summary>Gets a value indicating whether the specified column exists.</summary>
        public override bool HasColumn(string propName) {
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
            // Must match IsComplete: RemarkUid, OwnerUid and Inactive only.
            switch (propName) {
            
                case "RemarkUid": return true;
                
                case "OwnerUid": return true;
                
                case "Inactive": return true;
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
            // No string columns exist, so every name gets -1, meaning no length limit.
            switch (propName) {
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
                    default: return -1;
            }
        }

        /// <summary> Gets the DateTime behavior for property 'propName'.</summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            // No column carries a modification or creation timestamp behaviour.
            switch (propName) {
            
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
                
                case "PK": return "UNIQUEIDENTIFIER";
                
                case "RemarkUid": return "UNIQUEIDENTIFIER";
                
                case "ResponsiblePersonUid": return "UNIQUEIDENTIFIER";
                
                case "OwnerUid": return "UNIQUEIDENTIFIER";
                
                case "Inactive": return "BIT";
                // An unknown name throws rather than returning a default.
                default: throw new System.ApplicationException ("Unable to find property " + propName);
            }
        }

        /// <summary>Gets the PropertyType for the 'propName'.</summary>
        public override Type GetPropertyType(string propName) {
            switch (propName) {
                
                case "PK": return typeof(System.Guid);
                
                case "RemarkUid": return typeof(System.Guid);
                
                case "ResponsiblePersonUid": return typeof(System.Guid);
                
                case "OwnerUid": return typeof(System.Guid);
                
                case "Inactive": return typeof(System.Boolean);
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
            // No IContainer properties exist, so every name throws.
            throw new ApplicationException("Unable to find property " + propName);
        }
        
        #region Constants
        /// <summary> Properties names of the columns for NEO to store the object in a database table.</summary>
        private static readonly string[] pkcolumns = new string[] {
                "PK"
                };

        /// <summary> Column names used for creating the database on persistent storage.</summary>
        private static readonly string[] columns = new string[] {
                "PK",  // 0
                "RemarkUid",  // 1
                "ResponsiblePersonUid",  // 2
                "OwnerUid",  // 3
                "Inactive" // 4
                };

        /// <summary> Property names of the Xml serialization attributes.</summary>
        private static readonly string[] attributes = new string[] {
                "PK",  // 0
                "RemarkUid",  // 1
                "ResponsiblePersonUid",  // 2
                "OwnerUid",  // 3
                "Inactive" // 4
                };

        /// <summary> Property names of the EntityObject children prepared for serialization.</summary>
        private static readonly string[] relations = new string[] {
                    };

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
