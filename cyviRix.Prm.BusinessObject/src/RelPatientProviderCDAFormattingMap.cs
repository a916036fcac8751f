/*
 * Describes to the Neo framework how RelPatientProviderCDAFormatting entities are stored: the
 * table name, its six columns and their types, the primary key, which properties are required, and
 * the three foreign-key links to CDA sections, formatting templates and patient-provider
 * relationships. The framework reads the static arrays through the overridden properties. It
 * builds an ADO.NET DataTable with WriteBasicSchema and then links that table into its DataSet
 * with WriteRelations. Relation metadata is built twice, keyed by relation name in
 * GetRelationInfos and by foreign-key column in GetPropertyRelationInfo, so both must change
 * together. Per-property lookups match exact, case-sensitive column names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// The map holds no per-instance state. Every array and dictionary it returns is static, so all
    /// map instances and callers share the same objects.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelPatientProviderCDAFormattingMap : EntityMap
    {
        /// <summary>
        /// Wraps any sequence of entities in a typed EntityObjectList. A null input yields an empty
        /// list rather than null, so callers can always iterate the result.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<RelPatientProviderCDAFormatting> ret = new EntityObjectList<RelPatientProviderCDAFormatting>();
            if (list != null)
                ret.AddRange(list);
            return ret;
        }

        public override System.Type ObjectType
        { 
            get { return typeof(RelPatientProviderCDAFormatting); }
        }

        public override System.Type ObjectTypeList
        { 
            get { return typeof(EntityObjectList<RelPatientProviderCDAFormatting>); }
        }
        /// <summary>
        /// There are no unique indexes besides the primary key. UniqueIndexes returns this empty
        /// array, and GetUniqueIndexColumns returns null for any name.
        /// </summary>
        private static string[] uniqueindexes = new String[0];

        public override string TableName
        { 
            get { return "RelPatientProviderCDAFormatting"; }
        }

        /// <summary>
        /// The key has a single column. The same name is made the DataTable primary key in
        /// WriteBasicSchema, and new values come from GetPkInitializer.
        /// </summary>
        private static string[] pkcolumns = new string[]{"RelPatientProviderCDAFormattingUid"};

        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        /// <summary>
        /// Names and spelling must match WriteBasicSchema and the switch cases below. HasColumn
        /// checks against this array, and the other lookups match the same literal names.
        /// </summary>
        private static string[] columns = new string[]{"RelPatientProviderCDAFormattingUid","PatientProviderRelationshipUid","FormattingTemplateUid","CDASectionUid","LastModifiedDate","LastModifiedByUid"};

        public override string[] Columns
        { 
            get { return columns; }
        }

        /// <summary>
        /// Holds the same names as columns but is a separate array, so the two can be changed
        /// independently.
        /// </summary>
        private static string[] attributes = new string[]{"RelPatientProviderCDAFormattingUid","PatientProviderRelationshipUid","FormattingTemplateUid","CDASectionUid","LastModifiedDate","LastModifiedByUid"};

        public override string[] Attributes
        { 
            get { return attributes; }
        }

        /// <summary>
        /// Each relation name here must also be a key added in GetRelationInfos.
        /// </summary>
        private static string[] relations = new string[]{"CDASection","FormattingTemplate","PatientProviderRelationship"};

        public override string[] Relations
        { 
            get { return relations; }
        }

        private static string[] largeProperties = new string[0];

        public override string[] LargeProperties
        { 
            get { return largeProperties; }
        }

        /// <summary>
        /// Only the reference is readonly; entries can still be added to the dictionary, and any
        /// entry would be seen through every map instance.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }




        /// <summary>
        /// Null together with ClassMapColumn returning null, so no discriminator column is used to
        /// choose a subclass per row.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        ///     A dictionary that will be used to map the Discriminator column
        ///     of the underlying table to an appropriate type
        /// </summary>
        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }


        /// <summary>
        /// Both flags are false, so the map describes a plain table rather than a view.
        /// </summary>
        public override bool IsView
        { 
            get { return false; }
        }

        public override bool IsUDFView
        { 
            get { return false; }
        }




        /// <summary>
        /// All three flags are false, so inserts, updates and deletes use the framework's standard
        /// commands for this table.
        /// </summary>
        public override bool CustomUpdateCommand
        { 
            get { return false; }
        }

        public override bool CustomInsertCommand
        { 
            get { return false; }
        }

        public override bool CustomDeleteCommand
        { 
            get { return false; }
        }

        public override string DatabaseSuffix
        { 
            get { return ""; }
        }

        public override string ClassMapColumn
        {
            get { return null; }
        }
        public override string[] UniqueIndexes 
        { 
            get { return uniqueindexes; } 
        }

        /// <summary>
        /// Returns null, not an empty array, for every name, in line with UniqueIndexes being
        /// empty.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        { 
            return null; 
        }

        /// <summary>
        /// Builds a fresh table of the three relations on each call, keyed by relation name. Each
        /// entry lists the parent type first and this entity second, joined on the same-named
        /// column in both. GetPropertyRelationInfo builds the same three objects but keys them by
        /// foreign-key column.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relations = new Hashtable(3);
            relations.Add("CDASection", new RelationInfo(this.Factory, typeof(ListCDASection), typeof(RelPatientProviderCDAFormatting), "CDASectionUid", "CDASectionUid"));
            relations.Add("FormattingTemplate", new RelationInfo(this.Factory, typeof(ListFormattingTemplate), typeof(RelPatientProviderCDAFormatting), "FormattingTemplateUid", "FormattingTemplateUid"));
            relations.Add("PatientProviderRelationship", new RelationInfo(this.Factory, typeof(PatientProviderRelationship), typeof(RelPatientProviderCDAFormatting), "PatientProviderRelationshipUid", "PatientProviderRelationshipUid"));
            return relations;
        }

        /// <summary>
        /// Supplies primary keys through NewGuidPkInitializer, matching the Guid type of the key
        /// column.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        /// <summary>
        /// Adds the columns in the order of the columns array. The three columns marked AllowDBNull
        /// here are exactly the three that IsRequired reports as not required.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dataColumn;
            // Marked unique here. Assigning the PrimaryKey at the end also forbids nulls in this
            // column, as ADO.NET does for key columns.
            dataColumn = table.Columns.Add("RelPatientProviderCDAFormattingUid", typeof(System.Guid));
            dataColumn.Unique = true;
            dataColumn = table.Columns.Add("PatientProviderRelationshipUid", typeof(System.Guid));
            dataColumn = table.Columns.Add("FormattingTemplateUid", typeof(System.Guid));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("CDASectionUid", typeof(System.Guid));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            dataColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            dataColumn.AllowDBNull = true;
            // Must run after the column has been added, because the key column is looked up by
            // name.
            table.PrimaryKey = new DataColumn[] { table.Columns["RelPatientProviderCDAFormattingUid"]};
        }

        /// <summary>
        /// Links this table to its parent tables inside the shared DataSet. A relation is added
        /// only if it is not already there and its parent table is present. Repeated calls
        /// therefore do not raise a duplicate-name error, and a missing parent is skipped instead
        /// of failing. The child side is looked up by the literal table name, so the table must be
        /// named as TableName returns.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            System.Data.DataRelation relation;
            // Relation names follow the pattern parent table, star, child table, dot, column, and
            // the existence check depends on that exact string.
            if ((((table.DataSet.Relations["ListCDASection*RelPatientProviderCDAFormatting.CDASectionUid"] == null) 
                        && (table.DataSet.Tables.Contains("ListCDASection") == true))))
            {
                relation = table.DataSet.Relations.Add("ListCDASection*RelPatientProviderCDAFormatting.CDASectionUid", table.DataSet.Tables["ListCDASection"].Columns["CDASectionUid"], table.DataSet.Tables["RelPatientProviderCDAFormatting"].Columns["CDASectionUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                // On delete this cascades: removing a section row from the DataSet also removes
                // the formatting rows that point at it. Key updates on the parent are not
                // propagated.
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;

            }
            if ((((table.DataSet.Relations["ListFormattingTemplate*RelPatientProviderCDAFormatting.FormattingTemplateUid"] == null) 
                        && (table.DataSet.Tables.Contains("ListFormattingTemplate") == true))))
            {
                relation = table.DataSet.Relations.Add("ListFormattingTemplate*RelPatientProviderCDAFormatting.FormattingTemplateUid", table.DataSet.Tables["ListFormattingTemplate"].Columns["FormattingTemplateUid"], table.DataSet.Tables["RelPatientProviderCDAFormatting"].Columns["FormattingTemplateUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                // Uses Rule.None on delete, unlike the other two relations. With constraints
                // enforced, deleting a template row that still has formatting rows pointing at it
                // raises a constraint error instead of removing them.
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

            }
            if ((((table.DataSet.Relations["PatientProviderRelationship*RelPatientProviderCDAFormatting.PatientProviderRelationshipUid"] == null) 
                        && (table.DataSet.Tables.Contains("PatientProviderRelationship") == true))))
            {
                relation = table.DataSet.Relations.Add("PatientProviderRelationship*RelPatientProviderCDAFormatting.PatientProviderRelationshipUid", table.DataSet.Tables["PatientProviderRelationship"].Columns["PatientProviderRelationshipUid"], table.DataSet.Tables["RelPatientProviderCDAFormatting"].Columns["PatientProviderRelationshipUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                // Cascades on delete, so removing a patient-provider relationship row from the
                // DataSet also removes its formatting rows.
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;

            }
        }

        /// <summary>
        /// Does a linear, case-sensitive scan of columns. For example, "CDASectionUid" returns
        /// true, but "cdasectionuid" and relation names such as "CDASection" return false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string col in columns)
                if (col == propName)
                    return true;
            return false;
        }

        /// <summary>
        /// Exactly the three columns that WriteBasicSchema does not mark as nullable are required.
        /// Any other name, including unknown ones, reports false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (((string)(propName)))
            {
                case "RelPatientProviderCDAFormattingUid":
                    return true;
                case "PatientProviderRelationshipUid":
                    return true;
                case "LastModifiedDate":
                    return true;
            }
            return false;
        }

        public override bool IsHidden(string propName)
        {
            return false;
        }

        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

        /// <summary>
        /// Returns -1 for every name, including unknown ones, as do the scale and precision lookups
        /// below.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            return -1;
        }

        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        public override int GetPropertyPrecision(string propName)
        {
            return -1;
        }

        /// <summary>
        /// Only LastModifiedDate is flagged as UTC. Every other name, known or not, gets
        /// DateTimeBehavior.None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (((string)(propName)))
            {
                case "LastModifiedDate":
                    return DateTimeBehavior.Utc;
            }
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Returns the database type name for each of the six columns. Unlike most lookups here, an
        /// unknown name throws ApplicationException instead of returning a default.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (((string)(propName)))
            {
                case "RelPatientProviderCDAFormattingUid":
                    return "UNIQUEIDENTIFIER";
                case "PatientProviderRelationshipUid":
                    return "UNIQUEIDENTIFIER";
                case "FormattingTemplateUid":
                    return "UNIQUEIDENTIFIER";
                case "CDASectionUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Known columns map to the same CLR types used in WriteBasicSchema. Any other name, such
        /// as a relation name, is passed on to the base class.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch (((string)(propName)))
            {
                case "RelPatientProviderCDAFormattingUid":
                    return typeof(System.Guid);
                case "PatientProviderRelationshipUid":
                    return typeof(System.Guid);
                case "FormattingTemplateUid":
                    return typeof(System.Guid);
                case "CDASectionUid":
                    return typeof(System.Guid);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
            }
            return base.GetPropertyType(propName);
        }

        /// <summary>
        /// Keyed by foreign-key column rather than relation name. For example, "CDASectionUid"
        /// yields the CDASection link, while the primary key, LastModifiedByUid and any unknown
        /// name return null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (((string)(propName)))
            {
                case "CDASectionUid":
                    return new RelationInfo(this.Factory, typeof(ListCDASection), typeof(RelPatientProviderCDAFormatting), "CDASectionUid", "CDASectionUid");
                case "FormattingTemplateUid":
                    return new RelationInfo(this.Factory, typeof(ListFormattingTemplate), typeof(RelPatientProviderCDAFormatting), "FormattingTemplateUid", "FormattingTemplateUid");
                case "PatientProviderRelationshipUid":
                    return new RelationInfo(this.Factory, typeof(PatientProviderRelationship), typeof(RelPatientProviderCDAFormatting), "PatientProviderRelationshipUid", "PatientProviderRelationshipUid");
            }
            return null;
        }

        /// <summary>
        /// Throws for every name, so no property of this entity has an XML root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
}
