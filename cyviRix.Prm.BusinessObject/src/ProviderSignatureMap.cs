/*
 * Describes how ProviderSignature entities map onto the ProviderSignature table: the key, the
 * column names with their SQL and CLR types, which columns are required, and three relations. The
 * framework reads the static arrays through the overriding properties. It builds an in-memory
 * DataTable with WriteBasicSchema, then links that table to neighbouring tables through
 * WriteRelations once they exist in the same DataSet. GetRelationInfos and GetPropertyRelationInfo
 * describe the same Provider link, keyed on Provider.PersonUid, so both must change together.
 */
namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ProviderSignatureMap : Neo.Framework.EntityMap
    {
        /// <summary>
        /// Wraps any sequence of entity objects in a typed ProviderSignature list. A null sequence
        /// yields an empty list rather than null, so callers can iterate the result without a
        /// check.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        {
            Neo.Framework.EntityObjectList<ProviderSignature> newList = new Neo.Framework.EntityObjectList<ProviderSignature>();
            if (list != null)
                newList.AddRange(list);
            return newList;
        }

        public override System.Type ObjectType { get { return typeof(ProviderSignature); } }

        public override System.Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<ProviderSignature>); } }

        public override string TableName { get { return "ProviderSignature"; } }
        /// <summary>
        /// This is a single-column key. WriteBasicSchema marks the same column unique and sets it
        /// as PrimaryKey, and it is the parent column of both relations that point away from this
        /// table.
        /// </summary>
        private static readonly string[] pkcolumns = { "ProviderSignatureUid" };
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        /// <summary>
        /// Columns and attributes list the same seven names in the same order. HasColumn searches
        /// this array, so a new column must be added here, to attributes, to WriteBasicSchema and
        /// to each per-property switch below.
        /// </summary>
        private static readonly string[] columns = { "ProviderSignatureUid", "ProviderUid", "Signature", "IsPermanentSignature", "LastModifiedDate", "LastModifiedByUid", "IsImage" };
        public override string[] Columns { get { return columns; } }
        private static readonly string[] attributes = { "ProviderSignatureUid", "ProviderUid", "Signature", "IsPermanentSignature", "LastModifiedDate", "LastModifiedByUid", "IsImage" };
        public override string[] Attributes { get { return attributes; } }
        /// <summary>
        /// These names must match the keys added in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = { "Provider", "VisitProviderSignature", "VisitCoSignCosignSignature" };
        public override string[] Relations { get { return relations; } }
        private static readonly string[] uniqueindexes = { };
        private static readonly string[] largeProperties = { };
        public override string[] LargeProperties { get { return largeProperties; } }
        /// <summary>
        /// Left empty, in line with the empty string DatabaseSuffix returns below.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        /// <summary>
        /// Null because this entity declares no class mapping; ClassMapColumn below is null to
        /// match.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }

        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }

        /// <summary>
        /// No unique indexes are declared, so every name yields null rather than an empty array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // The capacity of three matches the three relation names. Provider is the parent in
            // the first relation. ProviderSignature is the parent of the Visit and VisitCoSign
            // relations, whose child columns hold a ProviderSignatureUid. The last two pass
            // Rule.None for both rules, matching the constraints set up in WriteRelations.
            System.Collections.IDictionary rels = new System.Collections.Hashtable(3);
            rels.Add("Provider", new Neo.Core.Util.RelationInfo(Factory, typeof(Provider), typeof(ProviderSignature), "PersonUid", "ProviderUid"));
            rels.Add("VisitProviderSignature", new Neo.Core.Util.RelationInfo(Factory, typeof(ProviderSignature), typeof(Visit), "ProviderSignatureUid", "ProviderSignatureUid", System.Data.Rule.None, System.Data.Rule.None));
            rels.Add("VisitCoSignCosignSignature", new Neo.Core.Util.RelationInfo(Factory, typeof(ProviderSignature), typeof(VisitCoSign), "ProviderSignatureUid", "CosignSignatureUid", System.Data.Rule.None, System.Data.Rule.None));
            return rels;
        }

        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            // Returns a Guid-based key initializer, consistent with the UNIQUEIDENTIFIER key
            // column.
            return new Neo.Framework.NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            System.Data.DataColumn col;

            // Uniqueness is set explicitly here, and again implied by assigning PrimaryKey at the
            // end of the method.
            col = table.Columns.Add("ProviderSignatureUid", typeof(System.Guid));
            col.Unique = true;

            col = table.Columns.Add("ProviderUid", typeof(System.Guid));

            col = table.Columns.Add("Signature", typeof(System.Byte[]));

            col = table.Columns.Add("IsPermanentSignature", typeof(System.Boolean));

            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

            // Made nullable explicitly, which agrees with IsRequired returning false for
            // LastModifiedByUid.
            col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            col.AllowDBNull = true;

            col = table.Columns.Add("IsImage", typeof(System.Boolean));

            // PrimaryKey is assigned after all columns exist, so the table can locate rows by
            // ProviderSignatureUid, for example with Rows.Find.
            table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["ProviderSignatureUid"] };
        }

        protected override void WriteRelations(System.Data.DataTable table)
        {
            System.Data.DataRelation rel;

            // Each relation is added only when no relation of that name exists yet and the other
            // table is already in the DataSet. Calling this repeatedly therefore never adds a
            // duplicate relation name and never refers to a missing table.
            if (table.DataSet.Relations["Provider*ProviderSignature.ProviderUid"] == null)
            {
                if (table.DataSet.Tables.Contains("Provider"))
                {
                    // Provider.PersonUid is the parent column and ProviderSignature.ProviderUid
                    // the child, so the foreign-key constraint sits on this table.
                    rel = table.DataSet.Relations.Add("Provider*ProviderSignature.ProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["ProviderSignature"].Columns["ProviderUid"]);
                    // With Rule.None, changing or deleting a Provider key that signatures still
                    // use does not cascade; while constraints are enforced, the DataSet rejects
                    // the change instead.
                    rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                    rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
                }
            }

            if (table.DataSet.Relations["ProviderSignature*Visit.ProviderSignatureUid"] == null)
            {
                if (table.DataSet.Tables.Contains("Visit"))
                {
                    // Here ProviderSignature is the parent: each Visit row refers to a signature
                    // through its own ProviderSignatureUid column.
                    rel = table.DataSet.Relations.Add("ProviderSignature*Visit.ProviderSignatureUid", table.DataSet.Tables["ProviderSignature"].Columns["ProviderSignatureUid"], table.DataSet.Tables["Visit"].Columns["ProviderSignatureUid"]);
                    rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                    rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
                }
            }

            if (table.DataSet.Relations["ProviderSignature*VisitCoSign.CosignSignatureUid"] == null)
            {
                if (table.DataSet.Tables.Contains("VisitCoSign"))
                {
                    // VisitCoSign refers to a signature through a differently named child column,
                    // CosignSignatureUid.
                    rel = table.DataSet.Relations.Add("ProviderSignature*VisitCoSign.CosignSignatureUid", table.DataSet.Tables["ProviderSignature"].Columns["ProviderSignatureUid"], table.DataSet.Tables["VisitCoSign"].Columns["CosignSignatureUid"]);
                    rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                    rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
                }
            }
        }

        /// <summary>
        /// Performs an ordinal, case-sensitive scan over the seven column names; a null or unknown
        /// name returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string s in columns)
                if (s == propName) return true;
            return false;
        }

        /// <summary>
        /// LastModifiedByUid and any unknown name fall through to false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "ProviderSignatureUid": return true;
                case "ProviderUid": return true;
                case "Signature": return true;
                case "IsPermanentSignature": return true;
                case "LastModifiedDate": return true;
                case "IsImage": return true;
                default: return false;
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
        /// This method and the two below return -1 for every name, so no size, scale or precision
        /// is recorded for any column of this table.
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
        /// Both branches return DateTimeBehavior.None, so every property gets the same behaviour.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate": return Neo.Core.DateTimeBehavior.None;
                default: return Neo.Core.DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
        /// deferring to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "ProviderSignatureUid": return "UNIQUEIDENTIFIER";
                case "ProviderUid": return "UNIQUEIDENTIFIER";
                case "Signature": return "VARBINARY";
                case "IsPermanentSignature": return "BIT";
                case "LastModifiedDate": return "DATETIME";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case "IsImage": return "BIT";
                default: throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Returns CLR types that match the DataColumn types in WriteBasicSchema; Signature is a
        /// byte array, matching its VARBINARY database type.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "ProviderSignatureUid": return typeof(System.Guid);
                case "ProviderUid": return typeof(System.Guid);
                case "Signature": return typeof(System.Byte[]);
                case "IsPermanentSignature": return typeof(System.Boolean);
                case "LastModifiedDate": return typeof(System.DateTime);
                case "LastModifiedByUid": return typeof(System.Guid);
                case "IsImage": return typeof(System.Boolean);
                default: return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Only ProviderUid is a foreign key on this table, so only it returns relation info. That
        /// info is the same Provider link built in GetRelationInfos, and a new instance is built on
        /// each call.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case "ProviderUid": return new Neo.Core.Util.RelationInfo(Factory, typeof(Provider), typeof(ProviderSignature), "PersonUid", "ProviderUid");
                default: return null;
            }
        }

        /// <summary>
        /// Throws for every name, so no property of this entity has an XML root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException("Unable to find property " + propName);
        }
    }
}
