using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject {

  /// <summary>
  /// Map for table ListFaxCoverSheet.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListFaxCoverSheetMap : EntityMap {

        /// <summary>
        /// Implements the EntityMap.CreateEntityList as EntityObjectList.
        /// </summary>
        /// <param name="list">Elements with which the list is to be initialized.</param>
        /// <returns>An instance of Neo.Framework.EntityObjectList.</returns>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            EntityObjectList<ListFaxCoverSheet> entityList = new EntityObjectList<ListFaxCoverSheet>();
            // A null source gives an empty list rather than an exception.
            if (list != null) entityList.AddRange(list);
            return entityList;
        }

    /// <summary>
    /// The type of the object.
    /// </summary>
    public override Type ObjectType {
        get {
            return typeof(ListFaxCoverSheet);
        }
    }

    /// <summary>
    /// The type of the object list.
    /// </summary>
    public override Type ObjectTypeList {
        get {
            return typeof(EntityObjectList<ListFaxCoverSheet>);
        }
    }

    /// <summary>
    /// The table/view name for this object.
    /// </summary>
    public override string TableName {
        get {
            return "ListFaxCoverSheet";
        }
    }

    /// <summary>
    /// A list of strings, which give the names of the columns that constitute the primary key in the order in which the primary key is defined.
    /// If the table does not have any primary key constraint, an empty array will be returned.
    /// </summary>
    public override string[] PrimaryKeyColumns {
        get {
            // The key is one column; GetPkInitializer fills it with a new Guid.
            return pkcolumns;
        }
    }

    /// <summary>
    /// A list of strings, which give the column names of the table corresponding to this class.
    /// </summary>
    public override string[] Columns {
        get {
            return columns;
        }
    }

    /// <summary>
    /// A list of strings, which give the attributes of this object.
    /// </summary>
    public override string[] Attributes {
        get {
            return attributes;
        }
    }

    /// <summary>
    /// A list of strings, which give the relations of this object.
    /// </summary>
    public override string[] Relations {
        get {
            return relations;
        }
    }

    /// <summary>
    /// A list of strings, which give the properties that are considered large.
    /// Large properties are not fetched by default and need to be fetched on demand.
    /// </summary>
    public override string[] LargeProperties {
        get {
            return largeProperties;
        }
    }

        /// <summary>
        /// A dictionary of IMAP factories for the classes, which extend this object.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps {
            get {
                return classMaps;
            }
        }

    /// <summary>
    /// Defines whether this object represents a view.
    /// </summary>
    public override bool IsView {
        get {
            return false;
        }
    }

    /// <summary>
    /// Defines whether this object represents a User Defined table/view.
    /// </summary>
    public override bool IsUDFView {
        get {
            return false;
        }
    }

    /// <summary>
    /// Defines whether this object has a custom update database command specified.
    /// </summary>
    public override bool CustomUpdateCommand {
        get {
            return false;
        }
    }

    /// <summary>
    /// Defines whether this object has a custom insert database command specified.
    /// </summary>
    public override bool CustomInsertCommand {
        get {
            return false;
        }
    }

    /// <summary>
    /// Defines whether this object has a custom delete database command specified.
    /// </summary>
    public override bool CustomDeleteCommand {
        get {
            return false;
        }
    }

    /// <summary>
    /// Defines the Database Name Suffix for this object.
    /// </summary>
    public override string DatabaseSuffix {
        get {
            // An empty suffix means the table is addressed by its plain name.
            return "";
        }
    }

    /// <summary>
    /// Defines the name of the column, if any, whose value gets mapped to the corresponding class map in the classMaps property.
    /// When this property is null, class maps will be evaluated based on the TableName.
    /// </summary>
    public override string ClassMapColumn {
        get {
            // With no class map column, class maps are resolved from TableName. classMaps is null,
            // so no subclasses are mapped.
            return null;
        }
    }

    /// <summary>
    /// Names of all the unique indexes specified for this object.
    /// If the index were non-unique, it would be returned in the Attributes property as a property.
    /// </summary>
    public override string[] UniqueIndexes {
        get {
            return uniqueindexes;
        }
    }

    /// <summary>
    /// Gets the indexed columns in the specified unique index.
    /// </summary>
    /// <param name="uniqueIndex">The name of the unique index.</param>
    /// <returns>An array of column names that comprise the specified unique index.</returns>
    public override string[] GetUniqueIndexColumns(string uniqueIndex) {
        // The map declares no unique indexes, so every name gives null and not an array.
        return null;
    }

    /// <summary>
    /// Gets the extended properties of an object, if any.
    /// </summary>
    public override StringDictionary ExtendedProperties {
        get {
            return extendedProperties;
        }
    }

        /// <summary>
        /// Builds a dynamic list of Relation Infos.
        /// </summary>
        /// <remarks>
        /// This method needs to be overridden by database maps, which require one or more of its relations
        /// to be initialized dynamically.
        /// </remarks>
        /// <returns>A dictionaty of all relation infos defined in this map.</returns>
        protected override IDictionary GetRelationInfos()  {
            // The dictionary is sized for the single relation it holds.
            IDictionary dict = new Hashtable(1);
            // Relation(s) for table ListFaxCoverSheet.
            dict.Add("FaxCoverSheetItemFaxCoverSheet", new RelationInfo(Factory, typeof(ListFaxCoverSheet), typeof(FaxCoverSheetItem), "FaxCoverSheetUid", "FaxCoverSheetUid", Rule.None, Rule.Cascade));
            return dict;
        }

        /// <summary>
        /// Gets the initializer that assigns a new Guid to the primary key.
        /// </summary>
        /// <returns>An instance of NewGuidPkInitializer.</returns>
        public override IPkInitializer GetPkInitializer() {
            // This is the second place a new Guid key is made; the constructor also sets one when
            // the key is still DBNull.
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// This method builds a basic schema from the map, so as to be able to create a Data Set.
        /// </summary>
        /// <remarks>
        /// This method will be called only once when the schema of the data set is being built.
        /// It must not have any dependancy on the database.
        /// It is possible that more tables will be added into the table from other maps.
        /// </remarks>
        /// <param name="table">The table to which this map corresponds.</param>
        protected override void WriteBasicSchema(DataTable table) {
            DataColumn col;
                // Columns with no AllowDBNull line keep the DataColumn default of true. Required
                // columns are enforced by IsComplete, not by the schema.
                col = table.Columns.Add("FaxCoverSheetUid", typeof(System.Guid));
                col.Unique = true;
                col = table.Columns.Add("ExternalID", typeof(System.String));
                col.AllowDBNull = true;
                col = table.Columns.Add("Name", typeof(System.String));
                col = table.Columns.Add("DocType", typeof(System.String));
                col.AllowDBNull = true;
                col = table.Columns.Add("DocName", typeof(System.String));
                col.AllowDBNull = true;
                col = table.Columns.Add("DocData", typeof(System.Byte[]));
                col.AllowDBNull = true;
                col = table.Columns.Add("Notes", typeof(System.String));
                col.AllowDBNull = true;
                col = table.Columns.Add("Inactive", typeof(System.Boolean));
                col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
                col.AllowDBNull = true;
                col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
                col = table.Columns.Add("UserDefined", typeof(System.Int16));
            // The primary key has to be set after the key column is added, because it refers to
            // that DataColumn.
            table.PrimaryKey = new DataColumn[] {table.Columns["FaxCoverSheetUid"]};
        }

        /// <summary>
        /// This method adds the relations to the Data Set.
        /// </summary>
        /// <param name="table">The Data Set to which the relations are to be added.</param>
        protected override void WriteRelations(DataTable table) {
            // Relation(s) for ListFaxCoverSheet.
            if(table.DataSet.Relations["ListFaxCoverSheet*FaxCoverSheetItem.FaxCoverSheetUid"] == null &&
                table.DataSet.Tables.Contains("FaxCoverSheetItem")) {
                DataRelation relation = table.DataSet.Relations.Add("ListFaxCoverSheet*FaxCoverSheetItem.FaxCoverSheetUid", 
                    table.DataSet.Tables["ListFaxCoverSheet"].Columns["FaxCoverSheetUid"],
                    table.DataSet.Tables["FaxCoverSheetItem"].Columns["FaxCoverSheetUid"]);
                // These rules must match the Rule.None and Rule.Cascade passed in GetRelationInfos
                // and in the constructor. Deleting a cover sheet removes its items, and key
                // changes are not passed on.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }

        /// <summary>
        /// This method checks if a column with the specified name exists in the database.
        /// </summary>
        /// <returns>Returns true if a column by the given name exists; false otherwise.</returns>
        public override bool HasColumn(string propName) {
            // The match is exact and case sensitive.
            foreach(string s in columns) {
                if(s == propName) return true;
            }
            return false;
        }

        /// <summary>
        /// This method checks if the property is mandatory.
        /// </summary>
        /// <returns>Returns true if the object without the property cannot be complete.</returns>
        public override bool IsRequired(string propName) {
            switch(propName) {
                case "FaxCoverSheetUid":
                    return true;
                case "Name":
                    return true;
                case "Inactive":
                    return true;
                // LastModifiedDate is required here but is not checked in IsComplete. Keep the two
                // in step when changing either one.
                case "LastModifiedDate":
                    return true;
                case "UserDefined":
                    return true;
            }
            return false;
        }

        /// <summary>
        /// This method checks if the specified property is hidden.
        /// </summary>
        /// <param name="propName">The name of the property to be checked.</param>
        /// <returns>Returns true if the property is hidden; false otherwise.</returns>
        public override bool IsHidden(string propName) {
            return false;
        }

        /// <summary>
        /// Determines whether a specified property is a large property.
        /// </summary>
        /// <param name="propName">Name of the property to be checked.</param>
        /// <returns>Returns true if the specified property is large.</returns>
        public override bool IsLargeProperty(string propName) {
            return false;
        }

        /// <summary>
        /// Gets the maximum size of the specified property, -1 if the size is not applicable to the property. 
        /// </summary>
        /// <param name="propName">The name of the property to be checked.</param>
        /// <returns>Returns the maximum size -1 if unspecified.</returns>
        public override int GetPropertyMaxSize(string propName) {
            switch(propName) {
                case "ExternalID":
                    // These are the VARCHAR lengths; Notes (TEXT) and DocData (VARBINARY) report
                    // no limit.
                    return 25;
                case "Name":
                    return 50;
                case "DocType":
                    return 10;
                case "DocName":
                    return 100;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Gets the scale of the specified property, -1 if the scale is not applicable to the property. 
        /// </summary>
        /// <param name="propName">The name of the property to be checked.</param>
        /// <returns>Returns the scale -1 if unspecified.</returns>
        public override int GetPropertyScale(string propName) {
            return -1;
        }

        /// <summary>
        /// Gets the precision of the specified property, -1 if the precision is not applicable to the property. 
        /// </summary>
        /// <param name="propName">The name of the property to be checked.</param>
        /// <returns>Returns the precision -1 if unspecified.</returns>
        public override int GetPropertyPrecision(string propName) {
            switch(propName) {
                case "UserDefined":
                    return 3;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Gets the DateTime behavior of the specified property. 
        /// </summary>
        /// <param name="propName">The name of the property to be checked.</param>
        /// <returns>Returns the DateTime behavior of the property.</returns>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch(propName) {
                case "LastModifiedDate":
                    // This matches the UTC storage the entity's LastModifiedDate accessors
                    // perform.
                    return DateTimeBehavior.None;
                default:
                    return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// This method returns the escaped type name for the specified property.
        /// </summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>The type name.</returns>
        public override string GetPropertyTypeName(string propName)  {
            switch(propName) {
                case "FaxCoverSheetUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Name":
                    return "VARCHAR";
                case "DocType":
                    return "VARCHAR";
                case "DocName":
                    return "VARCHAR";
                case "DocData":
                    return "VARBINARY";
                case "Notes":
                    return "TEXT";
                case "Inactive":
                    return "BIT";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                case "UserDefined":
                    // UserDefined is a TINYINT in the database but a short (Int16) in the schema
                    // and the entity.
                    return "TINYINT";
                default:
                    // Unknown names throw here, whereas GetPropertyType falls back to the base
                    // class.
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// This method returns the System Type for the specified property.
        /// </summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>The System.Type object.</returns>
        public override Type GetPropertyType(string propName)  {
            switch(propName) {
                case "FaxCoverSheetUid":
                    return typeof(Guid);
                case "ExternalID":
                    return typeof(String);
                case "Name":
                    return typeof(String);
                case "DocType":
                    return typeof(String);
                case "DocName":
                    return typeof(String);
                case "DocData":
                    return typeof(Byte[]);
                case "Notes":
                    return typeof(String);
                case "Inactive":
                    return typeof(Boolean);
                case "LastModifiedByUid":
                    return typeof(Guid);
                case "LastModifiedDate":
                    return typeof(DateTime);
                case "UserDefined":
                    return typeof(Int16);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// This method returns RelationInfo object for the specified property.
        /// </summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>The RelationInfo object.</returns>
        public override RelationInfo GetPropertyRelationInfo(string propName)  {
            return null;
        }

        /// <summary>
        /// This method returns the property root name (e.g name of the element that encapsulates all its parts) to be
        /// used for generating and reading schema from xml, as expected by the XmlSerializer.
        /// </summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>The XmlPropertyRootName.</returns>
        public override string GetXmlPropertyRootName(string propName)  {
            // No property of this table has an XML root, so every name throws.
            throw new ApplicationException("Unable to find property " + propName);
        }

        private readonly static string[] pkcolumns = new string[]{
                    "FaxCoverSheetUid"};
        private readonly static string[] columns = new string[]{
                    "FaxCoverSheetUid",
                    "ExternalID",
                    "Name",
                    "DocType",
                    "DocName",
                    "DocData",
                    "Notes",
                    "Inactive",
                    "LastModifiedByUid",
                    "LastModifiedDate",
                    "UserDefined"};
        /// <summary>
        /// This list matches columns: every column is exposed as an attribute.
        /// </summary>
        private readonly static string[] attributes = new string[]{
                    "FaxCoverSheetUid",
                    "ExternalID",
                    "Name",
                    "DocType",
                    "DocName",
                    "DocData",
                    "Notes",
                    "Inactive",
                    "LastModifiedByUid",
                    "LastModifiedDate",
                    "UserDefined"};
        private readonly static string[] relations = new string[]{
                    "FaxCoverSheetItemFaxCoverSheet"};
        private readonly static string[] uniqueindexes = new string[]{
                  };
        private readonly static string[] largeProperties = new string[]{
                  };
        private readonly static StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null means no subclass maps; ClassMaps hands this null straight to callers.
        /// </summary>
        private readonly static IDictionary<object, Type> classMaps = null;
    }
}
