/*
 * Describes the AR_PayerCredit table to the entity framework: its columns, primary key, related
 * tables and per-column metadata. WriteBasicSchema builds the DataTable columns in the same order
 * as the static columns array. WriteRelations links the table to the other tables in the DataSet.
 * GetRelationInfos and GetPropertyRelationInfo give the same links as RelationInfo objects, keyed
 * by the names in the relations array. The static arrays at the end are shared by every instance
 * and back most of the properties.
 */
namespace cyviRix.Prm.BusinessObject
{
	[
		System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()
	]
	public class AR_PayerCreditMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// A null list gives an empty typed list; otherwise every item is copied into a new
		/// AR_PayerCredit list.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			Neo.Framework.EntityObjectList<AR_PayerCredit> res = new Neo.Framework.EntityObjectList<AR_PayerCredit>();

			if (list != null)
				res.AddRange(list);

			return res;
		}

		public override System.Type ObjectType
		{
			get { return typeof(AR_PayerCredit); }
		}

		public override System.Type ObjectTypeList
		{
			get { return typeof(Neo.Framework.EntityObjectList<AR_PayerCredit>); }
		}

		public override string TableName
		{
			// The same literal is used in WriteRelations to find this table in the DataSet, so the
			// two must stay equal.
			get { return "AR_PayerCredit"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override string[] Columns
		{
			get { return columns; }
		}

		public override string[] Attributes
		{
			get { return attributes; }
		}

		public override string[] Relations
		{
			get { return relations; }
		}

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override bool IsView
		{
			get { return false; }
		}

		public override bool IsUDFView
		{
			get { return false; }
		}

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
		/// This returns null for any name, in line with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // Capacity 4 matches the four entries. In the first three, AR_PayerCredit is the child
            // holding the key column; in the last, it is the parent of AR_LedgerDetail, with
            // Rule.None for update and delete.
            System.Collections.IDictionary res = new System.Collections.Hashtable( 4 );
            res.Add(@"Deposit", new Neo.Core.Util.RelationInfo(Factory, typeof( Deposit ), typeof( AR_PayerCredit ), "DepositUid", "DepositUid"));
            res.Add(@"PayerCreditRefundStatus", new Neo.Core.Util.RelationInfo(Factory, typeof( ListPayerCreditRefundStatus ), typeof( AR_PayerCredit ), "PayerCreditRefundStatusUid", "PayerCreditRefundStatusUid"));
            // The column names differ: the approver's PersonUid in UserPRM is stored in this
            // table's RefundApprovedByUid.
            res.Add(@"RefundApprovedBy", new Neo.Core.Util.RelationInfo(Factory, typeof( UserPRM ), typeof( AR_PayerCredit ), "PersonUid", "RefundApprovedByUid"));
            res.Add(@"AR_LedgerDetailPayerCredit", new Neo.Core.Util.RelationInfo(Factory, typeof( AR_PayerCredit ), typeof( AR_LedgerDetail ), "PayerCreditUid", "PayerCreditUid", System.Data.Rule.None, System.Data.Rule.None ));
            return res;
        }

		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// Each call returns a new initializer instance.
			return new Neo.Framework.NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn c;
			c = table.Columns.Add("PayerCreditUid", typeof(System.Guid));
			// PayerCreditUid becomes the primary key below, which also makes it unique and
			// non-null.
			c.Unique = true;
			c = table.Columns.Add("DepositUid", typeof(System.Guid));
			c = table.Columns.Add("Note", typeof(string));
			c = table.Columns.Add("MigrationUid", typeof(System.Guid));
			// DataColumn.AllowDBNull is already true by default. Columns left untouched here are
			// made non-null only through the primary key, so the DataTable enforces non-null only
			// on PayerCreditUid; for the other columns, IsRequired only reports the rule.
			c.AllowDBNull = true;
			c = table.Columns.Add("PayerCreditRefundStatusUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("CreatedDateTime", typeof(System.DateTime));
			c = table.Columns.Add("RefundNote", typeof(string));
			c.AllowDBNull = true;
			// This column is stored as DateTime here, although GetPropertyType reports it as
			// NeoDate and GetPropertyTypeName as DATE.
			c = table.Columns.Add("RefundApprovedDate", typeof(System.DateTime));
			c.AllowDBNull = true;
			c = table.Columns.Add("RefundApprovedByUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			c.AllowDBNull = true;
			table.PrimaryKey = new System.Data.DataColumn[] {
				table.Columns["PayerCreditUid"]};
		}

		protected override void WriteRelations(System.Data.DataTable table)
		{
			// Each relation is added only when that name is absent and the other table is already
			// in the DataSet. This prevents duplicate relations on repeated calls and skips links
			// to tables that have not been loaded yet. The method expects the table to belong to a
			// DataSet.
			if (table.DataSet.Relations["Deposit*AR_PayerCredit.DepositUid"] == null && table.DataSet.Tables.Contains( "Deposit" )) {
				System.Data.DataRelation rel = table.DataSet.Relations.Add( "Deposit*AR_PayerCredit.DepositUid", table.DataSet.Tables["Deposit"].Columns["DepositUid"], table.DataSet.Tables["AR_PayerCredit"].Columns["DepositUid"] );
				// Rule.None means that a change to or deletion of a parent row is not carried to
				// the linked child rows.
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

			if (table.DataSet.Relations["ListPayerCreditRefundStatus*AR_PayerCredit.PayerCreditRefundStatusUid"] == null && table.DataSet.Tables.Contains( "ListPayerCreditRefundStatus" )) {
				System.Data.DataRelation rel = table.DataSet.Relations.Add( "ListPayerCreditRefundStatus*AR_PayerCredit.PayerCreditRefundStatusUid", table.DataSet.Tables["ListPayerCreditRefundStatus"].Columns["PayerCreditRefundStatusUid"], table.DataSet.Tables["AR_PayerCredit"].Columns["PayerCreditRefundStatusUid"] );
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

			if (table.DataSet.Relations["UserPRM*AR_PayerCredit.RefundApprovedByUid"] == null && table.DataSet.Tables.Contains( "UserPRM" )) {
				System.Data.DataRelation rel = table.DataSet.Relations.Add( "UserPRM*AR_PayerCredit.RefundApprovedByUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["AR_PayerCredit"].Columns["RefundApprovedByUid"] );
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

			// Here this table is the parent: its PayerCreditUid is referenced by
			// AR_LedgerDetail.PayerCreditUid.
			if (table.DataSet.Relations["AR_PayerCredit*AR_LedgerDetail.PayerCreditUid"] == null && table.DataSet.Tables.Contains( "AR_LedgerDetail" )) {
				System.Data.DataRelation rel = table.DataSet.Relations.Add( "AR_PayerCredit*AR_LedgerDetail.PayerCreditUid", table.DataSet.Tables["AR_PayerCredit"].Columns["PayerCreditUid"], table.DataSet.Tables["AR_LedgerDetail"].Columns["PayerCreditUid"] );
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

		}

		public override bool HasColumn(string propName)
		{
			// A linear, case-sensitive match against the columns array; relation names such as
			// Deposit return false.
			foreach ( string col in columns )
				if (col == propName)
					return true;
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// These five are exactly the columns whose AllowDBNull is not set in WriteBasicSchema.
			switch (propName)
			{
				case "PayerCreditUid":
					return true;
				case "DepositUid":
					return true;
				case "Note":
					return true;
				case "CreatedDateTime":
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

		public override int GetPropertyMaxSize(string propName)
		{
			// Every listed column and any unknown name give -1, and the scale and precision
			// lookups below do the same.
			switch (propName)
			{
				case "PayerCreditUid":
					return -1;
				case "DepositUid":
					return -1;
				case "Note":
					return -1;
				case "MigrationUid":
					return -1;
				case "PayerCreditRefundStatusUid":
					return -1;
				case "CreatedDateTime":
					return -1;
				case "RefundNote":
					return -1;
				case "RefundApprovedDate":
					return -1;
				case "RefundApprovedByUid":
					return -1;
				case "LastModifiedDate":
					return -1;
				case "LastModifiedByUid":
					return -1;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				case "PayerCreditUid":
					return -1;
				case "DepositUid":
					return -1;
				case "Note":
					return -1;
				case "MigrationUid":
					return -1;
				case "PayerCreditRefundStatusUid":
					return -1;
				case "CreatedDateTime":
					return -1;
				case "RefundNote":
					return -1;
				case "RefundApprovedDate":
					return -1;
				case "RefundApprovedByUid":
					return -1;
				case "LastModifiedDate":
					return -1;
				case "LastModifiedByUid":
					return -1;

			}
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "PayerCreditUid":
					return -1;
				case "DepositUid":
					return -1;
				case "Note":
					return -1;
				case "MigrationUid":
					return -1;
				case "PayerCreditRefundStatusUid":
					return -1;
				case "CreatedDateTime":
					return -1;
				case "RefundNote":
					return -1;
				case "RefundApprovedDate":
					return -1;
				case "RefundApprovedByUid":
					return -1;
				case "LastModifiedDate":
					return -1;
				case "LastModifiedByUid":
					return -1;
			}
			return -1;
		}

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Both datetime columns and any other name give None.
			switch (propName)
			{
				case "CreatedDateTime":
					return Neo.Core.DateTimeBehavior.None;
				case "LastModifiedDate":
					return Neo.Core.DateTimeBehavior.None;
			}
			return Neo.Core.DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "PayerCreditUid":
					return "UNIQUEIDENTIFIER";
				case "DepositUid":
					return "UNIQUEIDENTIFIER";
				case "Note":
					return "TEXT";
				case "MigrationUid":
					return "UNIQUEIDENTIFIER";
				case "PayerCreditRefundStatusUid":
					return "UNIQUEIDENTIFIER";
				case "CreatedDateTime":
					return "DATETIME";
				case "RefundNote":
					return "TEXT";
				case "RefundApprovedDate":
					return "DATE";
				case "RefundApprovedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
			}
			// Unknown names throw here, while GetPropertyType passes them on to the base class.
			throw new System.ApplicationException( "Unable to find property " + propName );
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "PayerCreditUid":
					return typeof(System.Guid);
				case "DepositUid":
					return typeof(System.Guid);
				case "Note":
					return typeof(string);
				case "MigrationUid":
					return typeof(System.Guid);
				case "PayerCreditRefundStatusUid":
					return typeof(System.Guid);
				case "CreatedDateTime":
					return typeof(System.DateTime);
				case "RefundNote":
					return typeof(string);
				case "RefundApprovedDate":
					// This is reported as NeoDate, unlike the DateTime used for this column's
					// DataTable schema.
					return typeof(Neo.Core.NeoDate);
				case "RefundApprovedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
			}
			return base.GetPropertyType(propName);
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Only the three foreign key columns map to a relation, and each call builds a new
			// RelationInfo with the same arguments as GetRelationInfos. PayerCreditUid, which is
			// the parent side of the ledger link, and all other names give null.
			switch (propName)
			{
				case "DepositUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(Deposit), typeof(AR_PayerCredit), "DepositUid", "DepositUid");
				case "PayerCreditRefundStatusUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(ListPayerCreditRefundStatus), typeof(AR_PayerCredit), "PayerCreditRefundStatusUid", "PayerCreditRefundStatusUid");
				case "RefundApprovedByUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(UserPRM), typeof(AR_PayerCredit), "PersonUid", "RefundApprovedByUid");
				}
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Any name throws, so no property here has an XML root name.
			throw new System.ApplicationException( "Unable to find property " + propName );
		}

		private static readonly string[] pkcolumns = {"PayerCreditUid"};
		/// <summary>
		/// The columns and attributes arrays hold the same eleven names in the same order as
		/// WriteBasicSchema.
		/// </summary>
		private static readonly string[] columns = {"PayerCreditUid", "DepositUid", "Note", "MigrationUid", "PayerCreditRefundStatusUid", "CreatedDateTime", "RefundNote", "RefundApprovedDate", "RefundApprovedByUid", "LastModifiedDate", "LastModifiedByUid"};
		private static readonly string[] attributes = {"PayerCreditUid", "DepositUid", "Note", "MigrationUid", "PayerCreditRefundStatusUid", "CreatedDateTime", "RefundNote", "RefundApprovedDate", "RefundApprovedByUid", "LastModifiedDate", "LastModifiedByUid"};
		/// <summary>
		/// These names must match the keys added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = {"Deposit", "PayerCreditRefundStatus", "RefundApprovedBy", "AR_LedgerDetailPayerCredit"};
		private static readonly string[] uniqueindexes = {};
		private static readonly string[] largeProperties = {};
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

	}
}
