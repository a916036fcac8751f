namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    
    #region ListObservationMap
/// <summary>
/// Static description of the ListObservation table for the Neo data layer. The column arrays, the
/// schema written to a DataTable, the relation list and the per-property switches all name the same
/// fourteen columns and ten relations, so adding or renaming a column means editing each of them
/// together.
/// </summary>
[ExcludeFromCodeCoverage]
    public class ListObservationMap : EntityMap {
        #region Methods

        /// <summary>
        /// Creates a new <see cref="IEntityObjectList"/> for <see cref="ListObservation"/>.
        /// </summary>
        /// <param name="list">The <see cref="IEnumerable{IEntityObject}"/> to copy.</param>
        /// <returns>An implementation of <see cref="IEntityObjectList"/> that contains any items from <paramref name="list"/>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
            // A null list gives an empty typed list, never null, so callers can enumerate the
            // result without a check.
            EntityObjectList<ListObservation> res = new EntityObjectList<ListObservation>();
            if (list != null) {
                res.AddRange(list);
            }
            return res;
        }
        #endregion Methods
        #region Properties

        /// <summary>
        /// Gets the <see cref="Type"/> for the <see cref="ListObservation"/>.
        /// </summary>
        public override System.Type ObjectType {
            get {
                return typeof(ListObservation);
            }
        }

        /// <summary>
        /// Gets the <see cref="Type"/> for a list of <see cref="ListObservation"/>.
        /// </summary>
        public override Type ObjectTypeList {
            get {
                return typeof(EntityObjectList<ListObservation>);
            }
        }

        /// <summary>
        /// Gets the name of the database table or view represented.
        /// </summary>
        public override string TableName {
            get {
                return "ListObservation";
            }
        }

        /// <summary>
        /// Single-column key. It must match the primary key set on the DataTable in
        /// WriteBasicSchema and the Guid produced by GetPkInitializer.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {"ObservationUid"};
        /// <summary>
        /// Gets a strongly typed array containing the primary key database column names.
        /// </summary>
        public override string[] PrimaryKeyColumns {
            get {
                return pkcolumns;
            }
        }

        /// <summary>
        /// Kept in the same order and spelling as the attributes array below, because property
        /// names here equal column names. HasColumn searches this array.
        /// </summary>
        private static readonly string[] columns = new string[] {"ObservationUid", "ExternalID", "Inactive", "ObservationTypeID", "Name", "Notes", "LaboratoryUnitCode", "LOINCUid", "LaboratoryOrderUid", "AttachmentTypeUid", "UserDefined", "LicenseCode", "LastModifiedByUid", "LastModifiedDate"};
        /// <summary>
        /// Gets a strongly typed array containing the columns of the database table or view for the <see cref="ListObservation"/> class.
        /// </summary>
        public override string[] Columns {
            get {
                return columns;
            }
        }

        /// <summary>
        /// Identical to the columns array; no property is renamed relative to its column.
        /// </summary>
        private static readonly string[] attributes = new string[] {"ObservationUid", "ExternalID", "Inactive", "ObservationTypeID", "Name", "Notes", "LaboratoryUnitCode", "LOINCUid", "LaboratoryOrderUid", "AttachmentTypeUid", "UserDefined", "LicenseCode", "LastModifiedByUid", "LastModifiedDate"};
        /// <summary>
        /// Gets a strongly typed array containing the corrected names of the fields in this class represented
        /// in the database.
        /// </summary>
        public override string[] Attributes {
            get {
                return attributes;
            }
        }

        private static readonly string[] relations = new string[] {"AttachmentType", "LaboratoryOrder", "LOINC", "ObservationOrderObservation", "RelCaseTypePhaseLabTemplateObservation", "RelObservationGroupObservationObservation", "RelObservationObservationItemObservation", "RelObservationProcedureObservation", "RelObservationViewOptionObservationObservation", "ViewCarePlanCCDAObservation"};
        /// <summary>
        /// Gets a strongly typed array containing the names of all relations defined for this map.
        /// </summary>
        public override string[] Relations {
            get {
                return relations;
            }
        }

        /// <summary>
        /// No unique indexes are declared, so GetUniqueIndexColumns has nothing to return.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];
        /// <summary>
        /// Gets a strongly typed array containing the names of all unique indexes defined for the table/class.
        /// </summary>
        public override string[] UniqueIndexes {
            get {
                return uniqueindexes;
            }
        }

        /// <summary>
        /// Gets a <see cref="StringCollection"/> containing the names of the unique indexes columns.
        /// </summary>
        /// <param name="uniqueIndex">The name of the index to get the columns for.</param>
        /// <returns>The <see cref="StringCollection"/> with the columns that define the index.</returns>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            // Returns null for every index name, not an empty array, so callers must check for
            // null.
            return null;
        }

        private static readonly string[] largeProperties = new string[0];
        /// <summary>
        /// Gets a strongly typed array containing the names of the properties that represent large columns in the database.
        /// </summary>
        public override string[] LargeProperties {
            get {
                return largeProperties;
            }
        }
        #endregion Properties
        #region Database Map

        /// <summary>
        /// Null rather than an empty dictionary, matching ClassMapColumn returning null. Rows are
        /// always materialised as ListObservation, never as a subtype chosen by a column value.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        /// <summary>
        /// Gets a collection of all registered object mappings.
        /// </summary>
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps {
            get {
                return classMaps;
            }
        }

        /// <summary>
        /// Indicates if the underlying table/view is a database view.
        /// </summary>
        public override bool IsView {
            get {
                return false;
            }
        }

        /// <summary>
        /// Indicates if the underlying table/view is a user defined table view.
        /// </summary>
        public override bool IsUDFView {
            get {
                return false;
            }
        }

        /// <summary>
        /// Indicates whether this class has a custom update command.
        /// </summary>
        public override bool CustomUpdateCommand {
            get {
                return false;
            }
        }

        /// <summary>
        /// Indicates whether this class has a custom insert command.
        /// </summary>
        public override bool CustomInsertCommand {
            get {
                return false;
            }
        }

        /// <summary>
        /// Indicates whether this class has a custom delete command.
        /// </summary>
        public override bool CustomDeleteCommand {
            get {
                return false;
            }
        }

        /// <summary>
        /// Represents a suffix appended to all database objects (tables, views, indexes, and UDFs).
        /// </summary>
        public override string DatabaseSuffix {
            get {
                return "";
            }
        }

        /// <summary>
        /// Represents the column name used to define the mapping to another class. The values stored within this column
        /// are then matched up to create the correct type of object.
        /// </summary>
        public override string ClassMapColumn {
            get {
                return null;
            }
        }

        /// <summary>
        /// Gets the relations off this object and maps them to the appropriate property.
        /// </summary>
        /// <returns>A <see cref="IDictionary<string, RelationInfo>"/> implementation that contains all the relations off
        /// this entity type.</returns>
        protected override IDictionary GetRelationInfos() {
            // The initial capacity of 10 equals the number of relations added below. The keys must
            // match the relations array, which callers use to look entries up by name.
            IDictionary relationInfos = new Hashtable(10);
            // For the three lookups, ListObservation is the child side holding the foreign key, so
            // no update or delete rule is given here.
            relationInfos.Add("AttachmentType", new RelationInfo(this.Factory, typeof(ListAttachmentType), typeof(ListObservation), "AttachmentTypeUid", "AttachmentTypeUid"));
            relationInfos.Add("LaboratoryOrder", new RelationInfo(this.Factory, typeof(ListLaboratoryOrder), typeof(ListObservation), "LaboratoryOrderUid", "LaboratoryOrderUid"));
            relationInfos.Add("LOINC", new RelationInfo(this.Factory, typeof(ListLOINC), typeof(ListObservation), "LOINCUid", "LOINCUid"));
            // From here on ListObservation is the parent, keyed on ObservationUid. The update and
            // delete rules mirror those set on the matching DataRelation in WriteRelations.
            relationInfos.Add("ObservationOrderObservation", new RelationInfo(this.Factory, typeof(ListObservation), typeof(ObservationOrder), "ObservationUid", "ObservationUid", System.Data.Rule.None, System.Data.Rule.None));
            relationInfos.Add("RelCaseTypePhaseLabTemplateObservation", new RelationInfo(this.Factory, typeof(ListObservation), typeof(RelCaseTypePhaseLabTemplate), "ObservationUid", "ObservationUid", System.Data.Rule.None, System.Data.Rule.Cascade));
            relationInfos.Add("RelObservationGroupObservationObservation", new RelationInfo(this.Factory, typeof(ListObservation), typeof(RelObservationGroupObservation), "ObservationUid", "ObservationUid", System.Data.Rule.None, System.Data.Rule.Cascade));
            relationInfos.Add("RelObservationObservationItemObservation", new RelationInfo(this.Factory, typeof(ListObservation), typeof(RelObservationObservationItem), "ObservationUid", "ObservationUid", System.Data.Rule.None, System.Data.Rule.Cascade));
            relationInfos.Add("RelObservationProcedureObservation", new RelationInfo(this.Factory, typeof(ListObservation), typeof(RelObservationProcedure), "ObservationUid", "ObservationUid", System.Data.Rule.None, System.Data.Rule.Cascade));
            relationInfos.Add("RelObservationViewOptionObservationObservation", new RelationInfo(this.Factory, typeof(ListObservation), typeof(RelObservationViewOptionObservation), "ObservationUid", "ObservationUid", System.Data.Rule.None, System.Data.Rule.Cascade));
            relationInfos.Add("ViewCarePlanCCDAObservation", new RelationInfo(this.Factory, typeof(ListObservation), typeof(ViewCarePlanCCDA), "ObservationUid", "ObservationUid", System.Data.Rule.None, System.Data.Rule.None));
            return relationInfos;
        }

        /// <summary>
        /// Gets the <see cref="IPkInitializer"/> for the <see cref="ListObservation"/>'s Primary Key.
        /// </summary>
        /// <returns>An <see cref="IPkInitializer"/> for the <see cref="ListObservation"/>'s Primary Key.</returns>
        public override IPkInitializer GetPkInitializer() {
            // Each new ListObservation gets a freshly generated Guid key, so inserts do not need a
            // database-side identity value.
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Gets the extended properties.
        /// </summary>
        /// <value>The extended properties.</value>
        public override StringDictionary ExtendedProperties {
            get {
                return extendedProperties;
            }
        }
        /// <summary>
        /// One StringDictionary shared by every instance of this map. Anything added to it is seen
        /// by all users of the map.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// Writes the schema for the fields that appear directly on the class (not defined through
        /// a view, stored procedure, or joined table).
        /// </summary>
        /// <param name="table">Writes the schema to the <see cref="DataTable"/>.</param>
        protected override void WriteBasicSchema(DataTable table) {
            // Unique is set here and the column becomes the DataTable primary key at the end of
            // this method.
            DataColumn column = table.Columns.Add("ObservationUid", typeof(System.Guid));
            column.Unique = true;
            column = table.Columns.Add("ExternalID", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("Inactive", typeof(bool));
            column = table.Columns.Add("ObservationTypeID", typeof(short));
            column.AllowDBNull = true;
            column = table.Columns.Add("Name", typeof(string));
            column = table.Columns.Add("Notes", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("LaboratoryUnitCode", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("LOINCUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("LaboratoryOrderUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("AttachmentTypeUid", typeof(System.Guid));
            column.AllowDBNull = true;
            // UserDefined is a short here and in GetPropertyType, while GetPropertyTypeName
            // reports TINYINT with a precision of 3.
            column = table.Columns.Add("UserDefined", typeof(short));
            column = table.Columns.Add("LicenseCode", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            // Setting the primary key also makes ObservationUid non-nullable in the DataTable and
            // lets rows be found by key with Rows.Find.
            table.PrimaryKey = new DataColumn[] { table.Columns["ObservationUid"] };
        }

        /// <summary>
        /// Writes all relations into the specified table.
        /// </summary>
        /// <param name="table">The table to have all relations created in.</param>
        protected override void WriteRelations(DataTable table) {
            // Each relation is added only when no relation of that name exists yet and the other
            // table is already in the DataSet. This lets the method run again on the same DataSet,
            // and also run when only some related tables are loaded, without a duplicate-name
            // error or a missing-table lookup.
            if (table.DataSet.Relations["ListAttachmentType*ListObservation.AttachmentTypeUid"] == null && table.DataSet.Tables.Contains("ListAttachmentType")) {
                // Relation names follow "ParentTable*ChildTable.Column". Another map adding the
                // same link from its side uses the same string, so the existence check above only
                // works if this format is kept exactly.
                DataRelation dataRelation = table.DataSet.Relations.Add("ListAttachmentType*ListObservation.AttachmentTypeUid", table.DataSet.Tables["ListAttachmentType"].Columns["AttachmentTypeUid"], table.DataSet.Tables["ListObservation"].Columns["AttachmentTypeUid"]);
                // Lookup links (attachment type, lab order, LOINC) use Rule.None, so changing or
                // removing the parent row never cascades into observations. While constraints are
                // enforced, removing a parent row that is still referenced raises an exception
                // instead.
                dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListLaboratoryOrder*ListObservation.LaboratoryOrderUid"] == null && table.DataSet.Tables.Contains("ListLaboratoryOrder")) {
                DataRelation dataRelation = table.DataSet.Relations.Add("ListLaboratoryOrder*ListObservation.LaboratoryOrderUid", table.DataSet.Tables["ListLaboratoryOrder"].Columns["LaboratoryOrderUid"], table.DataSet.Tables["ListObservation"].Columns["LaboratoryOrderUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListLOINC*ListObservation.LOINCUid"] == null && table.DataSet.Tables.Contains("ListLOINC")) {
                DataRelation dataRelation = table.DataSet.Relations.Add("ListLOINC*ListObservation.LOINCUid", table.DataSet.Tables["ListLOINC"].Columns["LOINCUid"], table.DataSet.Tables["ListObservation"].Columns["LOINCUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListObservation*ObservationOrder.ObservationUid"] == null && table.DataSet.Tables.Contains("ObservationOrder")) {
                // Order rows and the care plan view keep Rule.None on delete. An observation that
                // still has rows here cannot be removed while constraints are enforced; their rows
                // are not cascaded away.
                DataRelation dataRelation = table.DataSet.Relations.Add("ListObservation*ObservationOrder.ObservationUid", table.DataSet.Tables["ListObservation"].Columns["ObservationUid"], table.DataSet.Tables["ObservationOrder"].Columns["ObservationUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListObservation*RelCaseTypePhaseLabTemplate.ObservationUid"] == null && table.DataSet.Tables.Contains("RelCaseTypePhaseLabTemplate")) {
                DataRelation dataRelation = table.DataSet.Relations.Add("ListObservation*RelCaseTypePhaseLabTemplate.ObservationUid", table.DataSet.Tables["ListObservation"].Columns["ObservationUid"], table.DataSet.Tables["RelCaseTypePhaseLabTemplate"].Columns["ObservationUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                // Deleting an observation row in the DataSet also deletes its rows in this link
                // table. The same Cascade delete rule is declared in GetRelationInfos, and both
                // places must agree.
                dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            if (table.DataSet.Relations["ListObservation*RelObservationGroupObservation.ObservationUid"] == null && table.DataSet.Tables.Contains("RelObservationGroupObservation")) {
                DataRelation dataRelation = table.DataSet.Relations.Add("ListObservation*RelObservationGroupObservation.ObservationUid", table.DataSet.Tables["ListObservation"].Columns["ObservationUid"], table.DataSet.Tables["RelObservationGroupObservation"].Columns["ObservationUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            if (table.DataSet.Relations["ListObservation*RelObservationObservationItem.ObservationUid"] == null && table.DataSet.Tables.Contains("RelObservationObservationItem")) {
                DataRelation dataRelation = table.DataSet.Relations.Add("ListObservation*RelObservationObservationItem.ObservationUid", table.DataSet.Tables["ListObservation"].Columns["ObservationUid"], table.DataSet.Tables["RelObservationObservationItem"].Columns["ObservationUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            if (table.DataSet.Relations["ListObservation*RelObservationProcedure.ObservationUid"] == null && table.DataSet.Tables.Contains("RelObservationProcedure")) {
                DataRelation dataRelation = table.DataSet.Relations.Add("ListObservation*RelObservationProcedure.ObservationUid", table.DataSet.Tables["ListObservation"].Columns["ObservationUid"], table.DataSet.Tables["RelObservationProcedure"].Columns["ObservationUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            if (table.DataSet.Relations["ListObservation*RelObservationViewOptionObservation.ObservationUid"] == null && table.DataSet.Tables.Contains("RelObservationViewOptionObservation")) {
                DataRelation dataRelation = table.DataSet.Relations.Add("ListObservation*RelObservationViewOptionObservation.ObservationUid", table.DataSet.Tables["ListObservation"].Columns["ObservationUid"], table.DataSet.Tables["RelObservationViewOptionObservation"].Columns["ObservationUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            if (table.DataSet.Relations["ListObservation*ViewCarePlanCCDA.ObservationUid"] == null && table.DataSet.Tables.Contains("ViewCarePlanCCDA")) {
                DataRelation dataRelation = table.DataSet.Relations.Add("ListObservation*ViewCarePlanCCDA.ObservationUid", table.DataSet.Tables["ListObservation"].Columns["ObservationUid"], table.DataSet.Tables["ViewCarePlanCCDA"].Columns["ObservationUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
        }
        #endregion Database Map
        #region Class Attributes

        /// <summary>
        /// Indicates whether the map has a column defined for the given property name.
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override bool HasColumn(string propName) {
            // Ordinal, case-sensitive match against the column names. "name" is not found, only
            // "Name".
            foreach (string column in columns) {
                if (column == propName) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Indicates if the given property is required for the save to succeed.
        /// </summary>
        /// <param name="propName">The property name that specified in the <see cref="Attributes"/> array.</param>
        /// <returns><see langword="true"/> if required: otherwise <see langword="false"/>.</returns>
        /// <exception cref="EntityPropertyNotFoundException">Thrown when the <paramref name="prop"/> can not be found.</exception>
        public override bool IsRequired(string propName) {
            // Exactly five properties are required. Any other name, including one not on this
            // table, returns false rather than throwing.
            switch (propName) {
                case "ObservationUid": 
                    return true;
                case "Inactive": 
                    return true;
                case "Name": 
                    return true;
                case "UserDefined": 
                    return true;
                case "LastModifiedDate": 
                    return true;
                default: 
                    return false;
            }
        }

        /// <summary>
        /// Indicates if the given property is hidden, not to be shown to a user.
        /// </summary>
        /// <param name="propName"></param>
        /// <returns><see langword="true"/> if hidden: otherwise <see langword="false"/>.</returns>
        public override bool IsHidden(string propName) {
            // No property is hidden from users.
            return false;
        }

        /// <summary>
        /// Indicates if the given property is a large property such as a byte array or string.
        /// </summary>
        /// <param name="propName">The property name that specified in the <see cref="Attributes"/> array.</param>
        /// <returns>True if the property stores large amounts of binary or character data.</returns>
        /// <exception cref="EntityPropertyNotFoundException">Thrown when the <paramref name="prop"/> can not be found.</exception>
        public override bool IsLargeProperty(string propName) {
            // Always false. Notes, reported as TEXT, is not treated as large either, consistent
            // with the empty largeProperties array.
            return false;
        }

        /// <summary>
        /// Gets the maximum size of the property.
        /// </summary>
        /// <param name="propName">The RPCE property name.</param>
        /// <returns>The maximum length of the property or -1 if not limited.</returns>
        /// <exception cref="Neo.Core.EntityPropertyNotFoundException">Thrown when the <paramref name="prop"/> can not be found.</exception>
        public override int GetPropertyMaxSize(string propName) {
            // Maximum lengths apply only to these four VARCHAR columns. Every other property,
            // including Notes and all non-string columns, returns -1 for "not limited".
            switch (propName) {
                case "ExternalID": 
                    return 25;
                case "Name": 
                    return 100;
                case "LaboratoryUnitCode": 
                    return 16;
                case "LicenseCode": 
                    return 50;
                default: 
                    return -1;
            }
        }

        /// <summary>
        /// Gets the property scale which is the number of characters available after the decimal point.
        /// </summary>
        /// <param name="propName">The RPCE property name.</param>
        /// <returns>The scale value or -1 if not applicable.</returns>
        /// <exception cref="Neo.Core.EntityPropertyNotFoundException">Thrown when the <paramref name="prop"/> can not be found.</exception>
        public override int GetPropertyScale(string propName) {
            // No column has a decimal scale, so every name returns -1.
            return -1;
        }

        /// <summary>
        /// Gets the property precision which is the number of characters available before the decimal point.
        /// </summary>
        /// <param name="propName">The RPCE property name.</param>
        /// <returns>The precision value or -1 if not applicable.</returns>
        /// <exception cref="Neo.Core.EntityPropertyNotFoundException">Thrown when the <paramref name="prop"/> can not be found.</exception>
        public override int GetPropertyPrecision(string propName) {
            // Precision 5 covers the SMALLINT range and 3 covers the TINYINT range. Other
            // properties return -1.
            switch (propName) {
                case "ObservationTypeID": 
                    return 5;
                case "UserDefined": 
                    return 3;
                default: 
                    return -1;
            }
        }

        /// <summary>
        /// Gets the property <see cref="DateTimeBehavior"/>.
        /// </summary>
        /// <param name="propName">The RPCE property name.</param>
        /// <returns>The <see cref="DateTimeBehavior"/> for the property or <see cref="DateTimeBehavior.None"/> it not applicable.</returns>
        /// <exception cref="Neo.Core.EntityPropertyNotFoundException">Thrown when the <paramref name="prop"/> can not be found.</exception>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            // LastModifiedDate is the only property with the ModifiedDate behaviour; every other
            // name, known or not, gets Server.
            if (propName == "LastModifiedDate") {
                return DateTimeBehavior.None;
            } else {
                return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Gets the name of the underlying data type for the given property.  Only non-standard datatypes
        /// are returned (such as INT or FLOAT) as standard data types (such as MONEY or SMALLDATETIME) have 
        /// no meaning to applications using this system.
        /// </summary>
        /// <param name="propName">The property name that specified in the <see cref="Attributes"/> array.</param>
        /// <returns>The value type or null.</returns>
        /// <exception cref="EntityPropertyNotFoundException">Thrown when the <paramref name="prop"/> can not be found.</exception>
        public override string GetPropertyTypeName(string propName) {
            // Reports the database type of each column. An unknown name throws, unlike IsRequired,
            // which returns false, and GetPropertyType, which defers to the base class.
            switch (propName) {
                case "ObservationUid": 
                    return "UNIQUEIDENTIFIER";
                case "ExternalID": 
                    return "VARCHAR";
                case "Inactive": 
                    return "BIT";
                case "ObservationTypeID": 
                    return "SMALLINT";
                case "Name": 
                    return "VARCHAR";
                case "Notes": 
                    return "TEXT";
                case "LaboratoryUnitCode": 
                    return "VARCHAR";
                case "LOINCUid": 
                    return "UNIQUEIDENTIFIER";
                case "LaboratoryOrderUid": 
                    return "UNIQUEIDENTIFIER";
                case "AttachmentTypeUid": 
                    return "UNIQUEIDENTIFIER";
                case "UserDefined": 
                    return "TINYINT";
                case "LicenseCode": 
                    return "VARCHAR";
                case "LastModifiedByUid": 
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": 
                    return "DATETIME";
                default: 
                    // Any name outside the fourteen columns ends here, with the name included in
                    // the message.
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Gets the type of the property as known by the class.
        /// </summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>A <see cref="Type"/> that represents the return value by the property, or <see langword="null"/> if not found.</returns>
        public override Type GetPropertyType(string propName) {
            switch (propName) {
                case "ObservationUid": 
                    return typeof(System.Guid);
                case "ExternalID": 
                    return typeof(string);
                case "Inactive": 
                    return typeof(bool);
                case "ObservationTypeID": 
                    return typeof(short);
                case "Name": 
                    return typeof(string);
                case "Notes": 
                    return typeof(string);
                case "LaboratoryUnitCode": 
                    return typeof(string);
                case "LOINCUid": 
                    return typeof(System.Guid);
                case "LaboratoryOrderUid": 
                    return typeof(System.Guid);
                case "AttachmentTypeUid": 
                    return typeof(System.Guid);
                case "UserDefined": 
                    return typeof(short);
                case "LicenseCode": 
                    return typeof(string);
                case "LastModifiedByUid": 
                    return typeof(System.Guid);
                case "LastModifiedDate": 
                    return typeof(System.DateTime);
                default: 
                    // Names that are not columns are passed to the base map, so relation names or
                    // inherited properties can still resolve there.
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Gets the <see cref="RelationInfo"/> for the given property.
        /// </summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>The <see cref="RelationInfo"/> for the property or null if not a relation.</returns>
        /// <exception cref="EntityPropertyNotFoundException">Thrown if <paramref name="propName"/> does not exist.</exception>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            // Only the three foreign key columns held on this table return a relation.
            // ObservationUid and every other name return null, even though child tables link on
            // ObservationUid. A new RelationInfo is built on each call.
            if (propName == "AttachmentTypeUid") {
                return new RelationInfo(this.Factory, typeof(ListAttachmentType), typeof(ListObservation), "AttachmentTypeUid", "AttachmentTypeUid");
            }
            if (propName == "LaboratoryOrderUid") {
                return new RelationInfo(this.Factory, typeof(ListLaboratoryOrder), typeof(ListObservation), "LaboratoryOrderUid", "LaboratoryOrderUid");
            }
            if (propName == "LOINCUid") {
                return new RelationInfo(this.Factory, typeof(ListLOINC), typeof(ListObservation), "LOINCUid", "LOINCUid");
            }
            return null;
        }

        /// <summary>
        /// Gets the XML element root name for a large property.
        /// </summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>The root name of the xml element.</returns>
        /// <exception cref="EntityPropertyNotFoundException">Thrown when the <paramref name="propName"/> can not be found.</exception>
        public override string GetXmlPropertyRootName(string propName) {
            // No property of this map is large, so every name reaches this exception, including
            // valid column names.
            throw new System.ApplicationException("Unable to find property " + propName);
        }
        #endregion Class Attributes
    } // end class ListObservationMap
    #endregion ListObservationMap
} // end namespace cyviRix.Prm.BusinessObject
