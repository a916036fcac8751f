/*
 * Describes the AR_PayerCreditCandidate_DistributionLedger view to the Neo framework: its nine
 * columns with their types, sizes and required flags, a five-column composite key, and four parent
 * relations. WriteBasicSchema builds the DataTable columns and primary key first; WriteRelations
 * then links that table to the Superbill, SuperbillProcedure, Deposit and AR_Ledger tables, but
 * only for those already present in the same DataSet. The column, key and relation name lists live
 * in static readonly fields shared by every map instance. Per-property queries are switches on the
 * property name, and unknown names fall through to -1, false, null, the base class or an exception
 * depending on the method.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This is the EntityMap class for object AR_PayerCreditCandidate_DistributionLedger.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AR_PayerCreditCandidate_DistributionLedgerMap : EntityMap
    {
        /// <see cref="Neo.Core.EntityMapFactoryMethods.CreateEntityList"/>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<AR_PayerCreditCandidate_DistributionLedger> entityList = new EntityObjectList<AR_PayerCreditCandidate_DistributionLedger>();
            // A null input yields an empty typed list instead of an exception.
            if (list != null)
                entityList.AddRange(list);
            return entityList;
        }

        /// <see cref="Neo.Core.IEntityMap.ObjectType"/>
        public override Type ObjectType { get { return typeof(AR_PayerCreditCandidate_DistributionLedger); } }

        /// <see cref="Neo.Core.IEntityMap.ObjectTypeList"/>
        public override Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<AR_PayerCreditCandidate_DistributionLedger>); } }

        /// <see cref="Neo.Core.IEntityMap.TableName"/>
        public override string TableName { get { return "AR_PayerCreditCandidate_DistributionLedger"; } }

		/// <see cref="Neo.Core.IEntityMap.PrimaryKeyColumns"/>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

        /// <see cref="Neo.Core.IEntityMap.Columns"/>
        public override string[] Columns { get { return columns; } }

        /// <see cref="Neo.Core.IEntityMap.Attributes"/>
        public override string[] Attributes { get { return attributes; } }

        /// <see cref="Neo.Core.IEntityMap.Relations"/>
        public override string[] Relations { get { return relations; } }

		/// <see cref="Neo.Core.IEntityMap.LargeProperties"/>
		public override string[] LargeProperties { get { return largeProperties; } }

        /// <see cref="Neo.Core.IEntityMap.ClassMaps"/>
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

        /// <see cref="Neo.Core.IEntityMap.IsView"/>
        public override bool IsView { get { return true; } }

        /// <see cref="Neo.Core.IEntityMap.IsUDFView"/>
        public override bool IsUDFView { get { return false; } }

        /// <see cref="Neo.Core.IEntityMap.CustomUpdateCommand"/>
        public override bool CustomUpdateCommand { get { return false; } }

        /// <see cref="Neo.Core.IEntityMap.CustomInsertCommand"/>
        public override bool CustomInsertCommand { get { return false; } }

        /// <see cref="Neo.Core.IEntityMap.CustomDeleteCommand"/>
        public override bool CustomDeleteCommand { get { return false; } }

        /// <see cref="Neo.Core.IEntityMap.DatabaseSuffix"/>
        public override string DatabaseSuffix { get { return ""; } }

        /// <see cref="Neo.Core.IEntityMap.ClassMapColumn"/>
        public override string ClassMapColumn { get { return null; } }

		/// <see cref="Neo.Core.IEntityMap.UniqueIndexes"/>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <see cref="Neo.Core.IEntityMap.GetUniqueIndexColumns"/>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Returns null, not an empty array, for any index name; this matches the empty
			// uniqueindexes array, so no name is ever valid.
			return null;
		}

		/// <see cref="Neo.Core.IEntityMap.ExtendedProperties"/>
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// This method is used to supply all the required relations between this type and another
        /// EntityObject.  It returns a Dictionary of RelationInfo objects, using the name of the Relation
        /// as they key.
        /// </summary>
        /// <returns>
        /// A Dictionary containing the available RelationInfo objects, and the name of the relation as
        /// the key.
        /// </returns>
        protected override IDictionary GetRelationInfos()
        {
            // The capacity of 4 matches the four relations. Keys must match the relations array;
            // note the key "Ledger" maps to the AR_Ledger type, while WriteRelations names that
            // relation after the AR_Ledger table. Each RelationInfo pairs the same-named Uid
            // column on the parent type and on this view.
            IDictionary ht = new Hashtable(4); 
            ht.Add("Superbill", new RelationInfo(Factory, typeof(Superbill), typeof(AR_PayerCreditCandidate_DistributionLedger), "SuperbillUid", "SuperbillUid"));
			ht.Add("SuperbillProcedure", new RelationInfo(Factory, typeof(SuperbillProcedure), typeof(AR_PayerCreditCandidate_DistributionLedger), "SuperbillProcedureUid", "SuperbillProcedureUid"));
			ht.Add("Deposit", new RelationInfo(Factory, typeof(Deposit), typeof(AR_PayerCreditCandidate_DistributionLedger), "DepositUid", "DepositUid"));
			ht.Add("Ledger", new RelationInfo(Factory, typeof(AR_Ledger), typeof(AR_PayerCreditCandidate_DistributionLedger), "LedgerUid", "LedgerUid"));

            return ht;
        }

        /// <see cref="Neo.Core.IEntityMapFactoryMethods.GetPkInitializer"/>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <see cref="Neo.Core.IEntityMap.WriteBasicSchema(DataTable)"/>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dataColumn;
            // Columns are added in the same order as the columns array. Columns not given
            // AllowDBNull here keep the DataColumn default; whether PayerType, SuperbillUid,
            // SuperbillProcedureUid, LedgerUid and PayerPaid must be filled is reported through
            // IsRequired, not enforced by this schema.
            dataColumn = table.Columns.Add("PayerUid", typeof(System.Guid));
            dataColumn.AllowDBNull=true;
            dataColumn = table.Columns.Add("PayerType", typeof(String));
            dataColumn = table.Columns.Add("PayerName", typeof(String));
            dataColumn.AllowDBNull=true;
            dataColumn = table.Columns.Add("LiabilityOwner", typeof(int));
            dataColumn.AllowDBNull=true;
            dataColumn = table.Columns.Add("SuperbillUid", typeof(System.Guid));
            dataColumn = table.Columns.Add("SuperbillProcedureUid", typeof(System.Guid));
            dataColumn = table.Columns.Add("DepositUid", typeof(System.Guid));
            dataColumn.AllowDBNull=true;
            dataColumn = table.Columns.Add("LedgerUid", typeof(System.Guid));
            dataColumn = table.Columns.Add("PayerPaid", typeof(decimal));

			// In ADO.NET, assigning PrimaryKey adds a unique constraint over the five columns and
			// marks each key column non-nullable. This is why three of them are reopened to nulls
			// below.
			table.PrimaryKey = new DataColumn[] {
                 table.Columns["PayerUid"],
                 table.Columns["LiabilityOwner"],
                 table.Columns["SuperbillProcedureUid"],
                 table.Columns["DepositUid"],
                 table.Columns["LedgerUid"]
            };
            // This must come after the PrimaryKey assignment, or that assignment would overwrite
            // it. PayerUid, LiabilityOwner and DepositUid may be null within the key, while
            // SuperbillProcedureUid and LedgerUid stay non-nullable.
            table.Columns["PayerUid"].AllowDBNull = true;
            table.Columns["LiabilityOwner"].AllowDBNull = true;
            table.Columns["DepositUid"].AllowDBNull = true;
            }

        /// <see cref="Neo.Core.IEntityMap.WriteRelations(DataTable)"/>
        protected override void WriteRelations(DataTable table)
        {
            // Each relation is guarded twice. The name check stops a second call from adding a
            // duplicate, which DataRelationCollection.Add rejects. The table check skips parents
            // not yet in the DataSet, and that relation is not created by this call. Relation
            // names follow the pattern Parent*Child.Column.
            DataRelation relation;

            if (table.DataSet.Relations["Superbill*AR_PayerCreditCandidate_DistributionLedger.SuperbillUid"] == null && table.DataSet.Tables.Contains("Superbill"))
            {
                relation = table.DataSet.Relations.Add("Superbill*AR_PayerCreditCandidate_DistributionLedger.SuperbillUid",
                    new DataColumn[]     { table.DataSet.Tables["Superbill"].Columns["SuperbillUid"] },
                    new DataColumn[] { table.DataSet.Tables["AR_PayerCreditCandidate_DistributionLedger"].Columns["SuperbillUid"] });
                // Relations.Add also creates a ForeignKeyConstraint on the child column. Rule.None
                // keeps a change to, or delete of, a parent key from cascading into these rows.
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }

            if (table.DataSet.Relations["SuperbillProcedure*AR_PayerCreditCandidate_DistributionLedger.SuperbillProcedureUid"] == null && table.DataSet.Tables.Contains("SuperbillProcedure"))
            {
                relation = table.DataSet.Relations.Add("SuperbillProcedure*AR_PayerCreditCandidate_DistributionLedger.SuperbillProcedureUid",
                    new DataColumn[]     { table.DataSet.Tables["SuperbillProcedure"].Columns["SuperbillProcedureUid"] },
                    new DataColumn[] { table.DataSet.Tables["AR_PayerCreditCandidate_DistributionLedger"].Columns["SuperbillProcedureUid"] });
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }

            if (table.DataSet.Relations["Deposit*AR_PayerCreditCandidate_DistributionLedger.DepositUid"] == null && table.DataSet.Tables.Contains("Deposit"))
            {
                relation = table.DataSet.Relations.Add("Deposit*AR_PayerCreditCandidate_DistributionLedger.DepositUid",
                    new DataColumn[]     { table.DataSet.Tables["Deposit"].Columns["DepositUid"] },
                    new DataColumn[] { table.DataSet.Tables["AR_PayerCreditCandidate_DistributionLedger"].Columns["DepositUid"] });
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }

            // The lookup here uses the table name AR_Ledger, whereas GetRelationInfos and the
            // relations array call this relation "Ledger".
            if (table.DataSet.Relations["AR_Ledger*AR_PayerCreditCandidate_DistributionLedger.LedgerUid"] == null && table.DataSet.Tables.Contains("AR_Ledger"))
            {
                relation = table.DataSet.Relations.Add("AR_Ledger*AR_PayerCreditCandidate_DistributionLedger.LedgerUid",
                    new DataColumn[]     { table.DataSet.Tables["AR_Ledger"].Columns["LedgerUid"] },
                    new DataColumn[] { table.DataSet.Tables["AR_PayerCreditCandidate_DistributionLedger"].Columns["LedgerUid"] });
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }

        }

        /// <see cref="Neo.Core.IEntityMap.HasColumn(string)"/>
        public override bool HasColumn(string propName)
        {
            // This is a linear, ordinal and case-sensitive match against the columns array, so
            // "payeruid" returns false while "PayerUid" returns true.
            foreach (string s in columns)
                if (s == propName)
                    return true;

            return false;
        }

        /// <see cref="Neo.Core.IEntityMap.IsRequired(string)"/>
        public override bool IsRequired(string propName)
        {
            // Exactly five properties are required. PayerUid, PayerName, LiabilityOwner and
            // DepositUid are not, which matches the columns left nullable in WriteBasicSchema. Any
            // unknown name, including null, returns false.
            switch (propName)
            {
                case "PayerType": return true;
                case "SuperbillUid": return true;
                case "SuperbillProcedureUid": return true;
                case "LedgerUid": return true;
                case "PayerPaid": return true;
            }
            return false;
        }

        /// <see cref="Neo.Core.IEntityMap.IsHidden(string)"/>
        public override bool IsHidden(string propName)
        {

            // No property of this view is hidden, whatever the name.
            return false;
        }

        /// <see cref="Neo.Core.IEntityMap.IsLargeProperty(string)"/>
        public override bool IsLargeProperty(string propName)
        {
            // Consistent with the empty largeProperties array, no property is treated as large.
            return false;
        }

        /// <see cref="Neo.Core.IEntityMap.GetPropertyMaxSize(string)"/>
        public override int GetPropertyMaxSize(string propName)
        {
            // Only the two VARCHAR columns carry a length: PayerType up to 24 and PayerName up to
            // 225. Every other name, including the GUID, integer and money columns and unknown
            // names, gets -1.
            switch (propName)
            {
                case "PayerType": return 24;
                case "PayerName": return 225;
            }
            return -1;
        }

        /// <see cref="Neo.Core.IEntityMap.GetPropertyScale"/>
        public override int GetPropertyScale(string propName)
        {
            // The switch has no cases, so every property, including the MONEY column PayerPaid,
            // reports -1 for scale.
            switch (propName)
            {
            }
            return -1;
        }


        /// <see cref="Neo.Core.IEntityMap.GetPropertyPrecision"/>
        public override int GetPropertyPrecision(string propName)
        {
            // These values match the SQL types reported by GetPropertyTypeName: INTEGER has
            // precision 10 and MONEY has precision 19. Every other name gets -1.
            switch (propName)
            {
                case "LiabilityOwner": return 10;
                case "PayerPaid": return 19;
            }
            return -1;
        }


        /// <see cref="Neo.Core.IEntityMap.GetPropertyDateTimeBehavior"/>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
            }
            // The view has no date or time columns, so every name gets DateTimeBehavior.None.
            return DateTimeBehavior.None;
        }


        /// <see cref="Neo.Core.IEntityMap.GetPropertyTypeName(string)"/>
        public override string GetPropertyTypeName(string propName)
        {
            // These names must stay aligned with the CLR types in GetPropertyType and the columns
            // in WriteBasicSchema, for example MONEY pairs with decimal and UNIQUEIDENTIFIER with
            // Guid.
            switch (propName)
            {
                case "PayerUid" : return "UNIQUEIDENTIFIER";
                case "PayerType" : return "VARCHAR";
                case "PayerName" : return "VARCHAR";
                case "LiabilityOwner" : return "INTEGER";
                case "SuperbillUid" : return "UNIQUEIDENTIFIER";
                case "SuperbillProcedureUid" : return "UNIQUEIDENTIFIER";
                case "DepositUid" : return "UNIQUEIDENTIFIER";
                case "LedgerUid" : return "UNIQUEIDENTIFIER";
                case "PayerPaid" : return "MONEY";
            }
            // Unlike GetPropertyType, an unknown name here throws. For example, "Foo" raises
            // ApplicationException with the message "Unable to find property Foo".
            throw new System.ApplicationException("Unable to find property " + propName);
        }


		/// <see cref="Neo.Core.IEntityMap.GetPropertyType"/>
		public override Type GetPropertyType(string propName)
		{
            switch (propName)
            {
                case "PayerUid": return typeof(System.Guid);
                case "PayerType": return typeof(String);
                case "PayerName": return typeof(String);
                case "LiabilityOwner": return typeof(int);
                case "SuperbillUid": return typeof(System.Guid);
                case "SuperbillProcedureUid": return typeof(System.Guid);
                case "DepositUid": return typeof(System.Guid);
                case "LedgerUid": return typeof(System.Guid);
                case "PayerPaid": return typeof(decimal);
            }
            // Names outside the nine view columns are deferred to the EntityMap base
            // implementation rather than rejected.
            return base.GetPropertyType(propName);
		}

		/// <see cref="Neo.Core.IEntityMap.GetPropertyRelationInfo"/>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
            // This method is keyed by the foreign-key column, not by the relation name, and builds
            // a new RelationInfo on each call with the same arguments as GetRelationInfos.
            // PayerUid, the other non-key columns and unknown names get null.
            switch (propName)
            {
                case "SuperbillUid": return new RelationInfo(Factory, typeof(Superbill), typeof(AR_PayerCreditCandidate_DistributionLedger), "SuperbillUid", "SuperbillUid");
                case "SuperbillProcedureUid": return new RelationInfo(Factory, typeof(SuperbillProcedure), typeof(AR_PayerCreditCandidate_DistributionLedger), "SuperbillProcedureUid", "SuperbillProcedureUid");
                case "DepositUid": return new RelationInfo(Factory, typeof(Deposit), typeof(AR_PayerCreditCandidate_DistributionLedger), "DepositUid", "DepositUid");
                case "LedgerUid": return new RelationInfo(Factory, typeof(AR_Ledger), typeof(AR_PayerCreditCandidate_DistributionLedger), "LedgerUid", "LedgerUid");
            }
			return null;
		}

		/// <see cref="Neo.Core.IEntityMap.GetXmlPropertyRootName"/>
		public override string GetXmlPropertyRootName(string propName)
		{

			// The view has no XML properties, so this throws for every name.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

        #region Constant and Static Fields
        /// <summary>
        /// The order must match the table.PrimaryKey array built in WriteBasicSchema.
        /// </summary>
        private static readonly string[] pkcolumns = 
        {
            "PayerUid", 
            "LiabilityOwner", 
            "SuperbillProcedureUid", 
            "DepositUid", 
            "LedgerUid"
        };

        /// <summary>
        /// HasColumn searches this array. It holds the same names in the same order as the
        /// attributes array.
        /// </summary>
        private static readonly string[] columns = 
        {
            "PayerUid", 
            "PayerType", 
            "PayerName", 
            "LiabilityOwner", 
            "SuperbillUid", 
            "SuperbillProcedureUid", 
            "DepositUid", 
            "LedgerUid", 
            "PayerPaid"
        };

        private static readonly string[] attributes = 
        {
            "PayerUid", 
            "PayerType", 
            "PayerName", 
            "LiabilityOwner", 
            "SuperbillUid", 
            "SuperbillProcedureUid", 
            "DepositUid", 
            "LedgerUid", 
            "PayerPaid"
        };

        /// <summary>
        /// These names must match the keys added in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = 
        {
            "Superbill", 
            "SuperbillProcedure", 
            "Deposit", 
            "Ledger"
        };

		/// <summary>
		/// This empty array makes UniqueIndexes return no entries.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];

        private static readonly string[] largeProperties = new string[]
		{
		}
        ;

        /// <summary>
        /// This is a single static instance returned by reference through ExtendedProperties, so
        /// any entry added through one map is visible through every instance.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary(); 
        /// <summary>
        /// Null, together with the null ClassMapColumn, means no class-map column is defined for
        /// this view.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        #endregion

    }


}
