namespace cyviRix.Prm.BusinessObject {
    using System;
    using Neo.Core;
    using Neo.Core.Util;
    using System.Collections.Generic;
    using Neo.Framework;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>
    /// Mapping and meta data for the ViewHL7ErrorMessage EntityObject.
    /// </summary>
    /// <seealso cref="ViewHL7ErrorMessage">ViewHL7ErrorMessage EntityObject</seealso>
    /// <seealso cref="Neo.Core.IEntityMap">EntityMap Interface</seealso>
    [ExcludeFromCodeCoverage()]
    public class ViewHL7ErrorMessageMap : EntityMap {

        /// <summary>
        /// Must list the same column as the PrimaryKey set in WriteBasicSchema and the single-Guid
        /// key used by the factory lookups.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
                "HL7MessageErrorUid"};

        /// <summary>
        /// Order here is the column order of the view; it matches the order in which
        /// WriteBasicSchema adds the columns.
        /// </summary>
        private static readonly string[] columns = new string[] {
                "HL7MessageErrorUid",
                "HL7PartnerUid",
                "PartnerName",
                "HL7PartnerMessageUid",
                "MessageType",
                "HL7MessageUid",
                "XmlMessage",
                "MessageStatus",
                "Error",
                "ErrorStatus",
                "ErrorCode",
                "MappingUid",
                "ActionTypeObjectUid",
                "LoggedTime"};

        /// <summary>
        /// Attributes and columns use identical names, so each property is read from the column of
        /// the same name.
        /// </summary>
        private static readonly string[] attributes = new string[] {
                "HL7MessageErrorUid",
                "HL7PartnerUid",
                "PartnerName",
                "HL7PartnerMessageUid",
                "MessageType",
                "HL7MessageUid",
                "XmlMessage",
                "MessageStatus",
                "Error",
                "ErrorStatus",
                "ErrorCode",
                "MappingUid",
                "ActionTypeObjectUid",
                "LoggedTime"};

        /// <summary>
        /// A view with no relations, so there are no relation properties and GetRelationInfos
        /// returns an empty table.
        /// </summary>
        private static readonly string[] relations = new string[0];

        private static readonly string[] uniqueindexes = new string[0];

        /// <summary>
        /// Empty, which agrees with IsLargeProperty always returning false; the TEXT columns are
        /// loaded together with the row.
        /// </summary>
        private static readonly string[] largeProperties = new string[0];

        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

        /// <summary>
        /// Left null together with a null ClassMapColumn, so every row becomes a
        /// ViewHL7ErrorMessage and no subtype is chosen per row.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        
        #region Primitives


        /// <summary>
        /// Returns a EntityObjectList of type ViewHL7ErrorMessage that implements
        /// IEntityObjectList. The elements contained in the input list are taken as the
        /// contents of the returned EntityObjectList.
        /// </summary>
        /// <param name="list">List of EntityObject's.</param>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            // A null input yields an empty list rather than an exception.
            EntityObjectList<ViewHL7ErrorMessage> newlist = new EntityObjectList<ViewHL7ErrorMessage>();
            if ((list != null)) {
                ((EntityObjectCollection<ViewHL7ErrorMessage>)(newlist)).AddRange(list);
            }
            return newlist;
        }

        /// <summary>
        /// Type of the managed EntityObject.
        /// </summary>
        public override Type ObjectType {
            get {
                return typeof(ViewHL7ErrorMessage);
            }
        }

        /// <summary>
        /// Type of the list for the managed EntityObject.
        /// </summary>
        public override Type ObjectTypeList {
            get {
                return typeof(EntityObjectList<ViewHL7ErrorMessage>);
            }
        }

        /// <summary>
        /// Name of the table or view in the database that the managed EntityObject uses to store it's data.
        /// </summary>
        public override string TableName {
            get {
                return "ViewHL7ErrorMessage";
            }
        }

        /// <summary>
        /// Array containing the table's primary key columns. These areused when instantiating the EntityObject with
        /// EntityBroker.GetObject(new object[]{3, "foo"}), which is equilivant to EntityBroker.GetObject(3, "foo").
        /// </summary>
        /// <seealso cref="EntityObject.EntityObject(DataRow,IObjectContext)">EntityObject Constructor</seealso>
        public override string[] PrimaryKeyColumns {
            get {
                return pkcolumns;
            }
        }

        /// <summary>
        /// Array containing the table's columns.
        /// </summary>
        public override string[] Columns {
            get {
                return columns;
            }
        }

        /// <summary>
        /// Array containing the managed EntityObject's properties.
        /// </summary>
        public override string[] Attributes {
            get {
                return attributes;
            }
        }

        /// <summary>
        /// Array containing the managed EntityObject's related ObjectRelation properties.
        /// </summary>
        public override string[] Relations {
            get {
                return relations;
            }
        }

        /// <summary>
        /// Array containing large properties. Normally property values are loaded into memory
        /// with the EntityObject when it is instantiated, but large properties are loaded on
        /// an as needed basis as a performance gain.
        /// </summary>
        /// <seealso cref="EntityObject.TouchLargeProperty()">EntityObject.TouchLargeProperty()</seealso>
        public override string[] LargeProperties {
            get {
                return largeProperties;
            }
        }

        /// <summary>
        /// Maps class types to different EntityObject types.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps {
            get {
                return classMaps;
            }
        }

        /// <summary>
        /// Indicates if the database object that the EntityObject is mapped to is a view.
        /// </summary>
        public override bool IsView {
            get {
                // Declared as a view, which is why the factory derives from ObjectFactoryView and
                // no custom insert, update or delete commands are set.
                return true;
            }
        }

        /// <summary>
        /// Indicates if the database view uses user defined functions and requires
        /// special handling when generating the dynamic SQL.
        /// </summary>
        public override bool IsUDFView {
            get {
                return false;
            }
        }

        /// <summary>
        /// Indicates if this EntityObject uses a custom update command.
        /// </summary>
        public override bool CustomUpdateCommand {
            get {
                return false;
            }
        }

        /// <summary>
        /// Indicates if this EntityObject uses a custom insert command.
        /// </summary>
        public override bool CustomInsertCommand {
            get {
                return false;
            }
        }

        /// <summary>
        /// Indicates if this EntityObject uses a custom delete command.
        /// </summary>
        public override bool CustomDeleteCommand {
            get {
                return false;
            }
        }

        /// <summary>
        /// Database suffix.
        /// </summary>
        public override string DatabaseSuffix {
            get {
                return "";
            }
        }

        /// <summary>
        /// Column in the table that the EntityObject class maps to another type of EntityObject.
        /// </summary>
        public override string ClassMapColumn {
            get {
                return null;
            }
        }

        /// <summary>
        /// Array used to hold names of unique indexes.
        /// </summary>
        public override string[] UniqueIndexes {
            get {
                return uniqueindexes;
            }
        }
        
        /// <summary>
        /// Method used to return columns that make up a unique index.
        /// This method is unimplemented when there are no unique indexes.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            // Always null because uniqueindexes is empty; callers must not rely on a column array
            // being returned.
            return null;
        }

        /// <summary>
        /// String dictionary used to hold any type of extended properities.
        /// </summary>
        public override System.Collections.Specialized.StringDictionary ExtendedProperties {
            get {
                return extendedProperties;
            }
        }

        protected override System.Collections.IDictionary GetRelationInfos() {
            // Capacity 0 matches the empty relations array.
            System.Collections.IDictionary relInfos = new System.Collections.Hashtable(0);
            return relInfos;
        }

        #region Primary Key Initializers
        /// <summary>
        /// Returns a new primary key initializer for the EntityObject.
        /// </summary>
        /// <remarks>
        /// Type NewGuidPkInitializer that will build an instance of IEntityObject.  
        /// When casting to type NewGuidPkInitializer other useful public
        /// methods become available.  Those methods are listed below.
        ///
        /// <code>
        /// // Example initializing an instance of ViewHL7ErrorMessage
        /// IEntityObject eo = ReferenceBroker.GetActiveObjectContext().EntityBroker.GetPkInitializer("ViewHL7ErrorMessage").Initialize();
        /// </code>
        /// </remarks>
        public override IPkInitializer GetPkInitializer() {
            // New keys would be fresh Guids, which fits the Guid type of HL7MessageErrorUid.
            return new NewGuidPkInitializer();
        }
        #endregion

        #endregion

        #region Schema
        protected override void WriteBasicSchema(DataTable table) {
            DataColumn col;
            col = table.Columns.Add("HL7MessageErrorUid", typeof(System.Guid));
            // Unique together with PrimaryKey below, so a DataTable that receives a duplicate
            // HL7MessageErrorUid raises a constraint error instead of holding two rows.
            col.Unique = true;
            // Columns with no AllowDBNull line keep the DataTable default; the required set is
            // enforced by IsRequired and IsComplete, not here.
            col = table.Columns.Add("HL7PartnerUid", typeof(System.Guid));
            col = table.Columns.Add("PartnerName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("HL7PartnerMessageUid", typeof(System.Guid));
            col = table.Columns.Add("MessageType", typeof(string));
            col = table.Columns.Add("HL7MessageUid", typeof(System.Guid));
            col = table.Columns.Add("XmlMessage", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("MessageStatus", typeof(int));
            col = table.Columns.Add("Error", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("ErrorStatus", typeof(int));
            col.AllowDBNull = true;
            col = table.Columns.Add("ErrorCode", typeof(int));
            col.AllowDBNull = true;
            col = table.Columns.Add("MappingUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("ActionTypeObjectUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("LoggedTime", typeof(System.DateTime));
            // Setting the primary key also makes the column non-nullable in the DataTable.
            table.PrimaryKey = new DataColumn[] {
                    table.Columns["HL7MessageErrorUid"]};
        }
        #endregion

        #region Properties
        /// <summary>
        /// Indicates if a property is one of the EntityObjects object's columns.
        /// </summary>
        public override bool HasColumn(string propName) {
            // Exact, case-sensitive match against the column names.
            foreach (string c in columns) {
                if ((c == propName)) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Indicates if the "propertyName" property is required on the EntityObject.
        /// </summary>
        public override bool IsRequired(string propName) {
            // Keep this in step with IsComplete in ViewHL7ErrorMessageBase and with the true read
            // flags in its getters.
            switch (propName) {
                case "HL7MessageErrorUid":
                    return true;
                case "HL7PartnerUid":
                    return true;
                case "HL7PartnerMessageUid":
                    return true;
                case "MessageType":
                    return true;
                case "HL7MessageUid":
                    return true;
                case "MessageStatus":
                    return true;
                case "LoggedTime":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Indicates if a property can be hidden from the user interface.
        /// </summary>
        /// <remarks>
        /// Sets the default value to indicate whether or not the property of the given EntityObject
        /// shoud be visible in the user interface.
        /// </remarks>
        public override bool IsHidden(string propName) {
                return false;
        }

        /// <summary>
        /// Indicates if the "propertyName" property of the EntityObject is a large property.
        /// Large properties must be touched explictly after the EntityObject is instantiated.
        /// </summary>
        public override bool IsLargeProperty(string propName) {
            return false;
        }

        /// <summary>
        /// Returns the maximum size the String value the EntityObject's property can hold.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            // 50 is the character limit for the VARCHAR columns; -1 means no limit is declared,
            // which covers the TEXT and non-string columns.
            switch (propName) {
                case "PartnerName":
                    return 50;
                case "MessageType":
                    return 50;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Returns the scale of a Decimal value.  Scale determines the
        /// maximum number of digits the property will hold on the right side
        /// of the decimal place. 
        /// </summary>
        public override int GetPropertyScale(string propName) {
            return -1;
        }

        /// <summary>
        /// Returns the precision of a Decimal value. Precision is the total
        /// number of digits, on the left and right sides of the decimal
        /// place, the property can hold.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            // 10 is the precision used for the INTEGER columns; every other property returns -1.
            switch (propName) {
                case "MessageStatus":
                    return 10;
                case "ErrorStatus":
                    return 10;
                case "ErrorCode":
                    return 10;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// This method specifies whether the EntityObject property is a vanilla
        /// DateTime type or whether it includes a DateTimeOffset 
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            if ((propName == "LoggedTime")) {
                // Only LoggedTime is stored as a plain DateTime that ignores offsets, which
                // matches its UTC-to-local conversion in the getter.
                return DateTimeBehavior.None;
            }
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Get the data type name for the "propertyName" property.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch (propName) {
                case "HL7MessageErrorUid":
                    return "UNIQUEIDENTIFIER";
                case "HL7PartnerUid":
                    return "UNIQUEIDENTIFIER";
                case "PartnerName":
                    return "VARCHAR";
                case "HL7PartnerMessageUid":
                    return "UNIQUEIDENTIFIER";
                case "MessageType":
                    return "VARCHAR";
                case "HL7MessageUid":
                    return "UNIQUEIDENTIFIER";
                case "XmlMessage":
                    return "TEXT";
                case "MessageStatus":
                    return "INTEGER";
                case "Error":
                    return "TEXT";
                case "ErrorStatus":
                    return "INTEGER";
                case "ErrorCode":
                    return "INTEGER";
                case "MappingUid":
                    return "UNIQUEIDENTIFIER";
                case "ActionTypeObjectUid":
                    return "UNIQUEIDENTIFIER";
                case "LoggedTime":
                    return "DATETIME";
                default:
                    // Unknown names throw here, while GetPropertyType hands them on to the base
                    // class.
                    throw new ApplicationException(("Unable to find property " + propName));
            }
        }

        /// <summary>
        /// Returns the .Net type of an EntityObject's property.
        /// </summary>
        /// <returns>.Net type of the EntityObject's property.</returns>
        public override Type GetPropertyType(string propName) {
            switch (propName) {
                case "HL7MessageErrorUid":
                    return typeof(Guid);
                case "HL7PartnerUid":
                    return typeof(Guid);
                case "PartnerName":
                    return typeof(String);
                case "HL7PartnerMessageUid":
                    return typeof(Guid);
                case "MessageType":
                    return typeof(String);
                case "HL7MessageUid":
                    return typeof(Guid);
                case "XmlMessage":
                    return typeof(String);
                case "MessageStatus":
                    return typeof(Int32);
                case "Error":
                    return typeof(String);
                case "ErrorStatus":
                    return typeof(Int32);
                case "ErrorCode":
                    return typeof(Int32);
                case "MappingUid":
                    return typeof(Guid);
                case "ActionTypeObjectUid":
                    return typeof(Guid);
                case "LoggedTime":
                    return typeof(DateTime);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Returns the RelationInfo for a EntityObject's relation property.
        /// </summary>
        /// <returns>RelationInfo object containing relation information.</returns>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            RelationInfo result = default(RelationInfo);
            return result;
        }
        #endregion
        /// <summary>
        /// Return the XML tag name of the specified property.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            // No property has an XML root name, so every call throws, whether or not the name is
            // valid.
            throw new ApplicationException(("Unable to find property " + propName));
        }
    }
}
