/*
 * Describes the ViewOutstandingOrders database view to the Neo entity framework: its 26 columns,
 * Guid key, nullability, SQL type names, sizes and CLR types. The static arrays fix the column
 * list and its order. WriteBasicSchema builds a DataTable with those columns in the same order,
 * and the switch-based lookup methods answer per-column metadata by exact column name. The map
 * declares no relations, unique indexes, large properties or subclass mappings, and reports no
 * custom insert, update or delete commands.
 */
namespace cyviRix.Prm.BusinessObject {
    using Neo.Core;
    using Neo.Framework;
    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Diagnostics.CodeAnalysis;
    /// -----------------------------------------------------------------------------
    /// This module is the generated Entity map class for <see cref="Neo.Core.ObjectContext" />.
    /// It contains the property definitions for the <see cref="Neo.Core.ObjectContext" />.
    /// 
    /// Genertated on 5/26/2014 3:43:36 AM
    /// </summary>
    [ExcludeFromCodeCoverageAttribute()]
    public class ViewOutstandingOrdersMap : EntityMap {
        
        /// <summary>
        /// Single-column primary key. WriteBasicSchema sets the DataTable key to this same Uid
        /// column, so the two must change together.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {"Uid"};
        
        /// <summary>
        /// Column names in view order. HasColumn scans this array, and WriteBasicSchema and the
        /// switch methods below repeat every entry by exact, case-sensitive name. Adding or
        /// renaming a column therefore means editing all of them.
        /// </summary>
        private static readonly string[] columns = new string[] {
                "Uid",
                "ForeignKeyIndex",
                "PatientUid",
                "PatientName",
                "ProviderUid",
                "ProviderName",
                "VisitUid",
                "VisitDate",
                "OrderDate",
                "DueDate",
                "StartDate",
                "StopDate",
                "TargetName",
                "Description",
                "StatusUid",
                "Status",
                "Resulted",
                "UrgencyUid",
                "Urgency",
                "ProcedureUid",
                "Code",
                "CyvirixAccessionNumber",
                "LabAccessionNumber",
                "LabOrderCode",
                "Notes",
                "IsDelete"};
        
        /// <summary>
        /// Holds the same 26 names in the same order as columns, so every column is exposed as a
        /// property with no renaming between the two.
        /// </summary>
        private static readonly string[] attributes = new string[] {
                "Uid",
                "ForeignKeyIndex",
                "PatientUid",
                "PatientName",
                "ProviderUid",
                "ProviderName",
                "VisitUid",
                "VisitDate",
                "OrderDate",
                "DueDate",
                "StartDate",
                "StopDate",
                "TargetName",
                "Description",
                "StatusUid",
                "Status",
                "Resulted",
                "UrgencyUid",
                "Urgency",
                "ProcedureUid",
                "Code",
                "CyvirixAccessionNumber",
                "LabAccessionNumber",
                "LabOrderCode",
                "Notes",
                "IsDelete"};
        
        /// <summary>
        /// Empty because the view has no relations. This matches the empty Hashtable from
        /// GetRelationInfos and the null from GetPropertyRelationInfo.
        /// </summary>
        private static readonly string[] relations = new string[] {
                };
        /// <summary>
        /// No unique indexes are declared, yet GetUniqueIndexColumns returns null for any name
        /// rather than an empty array.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {
                };
        /// <summary>
        /// No large properties are declared, and IsLargeProperty agrees by returning false for
        /// every name, Notes included.
        /// </summary>
        private static readonly string[] largeProperties = new string[] {
                };
        /// <summary>
        /// A single empty dictionary shared by all instances; the getter hands this same object to
        /// every caller.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null rather than empty. Together with the null ClassMapColumn, this means no column is
        /// named for choosing a subclass.
        /// </summary>
        private static readonly IDictionary<object, System.Type> classMaps = null;
        
        /// <summary>
        /// Builds a new typed list on every call and adds the given objects to it. A null input
        /// yields an empty list instead of throwing.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            EntityObjectList<ViewOutstandingOrders> result = new EntityObjectList<ViewOutstandingOrders>();
            if (list != null) result.AddRange(list);
            return result;
        }

        /// <summary>
        /// ObjectType and ObjectTypeList must stay in step with CreateEntityList, which builds the
        /// same EntityObjectList&lt;ViewOutstandingOrders&gt;.
        /// </summary>
        public override System.Type ObjectType { 
            get { 
                return typeof(ViewOutstandingOrders);
            } 
        }

        public override System.Type ObjectTypeList { 
            get { 
                return typeof(EntityObjectList<ViewOutstandingOrders>);
            }
        }

        public override string TableName { 
            get { 
                return "ViewOutstandingOrders";
            }
        }

        /// <summary>
        /// These getters return the static arrays themselves, not copies. A caller that writes into
        /// one alters it for every user of this map.
        /// </summary>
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

        public override IDictionary<object, System.Type> ClassMaps { 
            get { 
                return classMaps;
            }
        }

        /// <summary>
        /// Marks the mapped source as a view. The false flags below report that no custom insert,
        /// update or delete command is supplied.
        /// </summary>
        public override bool IsView { 
            get { 
                return true;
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

        public override string[] UniqueIndexes { 
            get { 
                return uniqueindexes;
            }
        }

        /// <summary>
        /// Returns null for every index name, including names that are not in the empty
        /// UniqueIndexes list. A caller that iterates the result without a null check would throw.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { 
            return null;
        }

        public override System.Collections.Specialized.StringDictionary ExtendedProperties {
            get {
                return extendedProperties;
            }
        }

        /// <summary>
        /// Returns a new empty Hashtable on each call, so no relation table is shared between
        /// callers.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos() {
            IDictionary infos = new Hashtable(0);
            return infos;
        }

        /// <summary>
        /// Returns a fresh NewGuidPkInitializer on each call, which matches the Guid type of the
        /// Uid key.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the columns in the same order as the columns array. Only columns followed by an
        /// AllowDBNull line set it explicitly; the rest keep the DataColumn default, so the
        /// DataTable does not enforce IsRequired by itself. The exception is Uid, which is marked
        /// unique and becomes non-null once it is made the primary key at the end. The date columns
        /// are stored here as DateTime, although GetPropertyType reports them as NeoDate.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
            System.Data.DataColumn col;
            col = table.Columns.Add("Uid", typeof(System.Guid));
            col.Unique = true;
            col = table.Columns.Add("ForeignKeyIndex", typeof(int));
            col = table.Columns.Add("PatientUid", typeof(System.Guid));
            col = table.Columns.Add("PatientName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("ProviderUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("ProviderName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("VisitUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("VisitDate", typeof(System.DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("OrderDate", typeof(System.DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("DueDate", typeof(System.DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("StartDate", typeof(System.DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("StopDate", typeof(System.DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("TargetName", typeof(string));
            col.AllowDBNull = true;
            // Description has no AllowDBNull line, like ForeignKeyIndex, PatientUid and Resulted.
            // These four and Uid are exactly the columns IsRequired reports as required.
            col = table.Columns.Add("Description", typeof(string));
            col = table.Columns.Add("StatusUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("Status", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Resulted", typeof(int));
            col = table.Columns.Add("UrgencyUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("Urgency", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("ProcedureUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("Code", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("CyvirixAccessionNumber", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("LabAccessionNumber", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("LabOrderCode", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Notes", typeof(string));
            col.AllowDBNull = true;
            // IsDelete is an int column, not a bool. GetPropertyPrecision gives it 10 digits, like
            // the other two int columns.
            col = table.Columns.Add("IsDelete", typeof(int));
            col.AllowDBNull = true;
            // Must run after Uid has been added above, because the key is looked up by name in
            // table.Columns.
            table.PrimaryKey = new DataColumn[] {table.Columns["Uid"]};
        }

        /// <summary>
        /// Does a linear, ordinal, case-sensitive match over Columns. For example,
        /// HasColumn("Notes") is true, while HasColumn("notes") and HasColumn(null) are false.
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach(string col in this.Columns) {
                if (col == propName) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true only for the five columns without an explicit AllowDBNull in
        /// WriteBasicSchema. Any other or unknown name, null included, falls to the default and
        /// returns false.
        /// </summary>
        public override bool IsRequired(string propName) {
            switch (propName)
            {
                case "Uid":
                    return true;
                case "ForeignKeyIndex":
                    return true;
                case "PatientUid":
                    return true;
                case "Description":
                    return true;
                case "Resulted":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// No property is hidden, whatever name is passed.
        /// </summary>
        public override bool IsHidden(string propName) {
            return false;
        }

        public override bool IsLargeProperty(string propName) {
            return false;
        }

        /// <summary>
        /// Gives character limits for the VARCHAR columns only. Notes, typed TEXT, and every Guid,
        /// int or date column fall to the default -1. For example, GetPropertyMaxSize("Code") is 30
        /// and GetPropertyMaxSize("Notes") is -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch (propName)
            {
                case "PatientName":
                    return 250;
                case "ProviderName":
                    return 250;
                case "TargetName":
                    return 407;
                case "Description":
                    return 783;
                case "Status":
                    return 50;
                case "Urgency":
                    return 50;
                case "Code":
                    return 30;
                case "CyvirixAccessionNumber":
                    return 25;
                case "LabAccessionNumber":
                    return 25;
                case "LabOrderCode":
                    return 25;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// No column has a scale, so every name returns -1.
        /// </summary>
        public override int GetPropertyScale(string propName) {
            return -1;
        }

        /// <summary>
        /// Precision 10 applies only to the three int columns, ForeignKeyIndex, Resulted and
        /// IsDelete. Guid, text and date columns return -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            switch (propName)
            {
                case "ForeignKeyIndex":
                    return 10;
                case "Resulted":
                    return 10;
                case "IsDelete":
                    return 10;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Returns DateOnly for every name, not just the five columns that the map reports as DATE
        /// and NeoDate.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            return DateTimeBehavior.DateOnly;
        }

        /// <summary>
        /// Maps Guid columns to UNIQUEIDENTIFIER, int columns to INTEGER and dates to DATE. Strings
        /// map to VARCHAR, except Notes, which maps to TEXT. Unlike GetPropertyType, an unknown
        /// name throws ApplicationException; for example, "Foo" gives "Unable to find property
        /// Foo".
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch (propName)
            {
                case "Uid":
                    return "UNIQUEIDENTIFIER";
                case "ForeignKeyIndex":
                    return "INTEGER";
                case "PatientUid":
                    return "UNIQUEIDENTIFIER";
                case "PatientName":
                    return "VARCHAR";
                case "ProviderUid":
                    return "UNIQUEIDENTIFIER";
                case "ProviderName":
                    return "VARCHAR";
                case "VisitUid":
                    return "UNIQUEIDENTIFIER";
                case "VisitDate":
                    return "DATE";
                case "OrderDate":
                    return "DATE";
                case "DueDate":
                    return "DATE";
                case "StartDate":
                    return "DATE";
                case "StopDate":
                    return "DATE";
                case "TargetName":
                    return "VARCHAR";
                case "Description":
                    return "VARCHAR";
                case "StatusUid":
                    return "UNIQUEIDENTIFIER";
                case "Status":
                    return "VARCHAR";
                case "Resulted":
                    return "INTEGER";
                case "UrgencyUid":
                    return "UNIQUEIDENTIFIER";
                case "Urgency":
                    return "VARCHAR";
                case "ProcedureUid":
                    return "UNIQUEIDENTIFIER";
                case "Code":
                    return "VARCHAR";
                case "CyvirixAccessionNumber":
                    return "VARCHAR";
                case "LabAccessionNumber":
                    return "VARCHAR";
                case "LabOrderCode":
                    return "VARCHAR";
                case "Notes":
                    return "TEXT";
                case "IsDelete":
                    return "INTEGER";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Returns the CLR types seen by callers. The five date columns report NeoDate even though
        /// the DataTable stores DateTime. Unknown names are passed to the base map rather than
        /// throwing.
        /// </summary>
        public override System.Type GetPropertyType(string propName) {
            switch (propName)
            {
                case "Uid":
                    return typeof(System.Guid);
                case "ForeignKeyIndex":
                    return typeof(int);
                case "PatientUid":
                    return typeof(System.Guid);
                case "PatientName":
                    return typeof(string);
                case "ProviderUid":
                    return typeof(System.Guid);
                case "ProviderName":
                    return typeof(string);
                case "VisitUid":
                    return typeof(System.Guid);
                case "VisitDate":
                    return typeof(NeoDate);
                case "OrderDate":
                    return typeof(NeoDate);
                case "DueDate":
                    return typeof(NeoDate);
                case "StartDate":
                    return typeof(NeoDate);
                case "StopDate":
                    return typeof(NeoDate);
                case "TargetName":
                    return typeof(string);
                case "Description":
                    return typeof(string);
                case "StatusUid":
                    return typeof(System.Guid);
                case "Status":
                    return typeof(string);
                case "Resulted":
                    return typeof(int);
                case "UrgencyUid":
                    return typeof(System.Guid);
                case "Urgency":
                    return typeof(string);
                case "ProcedureUid":
                    return typeof(System.Guid);
                case "Code":
                    return typeof(string);
                case "CyvirixAccessionNumber":
                    return typeof(string);
                case "LabAccessionNumber":
                    return typeof(string);
                case "LabOrderCode":
                    return typeof(string);
                case "Notes":
                    return typeof(string);
                case "IsDelete":
                    return typeof(int);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Returns null for every name, consistent with the empty relations array.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
            return null;
        }

        /// <summary>
        /// Throws for every name, known columns included, so no property of this map has an XML
        /// root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
}
