/*
 * Describes to a generic entity-mapping framework how the FormularyCopaySummary entity maps to its
 * table: its key, columns, property names, unique index, the two parent relations, and each
 * property's SQL type, CLR type, maximum size, nullability and date handling. Most answers come
 * from switch statements on the property name or from static arrays shared by every instance, so
 * the same facts must be kept in step across several members. For example, a column added to the
 * columns array also needs a DataColumn in WriteBasicSchema and cases in GetPropertyType and
 * GetPropertyTypeName. For DataSet work, WriteBasicSchema builds the table's columns and key.
 * WriteRelations must come after it, because it reads the FormularyCopaySummary table's columns
 * through the table's DataSet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Resources;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;
using System.Data.SqlClient;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Maps the FormularyCopaySummary entity to its database table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class FormularyCopaySummaryMap : EntityMap
    {
        /// <summary>
        /// Returns a new EntityObjectList containing all the specified objects
        /// </summary>
        /// <param name="list">List containing objects</param>
        /// <returns>EntityObjectList containing only the objects of the input list</returns>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A null input gives an empty typed list rather than null, so callers can enumerate
            // the result without a null check.
            EntityObjectList<FormularyCopaySummary> returnList = new EntityObjectList<FormularyCopaySummary>();
            if (list != null)
            {
                returnList.AddRange(list);            
            }
            return returnList;                        
        }

        /// <summary>
        /// Type of EntityObject that this class maps, FormularyCopaySummary
        /// </summary>
        public override Type ObjectType
        {
            get
            {
                return typeof(FormularyCopaySummary);
            }
        }


        /// <summary>
        /// Type of EntityList that this class maps, FormularyCopaySummaryList
        /// </summary>
        public override Type ObjectTypeList
        {
            get
            {
                // Matches the list type that CreateEntityList builds, so the reported type and the
                // returned object agree.
                return typeof(EntityObjectList<FormularyCopaySummary>);
            }
        }

        /// <summary>
        /// The name of the primary database table mapped to the EntityObject
        /// </summary>
        public override string TableName
        {
            // WriteRelations looks up the child table by this same literal name in the DataSet, so
            // a rename has to be made in both places.
            get { return "FormularyCopaySummary"; }
        }

        /// <summary>
        /// Primary Key database columns in an array
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            // Returns the shared static array itself, not a copy, so a caller that writes to an
            // element changes it for every instance; the single key column matches the DataTable
            // key set in WriteBasicSchema.
            get { return pkcolumns; }
        }


        /// <summary>
        /// Database columns mapped to the EntityObject in an array, including inherited database columns
        /// </summary>
        public override string[] Columns
        {
            // Lists the same 20 names, in the same order, as the DataTable columns added in
            // WriteBasicSchema; HasColumn scans this array.
            get { return columns; }
        }

        /// <summary>
        /// EntityObject properties mapped to the database in an array., including inherited properties
        /// </summary>
        public override string[] Attributes
        {
            // Holds exactly the same names as the columns array, so each property name equals its
            // column name here.
            get { return attributes; }
        }

        /// <summary>
        /// EntityObject relations mapped to the EntityObject in an array, including inherited relations
        /// </summary>
        public override string[] Relations
        {
            // These two names are the keys GetRelationInfos puts into its dictionary, so the two
            // must match.
            get { return relations; }
        }
        
        /// <summary>
        /// EntityObject large database columns mapped to the EntityObject in an array, including inherited relations
        /// </summary>
        public override string[] LargeProperties
        {
            // Empty, which agrees with IsLargeProperty returning false for every property name.
            get { return largeProperties; }
        }


        /// <summary>
        /// Returns the static field, which is null, so callers get null rather than an empty
        /// dictionary.
        /// </summary>
        public override IDictionary<object,Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// True if the mapping represents a SQL view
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
        /// True if this Map has a custom update command.        
        /// </summary>
        public override bool CustomUpdateCommand
        {
            // All three custom-command flags are false, so no insert, update or delete command of
            // its own is declared for this map.
            get { return false; }
        }

        /// <summary>
        /// True if this Map has a custom insert command.        
        /// </summary>
        public override bool CustomInsertCommand
        {
            get { return false; }
        }

        /// <summary>
        /// True if this Map has a custom delete command.        
        /// </summary>
        public override bool CustomDeleteCommand
        {
            get { return false; }
        }

        /// <summary>
        /// Used in situations like Audit Log tables which have a suffix.  Returns a blank string here.
        /// </summary>
        public override string DatabaseSuffix
        {
            // An empty string, so no suffix is added to the table name.
            get { return ""; }
        }

        public override string ClassMapColumn
        {
            get { return null; }
        }

        /// <summary>
        /// Returns unique indexes
        /// </summary>
        public override string[] UniqueIndexes
        {
            // Holds the one index name that GetUniqueIndexColumns recognises.
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Returns unique composite columns for the given unique index
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // The index name has to match exactly, including case. For example,
            // "IX_FormularyCopaySummary_FormularyStatusType" yields the four key columns. Any
            // other name, null included, matches no case and returns null.
            switch(uniqueIndex)
            {
                case "IX_FormularyCopaySummary_FormularyStatusType":
                    return new string[] { "FormularyCopayOrgUid", "FormularyProdFormuStatUid", "ProductType", "PharmacyType" };
            }
            return null;
        }

        /// <summary>
        /// Extended properties and values added to this Entity
        /// </summary>
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }
        
        /// <summary>
        /// All the associative/Hashtable column/relation information used to generate the SchemaTable
        /// needed to construct the SqlDataAdapter for DataSet operations
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            // The capacity of 2 matches the two entries added. The keys must equal the names in
            // the relations array. The RelationInfo arguments repeat those in
            // GetPropertyRelationInfo, so a change to a foreign key belongs in both places.
            IDictionary relationinfos = new Hashtable(2);
            relationinfos.Add("FormularyCopayOrg", new RelationInfo(Factory, typeof(FormularyCopayOrg), typeof(FormularyCopaySummary), "FormularyCopayOrgUid", "FormularyCopayOrgUid"));
            // The key is "FormularyProdFormuStat", but the parent type is
            // ListFormularyProdFormuStat; WriteRelations looks up the parent table under that
            // type's name.
            relationinfos.Add("FormularyProdFormuStat", new RelationInfo(Factory, typeof(ListFormularyProdFormuStat), typeof(FormularyCopaySummary), "FormularyProdFormuStatUid", "FormularyProdFormuStatUid"));
            return relationinfos;

        }

        /// <summary>
        /// Provides a new EntityObject with a new primary key
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            // Each new entity gets a freshly generated Guid as its FormularyCopaySummaryUid.
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the columns in the same order as the columns array. DataColumn.AllowDBNull defaults
        /// to true, so a column with no explicit AllowDBNull line still accepts nulls in this
        /// table. Apart from the key, the rule that required values are present is held by
        /// IsRequired, not by this schema.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;
            // Marked unique here, and made non-null as well when it becomes the table's primary
            // key at the end.
            column = table.Columns.Add("FormularyCopaySummaryUid", typeof(System.Guid));
            column.Unique = true;
            column = table.Columns.Add("FormularyCopayOrgUid", typeof(System.Guid));
            column = table.Columns.Add("FormularyProdFormuStatUid", typeof(System.Guid));
            column = table.Columns.Add("ProductType", typeof(String));
            column = table.Columns.Add("PharmacyType", typeof(String));
            // Money amounts, rates and tiers are stored as strings, not numbers; their lengths
            // come from GetPropertyMaxSize, for example 10 characters for this range start.
            column = table.Columns.Add("OutOfPocketRangeStart", typeof(String));
            column.AllowDBNull = true;
            column = table.Columns.Add("OutOfPocketRangeEnd", typeof(String));
            column.AllowDBNull = true;
            column = table.Columns.Add("FlatCopayAmount", typeof(String));
            column.AllowDBNull = true;
            column = table.Columns.Add("PercentCopayRate", typeof(String));
            column.AllowDBNull = true;
            column = table.Columns.Add("FirstCopayTerm", typeof(String));
            column.AllowDBNull = true;
            column = table.Columns.Add("MinimumCopay", typeof(String));
            column.AllowDBNull = true;
            column = table.Columns.Add("MaximumCopay", typeof(String));
            column.AllowDBNull = true;
            column = table.Columns.Add("DaysSupplyPerCopay", typeof(String));
            column.AllowDBNull = true;
            column = table.Columns.Add("CopayTier", typeof(String));
            column.AllowDBNull = true;
            column = table.Columns.Add("MaximumCopayTier", typeof(String));
            column.AllowDBNull = true;
            column = table.Columns.Add("Description", typeof(String));
            column.AllowDBNull = true;
            // Stored as DateTime; GetPropertyDateTimeBehavior marks it as UTC.
            column = table.Columns.Add("ListEffectiveDate", typeof(System.DateTime));
            // A long here to match the BIGINT type that GetPropertyTypeName reports.
            column = table.Columns.Add("ImportedVersion", typeof(long));
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            // The only Guid column that can hold null, which agrees with IsRequired not listing
            // it.
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            column.AllowDBNull = true;
            
            // Setting the primary key lets DataTable.Rows.Find look rows up by
            // FormularyCopaySummaryUid; it also makes that column non-null and unique.
            table.PrimaryKey = new DataColumn[] { table.Columns["FormularyCopaySummaryUid"] };
        }

        /// <summary>
        /// Needs the table to already belong to a DataSet, or table.DataSet is null and the lookups
        /// throw. It also needs the FormularyCopaySummary table to have its columns from
        /// WriteBasicSchema. Each relation is added only when its parent table is present and a
        /// relation of that name does not exist yet, so calling this again adds no duplicates.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;
            // Relation names follow "ParentTable*ChildTable.ChildColumn"; the name is both the
            // duplicate check and the name passed to Add, so the two strings must stay the same.
            if(table.DataSet.Relations["FormularyCopayOrg*FormularyCopaySummary.FormularyCopayOrgUid"] == null && table.DataSet.Tables.Contains("FormularyCopayOrg"))
            {
                relation = table.DataSet.Relations.Add("FormularyCopayOrg*FormularyCopaySummary.FormularyCopayOrgUid", table.DataSet.Tables["FormularyCopayOrg"].Columns["FormularyCopayOrgUid"], table.DataSet.Tables["FormularyCopaySummary"].Columns["FormularyCopayOrgUid"]);
                // Creating the relation adds a foreign-key constraint on the child column. Setting
                // both rules to None stops a change or delete of a parent row from cascading to
                // FormularyCopaySummary rows.
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // The same pattern for the second parent, keyed on FormularyProdFormuStatUid.
            if(table.DataSet.Relations["ListFormularyProdFormuStat*FormularyCopaySummary.FormularyProdFormuStatUid"] == null && table.DataSet.Tables.Contains("ListFormularyProdFormuStat"))
            {
                relation = table.DataSet.Relations.Add("ListFormularyProdFormuStat*FormularyCopaySummary.FormularyProdFormuStatUid", table.DataSet.Tables["ListFormularyProdFormuStat"].Columns["FormularyProdFormuStatUid"], table.DataSet.Tables["FormularyCopaySummary"].Columns["FormularyProdFormuStatUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
        }

        /// <summary>
        /// True if the EntityObject property is associated with a database column
        /// </summary>
        public override bool HasColumn(string propName)
        {
            // A linear, case-sensitive scan of the 20 column names. For example, "ProductType"
            // returns true and "producttype" returns false. A null name returns false, because no
            // entry is null.
            foreach(string column in columns)
                if(column == propName)
                    return true;
            return false;
        }

        /// <summary>
        /// True if the EntityObject property must be a not null value during validation
        /// </summary>
        public override bool IsRequired(string propName)
        {
            // The eight names that return true are exactly the DataTable columns that
            // WriteBasicSchema leaves without an explicit AllowDBNull line. Any other name,
            // unknown ones included, returns false.
            switch (propName)
            {
                case "FormularyCopaySummaryUid":
                    return true;
                case "FormularyCopayOrgUid":
                    return true;
                case "FormularyProdFormuStatUid":
                    return true;
                case "ProductType":
                    return true;
                case "PharmacyType":
                    return true;
                case "ListEffectiveDate":
                    return true;
                case "ImportedVersion":
                    return true;
                case "LastModifiedDate":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Has no cases, so every property name, known or not, returns false.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch(propName)
            {
                default:
                    return false;
            }
        }

        /// <summary>
        /// True if the EntityObject property is represented by a large SQL Text database column
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default:
                    return false;
            }
        }

        /// <summary>
        /// The max size for the column represented by the EntityObject property
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            // Sizes are given only for the VARCHAR properties, in characters. For example,
            // ProductType allows 1 character and DaysSupplyPerCopay allows 3. Every other name,
            // including the Guid, date, BIGINT and TEXT properties, falls through to -1.
            switch (propName)
            {
                case "ProductType":
                     return 1;
                case "PharmacyType":
                     return 1;
                case "OutOfPocketRangeStart":
                     return 10;
                case "OutOfPocketRangeEnd":
                     return 10;
                case "FlatCopayAmount":
                     return 10;
                case "PercentCopayRate":
                     return 10;
                case "FirstCopayTerm":
                     return 1;
                case "MinimumCopay":
                     return 10;
                case "MaximumCopay":
                     return 10;
                case "DaysSupplyPerCopay":
                     return 3;
                case "CopayTier":
                     return 2;
                case "MaximumCopayTier":
                     return 2;
            }
            return -1;
        }


        /// <summary>
        /// Has no cases, so every property returns -1, which agrees with there being no decimal
        /// columns here.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Like the scale, every property returns -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Only the two non-nullable DateTime properties are treated as UTC. Every other name,
        /// including non-date properties, gets None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            if (propName == "ListEffectiveDate")
                return DateTimeBehavior.Utc;
            if (propName == "LastModifiedDate")
                return DateTimeBehavior.Utc;
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// The SQL column type represented by the EntityObject property as a String
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            // An unknown name throws ApplicationException. This differs from GetPropertyMaxSize,
            // which returns -1, and from GetPropertyType, which defers to the base class.
            switch (propName)
            {
                case "FormularyCopaySummaryUid":
                    return "UNIQUEIDENTIFIER";
                case "FormularyCopayOrgUid":
                    return "UNIQUEIDENTIFIER";
                case "FormularyProdFormuStatUid":
                    return "UNIQUEIDENTIFIER";
                case "ProductType":
                    return "VARCHAR";
                case "PharmacyType":
                    return "VARCHAR";
                case "OutOfPocketRangeStart":
                    return "VARCHAR";
                case "OutOfPocketRangeEnd":
                    return "VARCHAR";
                case "FlatCopayAmount":
                    return "VARCHAR";
                case "PercentCopayRate":
                    return "VARCHAR";
                case "FirstCopayTerm":
                    return "VARCHAR";
                case "MinimumCopay":
                    return "VARCHAR";
                case "MaximumCopay":
                    return "VARCHAR";
                case "DaysSupplyPerCopay":
                    return "VARCHAR";
                case "CopayTier":
                    return "VARCHAR";
                case "MaximumCopayTier":
                    return "VARCHAR";
                case "Description":
                    return "TEXT";
                case "ListEffectiveDate":
                    return "DATETIME";
                case "ImportedVersion":
                    return "BIGINT";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// The C# type represented by the EntityObject property as a Type
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            // Each CLR type here matches the DataColumn type that WriteBasicSchema creates for the
            // same name; names not listed are passed to the base implementation.
            switch (propName)
            {
                case "FormularyCopaySummaryUid":
                    return typeof(System.Guid);
                case "FormularyCopayOrgUid":
                    return typeof(System.Guid);
                case "FormularyProdFormuStatUid":
                    return typeof(System.Guid);
                case "ProductType":
                    return typeof(string);
                case "PharmacyType":
                    return typeof(string);
                case "OutOfPocketRangeStart":
                    return typeof(string);
                case "OutOfPocketRangeEnd":
                    return typeof(string);
                case "FlatCopayAmount":
                    return typeof(string);
                case "PercentCopayRate":
                    return typeof(string);
                case "FirstCopayTerm":
                    return typeof(string);
                case "MinimumCopay":
                    return typeof(string);
                case "MaximumCopay":
                    return typeof(string);
                case "DaysSupplyPerCopay":
                    return typeof(string);
                case "CopayTier":
                    return typeof(string);
                case "MaximumCopayTier":
                    return typeof(string);
                case "Description":
                    return typeof(string);
                case "ListEffectiveDate":
                    return typeof(System.DateTime);
                case "ImportedVersion":
                    return typeof(long);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
            }
            return base.GetPropertyType(propName);
        }

        /// <summary>
        /// Builds a new RelationInfo on each call, with the same arguments GetRelationInfos uses.
        /// Only the two foreign-key properties have one; every other name, LastModifiedByUid
        /// included, returns null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch(propName)
            {
                case "FormularyCopayOrgUid":
                    return new RelationInfo(Factory, typeof(FormularyCopayOrg), typeof(FormularyCopaySummary), "FormularyCopayOrgUid", "FormularyCopayOrgUid");
                case "FormularyProdFormuStatUid":
                    return new RelationInfo(Factory, typeof(ListFormularyProdFormuStat), typeof(FormularyCopaySummary), "FormularyProdFormuStatUid", "FormularyProdFormuStatUid");
            }
            return null;
        }

        /// <summary>
        /// Has no cases, so every property name throws ApplicationException.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
        /// <summary>
        /// The one key column, shared with the PrimaryKey set in WriteBasicSchema.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{"FormularyCopaySummaryUid"} ;
        /// <summary>
        /// Must list every DataColumn that WriteBasicSchema adds, in the same order and spelling,
        /// because HasColumn and Columns read this array.
        /// </summary>
        private static readonly string[] columns = new string[] { "FormularyCopaySummaryUid", "FormularyCopayOrgUid", "FormularyProdFormuStatUid", "ProductType", "PharmacyType", "OutOfPocketRangeStart", "OutOfPocketRangeEnd", "FlatCopayAmount", "PercentCopayRate", "FirstCopayTerm", "MinimumCopay", "MaximumCopay", "DaysSupplyPerCopay", "CopayTier", "MaximumCopayTier", "Description", "ListEffectiveDate", "ImportedVersion", "LastModifiedDate", "LastModifiedByUid"} ;
        private static readonly string[] attributes = new string[] { "FormularyCopaySummaryUid", "FormularyCopayOrgUid", "FormularyProdFormuStatUid", "ProductType", "PharmacyType", "OutOfPocketRangeStart", "OutOfPocketRangeEnd", "FlatCopayAmount", "PercentCopayRate", "FirstCopayTerm", "MinimumCopay", "MaximumCopay", "DaysSupplyPerCopay", "CopayTier", "MaximumCopayTier", "Description", "ListEffectiveDate", "ImportedVersion", "LastModifiedDate", "LastModifiedByUid"};
        /// <summary>
        /// Relation names, matching the keys added in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[] { "FormularyCopayOrg", "FormularyProdFormuStat" }; 
        /// <summary>
        /// The only index name handled by GetUniqueIndexColumns.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] { "IX_FormularyCopaySummary_FormularyStatusType" };
        private static readonly string[] largeProperties = new string[] {};
        /// <summary>
        /// readonly fixes only the reference, so there is one mutable dictionary shared by every
        /// instance; an entry added through ExtendedProperties is seen by all of them.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Always null; ClassMaps returns it unchanged.
        /// </summary>
        private static readonly IDictionary<object,Type> classMaps = null;
    }
}
