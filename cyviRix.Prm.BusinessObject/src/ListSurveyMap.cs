/*
 * Describes the ListSurvey table to the Neo mapping layer as fixed metadata. That metadata covers
 * nine columns with their .NET and SQL types, which of them are required, string length limits, a
 * Guid primary key, and five relations in which ListSurvey is the parent joined on SurveyUid. The
 * static arrays and dictionary are shared by every instance, and the properties return them
 * directly rather than copies. The same five foreign keys appear twice: GetRelationInfos gives
 * them as RelationInfo objects and WriteRelations adds them as DataRelations. Their rules
 * currently agree, so a change to one should be mirrored in the other.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Collections.Generic;
    using System.Data;
    using System.Xml.Serialization;

    using Neo;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    /// <summary>
    /// Map Class for entity ListSurvey
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListSurveyMap : EntityMap {
        /// <summary>
        /// The key is the single Guid column SurveyUid; WriteBasicSchema sets the same column as
        /// the DataTable primary key, and GetPkInitializer fills it for new rows.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{"SurveyUid"};
        /// <summary>
        /// Same nine names, in the same order, as the columns WriteBasicSchema adds. HasColumn
        /// searches this array, so a new column must be added here as well as in the schema and the
        /// per-property switches below.
        /// </summary>
        private static readonly string[] columns = new string[]{"SurveyUid", "ExternalID", "Inactive", "Name", "FormType", "UserDefined", "Notes", "LastModifiedByUid", "LastModifiedDate"};
        private static readonly string[] attributes = new string[]{"SurveyUid", "ExternalID", "Inactive", "Name", "FormType", "UserDefined", "Notes", "LastModifiedByUid", "LastModifiedDate"};
        /// <summary>
        /// Each name is also a key in the Hashtable built by GetRelationInfos, so a rename must be
        /// made in both places.
        /// </summary>
        private static readonly string[] relations = new string[]{"ListScantronSurveyFormSurvey", "ListScantronSurveyFormFieldsSurvey", "RelSurveyPatientSurvey", "RelSurveySurveySectionSurvey", "SurveyResponseSurvey"};
        /// <summary>
        /// Empty, so there are no unique indexes to look up, and GetUniqueIndexColumns returns null
        /// for any name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[]{};
        /// <summary>
        /// Empty, and IsLargeProperty returns false for every name, so no column is treated as
        /// large.
        /// </summary>
        private static readonly string[] largeProperties = new string[]{};

        /// <summary>
        /// Static and empty: any entry added through ExtendedProperties is seen by all
        /// ListSurveyMap instances.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// Null rather than an empty dictionary; together with ClassMapColumn returning null, no
        /// discriminator column selects a subclass, so callers of ClassMaps must handle null.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// See <see cref="EntityMap.CreateEntityList"/> for more information.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            // Builds a list typed to ListSurvey, the same type ObjectTypeList reports. A null
            // input gives an empty list rather than an error.
            var entityList = new EntityObjectList<ListSurvey>();
            if (list != null)
                entityList.AddRange(list);
            return entityList;
        }

        /// <summary>
        /// See <see cref="EntityMap.ObjectType"/> for more information.
        /// </summary>
        public override Type ObjectType {
           get {
              return typeof(ListSurvey);
           }
        }

        /// <summary>
        /// See <see cref="EntityMap.ObjectTypeList"/> for more information.
        /// </summary>
        public override Type ObjectTypeList {
           get {
              // The closed generic list type, matching the object CreateEntityList returns.
              return typeof(EntityObjectList<ListSurvey>);
           }
        }

        /// <summary>
        /// See <see cref="EntityMap.TableName"/> for more information.
        /// </summary>
        public override string TableName {
            get {
                // This name is also the table WriteRelations looks up in the DataSet, so the two
                // must stay equal.
                return "ListSurvey";
            }
        }

        /// <summary>
        /// See <see cref="EntityMap.PrimaryKeyColumns"/> for more information.
        /// </summary>
        public override string[] PrimaryKeyColumns {
            get {
                // Returns the shared static array itself; writing into it changes the key columns
                // for every instance.
                return pkcolumns;
            }
        }

        /// <summary>
        /// See <see cref="EntityMap.Columns"/> for more information.
        /// </summary>
        public override string[] Columns {
            get {
                return columns;
            }
        }

        /// <summary>
        /// See <see cref="EntityMap.Attributes"/> for more information.
        /// </summary>
        public override string[] Attributes {
            get {
                return attributes;
            }
        }

        /// <summary>
        /// See <see cref="EntityMap.Relations"/> for more information.
        /// </summary>
        public override string[] Relations {
            get {
                return relations;
            }
        }

        /// <summary>
        /// See <see cref="EntityMap.LargeProperties"/> for more information.
        /// </summary>
        public override string[] LargeProperties {
            get {
                return largeProperties;
            }
        }

        /// <summary>
        /// See <see cref="EntityMap.ClassMaps"/> for more information.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps {
            get {
                // Null, not an empty dictionary.
                return classMaps;
            }
        }

        /// <summary>
        /// See <see cref="EntityMap.IsView"/> for more information.
        /// </summary>
        public override bool IsView {
            get {
                return false;
            }
        }

        /// <summary>
        /// See <see cref="EntityMap.IsUDFView"/> for more information.
        /// </summary>
        public override bool IsUDFView {
            get {
                return false;
            }
        }

        /// <summary>
        /// See <see cref="EntityMap.CustomUpdateCommand"/> for more information.
        /// </summary>
        public override bool CustomUpdateCommand {
            get {
                return false;
            }
        }

        /// <summary>
        /// See <see cref="EntityMap.CustomInsertCommand"/> for more information.
        /// </summary>
        public override bool CustomInsertCommand {
            get {
                return false;
            }
        }

        /// <summary>
        /// See <see cref="EntityMap.CustomDeleteCommand"/> for more information.
        /// </summary>
        public override bool CustomDeleteCommand {
            get {
                return false;
            }
        }

        /// <summary>
        /// See <see cref="EntityMap.DatabaseSuffix"/> for more information.
        /// </summary>
        public override string DatabaseSuffix {
            get {
                return "";
            }
        }

        /// <summary>
        /// See <see cref="EntityMap.ClassMapColumn"/> for more information.
        /// </summary>
        public override string ClassMapColumn {
            get {
                // Null: the table has no column that chooses the object type per row.
                return null;
            }
        }

        /// <summary>
        /// See <see cref="EntityMap.UniqueIndexes"/> for more information.
        /// </summary>
        public override string[] UniqueIndexes {
            get {
                return uniqueindexes;
            }
        }

        /// <summary>
        /// See <see cref="EntityMap.GetUniqueIndexColumns"/> for more information.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            // Returns null for every index name, consistent with the empty uniqueindexes array.
            return null;
        }

        /// <summary>
        /// See <see cref="EntityMap.ExtendedProperties"/> for more information.
        /// </summary>
        public override StringDictionary ExtendedProperties {
            get {
                return extendedProperties;
            }
        }

        /// <summary>
        /// See <see cref="EntityMap.GetRelationInfos"/> for more information.
        /// </summary>
        protected override IDictionary GetRelationInfos() {
            // Capacity 5 matches the five entries below. Hashtable.Add throws ArgumentException on
            // a duplicate key, so each relation name must appear once. In every entry ListSurvey
            // is the parent and SurveyUid is the column on both sides. The two Rule arguments
            // mirror the UpdateRule and DeleteRule that WriteRelations sets for the same child.
            IDictionary rels = new Hashtable(5);
            rels.Add("ListScantronSurveyFormSurvey", new RelationInfo(Factory, typeof(ListSurvey), typeof(ListScantronSurveyForm), "SurveyUid", "SurveyUid", Rule.None, Rule.None));
            rels.Add("ListScantronSurveyFormFieldsSurvey", new RelationInfo(Factory, typeof(ListSurvey), typeof(ListScantronSurveyFormFields), "SurveyUid", "SurveyUid", Rule.None, Rule.None));
            // Only this relation and RelSurveySurveySection carry Rule.Cascade as the second rule;
            // the other three use Rule.None for both.
            rels.Add("RelSurveyPatientSurvey", new RelationInfo(Factory, typeof(ListSurvey), typeof(RelSurveyPatient), "SurveyUid", "SurveyUid", Rule.None, Rule.Cascade));
            rels.Add("RelSurveySurveySectionSurvey", new RelationInfo(Factory, typeof(ListSurvey), typeof(RelSurveySurveySection), "SurveyUid", "SurveyUid", Rule.None, Rule.Cascade));
            rels.Add("SurveyResponseSurvey", new RelationInfo(Factory, typeof(ListSurvey), typeof(SurveyResponse), "SurveyUid", "SurveyUid", Rule.None, Rule.None));
            return rels;
        }

        /// <summary>
        /// See <see cref="EntityMap.GetPkInitializer"/> for more information.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
            // New survey keys are Guids, matching the single UNIQUEIDENTIFIER key column.
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// See <see cref="EntityMap.WriteBasicSchema"/> for more information.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
            DataColumn dataColumn;
            // Unique is set explicitly here. Setting table.PrimaryKey at the end of the method
            // also makes the column unique and disallows DBNull in it.
            dataColumn = table.Columns.Add("SurveyUid", typeof(Guid));
            dataColumn.Unique = true;
            dataColumn = table.Columns.Add("ExternalID", typeof(string));
            // DataColumn.AllowDBNull already defaults to true, so these lines restate the default.
            // Columns without such a line, such as Inactive or Name, also accept DBNull at the
            // DataTable level; their required status is reported by IsRequired instead.
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("Inactive", typeof(bool));
            dataColumn = table.Columns.Add("Name", typeof(string));
            dataColumn = table.Columns.Add("FormType", typeof(string));
            dataColumn.AllowDBNull = true;
            // Held as short here and in GetPropertyType, while GetPropertyTypeName reports TINYINT
            // and GetPropertyPrecision reports 3. Keep these together when changing the column.
            dataColumn = table.Columns.Add("UserDefined", typeof(short));
            dataColumn = table.Columns.Add("Notes", typeof(string));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            dataColumn.AllowDBNull = true;
            // GetPropertyDateTimeBehavior marks this column as Utc. The DataColumn itself keeps
            // its default DateTimeMode.
            dataColumn = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            // Must run after SurveyUid has been added. The setter raises an error if the column is
            // not in this table.
            table.PrimaryKey = new DataColumn[] { table.Columns["SurveyUid"] };
        }

        /// <summary>
        /// See <see cref="EntityMap.WriteRelations"/> for more information.
        /// </summary>
        protected override void WriteRelations(DataTable table) {
            DataRelation relation;
            // The indexer returns null for an unknown relation name, so an existing relation is
            // not added twice. A missing child table skips the link, which a later call can add
            // once that table is present. The name has the form Parent*Child.Column. table.DataSet
            // must be non-null and must hold a ListSurvey table with SurveyUid, or these lookups
            // fail.
            if (table.DataSet.Relations["ListSurvey*ListScantronSurveyForm.SurveyUid"] == null && table.DataSet.Tables.Contains("ListScantronSurveyForm")) {
                relation = table.DataSet.Relations.Add("ListSurvey*ListScantronSurveyForm.SurveyUid", 
                    table.DataSet.Tables["ListSurvey"].Columns["SurveyUid"], 
                    table.DataSet.Tables["ListScantronSurveyForm"].Columns["SurveyUid"]);
                // Relations.Add(name, parent, child) creates constraints, so ChildKeyConstraint is
                // the ForeignKeyConstraint on the child table. Rule.None takes no action on child
                // rows when the parent key changes or the parent is deleted.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["ListSurvey*ListScantronSurveyFormFields.SurveyUid"] == null && table.DataSet.Tables.Contains("ListScantronSurveyFormFields")) {
                relation = table.DataSet.Relations.Add("ListSurvey*ListScantronSurveyFormFields.SurveyUid", 
                    table.DataSet.Tables["ListSurvey"].Columns["SurveyUid"], 
                    table.DataSet.Tables["ListScantronSurveyFormFields"].Columns["SurveyUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["ListSurvey*RelSurveyPatient.SurveyUid"] == null && table.DataSet.Tables.Contains("RelSurveyPatient")) {
                relation = table.DataSet.Relations.Add("ListSurvey*RelSurveyPatient.SurveyUid", 
                    table.DataSet.Tables["ListSurvey"].Columns["SurveyUid"], 
                    table.DataSet.Tables["RelSurveyPatient"].Columns["SurveyUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Cascade: deleting a ListSurvey row in the DataSet also deletes its
                // RelSurveyPatient rows, matching the rules in GetRelationInfos.
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if (table.DataSet.Relations["ListSurvey*RelSurveySurveySection.SurveyUid"] == null && table.DataSet.Tables.Contains("RelSurveySurveySection")) {
                relation = table.DataSet.Relations.Add("ListSurvey*RelSurveySurveySection.SurveyUid", 
                    table.DataSet.Tables["ListSurvey"].Columns["SurveyUid"], 
                    table.DataSet.Tables["RelSurveySurveySection"].Columns["SurveyUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Cascade as for RelSurveyPatient: deleting a survey deletes its
                // RelSurveySurveySection rows.
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if (table.DataSet.Relations["ListSurvey*SurveyResponse.SurveyUid"] == null && table.DataSet.Tables.Contains("SurveyResponse")) {
                relation = table.DataSet.Relations.Add("ListSurvey*SurveyResponse.SurveyUid", 
                    table.DataSet.Tables["ListSurvey"].Columns["SurveyUid"], 
                    table.DataSet.Tables["SurveyResponse"].Columns["SurveyUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        /// <summary>
        /// See <see cref="EntityMap.HasColumn"/> for more information.
        /// </summary>
        public override bool HasColumn(string propName) {
            // Linear scan using string ==, which is ordinal and case-sensitive. "Name" gives true,
            // while "name" and null give false.
            foreach(string column in columns) {
                if (column == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// See <see cref="EntityMap.IsRequired"/> for more information.
        /// </summary>
        public override bool IsRequired(string propName) {
            // The five required names are exactly the five columns that WriteBasicSchema leaves
            // without an AllowDBNull line. Any other name, including an unknown one, gives false.
            switch(propName) {
                case "SurveyUid":
                    return true;
                case "Inactive":
                    return true;
                case "Name":
                    return true;
                case "UserDefined":
                    return true;
                case "LastModifiedDate":
                    return true;
            }
            return false;
        }

        /// <summary>
        /// See <see cref="EntityMap.IsHidden"/> for more information.
        /// </summary>
        public override bool IsHidden(string propName) {
            return false;
        }

        /// <summary>
        /// See <see cref="EntityMap.IsLargeProperty"/> for more information.
        /// </summary>
        public override bool IsLargeProperty(string propName) {
            return false;
        }

        /// <summary>
        /// See <see cref="EntityMap.GetPropertyMaxSize"/> for more information.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            // Limits apply to three string columns: ExternalID 25, Name 100 and FormType 50. Every
            // other name gives -1, including Notes (TEXT). The DataTable built by WriteBasicSchema
            // sets no MaxLength, so these limits are not enforced there.
            switch(propName) {
                case "ExternalID":
                    return 25;
                case "Name":
                    return 100;
                case "FormType":
                    return 50;
            }
            return -1;
        }

        /// <summary>
        /// See <see cref="EntityMap.GetPropertyScale"/> for more information.
        /// </summary>
        public override int GetPropertyScale(string propName) {
            // No column has a scale, so every name gives -1.
            return -1;
        }

        /// <summary>
        /// See <see cref="EntityMap.GetPropertyPrecision"/> for more information.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            // Only UserDefined has a precision. Three digits covers the 0 to 255 range of the
            // TINYINT type name reported for it.
            if (propName == "UserDefined")
                return 3;
            return -1;
        }

        /// <summary>
        /// See <see cref="EntityMap.GetPropertyDateTimeBehavior"/> for more information.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            // Only LastModifiedDate is treated as UTC. The comparison is case-sensitive, so
            // "lastmodifieddate" gives DateTimeBehavior.None.
            if (propName == "LastModifiedDate")
                return DateTimeBehavior.Utc;
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// See <see cref="EntityMap.GetPropertyTypeName"/> for more information.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            // Maps each of the nine columns to its SQL type name.
            switch(propName) {
                case "SurveyUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "Name":
                    return "VARCHAR";
                case "FormType":
                    return "VARCHAR";
                case "UserDefined":
                    return "TINYINT";
                case "Notes":
                    return "TEXT";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
            }
            // Unlike GetPropertyType, which falls back to the base class, an unknown or
            // differently cased name throws here. For example, "notes" gives "Unable to find
            // property notes".
            throw new ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// See <see cref="EntityMap.GetPropertyType"/> for more information.
        /// </summary>
        public override Type GetPropertyType(string propName) {
            // These types match the DataColumn types in WriteBasicSchema; unknown names are passed
            // to the base implementation.
            switch(propName) {
                case "SurveyUid":
                    return typeof(Guid);
                case "ExternalID":
                    return typeof(string);
                case "Inactive":
                    return typeof(bool);
                case "Name":
                    return typeof(string);
                case "FormType":
                    return typeof(string);
                case "UserDefined":
                    return typeof(short);
                case "Notes":
                    return typeof(string);
                case "LastModifiedByUid":
                    return typeof(Guid);
                case "LastModifiedDate":
                    return typeof(DateTime);
            }
            return base.GetPropertyType(propName);
        }

        /// <summary>
        /// See <see cref="EntityMap.GetPropertyRelationInfo"/> for more information.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            // Null for every name: no single property here stands for a relation.
            return null;
        }

        /// <summary>
        /// See <see cref="EntityMap.GetXmlPropertyRootName"/> for more information.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            // Throws for every name, including the nine known columns. For example, "Name" gives
            // "Unable to find property Name".
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
}
