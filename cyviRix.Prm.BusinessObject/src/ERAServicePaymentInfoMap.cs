/*
 * Tells the Neo mapping layer how ERAServicePaymentInfo entities map onto the
 * ERAServicePaymentInfo table: its 27 columns, Guid primary key, column types and sizes, and nine
 * named relations. The name arrays, the per-property switch methods and the relation setup all key
 * on the same exact spellings, including SubmitedProcedureCode, because every lookup compares
 * names exactly. GetRelationInfos builds the object-level links by relation name. WriteBasicSchema
 * and WriteRelations build the matching in-memory DataTable columns, primary key and DataRelations
 * with their delete rules. Three foreign key columns point at parent rows, and six child tables
 * hang off ERAServicePaymentInfoUid.
 */
namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ERAServicePaymentInfoMap : Neo.Framework.EntityMap
    {
        /// <summary>
        /// Wraps any sequence of entity objects in a list typed to ERAServicePaymentInfo. A null
        /// input gives an empty list rather than null, so callers can iterate the result without a
        /// check.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        {
            Neo.Framework.EntityObjectList<ERAServicePaymentInfo> typedList = new Neo.Framework.EntityObjectList<ERAServicePaymentInfo>();
            if (list != null)
                typedList.AddRange(list);
            return typedList;
        }

        public override System.Type ObjectType { get { return typeof(ERAServicePaymentInfo); } }
        /// <summary>
        /// Names the same EntityObjectList&lt;ERAServicePaymentInfo&gt; type that CreateEntityList
        /// builds; the factory and relation classes cast their results to the matching typed list
        /// interface.
        /// </summary>
        public override System.Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<ERAServicePaymentInfo>); } }

        /// <summary>
        /// One-column key; the factory's CreateObject and FindObject wrap a single Guid into a
        /// one-element array for this column.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "ERAServicePaymentInfoUid" };
        public override string TableName { get { return "ERAServicePaymentInfo"; } }
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

        /// <summary>
        /// The 27 database column names in a fixed order. HasColumn searches this array, and every
        /// switch method below uses these exact strings as keys, so a rename here must be made
        /// everywhere.
        /// </summary>
        private static readonly string[] columns = new string[] { "ERAServicePaymentInfoUid", "ERAClaimPaymentInfoUid", "ProcedureCodeQualifier", "ProcedureCode", "ProcedureCodeModifier1", "ProcedureCodeModifier2", "ProcedureCodeModifier3", "ProcedureCodeModifier4", "ProcedureDescription", "BilledAmount", "ProviderPaidAmount", "Quantity", "SubmittedProcedureCodeQualifier", "SubmitedProcedureCode", "SubmittedProcedureCodeModifier1", "SubmittedProcedureCodeModifier2", "SubmittedProcedureCodeModifier3", "SubmittedProcedureCodeModifier4", "SubmittedProcedureDescription", "SubmittedQuantity", "ServiceStartDate", "ServiceEndDate", "ARContextUid", "CreditUid", "LastModifiedDate", "SuperbillProcedureUid", "LedgerDetailUid" };
        public override string[] Columns { get { return columns; } }
    
        /// <summary>
        /// Identical to columns, name for name and in the same order; a column added to one array
        /// also needs adding to the other and to the switch methods below.
        /// </summary>
        private static readonly string[] attributes = new string[] { "ERAServicePaymentInfoUid", "ERAClaimPaymentInfoUid", "ProcedureCodeQualifier", "ProcedureCode", "ProcedureCodeModifier1", "ProcedureCodeModifier2", "ProcedureCodeModifier3", "ProcedureCodeModifier4", "ProcedureDescription", "BilledAmount", "ProviderPaidAmount", "Quantity", "SubmittedProcedureCodeQualifier", "SubmitedProcedureCode", "SubmittedProcedureCodeModifier1", "SubmittedProcedureCodeModifier2", "SubmittedProcedureCodeModifier3", "SubmittedProcedureCodeModifier4", "SubmittedProcedureDescription", "SubmittedQuantity", "ServiceStartDate", "ServiceEndDate", "ARContextUid", "CreditUid", "LastModifiedDate", "SuperbillProcedureUid", "LedgerDetailUid" };
        public override string[] Attributes { get { return attributes; } }

        /// <summary>
        /// These must be the same keys that GetRelationInfos adds: three parent links named after
        /// the parent, then six child relations named child plus this entity.
        /// </summary>
        private static readonly string[] relations = new string[] { "LedgerDetail", "ERAClaimPaymentInfo", "SuperbillProcedure", "ERAHealthCareRemarkCodeERAServicePaymentInfo", "ERAServiceAdjustmentERAServicePaymentInfo", "ERAServiceAmountERAServicePaymentInfo", "ERAServiceIdentificationERAServicePaymentInfo", "ERAServicePaymentInfoErrorERAServicePaymentInfo", "ERAServiceRemarkERAServicePaymentInfo" };
        public override string[] Relations { get { return relations; } }

        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }

        /// <summary>
        /// Empty, which fits GetUniqueIndexColumns returning null for any name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {  };
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
       
        /// <summary>
        /// Empty, matching IsLargeProperty returning false for every name.
        /// </summary>
        private static readonly string[] largeProperties = new string[] {  };
        public override string[] LargeProperties { get { return largeProperties; } }

        /// <summary>
        /// One static StringDictionary shared by every instance of this map and handed out by
        /// reference. It starts empty, so anything a caller adds through ExtendedProperties is seen
        /// by all instances.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Null rather than an empty dictionary, as is ClassMapColumn, so code reading either
		/// property gets null.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }

		/// <summary>
		/// Returns null for any index name, listed or not; with UniqueIndexes empty there is
		/// nothing to look up.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        /// <summary>
        /// Builds a fresh Hashtable of RelationInfo objects on each call, keyed by the names in the
        /// relations array. Each entry passes the parent type, then the child type, then the parent
        /// column and the child column. Example: "LedgerDetail" makes AR_LedgerDetail the parent,
        /// linked from its LedgerDetailUid to this entity's LedgerDetailUid.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // Capacity 9 matches the nine entries added below. Hashtable.Add throws on a duplicate
            // key, so each name may appear only once.
            System.Collections.IDictionary relations = new System.Collections.Hashtable(9);
            relations.Add("LedgerDetail", new Neo.Core.Util.RelationInfo(Factory, typeof(AR_LedgerDetail), typeof(ERAServicePaymentInfo), "LedgerDetailUid", "LedgerDetailUid"));
            relations.Add("ERAClaimPaymentInfo", new Neo.Core.Util.RelationInfo(Factory, typeof(ERAClaimPaymentInfo), typeof(ERAServicePaymentInfo), "ERAClaimPaymentInfoUid", "ERAClaimPaymentInfoUid"));
            relations.Add("SuperbillProcedure", new Neo.Core.Util.RelationInfo(Factory, typeof(SuperbillProcedure), typeof(ERAServicePaymentInfo), "SuperbillProcedureUid", "SuperbillProcedureUid"));
            // From here on this entity is the parent. The six child relations pass Rule.None for
            // updates and Rule.Cascade for deletes, the same rules WriteRelations sets on the
            // DataSet relations.
            relations.Add("ERAHealthCareRemarkCodeERAServicePaymentInfo", new Neo.Core.Util.RelationInfo(Factory, typeof(ERAServicePaymentInfo), typeof(ERAHealthCareRemarkCode), "ERAServicePaymentInfoUid", "ERAServicePaymentInfoUid", System.Data.Rule.None, System.Data.Rule.Cascade));
            relations.Add("ERAServiceAdjustmentERAServicePaymentInfo", new Neo.Core.Util.RelationInfo(Factory, typeof(ERAServicePaymentInfo), typeof(ERAServiceAdjustment), "ERAServicePaymentInfoUid", "ERAServicePaymentInfoUid", System.Data.Rule.None, System.Data.Rule.Cascade));
            relations.Add("ERAServiceAmountERAServicePaymentInfo", new Neo.Core.Util.RelationInfo(Factory, typeof(ERAServicePaymentInfo), typeof(ERAServiceAmount), "ERAServicePaymentInfoUid", "ERAServicePaymentInfoUid", System.Data.Rule.None, System.Data.Rule.Cascade));
            relations.Add("ERAServiceIdentificationERAServicePaymentInfo", new Neo.Core.Util.RelationInfo(Factory, typeof(ERAServicePaymentInfo), typeof(ERAServiceIdentification), "ERAServicePaymentInfoUid", "ERAServicePaymentInfoUid", System.Data.Rule.None, System.Data.Rule.Cascade));
            relations.Add("ERAServicePaymentInfoErrorERAServicePaymentInfo", new Neo.Core.Util.RelationInfo(Factory, typeof(ERAServicePaymentInfo), typeof(ERAServicePaymentInfoError), "ERAServicePaymentInfoUid", "ERAServicePaymentInfoUid", System.Data.Rule.None, System.Data.Rule.Cascade));
            relations.Add("ERAServiceRemarkERAServicePaymentInfo", new Neo.Core.Util.RelationInfo(Factory, typeof(ERAServicePaymentInfo), typeof(ERAServiceRemark), "ERAServicePaymentInfoUid", "ERAServicePaymentInfoUid", System.Data.Rule.None, System.Data.Rule.Cascade));
            return relations;
        }

        /// <summary>
        /// Pairs with the Guid primary key; each call hands back a new NewGuidPkInitializer
        /// instance.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new Neo.Framework.NewGuidPkInitializer();
        }

        /// <summary>
        /// Columns are added in the same order as the columns array, with CLR types that mostly
        /// follow GetPropertyType. ServiceStartDate and ServiceEndDate are stored as DateTime here,
        /// although their property type is NeoDate.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            System.Data.DataColumn col;
            col = table.Columns.Add("ERAServicePaymentInfoUid", typeof(System.Guid));
            // Marks the key column unique; setting PrimaryKey at the end of this method also makes
            // it non-null.
            col.Unique = true;
            // This column and LastModifiedDate are the only ones without an explicit AllowDBNull
            // line; IsRequired reports them, together with the key, as required.
            col = table.Columns.Add("ERAClaimPaymentInfoUid", typeof(System.Guid));
            col = table.Columns.Add("ProcedureCodeQualifier", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("ProcedureCode", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("ProcedureCodeModifier1", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("ProcedureCodeModifier2", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("ProcedureCodeModifier3", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("ProcedureCodeModifier4", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("ProcedureDescription", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("BilledAmount", typeof(decimal));
            col.AllowDBNull = true;
            col = table.Columns.Add("ProviderPaidAmount", typeof(decimal));
            col.AllowDBNull = true;
            col = table.Columns.Add("Quantity", typeof(decimal));
            col.AllowDBNull = true;
            col = table.Columns.Add("SubmittedProcedureCodeQualifier", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("SubmitedProcedureCode", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("SubmittedProcedureCodeModifier1", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("SubmittedProcedureCodeModifier2", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("SubmittedProcedureCodeModifier3", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("SubmittedProcedureCodeModifier4", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("SubmittedProcedureDescription", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("SubmittedQuantity", typeof(decimal));
            col.AllowDBNull = true;
            col = table.Columns.Add("ServiceStartDate", typeof(System.DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("ServiceEndDate", typeof(System.DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("ARContextUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("CreditUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            col = table.Columns.Add("SuperbillProcedureUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("LedgerDetailUid", typeof(System.Guid));
            col.AllowDBNull = true;

            // Set only after every column exists, since PrimaryKey needs columns that already
            // belong to this table; the DataTable then enforces unique key values and supports
            // Rows.Find by the Guid.
            table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["ERAServicePaymentInfoUid"] };
        }

        /// <summary>
        /// Adds each DataRelation only when no relation of that name exists yet and the other table
        /// is already in the DataSet. DataRelationCollection.Add throws on a duplicate name, and a
        /// missing table is skipped on this call. Names follow the pattern Parent*Child.Column.
        /// </summary>
        protected override void WriteRelations(System.Data.DataTable table)
        {
            if (table.DataSet.Relations["AR_LedgerDetail*ERAServicePaymentInfo.LedgerDetailUid"] == null && table.DataSet.Tables.Contains("AR_LedgerDetail"))
            {
                // Parent column first, child column second; Relations.Add with two columns also
                // creates the foreign key constraint that ChildKeyConstraint returns.
                System.Data.DataRelation relation = table.DataSet.Relations.Add("AR_LedgerDetail*ERAServicePaymentInfo.LedgerDetailUid", table.DataSet.Tables["AR_LedgerDetail"].Columns["LedgerDetailUid"], table.DataSet.Tables["ERAServicePaymentInfo"].Columns["LedgerDetailUid"]);
                // UpdateRule None leaves child keys as they are when a parent key changes.
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                // SetNull clears this row's LedgerDetailUid to DBNull when the ledger row is
                // deleted, which the nullable column allows.
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
            }
            if (table.DataSet.Relations["ERAClaimPaymentInfo*ERAServicePaymentInfo.ERAClaimPaymentInfoUid"] == null && table.DataSet.Tables.Contains("ERAClaimPaymentInfo"))
            {
                System.Data.DataRelation relation = table.DataSet.Relations.Add("ERAClaimPaymentInfo*ERAServicePaymentInfo.ERAClaimPaymentInfoUid", table.DataSet.Tables["ERAClaimPaymentInfo"].Columns["ERAClaimPaymentInfoUid"], table.DataSet.Tables["ERAServicePaymentInfo"].Columns["ERAClaimPaymentInfoUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                // Cascade deletes a claim row's ERAServicePaymentInfo rows together with it,
                // unlike the SetNull links to ledger detail and superbill procedure.
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            if (table.DataSet.Relations["SuperbillProcedure*ERAServicePaymentInfo.SuperbillProcedureUid"] == null && table.DataSet.Tables.Contains("SuperbillProcedure"))
            {
                System.Data.DataRelation relation = table.DataSet.Relations.Add("SuperbillProcedure*ERAServicePaymentInfo.SuperbillProcedureUid", table.DataSet.Tables["SuperbillProcedure"].Columns["SuperbillProcedureUid"], table.DataSet.Tables["ERAServicePaymentInfo"].Columns["SuperbillProcedureUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                // Same SetNull rule as ledger detail: deleting the superbill procedure row keeps
                // this row and empties its link.
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
            }
            if (table.DataSet.Relations["ERAServicePaymentInfo*ERAHealthCareRemarkCode.ERAServicePaymentInfoUid"] == null && table.DataSet.Tables.Contains("ERAHealthCareRemarkCode"))
            {
                // From here this table is the parent; deleting an ERAServicePaymentInfo row
                // cascades to its rows in each of the six child tables that are present.
                System.Data.DataRelation relation = table.DataSet.Relations.Add("ERAServicePaymentInfo*ERAHealthCareRemarkCode.ERAServicePaymentInfoUid", table.DataSet.Tables["ERAServicePaymentInfo"].Columns["ERAServicePaymentInfoUid"], table.DataSet.Tables["ERAHealthCareRemarkCode"].Columns["ERAServicePaymentInfoUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            if (table.DataSet.Relations["ERAServicePaymentInfo*ERAServiceAdjustment.ERAServicePaymentInfoUid"] == null && table.DataSet.Tables.Contains("ERAServiceAdjustment"))
            {
                System.Data.DataRelation relation = table.DataSet.Relations.Add("ERAServicePaymentInfo*ERAServiceAdjustment.ERAServicePaymentInfoUid", table.DataSet.Tables["ERAServicePaymentInfo"].Columns["ERAServicePaymentInfoUid"], table.DataSet.Tables["ERAServiceAdjustment"].Columns["ERAServicePaymentInfoUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            if (table.DataSet.Relations["ERAServicePaymentInfo*ERAServiceAmount.ERAServicePaymentInfoUid"] == null && table.DataSet.Tables.Contains("ERAServiceAmount"))
            {
                System.Data.DataRelation relation = table.DataSet.Relations.Add("ERAServicePaymentInfo*ERAServiceAmount.ERAServicePaymentInfoUid", table.DataSet.Tables["ERAServicePaymentInfo"].Columns["ERAServicePaymentInfoUid"], table.DataSet.Tables["ERAServiceAmount"].Columns["ERAServicePaymentInfoUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            if (table.DataSet.Relations["ERAServicePaymentInfo*ERAServiceIdentification.ERAServicePaymentInfoUid"] == null && table.DataSet.Tables.Contains("ERAServiceIdentification"))
            {
                System.Data.DataRelation relation = table.DataSet.Relations.Add("ERAServicePaymentInfo*ERAServiceIdentification.ERAServicePaymentInfoUid", table.DataSet.Tables["ERAServicePaymentInfo"].Columns["ERAServicePaymentInfoUid"], table.DataSet.Tables["ERAServiceIdentification"].Columns["ERAServicePaymentInfoUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            if (table.DataSet.Relations["ERAServicePaymentInfo*ERAServicePaymentInfoError.ERAServicePaymentInfoUid"] == null && table.DataSet.Tables.Contains("ERAServicePaymentInfoError"))
            {
                System.Data.DataRelation relation = table.DataSet.Relations.Add("ERAServicePaymentInfo*ERAServicePaymentInfoError.ERAServicePaymentInfoUid", table.DataSet.Tables["ERAServicePaymentInfo"].Columns["ERAServicePaymentInfoUid"], table.DataSet.Tables["ERAServicePaymentInfoError"].Columns["ERAServicePaymentInfoUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            if (table.DataSet.Relations["ERAServicePaymentInfo*ERAServiceRemark.ERAServicePaymentInfoUid"] == null && table.DataSet.Tables.Contains("ERAServiceRemark"))
            {
                System.Data.DataRelation relation = table.DataSet.Relations.Add("ERAServicePaymentInfo*ERAServiceRemark.ERAServicePaymentInfoUid", table.DataSet.Tables["ERAServicePaymentInfo"].Columns["ERAServicePaymentInfoUid"], table.DataSet.Tables["ERAServiceRemark"].Columns["ERAServicePaymentInfoUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
        }

        /// <summary>
        /// Exact, case-sensitive comparison over the columns array that stops at the first match;
        /// "LedgerDetailUid" returns true, but "ledgerdetailuid" and null return false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string curPropName in columns)
                if (curPropName == propName)
                    return true;

            return false;
        }

        /// <summary>
        /// Only the key, ERAClaimPaymentInfoUid and LastModifiedDate are required. Every other
        /// name, including an unknown one, returns false rather than throwing.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "ERAServicePaymentInfoUid":
                    return true;
                case "ERAClaimPaymentInfoUid":
                    return true;
                case "LastModifiedDate":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns false for every name, known or not.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            return false;
        }

        /// <summary>
        /// Returns false for every name, matching the empty largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

        /// <summary>
        /// Gives the maximum string length per property. The CHAR qualifiers and modifiers are 2,
        /// the VARCHAR codes 48 and the descriptions 80, matching GetPropertyTypeName. Non-string
        /// and unknown names get -1. Example: ProcedureCodeModifier3 gives 2 with type CHAR.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "ProcedureCodeQualifier":
                    return 2;
                case "ProcedureCode":
                    return 48;
                case "ProcedureCodeModifier1":
                    return 2;
                case "ProcedureCodeModifier2":
                    return 2;
                case "ProcedureCodeModifier3":
                    return 2;
                case "ProcedureCodeModifier4":
                    return 2;
                case "ProcedureDescription":
                    return 80;
                case "SubmittedProcedureCodeQualifier":
                    return 2;
                case "SubmitedProcedureCode":
                    return 48;
                case "SubmittedProcedureCodeModifier1":
                    return 2;
                case "SubmittedProcedureCodeModifier2":
                    return 2;
                case "SubmittedProcedureCodeModifier3":
                    return 2;
                case "SubmittedProcedureCodeModifier4":
                    return 2;
                case "SubmittedProcedureDescription":
                    return 80;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Scale 0 for the two quantity columns, so with precision 18 they describe DECIMAL(18,0),
        /// whole numbers of up to 18 digits. Every other name gets -1, including the MONEY amounts.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                case "Quantity":
                    return 0;
                case "SubmittedQuantity":
                    return 0;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Precision 19 for the two MONEY amounts and 18 for the two DECIMAL quantities; -1 for
        /// every other name.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "BilledAmount":
                    return 19;
                case "ProviderPaidAmount":
                    return 19;
                case "Quantity":
                    return 18;
                case "SubmittedQuantity":
                    return 18;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// The LastModifiedDate case and the default both return DateTimeBehavior.None, so every
        /// name gets None.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    return Neo.Core.DateTimeBehavior.None;
                default:
                    return Neo.Core.DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Gives the SQL type name per property. An unknown name throws here, unlike
        /// GetPropertyType, which falls back to the base, and the size methods, which return -1.
        /// Example: ServiceStartDate gives DATE, while its DataTable column is DateTime.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "ERAServicePaymentInfoUid":
                    return "UNIQUEIDENTIFIER";
                case "ERAClaimPaymentInfoUid":
                    return "UNIQUEIDENTIFIER";
                case "ProcedureCodeQualifier":
                    return "CHAR";
                case "ProcedureCode":
                    return "VARCHAR";
                case "ProcedureCodeModifier1":
                    return "CHAR";
                case "ProcedureCodeModifier2":
                    return "CHAR";
                case "ProcedureCodeModifier3":
                    return "CHAR";
                case "ProcedureCodeModifier4":
                    return "CHAR";
                case "ProcedureDescription":
                    return "VARCHAR";
                case "BilledAmount":
                    return "MONEY";
                case "ProviderPaidAmount":
                    return "MONEY";
                case "Quantity":
                    return "DECIMAL";
                case "SubmittedProcedureCodeQualifier":
                    return "CHAR";
                case "SubmitedProcedureCode":
                    return "VARCHAR";
                case "SubmittedProcedureCodeModifier1":
                    return "CHAR";
                case "SubmittedProcedureCodeModifier2":
                    return "CHAR";
                case "SubmittedProcedureCodeModifier3":
                    return "CHAR";
                case "SubmittedProcedureCodeModifier4":
                    return "CHAR";
                case "SubmittedProcedureDescription":
                    return "VARCHAR";
                case "SubmittedQuantity":
                    return "DECIMAL";
                case "ServiceStartDate":
                    return "DATE";
                case "ServiceEndDate":
                    return "DATE";
                case "ARContextUid":
                    return "UNIQUEIDENTIFIER";
                case "CreditUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                case "SuperbillProcedureUid":
                    return "UNIQUEIDENTIFIER";
                case "LedgerDetailUid":
                    return "UNIQUEIDENTIFIER";
                default:
                    // The message carries the requested name; a column added to the arrays without
                    // a case here makes this throw.
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Gives the CLR type per property. The DATE columns map to NeoDate, while the DATETIME
        /// column LastModifiedDate maps to System.DateTime.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "ERAServicePaymentInfoUid":
                    return typeof(System.Guid);
                case "ERAClaimPaymentInfoUid":
                    return typeof(System.Guid);
                case "ProcedureCodeQualifier":
                    return typeof(string);
                case "ProcedureCode":
                    return typeof(string);
                case "ProcedureCodeModifier1":
                    return typeof(string);
                case "ProcedureCodeModifier2":
                    return typeof(string);
                case "ProcedureCodeModifier3":
                    return typeof(string);
                case "ProcedureCodeModifier4":
                    return typeof(string);
                case "ProcedureDescription":
                    return typeof(string);
                case "BilledAmount":
                    return typeof(decimal);
                case "ProviderPaidAmount":
                    return typeof(decimal);
                case "Quantity":
                    return typeof(decimal);
                case "SubmittedProcedureCodeQualifier":
                    return typeof(string);
                case "SubmitedProcedureCode":
                    return typeof(string);
                case "SubmittedProcedureCodeModifier1":
                    return typeof(string);
                case "SubmittedProcedureCodeModifier2":
                    return typeof(string);
                case "SubmittedProcedureCodeModifier3":
                    return typeof(string);
                case "SubmittedProcedureCodeModifier4":
                    return typeof(string);
                case "SubmittedProcedureDescription":
                    return typeof(string);
                case "SubmittedQuantity":
                    return typeof(decimal);
                case "ServiceStartDate":
                    return typeof(Neo.Core.NeoDate);
                case "ServiceEndDate":
                    return typeof(Neo.Core.NeoDate);
                case "ARContextUid":
                    return typeof(System.Guid);
                case "CreditUid":
                    return typeof(System.Guid);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "SuperbillProcedureUid":
                    return typeof(System.Guid);
                case "LedgerDetailUid":
                    return typeof(System.Guid);
                default:
                    // Unknown names go to the base map instead of throwing.
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Returns a new RelationInfo for each of the three foreign key columns, built with the
        /// same arguments as its entry in GetRelationInfos. Every other name returns null,
        /// including the primary key.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case "LedgerDetailUid":
                    return new Neo.Core.Util.RelationInfo(Factory, typeof(AR_LedgerDetail), typeof(ERAServicePaymentInfo), "LedgerDetailUid", "LedgerDetailUid");
                case "ERAClaimPaymentInfoUid":
                    return new Neo.Core.Util.RelationInfo(Factory, typeof(ERAClaimPaymentInfo), typeof(ERAServicePaymentInfo), "ERAClaimPaymentInfoUid", "ERAClaimPaymentInfoUid");
                case "SuperbillProcedureUid":
                    return new Neo.Core.Util.RelationInfo(Factory, typeof(SuperbillProcedure), typeof(ERAServicePaymentInfo), "SuperbillProcedureUid", "SuperbillProcedureUid");
                default:
                    return null;
            }
        }

        /// <summary>
        /// Throws ApplicationException for every name, listed or not, so no property here has an
        /// XML root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException("Unable to find property " + propName);
        }
    }
} // end of namespace cyviRix.Prm.BusinessObject
