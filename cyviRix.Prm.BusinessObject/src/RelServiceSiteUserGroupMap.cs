namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    
    
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class RelServiceSiteUserGroupMap : EntityMap {
        
        /// <summary>
        /// Instantiates a collection/list corresponding to the type of EntityObjectList.
        /// </summary>
        /// <returns>An instance of class implementing IEntityCollection type.</returns>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            // A null input gives an empty list, not null.
            EntityObjectList<RelServiceSiteUserGroup> retList = new EntityObjectList<RelServiceSiteUserGroup>();
            if ((list != null)) {
                retList.AddRange(list);
            }
            return retList;
        }
        
        public override global::System.Type ObjectType {
            get {
                return typeof(RelServiceSiteUserGroup);
            }
        }
        
        public override global::System.Type ObjectTypeList {
            get {
                return typeof(EntityObjectList<RelServiceSiteUserGroup>);
            }
        }
        
        public override string TableName {
            get {
                return "RelServiceSiteUserGroup";
            }
        }
        
        public override string[] PrimaryKeyColumns {
            get {
                return RelServiceSiteUserGroupMap.pkcolumns;
            }
        }
        
        public override string[] Columns {
            get {
                return RelServiceSiteUserGroupMap.columns;
            }
        }
        
        public override string[] Attributes {
            get {
                return RelServiceSiteUserGroupMap.attributes;
            }
        }
        
        public override string[] Relations {
            get {
                return RelServiceSiteUserGroupMap.relations;
            }
        }
        
        public override string[] LargeProperties {
            get {
                return RelServiceSiteUserGroupMap.largeProperties;
            }
        }
        
        public override IDictionary<object, global::System.Type> ClassMaps {
            get {
                return RelServiceSiteUserGroupMap.classMaps;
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
        
        /// <summary>
        /// This is a readonly property that returns the string list of columns which are defined in the composit unique index.
        /// </summary>
        public override string[] UniqueIndexes {
            get {
                return RelServiceSiteUserGroupMap.uniqueindexes;
            }
        }
        
        /// <summary>
        /// This is a method for retriving the columns array which consists of defined unique index.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            // Always null, which matches the empty uniqueindexes array.
            return null;
        }
        
        public override StringDictionary ExtendedProperties {
            get {
                return RelServiceSiteUserGroupMap.extendedProperties;
            }
        }
        
        protected override global::System.Collections.IDictionary GetRelationInfos() {
            Hashtable tmp = new Hashtable(2);
           // The keys must match the names passed to AddRelation in the entity constructor and the
           // relations array.
           tmp.Add("ServiceSite", new RelationInfo(this.Factory, typeof(ListServiceSite), typeof(RelServiceSiteUserGroup), "ServiceSiteUid", "ServiceSiteUid"));
            tmp.Add("UserGroup", new RelationInfo(this.Factory, typeof(ListUserGroup), typeof(RelServiceSiteUserGroup), "UserGroupUid", "UserGroupUid"));
            return tmp;
        }
        
        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }
        
        protected override void WriteBasicSchema(DataTable table) {
            DataColumn column;
            column = table.Columns.Add("RelServiceSiteUserGroupUid", typeof(System.Guid));
            // Besides the primary key, this makes the DataTable itself reject duplicate link ids.
            column.Unique = true;
            column = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
            column = table.Columns.Add("UserGroupUid", typeof(System.Guid));
            column = table.Columns.Add("Inactive", typeof(bool));
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            // Only LastModifiedByUid is explicitly allowed to be null; the other columns keep the
            // DataColumn default.
            column.AllowDBNull = true;
            table.PrimaryKey = new DataColumn[1] {
                    table.Columns["RelServiceSiteUserGroupUid"]};
        }
        
        protected override void WriteRelations(DataTable table) {
            DataRelation relation;
            // Each relation is added only once per DataSet, and only when the parent table has
            // already been loaded. If the parent table is loaded later, the relation is not
            // created until this method runs again.
            if (((table.DataSet.Relations["ListServiceSite*RelServiceSiteUserGroup.ServiceSiteUid"] == null) 
                        && table.DataSet.Tables.Contains("ListServiceSite"))) {
                relation = table.DataSet.Relations.Add("ListServiceSite*RelServiceSiteUserGroup.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["RelServiceSiteUserGroup"].Columns["ServiceSiteUid"]);
                // Rule.None means changing or deleting a parent row does not cascade to these link
                // rows.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (((table.DataSet.Relations["ListUserGroup*RelServiceSiteUserGroup.UserGroupUid"] == null) 
                        && table.DataSet.Tables.Contains("ListUserGroup"))) {
                relation = table.DataSet.Relations.Add("ListUserGroup*RelServiceSiteUserGroup.UserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["RelServiceSiteUserGroup"].Columns["UserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }
        
        /// <summary>
        /// This is a method for checking wether the property is present in the data source. The method returns true for the column list while it returns false for other properties.
        /// </summary>
        /// <param name="propName">The name of the property.</param>
        public override bool HasColumn(string propName) {
            // This is an exact, case-sensitive match against the column list. Relation names such
            // as ServiceSite return false.
            string[] collection = columns;
            foreach (string item in collection) {
                if ((item == propName)) {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// This is a method for checking wether the property requires non-null data.
        /// </summary>
        /// <param name="propName">The name of the property.</param>
        public override bool IsRequired(string propName) {
            if ((propName == "RelServiceSiteUserGroupUid")) {
                return true;
            }
            if ((propName == "ServiceSiteUid")) {
                return true;
            }
            if ((propName == "UserGroupUid")) {
                return true;
            }
            if ((propName == "Inactive")) {
                return true;
            }
            if ((propName == "LastModifiedDate")) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// This is a method for checking wether the property is application-level hidden.
        /// </summary>
        /// <param name="propName">The name of the property.</param>
        public override bool IsHidden(string propName) {
            return false;
        }
        
        /// <summary>
        /// This is a method for checking wether the property is large object.
        /// </summary>
        /// <param name="propName">The name of the property.</param>
        public override bool IsLargeProperty(string propName) {
            return false;
        }
        
        /// <summary>
        /// This method returns the length in bytes/character of the datastore which the propName corresponds to.
        /// </summary>
        /// <param name="propName">The name of the property.</param>
        public override int GetPropertyMaxSize(string propName) {
            return -1;
        }
        
        /// <summary>
        /// This method returns the scale of data for decimal-typed datastore which the propName corresponds to.
        /// </summary>
        /// <param name="propName">The name of the property.</param>
        public override int GetPropertyScale(string propName) {
            return -1;
        }
        
        /// <summary>
        /// This method returns wether the property precision for decimal-typed datastore which the propName corresponds to.
        /// </summary>
        /// <param name="propName">The name of the property.</param>
        public override int GetPropertyPrecision(string propName) {
            return -1;
        }
        
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            if ((propName == "LastModifiedDate")) {
                // LastModifiedDate is restamped on every save, so any value set by hand is
                // overwritten.
                return DateTimeBehavior.None;
            }
            return DateTimeBehavior.None;
        }        
        
        /// <summary>
        /// This method returns the database-native data type corresponding to the property which is specified.
        /// </summary>
        /// <param name="propName">The name of the property.</param>
        public override string GetPropertyTypeName(string propName) {
            if ((propName == "RelServiceSiteUserGroupUid")) {
                return "UNIQUEIDENTIFIER";
            }
            if ((propName == "ServiceSiteUid")) {
                return "UNIQUEIDENTIFIER";
            }
            if ((propName == "UserGroupUid")) {
                return "UNIQUEIDENTIFIER";
            }
            if ((propName == "Inactive")) {
                return "BIT";
            }
            if ((propName == "LastModifiedDate")) {
                return "DATETIME";
            }
            if ((propName == "LastModifiedByUid")) {
                return "UNIQUEIDENTIFIER";
            }
            // Unknown names throw here, whereas GetPropertyType defers to the base class for them.
            throw new ApplicationException(("Unable to find property " + propName));
        }
        
        /// <summary>
        /// This method returns the data type corresponding to the property which is specified.
        /// </summary>
        /// <param name="propName">The name of the property.</param>
        public override global::System.Type GetPropertyType(string propName) {
            if ((propName == "RelServiceSiteUserGroupUid")) {
                return typeof(System.Guid);
            }
            if ((propName == "ServiceSiteUid")) {
                return typeof(System.Guid);
            }
            if ((propName == "UserGroupUid")) {
                return typeof(System.Guid);
            }
            if ((propName == "Inactive")) {
                return typeof(bool);
            }
            if ((propName == "LastModifiedDate")) {
                return typeof(System.DateTime);
            }
            if ((propName == "LastModifiedByUid")) {
                return typeof(System.Guid);
            }
            return base.GetPropertyType(propName);
        }
        
        /// <summary>
        /// This method returns the relationInfo about the property passed.
        /// For eg. the property 'CostCenter' returns the RelationInfo which exposes
        /// the CostCenter table's relation to the 'CostCenterUid' passed.
        /// This method returns null when relation is not provided by property.
        /// </summary>
        /// <param name="propName">The name of the property.</param>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            if ((propName == "ServiceSiteUid")) {
                return new RelationInfo(this.Factory, typeof(ListServiceSite), typeof(RelServiceSiteUserGroup), "ServiceSiteUid", "ServiceSiteUid");
            }
            if ((propName == "UserGroupUid")) {
                return new RelationInfo(this.Factory, typeof(ListUserGroup), typeof(RelServiceSiteUserGroup), "UserGroupUid", "UserGroupUid");
            }
            return null;
        }
        
        /// <summary>
        /// This method generates the xml root name corresponding to the property which is specified.
        /// </summary>
        /// <param name="propName">The name of the property.</param>
        public override string GetXmlPropertyRootName(string propName) {
            // Always throws, for every property name.
            throw new ApplicationException(("Unable to find property " + propName));
        }
        private static readonly string[] pkcolumns = new string [] {
                "RelServiceSiteUserGroupUid"};
        private static readonly string[] columns = new string [] {
                "RelServiceSiteUserGroupUid",
                "ServiceSiteUid",
                "UserGroupUid",
                "Inactive",
                "LastModifiedDate",
                "LastModifiedByUid"};
        private static readonly string[] attributes = new string [] {
                "RelServiceSiteUserGroupUid",
                "ServiceSiteUid",
                "UserGroupUid",
                "Inactive",
                "LastModifiedDate",
                "LastModifiedByUid"};
        private static readonly string[] relations = new string [] {
                "ServiceSite",
                "UserGroup"};
        private static readonly string[] uniqueindexes = new string [0];
        private static readonly string[] largeProperties = new string [0];
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null because there is no class-map column (ClassMapColumn is null).
        /// </summary>
        private static readonly global::System.Collections.Generic.IDictionary<object, global::System.Type> classMaps = null;
    }
}
