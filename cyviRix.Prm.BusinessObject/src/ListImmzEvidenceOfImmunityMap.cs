/*
 * Describes to the Neo entity framework how the ListImmzEvidenceOfImmunity entity maps onto the
 * table of the same name. It covers the column list, the Guid primary key, per-property SQL
 * metadata and the single link to ImmzCPII. The EntityMap overrides answer lookups from the static
 * arrays at the end of the class or from switch statements keyed by property name. The ImmzCPII
 * link is described twice and both descriptions must agree. GetRelationInfos gives the
 * framework-level relation, and WriteRelations adds the matching DataRelation once this table and
 * ImmzCPII share a DataSet.
 */
namespace cyviRix.Prm.BusinessObject
{
    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;
    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    [ExcludeFromCodeCoverage]
    public class ListImmzEvidenceOfImmunityMap : EntityMap
    {
        /// <summary>
        /// Wraps the given entities in a list typed for this entity. A null argument yields an
        /// empty list rather than null, so callers can always enumerate the result.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            var entityObjectList = new EntityObjectList<ListImmzEvidenceOfImmunity>();

            if (list != null)
            {
                entityObjectList.AddRange(list);
            }

            return entityObjectList;
        }

        /// <summary>
        /// These two types must stay in step with the list class that CreateEntityList
        /// instantiates.
        /// </summary>
        public override Type ObjectType { get { return typeof(ListImmzEvidenceOfImmunity); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListImmzEvidenceOfImmunity>); } }

        public override string TableName { get { return "ListImmzEvidenceOfImmunity"; } }

        /// <summary>
        /// Each getter hands out the shared static array itself, so every caller sees the same
        /// instance.
        /// </summary>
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

        public override string DatabaseSuffix { get { return string.Empty; } }
        /// <summary>
        /// Returns null, in line with the classMaps field, which is also null.
        /// </summary>
        public override string ClassMapColumn { get { return null; } }

        public override string[] UniqueIndexes { get { return uniqueindexes; } }

        /// <summary>
        /// Returns null for any name, consistent with the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// Builds a one-entry table whose key must equal the single entry in the relations array.
        /// The entry joins this type to ImmzCPII on ImmzEvidenceOfImmunityUid on both sides.
        /// Rule.None for both update and delete means changes here are not cascaded to ImmzCPII
        /// rows.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary ht = new Hashtable(1);

            ht.Add("ImmzCPIIImmzEvidenceOfImmunity", new RelationInfo(Factory, typeof(ListImmzEvidenceOfImmunity), typeof(ImmzCPII),
                "ImmzEvidenceOfImmunityUid", "ImmzEvidenceOfImmunityUid", Rule.None, Rule.None));

            return ht;
        }

        /// <summary>
        /// New rows get a fresh Guid key, which matches the Guid type of ImmzEvidenceOfImmunityUid.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Columns are added in the same order as the columns array. AllowDBNull is set explicitly
        /// only on optional columns. Required columns (DisplayOrder, UserDefined, Inactive,
        /// LastModifiedDate) keep the DataColumn default here, and their required status is
        /// reported through IsRequired instead.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;

            col = table.Columns.Add("ImmzEvidenceOfImmunityUid", typeof(System.Guid));
            col.Unique = true;
            col = table.Columns.Add("ExternalID", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("ConceptCode", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("ConceptName", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("Definition", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("HL7Table0396Code", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("V231_NIP004", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("DisplayOrder", typeof(System.Int16));
            col = table.Columns.Add("Notes", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("UserDefined", typeof(System.Int16));
            col = table.Columns.Add("Inactive", typeof(System.Boolean));
            col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

            // In ADO.NET, assigning the primary key also makes this column unique and
            // non-nullable.
            table.PrimaryKey = new DataColumn[] { table.Columns["ImmzEvidenceOfImmunityUid"] };
        }

        /// <summary>
        /// Expects the table to already belong to a DataSet. The relation is added only when
        /// ImmzCPII is present in that DataSet, so a later call made after ImmzCPII is added will
        /// create it.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataSet set = table.DataSet;

            // The name check makes repeated calls harmless, because the relation is created at
            // most once per DataSet. The name follows the pattern Parent*Child.Column.
            if (set.Relations["ListImmzEvidenceOfImmunity*ImmzCPII.ImmzEvidenceOfImmunityUid"] == null)
            {
                if (set.Tables.Contains("ImmzCPII"))
                {
                    // This table's key column is the parent and ImmzCPII's column of the same name
                    // is the child. Relations.Add also creates the child foreign-key constraint
                    // that the next lines configure.
                    DataRelation rel = set.Relations.Add("ListImmzEvidenceOfImmunity*ImmzCPII.ImmzEvidenceOfImmunityUid", set.Tables["ListImmzEvidenceOfImmunity"].Columns["ImmzEvidenceOfImmunityUid"], set.Tables["ImmzCPII"].Columns["ImmzEvidenceOfImmunityUid"]);
                    rel.ChildKeyConstraint.UpdateRule = Rule.None;
                    rel.ChildKeyConstraint.DeleteRule = Rule.None;
                }
            }
        }

        /// <summary>
        /// Performs a linear, case-sensitive scan of the columns array, so null or unknown names
        /// return false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string col in columns)
            {
                if (col == propName) return true;
            }

            return false;
        }

        /// <summary>
        /// Exactly five properties are required: the key plus the four columns that
        /// WriteBasicSchema leaves without an explicit AllowDBNull.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "ImmzEvidenceOfImmunityUid": return true;
                case "DisplayOrder": return true;
                case "UserDefined": return true;
                case "Inactive": return true;
                case "LastModifiedDate": return true;
                default: break;
            }

            return false;
        }

        /// <summary>
        /// No property is hidden, so every name returns false. IsLargeProperty below behaves the
        /// same way, matching the empty largeProperties array.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
                default: break;
            }

            return false;
        }

        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default: break;
            }

            return false;
        }

        /// <summary>
        /// Gives character limits for the VARCHAR columns only; for example, ConceptName allows
        /// 255. Notes (TEXT) and all non-string columns fall through to -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "ExternalID": return 25; //varchar
                case "ConceptCode": return 200; //varchar
                case "ConceptName": return 255; //varchar
                case "Definition": return 255; //varchar
                case "HL7Table0396Code": return 200; //varchar
                case "V231_NIP004": return 100; //varchar
                default: break;
            }

            return -1;
        }

        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default: break;
            }

            return -1;
        }

        /// <summary>
        /// Gives precision in decimal digits for the integer columns. SMALLINT holds up to 32767,
        /// which is 5 digits, and TINYINT holds up to 255, which is 3 digits. UserDefined is held
        /// as Int16 in memory, but its precision follows the TINYINT column type.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "DisplayOrder": return 5; //smallint
                case "UserDefined": return 3; //tinyint
                default: break;
            }

            return -1;
        }

        /// <summary>
        /// Only LastModifiedDate is tagged Utc; every other name returns None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate": return DateTimeBehavior.Utc;
                default: break;
            }

            return DateTimeBehavior.None;
        }

        /// <summary>
        /// An unknown name throws ApplicationException, whereas GetPropertyType defers unknown
        /// names to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "ImmzEvidenceOfImmunityUid": return "UNIQUEIDENTIFIER";
                case "ExternalID": return "VARCHAR";
                case "ConceptCode": return "VARCHAR";
                case "ConceptName": return "VARCHAR";
                case "Definition": return "VARCHAR";
                case "HL7Table0396Code": return "VARCHAR";
                case "V231_NIP004": return "VARCHAR";
                case "DisplayOrder": return "SMALLINT";
                case "Notes": return "TEXT";
                case "UserDefined": return "TINYINT";
                case "Inactive": return "BIT";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
                default: break;
            }

            throw new ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// The CLR types match those used in WriteBasicSchema. The TINYINT column UserDefined maps
        /// to Int16 here as well.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "ImmzEvidenceOfImmunityUid": return typeof(System.Guid);
                case "ExternalID": return typeof(System.String);
                case "ConceptCode": return typeof(System.String);
                case "ConceptName": return typeof(System.String);
                case "Definition": return typeof(System.String);
                case "HL7Table0396Code": return typeof(System.String);
                case "V231_NIP004": return typeof(System.String);
                case "DisplayOrder": return typeof(System.Int16);
                case "Notes": return typeof(System.String);
                case "UserDefined": return typeof(System.Int16);
                case "Inactive": return typeof(System.Boolean);
                case "LastModifiedByUid": return typeof(System.Guid);
                case "LastModifiedDate": return typeof(System.DateTime);

                default: break;
            }

            return base.GetPropertyType(propName);
        }

        /// <summary>
        /// No property carries relation info, so every name returns null; the ImmzCPII link is
        /// exposed only through GetRelationInfos.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default: break;
            }

            return null;
        }

        /// <summary>
        /// Throws for every name, including the mapped columns.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }

        private static readonly string[] pkcolumns = new string[] { "ImmzEvidenceOfImmunityUid" };
        /// <summary>
        /// This order matches the column order in WriteBasicSchema. The attributes array below
        /// lists the same thirteen names in the same order.
        /// </summary>
        private static readonly string[] columns = new string[] { "ImmzEvidenceOfImmunityUid", "ExternalID", "ConceptCode", "ConceptName", "Definition", "HL7Table0396Code", "V231_NIP004", "DisplayOrder", "Notes", "UserDefined", "Inactive", "LastModifiedByUid", "LastModifiedDate" };
        private static readonly string[] attributes = new string[] { "ImmzEvidenceOfImmunityUid", "ExternalID", "ConceptCode", "ConceptName", "Definition", "HL7Table0396Code", "V231_NIP004", "DisplayOrder", "Notes", "UserDefined", "Inactive", "LastModifiedByUid", "LastModifiedDate" };
        /// <summary>
        /// This must equal the key that GetRelationInfos uses for its single entry.
        /// </summary>
        private static readonly string[] relations = new string[] { "ImmzCPIIImmzEvidenceOfImmunity" };
        private static readonly string[] uniqueindexes = new string[] { };
        private static readonly string[] largeProperties = new string[] { };
        /// <summary>
        /// Being static, this one dictionary instance is shared by every instance of this map.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly IDictionary<object, Type> classMaps = null;
    }
}
