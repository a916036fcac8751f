/*
 * Describes the ListImmzContraindication table to the EntityMap base: its thirteen columns, its
 * single Guid primary key, and for each column its database type, CLR type, size, precision and
 * date behaviour. It also declares one relation to ImmzCPII that joins on ImmzContraindicationUid
 * on both sides. The static arrays at the bottom hold the key, column, attribute and relation
 * names that the property overrides return. The per-column switches and WriteBasicSchema must stay
 * in step with those arrays. GetRelationInfos and WriteRelations describe the same ImmzCPII link,
 * both with Rule.None for update and delete.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    /// <summary>
    /// Entity map for ListImmzContraindication database table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListImmzContraindicationMap : EntityMap
    {
        /// <summary>
        /// Wraps any sequence of entity objects in a typed EntityObjectList. A null input gives an
        /// empty list rather than null, so callers can iterate the result without checking.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            var entityList = new EntityObjectList<ListImmzContraindication>();
            if (list != null)
            {
                entityList.AddRange(list);
            }

            return entityList;
        }

        /// <summary>
        /// This is the entity class the map describes. ObjectTypeList below is the matching list
        /// type, the same one CreateEntityList builds.
        /// </summary>
        public override Type ObjectType => typeof(ListImmzContraindication);

        public override Type ObjectTypeList => typeof(EntityObjectList<ListImmzContraindication>);

        public override string TableName => "ListImmzContraindication";

        public override string[] PrimaryKeyColumns => pkcolumns;

        public override string[] Columns => columns;

        public override string[] Attributes => attributes;

        public override string[] Relations => relations;

        public override string[] LargeProperties => largeProperties;

        /// <summary>
        /// classMaps is null and ClassMapColumn also returns null, so no column is named for
        /// choosing a subclass per row.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps => classMaps;

        /// <summary>
        /// All six flags are false: the map reports a plain table, not a view or UDF view, and
        /// declares no custom insert, update or delete command.
        /// </summary>
        public override bool IsView => false;

        public override bool IsUDFView => false;

        public override bool CustomUpdateCommand => false;

        public override bool CustomInsertCommand => false;

        public override bool CustomDeleteCommand => false;

        public override string DatabaseSuffix => "";

        public override string ClassMapColumn => null;

        public override string[] UniqueIndexes => uniqueindexes;

        /// <summary>
        /// No unique indexes are declared, since uniqueindexes is empty, so every index name gives
        /// null rather than a column list.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties => extendedProperties;

        /// <summary>
        /// Builds a one-entry table keyed by the same name listed in the relations array. The entry
        /// links ListImmzContraindication to ImmzCPII, matches ImmzContraindicationUid on both
        /// sides, and uses Rule.None for both update and delete.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary hash = new Hashtable(1);

            hash.Add("ImmzCPIIImmzContraindication", new RelationInfo(Factory, typeof(ListImmzContraindication), typeof(ImmzCPII), "ImmzContraindicationUid", "ImmzContraindicationUid", Rule.None, Rule.None));

            return hash;
        }

        /// <summary>
        /// New rows get their key from a NewGuidPkInitializer, which fits the Guid type of
        /// ImmzContraindicationUid.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Columns are added in the same order as the columns array. Columns without an AllowDBNull
        /// line still accept DBNull, because that is the DataColumn default; which fields must hold
        /// a value is reported by IsRequired instead. Assigning the PrimaryKey at the end also
        /// makes ImmzContraindicationUid non-null and unique in the DataTable.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;

            column = table.Columns.Add("ImmzContraindicationUid", typeof(Guid));
            column.Unique = true;

            column = table.Columns.Add("ExternalID", typeof(string));
            column.AllowDBNull = true;

            column = table.Columns.Add("ConceptCode", typeof(string));
            column.AllowDBNull = true;

            column = table.Columns.Add("ConceptName", typeof(string));
            column.AllowDBNull = true;

            column = table.Columns.Add("Definition", typeof(string));
            column.AllowDBNull = true;

            column = table.Columns.Add("HL7Table0396Code", typeof(string));
            column.AllowDBNull = true;

            column = table.Columns.Add("V231_NIP004", typeof(string));
            column.AllowDBNull = true;

            column = table.Columns.Add("DisplayOrder", typeof(short));

            column = table.Columns.Add("Notes", typeof(string));
            column.AllowDBNull = true;

            column = table.Columns.Add("UserDefined", typeof(short));

            column = table.Columns.Add("Inactive", typeof(bool));

            column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            column.AllowDBNull = true;

            column = table.Columns.Add("LastModifiedDate", typeof(DateTime));

            // ONLY enable one primary key constraint.
            table.PrimaryKey = new DataColumn[]
            { table.Columns["ImmzContraindicationUid"]};
        }

        protected override void WriteRelations(DataTable table)
        {
            // The relation is added only if a relation of that name is not yet in the DataSet and
            // ImmzCPII has been loaded into it. The name check keeps repeated calls from adding a
            // duplicate. Without the Contains check, the Tables lookup on the next line would be
            // null and the column access would throw. Both constraint rules are then set to None,
            // so key changes and deletes on this table are not carried into ImmzCPII rows.
            if (table.DataSet.Relations["ListImmzContraindication*ImmzCPII.ImmzContraindicationUid"] == null && table.DataSet.Tables.Contains("ImmzCPII"))
            {
                DataRelation relation = table.DataSet.Relations.Add("ListImmzContraindication*ImmzCPII.ImmzContraindicationUid", table.DataSet.Tables["ListImmzContraindication"].Columns["ImmzContraindicationUid"], table.DataSet.Tables["ImmzCPII"].Columns["ImmzContraindicationUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
        }

        /// <summary>
        /// Does a linear, case-sensitive scan of the columns array. It returns true only for an
        /// exact match with one of the thirteen column names, so "conceptcode" gives false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string c in columns)
            {
                if (c == propName)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Five columns are required: the key, DisplayOrder, UserDefined, Inactive and
        /// LastModifiedDate. These are exactly the columns WriteBasicSchema adds without an
        /// AllowDBNull = true line, so a change to one place should be made in the other. Unknown
        /// names give false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "ImmzContraindicationUid":
                    return true;
                case "DisplayOrder":
                    return true;
                case "UserDefined":
                    return true;
                case "Inactive":
                    return true;
                case "LastModifiedDate":
                    return true;
                default:
                    return false;
            }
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
        /// Gives maximum lengths for the VARCHAR columns only; for example, ExternalID holds at
        /// most 25 characters and ConceptName 255. Notes, which is TEXT, every non-string column
        /// and any unknown name fall to -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "ExternalID":
                    return 25;
                case "ConceptCode":
                    return 200;
                case "ConceptName":
                    return 255;
                case "Definition":
                    return 255;
                case "HL7Table0396Code":
                    return 200;
                case "V231_NIP004":
                    return 100;
                default:
                    return -1;
            }
        }

        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        /// <summary>
        /// Gives digits of precision for the two integer columns: 5 for the SMALLINT DisplayOrder
        /// and 3 for the TINYINT UserDefined. Every other name returns -1, and GetPropertyScale
        /// gives -1 for all.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "DisplayOrder":
                    return 5;
                case "UserDefined":
                    return 3;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Only LastModifiedDate is marked Utc. Every other column, and any unknown name, gets
        /// None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    return DateTimeBehavior.Utc;
                default:
                    return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Maps each column name to its database type name. An unrecognised name falls out of the
        /// switch and throws ApplicationException instead of returning a default.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "ImmzContraindicationUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "ConceptCode":
                    return "VARCHAR";
                case "ConceptName":
                    return "VARCHAR";
                case "Definition":
                    return "VARCHAR";
                case "HL7Table0396Code":
                    return "VARCHAR";
                case "V231_NIP004":
                    return "VARCHAR";
                case "DisplayOrder":
                    return "SMALLINT";
                case "Notes":
                    return "TEXT";
                case "UserDefined":
                    return "TINYINT";
                case "Inactive":
                    return "BIT";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
            }

            throw new ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// Returns the same CLR type WriteBasicSchema gives each column; UserDefined is short here
        /// while its database type name is TINYINT. Unknown names are passed to
        /// base.GetPropertyType instead of throwing as GetPropertyTypeName does.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "ImmzContraindicationUid":
                    return typeof(Guid);
                case "ExternalID":
                    return typeof(string);
                case "ConceptCode":
                    return typeof(string);
                case "ConceptName":
                    return typeof(string);
                case "Definition":
                    return typeof(string);
                case "HL7Table0396Code":
                    return typeof(string);
                case "V231_NIP004":
                    return typeof(string);
                case "DisplayOrder":
                    return typeof(short);
                case "Notes":
                    return typeof(string);
                case "UserDefined":
                    return typeof(short);
                case "Inactive":
                    return typeof(bool);
                case "LastModifiedByUid":
                    return typeof(Guid);
                case "LastModifiedDate":
                    return typeof(DateTime);
            }

            return base.GetPropertyType(propName);
        }

        /// <summary>
        /// No property of this map carries relation info, so every name gives null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            return null;
        }

        /// <summary>
        /// Throws for every name, since no property is given an XML root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// Names the primary key columns; this must list the same column that WriteBasicSchema
        /// assigns to table.PrimaryKey.
        /// </summary>
        private static readonly string[] pkcolumns = new[]
        { "ImmzContraindicationUid" };
        /// <summary>
        /// columns and attributes list the same thirteen names in schema order. HasColumn searches
        /// columns.
        /// </summary>
        private static readonly string[] columns = new[]
        { "ImmzContraindicationUid", "ExternalID", "ConceptCode", "ConceptName", "Definition", "HL7Table0396Code", "V231_NIP004", "DisplayOrder", "Notes", "UserDefined", "Inactive", "LastModifiedByUid", "LastModifiedDate" };
        private static readonly string[] attributes = new[]
        { "ImmzContraindicationUid", "ExternalID", "ConceptCode", "ConceptName", "Definition", "HL7Table0396Code", "V231_NIP004", "DisplayOrder", "Notes", "UserDefined", "Inactive", "LastModifiedByUid", "LastModifiedDate" };
        /// <summary>
        /// Each relation name listed here has the matching key in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new[]
        { "ImmzCPIIImmzContraindication" };
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        /// <summary>
        /// Because extendedProperties is static, this one empty dictionary is shared by every
        /// instance of the map.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
    }
}
