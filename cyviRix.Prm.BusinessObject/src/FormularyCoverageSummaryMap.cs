/*
 * Maps the FormularyCoverageSummary table to FormularyCoverageSummary entities. The static arrays
 * at the bottom supply the name lists that the property overrides return. The switch-based methods
 * answer per-column questions about type, size, whether a value is required and how dates are
 * handled. WriteBasicSchema builds the DataTable columns and the GUID primary key. WriteRelations
 * then links each row to its parent FormularyCoverageOrg row through FormularyCoverageOrgUid,
 * using the columns that schema step created.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System.Collections.Specialized;
    using System.Diagnostics.CodeAnalysis;
    
    /// <summary>
    /// Describes one table with nine columns, a single-column GUID key and one parent relation.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class FormularyCoverageSummaryMap : EntityMap {
        #region EntityMap OVERRIDES
        /// <summary>
        /// A null input yields an empty typed list. Otherwise every item is added through AddRange
        /// into a new EntityObjectList of FormularyCoverageSummary.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            EntityObjectList<FormularyCoverageSummary> entList = new EntityObjectList<FormularyCoverageSummary>();
            if (list != null) entList.AddRange(list);
            return entList;
        }
        public override Type ObjectType { get { return typeof(FormularyCoverageSummary); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<FormularyCoverageSummary>); } }
        public override string TableName { get { return @"FormularyCoverageSummary"; } }
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return @""; } }
        /// <summary>
        /// Both this and ClassMaps return null, so no column chooses between mapped entity types.
        /// </summary>
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        /// <summary>
        /// Returns null for any index name, which agrees with the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null;}
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// Holds one entry, keyed by the same name as the relations array. Its RelationInfo
        /// arguments match those built in GetPropertyRelationInfo, so a change to the link must be
        /// made in both places.
        /// </summary>
        protected override IDictionary GetRelationInfos() {
            IDictionary relationInfos = new Hashtable(1);
            relationInfos.Add("FormularyCoverageOrg", 
                new RelationInfo(Factory, typeof(FormularyCoverageOrg), typeof(FormularyCoverageSummary), "FormularyCoverageOrgUid", "FormularyCoverageOrgUid"));
            return relationInfos;
        }
        /// <summary>
        /// Each new entity gets a fresh GUID key, matching the Guid type of
        /// FormularyCoverageSummaryUid.
        /// </summary>
        public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }
        protected override void WriteBasicSchema(DataTable table) {
            // Add the columns
            DataColumn col = table.Columns.Add("FormularyCoverageSummaryUid", typeof(Guid));
            // Marked unique here, and set as the primary key after all columns are added.
            col.Unique = true;
            col = table.Columns.Add("FormularyCoverageOrgUid", typeof(Guid));
            col = table.Columns.Add("CoverageListType", typeof(string));
            col = table.Columns.Add("ResourceLinkType", typeof(string));
            // Only this column and LastModifiedByUid are explicitly marked nullable, and these are
            // the two columns that IsRequired leaves out.
            col.AllowDBNull = true;
            col = table.Columns.Add("URL", typeof(string));
            col = table.Columns.Add("ListEffectiveDate", typeof(DateTime));
            col = table.Columns.Add("ImportedVersion", typeof(long));
            col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            col.AllowDBNull = true;

            // Set primary key
            table.PrimaryKey = new DataColumn[] {table.Columns["FormularyCoverageSummaryUid"]};
        }
        protected override void WriteRelations(DataTable table) {
            // The name check keeps a second call from adding a duplicate relation name, which the
            // DataSet would reject. The table check skips the link when the parent table is not in
            // the DataSet, so its column lookup never runs against a missing table.
            if (table.DataSet.Relations["FormularyCoverageOrg*FormularyCoverageSummary.FormularyCoverageOrgUid"] == null && table.DataSet.Tables.Contains("FormularyCoverageOrg")) {
                DataRelation rel = table.DataSet.Relations.Add("FormularyCoverageOrg*FormularyCoverageSummary.FormularyCoverageOrgUid"
                                , table.DataSet.Tables["FormularyCoverageOrg"].Columns["FormularyCoverageOrgUid"], table.DataSet.Tables["FormularyCoverageSummary"].Columns["FormularyCoverageOrgUid"]);
                // With Rule.None, changing or deleting a parent row does not cascade to the
                // FormularyCoverageOrgUid values of its child rows.
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }
        public override bool HasColumn(string propName) {
            // Uses an exact, case-sensitive comparison over the nine column names. For example,
            // "URL" returns true and "url" returns false.
            foreach (string str in columns) { if (str == propName) return true; }
            return false;
        }
        /// <summary>
        /// Seven of the nine columns are required. Any other name, including an unknown one,
        /// returns false.
        /// </summary>
        public override bool IsRequired(string propName) {
            switch (propName) {
                case "FormularyCoverageSummaryUid": return true;
                case "FormularyCoverageOrgUid": return true;
                case "CoverageListType": return true;
                case "URL": return true;
                case "ListEffectiveDate": return true;
                case "ImportedVersion": return true;
                case "LastModifiedDate": return true;
            }
            return false;
        }
        public override bool IsHidden(string propName) {
            return false;
        }
        public override bool IsLargeProperty(string propName) {
            return false;
        }
        /// <summary>
        /// Returns character limits for the three string columns, for example 2 for
        /// CoverageListType and 255 for URL. Every other name gets -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch (propName) {
                case "CoverageListType": return 2;
                case "ResourceLinkType": return 2;
                case "URL": return 255;
            }
            return -1;
        }
        /// <summary>
        /// Has no cases, so it returns -1 for every name.
        /// </summary>
        public override int GetPropertyScale(string propName) {
            switch(propName) {
            }
            return -1;
        }
        /// <summary>
        /// Has no cases either, so it returns -1 for every name.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            switch(propName) {
            }
            return -1;
        }
        /// <summary>
        /// Both date columns are treated as date-only. Every other name gets DateTimeBehavior.None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch(propName) {
                case "ListEffectiveDate": return DateTimeBehavior.DateOnly;
                case "LastModifiedDate": return DateTimeBehavior.DateOnly;
            }
            return DateTimeBehavior.None;
        }
        /// <summary>
        /// Each name maps to a SQL type that lines up with GetPropertyType, for example long to
        /// BIGINT and Guid to UNIQUEIDENTIFIER. An unknown name throws here, whereas
        /// GetPropertyType defers to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch (propName) {
                case "FormularyCoverageSummaryUid": return @"UNIQUEIDENTIFIER";
                case "FormularyCoverageOrgUid": return @"UNIQUEIDENTIFIER";
                case "CoverageListType": return @"VARCHAR";
                case "ResourceLinkType": return @"VARCHAR";
                case "URL": return @"VARCHAR";
                case "ListEffectiveDate": return @"DATETIME";
                case "ImportedVersion": return @"BIGINT";
                case "LastModifiedDate": return @"DATETIME";
                case "LastModifiedByUid": return @"UNIQUEIDENTIFIER";
            }
            throw new ApplicationException("Unable to find property " + propName);
        }
        public override Type GetPropertyType(string propName) {
            switch (propName) {
                case "FormularyCoverageSummaryUid": return typeof(Guid);
                case "FormularyCoverageOrgUid": return typeof(Guid);
                case "CoverageListType": return typeof(string);
                case "ResourceLinkType": return typeof(string);
                case "URL": return typeof(string);
                case "ListEffectiveDate": return typeof(DateTime);
                case "ImportedVersion": return typeof(long);
                case "LastModifiedDate": return typeof(DateTime);
                case "LastModifiedByUid": return typeof(Guid);
            }
            return base.GetPropertyType(propName); // may be a calculated column
        }
        /// <summary>
        /// Only the foreign key column has a relation, and each call builds a new RelationInfo. Any
        /// other name returns null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            switch (propName) {
                case "FormularyCoverageOrgUid": return new RelationInfo(Factory, typeof(FormularyCoverageOrg), typeof(FormularyCoverageSummary), "FormularyCoverageOrgUid", "FormularyCoverageOrgUid");
            }
            return null;
        }
        /// <summary>
        /// Throws for every name, so no property here has an XML root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            throw new ApplicationException("Unable to find property " + propName);
        }        
        #endregion

        private static readonly string[] pkcolumns = new string[] {"FormularyCoverageSummaryUid"};
        /// <summary>
        /// The columns and attributes arrays list the same nine names in the same order. HasColumn
        /// searches this array.
        /// </summary>
        private static readonly string[] columns = new string[] {"FormularyCoverageSummaryUid", "FormularyCoverageOrgUid", "CoverageListType", "ResourceLinkType", "URL", "ListEffectiveDate", "ImportedVersion", "LastModifiedDate", "LastModifiedByUid"};
        private static readonly string[] attributes = new string[] {"FormularyCoverageSummaryUid", "FormularyCoverageOrgUid", "CoverageListType", "ResourceLinkType", "URL", "ListEffectiveDate", "ImportedVersion", "LastModifiedDate", "LastModifiedByUid"};
        private static readonly string[] relations = new string[] {"FormularyCoverageOrg"};
        /// <summary>
        /// The unique index and large property lists are empty, which agrees with
        /// GetUniqueIndexColumns returning null and IsLargeProperty always returning false.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        /// <summary>
        /// This single static dictionary is returned directly by ExtendedProperties. Any entry
        /// added through that property is therefore seen by every instance of this map.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly IDictionary<object, Type> classMaps = null;
    }
}
