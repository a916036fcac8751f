using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// The GarvivexAccountResponsiblePartyMap class is used to provide information about GarvivexAccountResponsibleParty objects. 
    /// Fields, Columns, SQL tables and their mapping relation, constructions of SQL queries, and Entity object creation
    /// The purpose of this class is to allow the ORM to construct the most efficient SQL search 
    /// for a Entity given its properties.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class GarvivexAccountResponsiblePartyMap : EntityMap
    {
        /// <summary>
        /// Creates an EntityObjectList of this type of Entity
        /// </summary>
        /// <returns>Returns an EntityObjectList of this type of Entity</returns>
        public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        {
            // A null input gives an empty list, never null.
            EntityObjectList<GarvivexAccountResponsibleParty> retList = new EntityObjectList<GarvivexAccountResponsibleParty>();
            if (list != null)
                retList.AddRange(list);
            return retList;
        }
        /// <summary>
        /// Gets the type of the underlying collection the map describes.
        /// </summary>
        public override System.Type ObjectType { get { return typeof(GarvivexAccountResponsibleParty); } }
        /// <summary>
        /// Retrieve the type of the collection
        /// </summary>
        public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<GarvivexAccountResponsibleParty>); } }
        /// <summary>
        /// Gets the the main table name of the entity
        /// </summary>
        public override string TableName { get { return "GarvivexAccountResponsibleParty"; } }
        /// <summary>
        /// The arrays here are shared static instances returned directly, so callers must not
        /// modify them.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "AccountResponsiblePartyUid" };
        /// <summary>
        /// Gets the primary key columns
        /// </summary>
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        /// <summary>
        /// Columns and attributes have the same names in the same order, so a property name is also
        /// its column name. Add any new field to both arrays, to WriteBasicSchema and to the type
        /// switches.
        /// </summary>
        private static readonly string[] columns = new string[] { "AccountResponsiblePartyUid", "PersonUid", "FamilySize", "MonthlyIncome", "NoIncome", "SFCorporationUid", "SFScheduleDetailUid", "SFFormOfDeclarationUid", "SFEffectiveDate", "NotFedSFQual", "RefusedFSMI", "UseSFClass", "SFNote", "PayFrequency", "LastModifiedByUid", "LastModifiedDate" };
        /// <summary>
        /// Gets the list of columns that comprise this Entity's table
        /// </summary>
        public override string[] Columns { get { return columns; } }
        private static readonly string[] attributes = new string[] { "AccountResponsiblePartyUid", "PersonUid", "FamilySize", "MonthlyIncome", "NoIncome", "SFCorporationUid", "SFScheduleDetailUid", "SFFormOfDeclarationUid", "SFEffectiveDate", "NotFedSFQual", "RefusedFSMI", "UseSFClass", "SFNote", "PayFrequency", "LastModifiedByUid", "LastModifiedDate" };
        /// <summary>
        /// Gets the list of public properties on this object
        /// </summary>
        public override string[] Attributes { get { return attributes; } }
        /// <summary>
        /// Relation names must match the keys used in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[] { "AccountResponsibleParty", "SFFormOfDeclaration", "SFScheduleDetail", "SFCorporation", "Person" };
        /// <summary>
        /// Gets the list of public relations on this object
        /// </summary>
        public override string[] Relations { get { return relations; } }
        private static readonly string[] uniqueindexes = new string[0];
        /// <summary>
        /// Gets the list of Unique Indexes
        /// </summary>
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        /// <summary>
        /// Returns the columns of the specified Unique Index
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // There are no unique indexes, so every name returns null.
            return null;
        }
        private static readonly string[] largeProperties = new string[0];
        /// <summary>
        /// Gets the list of large properties that need a DetachmentCriteria
        /// </summary>
        public override string[] LargeProperties { get { return largeProperties; } }
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        /// <summary>
        /// Gets the list of extended properties of this object.  This is the value specified in the DbSchema.
        /// </summary>
        public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
        /// <summary>
        /// Returns a list of Relations to other EntityTables based on foreign keys created in the Database
        /// NOTE:  The RelationInfos are delay loaded until this method is called
        /// </summary>
        /// <returns>Returns a list of Relations to other EntityTables based on foreign keys created in the Database</returns>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // The capacity of 5 equals the number of relations added below.
            var t = new System.Collections.Hashtable(5);
            // Unlike the other four links, this table is the parent here: deleting a
            // GarvivexAccountResponsibleParty row cascades to the AccountResponsibleParty row that
            // shares its AccountResponsiblePartyUid, and key updates are not propagated. This
            // matches the relation that WriteRelations adds to the DataSet.
            t.Add("AccountResponsibleParty", new Neo.Core.Util.RelationInfo(this.Factory, typeof(GarvivexAccountResponsibleParty), typeof(AccountResponsibleParty), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid", System.Data.Rule.None, System.Data.Rule.Cascade));
            t.Add("SFFormOfDeclaration", new Neo.Core.Util.RelationInfo(this.Factory, typeof(GarvivexListSFFormOfDeclaration), typeof(GarvivexAccountResponsibleParty), "SFFormOfDeclarationUid", "SFFormOfDeclarationUid"));
            t.Add("SFScheduleDetail", new Neo.Core.Util.RelationInfo(this.Factory, typeof(GarvivexListSFScheduleDetail), typeof(GarvivexAccountResponsibleParty), "SFScheduleDetailUid", "SFScheduleDetailUid"));
            // The parent key column on InsuranceCarrier is CorporationUid, not SFCorporationUid.
            // Only the child side carries the SF prefix, so both names must be kept as they are
            // for the join to resolve.
            t.Add("SFCorporation", new Neo.Core.Util.RelationInfo(this.Factory, typeof(InsuranceCarrier), typeof(GarvivexAccountResponsibleParty), "CorporationUid", "SFCorporationUid"));
            t.Add("Person", new Neo.Core.Util.RelationInfo(this.Factory, typeof(Person), typeof(GarvivexAccountResponsibleParty), "PersonUid", "PersonUid"));
            return t;
        }
        /// <summary>
        /// Gets the property(ies) used to initialize the primary key of the table
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            // New rows get a freshly generated Guid for AccountResponsiblePartyUid, so callers do
            // not supply the key.
            return new Neo.Framework.NewGuidPkInitializer();
        }
        /// <summary>
        /// When set with a DataRow, this map represents a View.
        /// </summary>
        public override bool IsView { get { return false; } }
        /// <summary>
        /// Gets the Is UDF.
        /// </summary>
        public override bool IsUDFView { get { return false; } }
        /// <summary>
        /// Gets the Has Custom Update Command value.
        /// </summary>
        public override bool CustomUpdateCommand { get { return false; } }
        /// <summary>
        /// Gets the Has Custom Insert Command value
        /// </summary>
        public override bool CustomInsertCommand { get { return false; } }
        /// <summary>
        /// Gets the Has Custom Delete Command value
        /// </summary>
        public override bool CustomDeleteCommand { get { return false; } }
        /// <summary>
        /// Gets the datasource name to be used for entity objects of this type.  
        /// </summary>
        public override System.String DatabaseSuffix { get { return ""; } }
        /// <summary>
        /// Null together with a null ClassMapColumn means every row maps to
        /// GarvivexAccountResponsibleParty, with no subclass selection.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
        /// <summary>
        /// This property returns the name of the column to use as the class map. Null if not in the table.
        /// </summary>
        public override string ClassMapColumn { get { return null; } }
        /// <summary>
        /// Gets a dictionary of ClassMap objects.
        /// </summary>
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }
        /// <summary>
        /// Writes the data schema for Basic fields of this object
        /// </summary>
        /// <param name="table">The DataTable to write the schema to</param>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            System.Data.DataColumn col;
            // Unique plus the PrimaryKey set below means a duplicate Guid in the DataTable raises
            // a ConstraintException.
            col = table.Columns.Add("AccountResponsiblePartyUid", typeof(System.Guid));
            col.Unique = true;
            col = table.Columns.Add("PersonUid", typeof(System.Guid));
            // Only columns marked AllowDBNull accept null. Columns without it keep the DataColumn
            // default, which is nullable, while IsRequired separately marks the required ones.
            col.AllowDBNull = true;
            col = table.Columns.Add("FamilySize", typeof(System.Int16));
            col = table.Columns.Add("MonthlyIncome", typeof(System.Decimal));
            col = table.Columns.Add("NoIncome", typeof(System.Boolean));
            col = table.Columns.Add("SFCorporationUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("SFScheduleDetailUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("SFFormOfDeclarationUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("SFEffectiveDate", typeof(System.DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("NotFedSFQual", typeof(System.Boolean));
            col = table.Columns.Add("RefusedFSMI", typeof(System.Boolean));
            col = table.Columns.Add("UseSFClass", typeof(System.Boolean));
            col = table.Columns.Add("SFNote", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("PayFrequency", typeof(System.Int16));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            // The primary key must be set after all columns are added, because it refers to the
            // column by name.
            table.PrimaryKey = new[] { table.Columns["AccountResponsiblePartyUid"] };
        }
        /// <summary>
        /// Writes the data schema for the Relations for this object
        /// </summary>
        /// <param name="table">The DataTable to write the schema to</param>
        protected override void WriteRelations(System.Data.DataTable table)
        {
            System.Data.DataRelation rel;
            // Each relation is added only if no relation of that name exists yet and the other
            // table is already in the DataSet. This lets each map call WriteRelations in any order
            // without adding a duplicate name, which DataRelationCollection.Add would reject. A
            // link whose other table is added later is only created when a map runs WriteRelations
            // again after that.
            if (table.DataSet.Relations["GarvivexAccountResponsibleParty*AccountResponsibleParty.AccountResponsiblePartyUid"] == null &&
                table.DataSet.Tables.Contains("AccountResponsibleParty"))
            {
                // Parent columns come from GarvivexAccountResponsibleParty and child columns from
                // AccountResponsibleParty. The DataSet therefore enforces cascade delete from this
                // table to AccountResponsibleParty, the reverse of the other relations in this
                // method.
                rel = table.DataSet.Relations.Add("GarvivexAccountResponsibleParty*AccountResponsibleParty.AccountResponsiblePartyUid", (new[] { table.DataSet.Tables["GarvivexAccountResponsibleParty"].Columns["AccountResponsiblePartyUid"] }), (new[] { table.DataSet.Tables["AccountResponsibleParty"].Columns["AccountResponsiblePartyUid"] }));
                // None means a changed parent key is not pushed to child rows. Cascade means
                // deleting the parent row removes the matching child rows in the DataSet.
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            if (table.DataSet.Relations["GarvivexListSFFormOfDeclaration*GarvivexAccountResponsibleParty.SFFormOfDeclarationUid"] == null &&
                table.DataSet.Tables.Contains("GarvivexListSFFormOfDeclaration"))
            {
                rel = table.DataSet.Relations.Add("GarvivexListSFFormOfDeclaration*GarvivexAccountResponsibleParty.SFFormOfDeclarationUid", (new[] { table.DataSet.Tables["GarvivexListSFFormOfDeclaration"].Columns["SFFormOfDeclarationUid"] }), (new[] { table.DataSet.Tables["GarvivexAccountResponsibleParty"].Columns["SFFormOfDeclarationUid"] }));
                // Deleting a lookup row leaves child references untouched, with no cascade. Under
                // the DataSet's enforced constraints, removing a parent that still has children
                // fails instead.
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["GarvivexListSFScheduleDetail*GarvivexAccountResponsibleParty.SFScheduleDetailUid"] == null &&
                table.DataSet.Tables.Contains("GarvivexListSFScheduleDetail"))
            {
                rel = table.DataSet.Relations.Add("GarvivexListSFScheduleDetail*GarvivexAccountResponsibleParty.SFScheduleDetailUid", (new[] { table.DataSet.Tables["GarvivexListSFScheduleDetail"].Columns["SFScheduleDetailUid"] }), (new[] { table.DataSet.Tables["GarvivexAccountResponsibleParty"].Columns["SFScheduleDetailUid"] }));
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["InsuranceCarrier*GarvivexAccountResponsibleParty.SFCorporationUid"] == null &&
                table.DataSet.Tables.Contains("InsuranceCarrier"))
            {
                // Joins InsuranceCarrier.CorporationUid to SFCorporationUid. Renaming either
                // column breaks this lookup at schema-build time, not at compile time.
                rel = table.DataSet.Relations.Add("InsuranceCarrier*GarvivexAccountResponsibleParty.SFCorporationUid", (new[] { table.DataSet.Tables["InsuranceCarrier"].Columns["CorporationUid"] }), (new[] { table.DataSet.Tables["GarvivexAccountResponsibleParty"].Columns["SFCorporationUid"] }));
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["Person*GarvivexAccountResponsibleParty.PersonUid"] == null &&
                table.DataSet.Tables.Contains("Person"))
            {
                rel = table.DataSet.Relations.Add("Person*GarvivexAccountResponsibleParty.PersonUid", (new[] { table.DataSet.Tables["Person"].Columns["PersonUid"] }), (new[] { table.DataSet.Tables["GarvivexAccountResponsibleParty"].Columns["PersonUid"] }));
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
        }
        /// <summary>
        /// Determines whether a column exists for the specified property name
        /// </summary>
        /// <param name="propName">Public Entity Property name to be tested</param>
        /// <returns>true if a matching column is found</returns>
        public override bool HasColumn(string propName)
        {
            // This is a linear, case-sensitive match against the column names.
            foreach (string col in columns)
            {
                if (col == propName)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Determines whether the property is required.
        /// </summary>
        /// <param name="propName">public entity property name to be tested</param>
        /// <returns>true if required</returns>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                // Required properties are the non-nullable ones: the key, the sliding-fee numbers
                // and flags, and LastModifiedDate. All Uid links except the key may be empty.
                case "AccountResponsiblePartyUid": return true;
                case "FamilySize": return true;
                case "MonthlyIncome": return true;
                case "NoIncome": return true;
                case "NotFedSFQual": return true;
                case "RefusedFSMI": return true;
                case "UseSFClass": return true;
                case "LastModifiedDate": return true;
                default: return false;
            }
        }
        /// <summary>
        /// Determines whether the property is Hidden.
        /// </summary>
        /// <param name="propName">public entity property name to be tested</param>
        /// <returns>true if hidden</returns>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
                default: return false;
            }
        }
        /// <summary>
        /// Determines whether the property is a Large Property that should not be returned by a get all query.
        /// </summary>
        /// <param name="propName">public entity property name to be tested</param>
        /// <returns>true if large</returns>
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default: return false;
            }
        }
        /// <summary>
        /// Returns the max size of the database column for those types that have a max size (string, decimal)
        /// </summary>
        /// <param name="propName">public entity property name to be tested</param>
        /// <returns>max size if the column otherwise -1</returns>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                default: return -1;
            }
        }
        /// <summary>
        /// Returns the column scale for the specified property (Decimal types have a scale).
        /// </summary>
        /// <param name="propName">public entity property name to be tested</param>
        /// <returns>scale if the column otherwise -1</returns>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default: return -1;
            }
        }
        /// <summary>
        /// Returns the column precision for the specified property (Decimal types have a precision).
        /// </summary>
        /// <param name="propName">public entity property name to be tested</param>
        /// <returns>precision if the column otherwise -1</returns>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                // FamilySize uses precision 3 to match a TINYINT column (0–255), even though the
                // CLR type is Int16. A value such as 300 fits in Int16 but not in the column.
                case "FamilySize": return 3;
                // MONEY is reported as precision 19. Scale is left at -1 by GetPropertyScale, so
                // callers must not assume a decimal scale from this map.
                case "MonthlyIncome": return 19;
                // PayFrequency is SMALLINT, and precision 5 covers up to 32767.
                case "PayFrequency": return 5;
                default: return -1;
            }
        }
        /// <summary>
        /// Returns the DateTime behavior of the specific date column
        /// </summary>
        /// <param name="propName">public entity property name to be tested</param>
        /// <returns>Returns the DateTimeBehavior value for this column.</returns>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                // LastModifiedDate takes the server's GETDATE value, so the database clock sets
                // it, not the application clock. It is still required and not nullable in the
                // schema.
                case "LastModifiedDate": return Neo.Core.DateTimeBehavior.None;
                default: return Neo.Core.DateTimeBehavior.None;
            }
        }
        /// <summary>
        /// Returns the SQL database type name. Useful for NDT schema generation.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "AccountResponsiblePartyUid": return "UNIQUEIDENTIFIER";
                case "PersonUid": return "UNIQUEIDENTIFIER";
                // FamilySize is held as Int16 in .NET while the database type is TINYINT. Values
                // must stay within 0–255 to be stored.
                case "FamilySize": return "TINYINT";
                case "MonthlyIncome": return "MONEY";
                case "NoIncome": return "BIT";
                case "SFCorporationUid": return "UNIQUEIDENTIFIER";
                case "SFScheduleDetailUid": return "UNIQUEIDENTIFIER";
                case "SFFormOfDeclarationUid": return "UNIQUEIDENTIFIER";
                // SFEffectiveDate is a DATE column, so any time part is dropped. GetPropertyType
                // reports NeoDate for it, while the schema column is DateTime.
                case "SFEffectiveDate": return "DATE";
                case "NotFedSFQual": return "BIT";
                case "RefusedFSMI": return "BIT";
                case "UseSFClass": return "BIT";
                // SFNote is TEXT. GetPropertyMaxSize returns -1 for it, so no length limit is
                // reported and it is not listed as a large property.
                case "SFNote": return "TEXT";
                case "PayFrequency": return "SMALLINT";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
                // Unknown names throw here. GetPropertyType instead falls back to the base class,
                // so the two methods behave differently for names not in the column list.
                default: throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
        /// <summary>
        /// Returns the property type for the column specified. The type may not match
        /// the underlying column type.  This is usually a value as used by XML serialization.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "AccountResponsiblePartyUid": return typeof(System.Guid);
                case "PersonUid": return typeof(System.Guid);
                case "FamilySize": return typeof(System.Int16);
                case "MonthlyIncome": return typeof(System.Decimal);
                case "NoIncome": return typeof(System.Boolean);
                case "SFCorporationUid": return typeof(System.Guid);
                case "SFScheduleDetailUid": return typeof(System.Guid);
                case "SFFormOfDeclarationUid": return typeof(System.Guid);
                // NeoDate is returned for serialization, not DateTime, although WriteBasicSchema
                // adds this column as DateTime.
                case "SFEffectiveDate": return typeof(Neo.Core.NeoDate);
                case "NotFedSFQual": return typeof(System.Boolean);
                case "RefusedFSMI": return typeof(System.Boolean);
                case "UseSFClass": return typeof(System.Boolean);
                case "SFNote": return typeof(System.String);
                case "PayFrequency": return typeof(System.Int16);
                case "LastModifiedByUid": return typeof(System.Guid);
                case "LastModifiedDate": return typeof(System.DateTime);
                // Names not listed, such as relation names, are resolved by EntityMap.
                default: return base.GetPropertyType(propName);
            }
        }
        /// <summary>
        /// Returns the RelationInfo object for those fields that are foreign keys
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                // Only the four outbound foreign keys are covered. AccountResponsiblePartyUid
                // returns null here even though it takes part in a relation in GetRelationInfos.
                case "SFFormOfDeclarationUid": return new Neo.Core.Util.RelationInfo(this.Factory, typeof(GarvivexListSFFormOfDeclaration), typeof(GarvivexAccountResponsibleParty), "SFFormOfDeclarationUid", "SFFormOfDeclarationUid");
                case "SFScheduleDetailUid": return new Neo.Core.Util.RelationInfo(this.Factory, typeof(GarvivexListSFScheduleDetail), typeof(GarvivexAccountResponsibleParty), "SFScheduleDetailUid", "SFScheduleDetailUid");
                case "SFCorporationUid": return new Neo.Core.Util.RelationInfo(this.Factory, typeof(InsuranceCarrier), typeof(GarvivexAccountResponsibleParty), "CorporationUid", "SFCorporationUid");
                case "PersonUid": return new Neo.Core.Util.RelationInfo(this.Factory, typeof(Person), typeof(GarvivexAccountResponsibleParty), "PersonUid", "PersonUid");
                default: return null;
            }
        }
        /// <summary>
        /// Returns the XML serialization root name
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override string GetXmlPropertyRootName(string propName)
        {
            // This entity has no XML root names, so every property name throws, including valid
            // ones.
            throw new System.ApplicationException("Unable to find property " + propName);
        }
    }
}
