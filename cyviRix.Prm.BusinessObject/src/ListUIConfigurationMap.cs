using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
#pragma warning disable
namespace cyviRix.Prm.BusinessObject {
    /// Provides column, attribute, relation, and other information about the ListUIConfiguration class.
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListUIConfigurationMap : EntityMap {
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            EntityObjectList<ListUIConfiguration> listUIConfiguration = new EntityObjectList<ListUIConfiguration>();
            // A null list gives an empty typed list rather than null.
            if (list != null) listUIConfiguration.AddRange(list);
            return listUIConfiguration;
        }
        /// type of the ListUIConfiguration class
        public override Type ObjectType { 
            // This is the business object type that rows of the ListUIConfiguration table are
            // loaded into.
            get { return typeof(ListUIConfiguration); }
        }
        /// type of list of ListUIConfiguration
        public override Type ObjectTypeList { 
            get { return typeof(EntityObjectList<ListUIConfiguration>); }
        }
        /// name of the table mapped to this class
        public override string TableName {
            get { return "ListUIConfiguration"; }
        }
        /// Primary key columns for the ListUIConfiguration class.
        public override string[] PrimaryKeyColumns {
            // The shared static array is returned directly, so changing its contents would affect
            // every caller.
            get { return pkcolumns; }
        }
        /// all attributes defined on the ListUIConfiguration class (this is like the general list for columns)
        public override string[] Columns {
            get { return columns; }
        }
        /// all attributes on ListUIConfiguration class
        public override string[] Attributes {
            get { return attributes; }
        }
        /// all relations defined for the ListUIConfiguration class (this is like the general list for relations)
        public override string[] Relations {
            get { return relations; }
        }
        /// relations defined for the ListUIConfiguration class which relate to large rows like Images or BLOBs
        public override string[] LargeProperties {
            get { return largeProperties; }
        }
        /// properties that map to another class based on a column value
        public override IDictionary<object,Type> ClassMaps {
            get { return classMaps; }
        }
        /// True if this is an cyviRix.Prm View class
        public override bool IsView {
            get { return false; }
        }
        /// True if this is an cyviRix.Prm UDF View class
        public override bool IsUDFView {
            get { return false; }
        }
        /// True if this class has a has a custom update command.
        public override bool CustomUpdateCommand {
            get { return false; }
        }
        /// True if this class has a has a custom insert command.
        public override bool CustomInsertCommand {
            get { return false; }
        }
        /// True if this class has a has a custom delete command.
        public override bool CustomDeleteCommand {
            get { return false; }
        }
        /// Suffix (used in database serverRoot for instances of this class
        public override string DatabaseSuffix {
            get { return ""; }
        }
        /// <summary>
        /// There is no class map column and classMaps is null, so every row maps to
        /// ListUIConfiguration.
        /// </summary>
        public override string ClassMapColumn {
            get { return null; }
        }
        /// name of all unique indexes on the ListUIConfiguration class
        public override string[] UniqueIndexes {
            get { return uniqueindexes; }
        }
        /// <summary>
        /// This returns null for every index name, in step with the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            // no unique indexes
            return null;
        }
        /// extended properties allow customers to associated extra properties with rows or columns
        /// One common use is for adding the UI label or some other description to the column.
        public override StringDictionary ExtendedProperties {
            get { return extendedProperties; }
        }
        /// table/class relation information (used for eager fetching)
        protected override IDictionary GetRelationInfos() {
            // The capacity of 11 matches the eleven relations added below. The keys must be
            // spelled exactly as in the static relations array.
            IDictionary realtions = new Hashtable(11);
            // This is the only relation where ListUIConfiguration is the child; each of the others
            // has it as the parent. No rules are passed here, while WriteRelations gives this pair
            // DeleteRule SetNull.
            realtions.Add("UIConfigurationDataType", new RelationInfo(base.Factory, typeof(ListUIConfigurationDataType), typeof(ListUIConfiguration), "UIConfigurationDataTypeUid", "UIConfigurationDataTypeUid"));
            realtions.Add("ListReportUIConfiguration", new RelationInfo(base.Factory, typeof(ListUIConfiguration), typeof(ListReport), "UIConfigurationUid", "UIConfigurationUid", Rule.None, Rule.None));
            // The last two arguments here match the UpdateRule and DeleteRule set in
            // WriteRelations for the same table pair. Tile, checklist, history and visit checklist
            // rows cascade on delete, and all other children use None. Change both places
            // together.
            realtions.Add("ListTileConfigurationUIConfiguration", new RelationInfo(base.Factory, typeof(ListUIConfiguration), typeof(ListTileConfiguration), "UIConfigurationUid", "UIConfigurationUid", Rule.None, Rule.Cascade));
            realtions.Add("ListUIFilterUIConfiguration", new RelationInfo(base.Factory, typeof(ListUIConfiguration), typeof(ListUIFilter), "UIConfigurationUid", "UIConfigurationUid", Rule.None, Rule.None));
            realtions.Add("RelAppointmentTypeProviderChecklistUIConfiguration", new RelationInfo(base.Factory, typeof(ListUIConfiguration), typeof(RelAppointmentTypeProviderChecklist), "UIConfigurationUid", "UIConfigurationUid", Rule.None, Rule.Cascade));
            realtions.Add("RelFormLayoutUIConfigurationUIConfiguration", new RelationInfo(base.Factory, typeof(ListUIConfiguration), typeof(RelFormLayoutUIConfiguration), "UIConfigurationUid", "UIConfigurationUid", Rule.None, Rule.None));
            realtions.Add("RelUIConfigurationGroupUIConfigurationUIConfiguration", new RelationInfo(base.Factory, typeof(ListUIConfiguration), typeof(RelUIConfigurationGroupUIConfiguration), "UIConfigurationUid", "UIConfigurationUid", Rule.None, Rule.None));
            realtions.Add("RelUIConfigurationUserSettingUIConfiguration", new RelationInfo(base.Factory, typeof(ListUIConfiguration), typeof(RelUIConfigurationUserSetting), "UIConfigurationUid", "UIConfigurationUid", Rule.None, Rule.None));
            realtions.Add("RelUserDefinedControlGroupUIConfigurationUIConfiguration", new RelationInfo(base.Factory, typeof(ListUIConfiguration), typeof(RelUserDefinedControlGroupUIConfiguration), "UIConfigurationUid", "UIConfigurationUid", Rule.None, Rule.None));
            realtions.Add("UIConfigurationHistoryUIConfiguration", new RelationInfo(base.Factory, typeof(ListUIConfiguration), typeof(UIConfigurationHistory), "UIConfigurationUid", "UIConfigurationUid", Rule.None, Rule.Cascade));
            realtions.Add("VisitCheckListDataUIConfiguration", new RelationInfo(base.Factory, typeof(ListUIConfiguration), typeof(VisitCheckListData), "UIConfigurationUid", "UIConfigurationUid", Rule.None, Rule.Cascade));
            return realtions;
        }
        /// initializes any primary key columns whose values are automatically generated.
        public override IPkInitializer GetPkInitializer() {
            // Each new row gets a freshly generated Guid as its UIConfigurationUid.
            return new NewGuidPkInitializer();
        }
        protected override void WriteBasicSchema(DataTable table) {
            DataColumn col;
            // The columns are added in the same order as the static columns and attributes arrays.
            col = table.Columns.Add("UIConfigurationUid", typeof(System.Guid));
            col.Unique = true;
            col = table.Columns.Add("UIConfigurationDataTypeUid", typeof(System.Guid));
            // UIConfigurationDataTypeUid is optional, which lets SetNull in WriteRelations clear
            // it.
            col.AllowDBNull = true;
            col = table.Columns.Add("ExternalID", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("Name", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("Notes", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("Data", typeof(System.String));
            col.AllowDBNull = true;
            // Inactive, UserDefined and LastModifiedDate are required by IsRequired, though this
            // method does not set AllowDBNull for them.
            col = table.Columns.Add("Inactive", typeof(System.Boolean));
            // This is Int16 in the DataTable and TINYINT in the database. See
            // GetPropertyPrecision.
            col = table.Columns.Add("UserDefined", typeof(System.Int16));
            col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            // Setting the primary key also makes UIConfigurationUid unique and non-null in the
            // DataTable.
            table.PrimaryKey = new DataColumn[] {table.Columns["UIConfigurationUid"]};
        }
        protected override void WriteRelations(DataTable table) {
            DataRelation rel;
            // The relation is added only when no relation of this name exists in the DataSet and
            // the other table is already loaded. A second Add under the same name would throw, and
            // a missing table would give null columns. The table must already belong to a DataSet,
            // or table.DataSet is null here.
            if ((table.DataSet.Relations["ListUIConfigurationDataType*ListUIConfiguration.UIConfigurationDataTypeUid"] == null) && (table.DataSet.Tables.Contains("ListUIConfigurationDataType"))) 
            {
                // Relation names follow the pattern "Parent*Child.Column", and that name is what
                // the guard above looks up.
                rel = table.DataSet.Relations.Add("ListUIConfigurationDataType*ListUIConfiguration.UIConfigurationDataTypeUid", table.DataSet.Tables["ListUIConfigurationDataType"].Columns["UIConfigurationDataTypeUid"], table.DataSet.Tables["ListUIConfiguration"].Columns["UIConfigurationDataTypeUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                // SetNull clears UIConfigurationDataTypeUid in the child rows when a data type row
                // is deleted in the DataSet. This depends on that column allowing null in
                // WriteBasicSchema.
                rel.ChildKeyConstraint.DeleteRule = Rule.SetNull;
            }
            if ((table.DataSet.Relations["ListUIConfiguration*ListReport.UIConfigurationUid"] == null) && (table.DataSet.Tables.Contains("ListReport"))) 
            {
                rel = table.DataSet.Relations.Add("ListUIConfiguration*ListReport.UIConfigurationUid", table.DataSet.Tables["ListUIConfiguration"].Columns["UIConfigurationUid"], table.DataSet.Tables["ListReport"].Columns["UIConfigurationUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                // With DeleteRule None, no action is taken on ListReport rows when their
                // configuration row is deleted. They must be removed or reassigned first.
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations["ListUIConfiguration*ListTileConfiguration.UIConfigurationUid"] == null) && (table.DataSet.Tables.Contains("ListTileConfiguration"))) 
            {
                rel = table.DataSet.Relations.Add("ListUIConfiguration*ListTileConfiguration.UIConfigurationUid", table.DataSet.Tables["ListUIConfiguration"].Columns["UIConfigurationUid"], table.DataSet.Tables["ListTileConfiguration"].Columns["UIConfigurationUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                // Deleting a configuration row in the DataSet also deletes its tile configuration
                // rows.
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if ((table.DataSet.Relations["ListUIConfiguration*ListUIFilter.UIConfigurationUid"] == null) && (table.DataSet.Tables.Contains("ListUIFilter"))) 
            {
                rel = table.DataSet.Relations.Add("ListUIConfiguration*ListUIFilter.UIConfigurationUid", table.DataSet.Tables["ListUIConfiguration"].Columns["UIConfigurationUid"], table.DataSet.Tables["ListUIFilter"].Columns["UIConfigurationUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                // As with ListReport, filter rows are left in place when their configuration row
                // is deleted.
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations["ListUIConfiguration*RelAppointmentTypeProviderChecklist.UIConfigurationUid"] == null) && (table.DataSet.Tables.Contains("RelAppointmentTypeProviderChecklist"))) 
            {
                rel = table.DataSet.Relations.Add("ListUIConfiguration*RelAppointmentTypeProviderChecklist.UIConfigurationUid", table.DataSet.Tables["ListUIConfiguration"].Columns["UIConfigurationUid"], table.DataSet.Tables["RelAppointmentTypeProviderChecklist"].Columns["UIConfigurationUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                // Checklist rows for appointment types and providers cascade on delete, as set in
                // GetRelationInfos.
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if ((table.DataSet.Relations["ListUIConfiguration*RelFormLayoutUIConfiguration.UIConfigurationUid"] == null) && (table.DataSet.Tables.Contains("RelFormLayoutUIConfiguration"))) 
            {
                rel = table.DataSet.Relations.Add("ListUIConfiguration*RelFormLayoutUIConfiguration.UIConfigurationUid", table.DataSet.Tables["ListUIConfiguration"].Columns["UIConfigurationUid"], table.DataSet.Tables["RelFormLayoutUIConfiguration"].Columns["UIConfigurationUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                // Form layout links are not removed with the configuration row; they must be
                // cleared first.
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations["ListUIConfiguration*RelUIConfigurationGroupUIConfiguration.UIConfigurationUid"] == null) && (table.DataSet.Tables.Contains("RelUIConfigurationGroupUIConfiguration"))) 
            {
                rel = table.DataSet.Relations.Add("ListUIConfiguration*RelUIConfigurationGroupUIConfiguration.UIConfigurationUid", table.DataSet.Tables["ListUIConfiguration"].Columns["UIConfigurationUid"], table.DataSet.Tables["RelUIConfigurationGroupUIConfiguration"].Columns["UIConfigurationUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                // Group links are not removed with the configuration row; they must be cleared
                // first.
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations["ListUIConfiguration*RelUIConfigurationUserSetting.UIConfigurationUid"] == null) && (table.DataSet.Tables.Contains("RelUIConfigurationUserSetting"))) 
            {
                rel = table.DataSet.Relations.Add("ListUIConfiguration*RelUIConfigurationUserSetting.UIConfigurationUid", table.DataSet.Tables["ListUIConfiguration"].Columns["UIConfigurationUid"], table.DataSet.Tables["RelUIConfigurationUserSetting"].Columns["UIConfigurationUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                // User setting links are not removed with the configuration row; they must be
                // cleared first.
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations["ListUIConfiguration*RelUserDefinedControlGroupUIConfiguration.UIConfigurationUid"] == null) && (table.DataSet.Tables.Contains("RelUserDefinedControlGroupUIConfiguration"))) 
            {
                rel = table.DataSet.Relations.Add("ListUIConfiguration*RelUserDefinedControlGroupUIConfiguration.UIConfigurationUid", table.DataSet.Tables["ListUIConfiguration"].Columns["UIConfigurationUid"], table.DataSet.Tables["RelUserDefinedControlGroupUIConfiguration"].Columns["UIConfigurationUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                // User defined control group links are not removed with the configuration row;
                // they must be cleared first.
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations["ListUIConfiguration*UIConfigurationHistory.UIConfigurationUid"] == null) && (table.DataSet.Tables.Contains("UIConfigurationHistory"))) 
            {
                rel = table.DataSet.Relations.Add("ListUIConfiguration*UIConfigurationHistory.UIConfigurationUid", table.DataSet.Tables["ListUIConfiguration"].Columns["UIConfigurationUid"], table.DataSet.Tables["UIConfigurationHistory"].Columns["UIConfigurationUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                // History rows go with their configuration row when it is deleted.
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if ((table.DataSet.Relations["ListUIConfiguration*VisitCheckListData.UIConfigurationUid"] == null) && (table.DataSet.Tables.Contains("VisitCheckListData"))) 
            {
                rel = table.DataSet.Relations.Add("ListUIConfiguration*VisitCheckListData.UIConfigurationUid", table.DataSet.Tables["ListUIConfiguration"].Columns["UIConfigurationUid"], table.DataSet.Tables["VisitCheckListData"].Columns["UIConfigurationUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                // Visit checklist data rows go with their configuration row when it is deleted.
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            return;
        }
        /// returns true if this table contains the specified column
        /// <param name="propName">propName is n attribute of the ListUIConfiguration class.</param>
        public override bool HasColumn(string propName) {
            // This is a linear, case-sensitive search of the columns array. A null or differently
            // cased name returns false.
            foreach (string col in columns)
                if (col == propName) 
                    return true;
                // This return sits after the loop despite its indentation, so it runs only when no
                // column matched.
                return false;
        }
        /// True if the specified propName cannot be null
        public override bool IsRequired(string propName) {
            // These four columns are the ones WriteBasicSchema does not mark with AllowDBNull =
            // true. Keep this list in step with that method and with the database.
            switch (propName) {
            case "UIConfigurationUid":
                return true;
            case "Inactive":
                return true;
            case "UserDefined":
                return true;
            case "LastModifiedDate":
                return true;
            default:
                return false;
            }
        }
        /// True if the specified property is intended for internal data tracking and should be less visible to the user 
        public override bool IsHidden(string propName) {
                // No property of this class is hidden.
                return false;
        }
        /// True if the specified property could contain large amounts of data (such as images, BLOBs, files, etc) 
        public override bool IsLargeProperty ( string propName ) {
          // No property is treated as large, which matches the empty largeProperties array,
          // although Notes and Data are TEXT columns.
          return false;
        }
        /// <summary>
        /// Allows persistence of data whose string representation is longer than the default truncation length (100 chars).
        /// </summary>
        /// <param name="propName">The name of the property in the business object.</param>
        public override int GetPropertyMaxSize(string propName) {
            // ExternalID is limited to 25 characters and Name to 100. Notes and Data are TEXT
            // columns and get no size here, so they fall to -1 with every other property.
            switch (propName) {
            case "ExternalID":
                return 25;
            case "Name":
                return 100;
            default:
                return -1;
            }
        }
        /// The maximum allowable digits to the right of the decimal point. 
        public override int GetPropertyScale(string propName) {
            // No property of this class has a decimal scale.
            return -1;
        }
        /// The maximum allowable digits. 
        public override int GetPropertyPrecision(string propName) {
            // UserDefined is a TINYINT, so at most 3 digits. Int16 on the .NET side covers the
            // 0–255 range, but it also accepts values such as 300 or -1 that the column type
            // cannot store.
            switch (propName) {
            case "UserDefined":
                return 3;
            default:
                return -1;
            }
        }
        /// The do DateTime 'magic' behavior for the specified column 
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch (propName) {
            case "LastModifiedDate":
                // LastModifiedDate is changed whenever any property of the row changes. It is also
                // a required column.
                return DateTimeBehavior.None;
            default:
                return DateTimeBehavior.None;
            }
        }
        /// The property/column database type
        public override string GetPropertyTypeName(string propName) {
            switch (propName) {
            case "UIConfigurationUid":
                return "UNIQUEIDENTIFIER";
            case "UIConfigurationDataTypeUid":
                return "UNIQUEIDENTIFIER";
            case "ExternalID":
                return "VARCHAR";
            case "Name":
                return "VARCHAR";
            case "Notes":
                return "TEXT";
            case "Data":
                return "TEXT";
            case "Inactive":
                return "BIT";
            case "UserDefined":
                return "TINYINT";
            case "LastModifiedByUid":
                return "UNIQUEIDENTIFIER";
            case "LastModifiedDate":
                return "DATETIME";
            default:
                // An unknown property name throws here, while GetPropertyType defers unknown names
                // to the base map.
                throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
        /// The property type
        public override Type GetPropertyType(string propName) {
            switch (propName) {
            case "UIConfigurationUid":
                return typeof(System.Guid);
            case "UIConfigurationDataTypeUid":
                return typeof(System.Guid);
            case "ExternalID":
                return typeof(System.String);
            case "Name":
                return typeof(System.String);
            case "Notes":
                return typeof(System.String);
            case "Data":
                return typeof(System.String);
            case "Inactive":
                return typeof(System.Boolean);
            case "UserDefined":
                return typeof(System.Int16);
            case "LastModifiedByUid":
                return typeof(System.Guid);
            case "LastModifiedDate":
                return typeof(System.DateTime);
            default:
                // Unknown names go to the base map instead of throwing.
                return base.GetPropertyType(propName);
            }
        }
        /// relation info used to resolve FK properties (like propName=foo, propName=fooName)
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            switch (propName){
              case "UIConfigurationDataTypeUid":
                // Only the foreign key column resolves to a relation. The parent, child and key
                // columns are the same as the "UIConfigurationDataType" entry in GetRelationInfos.
                return new RelationInfo(Factory, typeof(ListUIConfigurationDataType), typeof(ListUIConfiguration), "UIConfigurationDataTypeUid", "UIConfigurationDataTypeUid");
              default:
                return null;
            }
        }
        /// if there are XMLns for this property
        public override string GetXmlPropertyRootName(string propName) {
            // This always throws, whatever propName is given, as no property of this class has an
            // XML root name.
            throw new ApplicationException("Unable to find property " + propName);
        }
        /// Primary key columns for the class.
        private static readonly string[] pkcolumns = new string[] {"UIConfigurationUid"};
        /// all attributes defined on the class (this is like the general list for columns)
        private static readonly string[] columns = new string[]{"UIConfigurationUid", "UIConfigurationDataTypeUid", "ExternalID", "Name", "Notes", "Data", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
        /// all attributes on class
        private static readonly string[] attributes = new string[]{"UIConfigurationUid", "UIConfigurationDataTypeUid", "ExternalID", "Name", "Notes", "Data", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
        /// all relations on this class (this is like the general list for relations)
        private static readonly string[] relations = new string[] {"UIConfigurationDataType", "ListReportUIConfiguration", "ListTileConfigurationUIConfiguration", "ListUIFilterUIConfiguration", "RelAppointmentTypeProviderChecklistUIConfiguration", "RelFormLayoutUIConfigurationUIConfiguration", "RelUIConfigurationGroupUIConfigurationUIConfiguration", "RelUIConfigurationUserSettingUIConfiguration", "RelUserDefinedControlGroupUIConfigurationUIConfiguration", "UIConfigurationHistoryUIConfiguration", "VisitCheckListDataUIConfiguration"};
        /// name of all unique indexes on this class
        private static readonly string[] uniqueindexes = new string[] {};
        /// relations to properties that represent large rows like BLOBS
        private static readonly string[] largeProperties = new string[] {};
        /// extended properties allow customers to associated extra properties with rows or columns
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// classMap defines a map of key/value and and ClassType so the middleware
        /// knows how to instantiate the correct class based on the values of the
        /// data.
        private static readonly IDictionary<object,Type> classMaps = null;
    } //end of class
} //end of namespace
#pragma warning restore
