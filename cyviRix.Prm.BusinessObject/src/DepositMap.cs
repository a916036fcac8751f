/*
 * Describes how Deposit entities map to a table named "Deposit" for the Neo framework. It lists 20
 * columns and their types, a Guid primary key, nine relations from a Deposit to parent rows and
 * fourteen to child rows, and per-property metadata such as requiredness, size and precision.
 * Static arrays and a StringDictionary hold the lists, and the properties return those same
 * instances, so a change made by one caller is seen by every later caller. GetRelationInfos and
 * GetPropertyRelationInfo build RelationInfo objects from the same column pairs that
 * WriteBasicSchema and WriteRelations express as ADO.NET DataColumns and DataRelations.
 * WriteRelations reads table.DataSet and the Deposit columns by name, so WriteBasicSchema must
 * already have run on a table that belongs to a DataSet.
 */
namespace cyviRix.Prm.BusinessObject

{
	using System;
	using System.Data;
	using System.Collections;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using cyviRix.Prm.BusinessObject;
#region Additional Namespaces

using System.Collections.Specialized;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

#endregion

	/// <summary>
	///	DepositMap class definition
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class DepositMap : EntityMap
	{
	/// <summary>
	/// Single-column key. WriteBasicSchema sets this same column as table.PrimaryKey, and
	/// GetPkInitializer supplies its values.
	/// </summary>
	private static readonly string[] pkcolumns = new string[] {
			"DepositUid",
		};
	/// <summary>
	/// Twenty names in the same order as the DataColumns that WriteBasicSchema adds. HasColumn
	/// searches only this array, so a column added to the schema but not listed here reports false.
	/// </summary>
	private static readonly string[] columns = new string[] {
			"DepositUid",
			"Amount",
			"WhoPaidPersonUid",
			"WhoPaidInsuranceCarrierUid",
			"PayerAlias",
			"DepositDate",
			"AppointmentUid",
			"PaymentTypeUid",
			"DepositMacroUid",
			"ReferenceNumber",
			"Void",
			"Comment",
			"CreateDateTime",
			"ARBatchUid",
			"WhoPaidCorporationUid",
			"ParentDepositUid",
			"ReplicationAppointmentUid",
			"LastModifiedDate",
			"LastModifiedByUid",
			"TargetFinancialCenterUid",
		};
	/// <summary>
	/// Holds the same twenty names, in the same order, as columns, so here every property name
	/// equals its column name.
	/// </summary>
	private static readonly string[] attributes = new string[] {
			"DepositUid",
			"Amount",
			"WhoPaidPersonUid",
			"WhoPaidInsuranceCarrierUid",
			"PayerAlias",
			"DepositDate",
			"AppointmentUid",
			"PaymentTypeUid",
			"DepositMacroUid",
			"ReferenceNumber",
			"Void",
			"Comment",
			"CreateDateTime",
			"ARBatchUid",
			"WhoPaidCorporationUid",
			"ParentDepositUid",
			"ReplicationAppointmentUid",
			"LastModifiedDate",
			"LastModifiedByUid",
			"TargetFinancialCenterUid",
		};
	/// <summary>
	/// The 23 relation names. The first nine lead from a Deposit to a parent row through one of its
	/// own key columns. The last fourteen lead to child rows that point back at the Deposit. Each
	/// name is also a key that GetRelationInfos adds to its table.
	/// </summary>
	private static readonly string[] relations = new string[] {
			"Appointment",
			"ARBatch",
			"WhoPaidCorporation",
			"TargetFinancialCenter",
			"WhoPaidInsuranceCarrier",
			"DepositMacro",
			"ParentDeposit",
			"PaymentType",
			"WhoPaidPerson",
			"AR_LedgerDetailDeposit",
			"AR_PayerCreditDeposit",
			"AR_TransactionDeposit",
			"COBClaimAdjustmentsDeposit",
			"COBLineAdjustmentsDeposit",
			"DepositParentDeposit",
			"ERATransactionSetDepositDeposit",
			"MessageClaimErrorDeposit",
			"MessageInstantMessageDeposit",
			"RelAttachmentGroupDeposit",
			"AR_ViewTransactionDetailDeposit",
			"ViewPayerCreditDeposit",
			"AR_PayerCreditCandidate_DepositDeposit",
			"AR_PayerCreditCandidate_DistributionLedgerDeposit",
		};

	/// <summary>
	/// Empty, so no unique index is declared beyond the primary key, and GetUniqueIndexColumns has
	/// nothing to look up.
	/// </summary>
	private static readonly string[] uniqueindexes = new string[] {
		};

		/// <summary>
		/// Empty, which agrees with IsLargeProperty returning false for every name, including
		/// Comment with its TEXT type name.
		/// </summary>
		private static readonly string[] largeProperties = new string[] {
			};

		
		/// <summary>
		/// StringDictionary stores keys in lower case, so a lookup of "SaveTrigger" in any case
		/// finds this entry. Its value is the same string the SaveTrigger property returns.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary
				{
					{"SaveTrigger", "AggregateTrigger"},
				};

		/// <summary>
		/// Wraps the given objects in a list typed for Deposit. A null argument gives an empty list
		/// rather than an exception, as does an empty sequence.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var entityobjectlist = new EntityObjectList<Deposit>();

			if (list != null)
				entityobjectlist.AddRange(list);
				
			return entityobjectlist;
		}

		
		public override Type ObjectType
		{
			get { return typeof(Deposit); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<Deposit>); }
		}

		/// <summary>
		/// WriteRelations looks the table up by this same literal name in the DataSet, so the two
		/// must stay equal.
		/// </summary>
		public override string TableName
		{
			get	{ return "Deposit"; }
		}

		/// <summary>
		/// Returns the shared static array, not a copy, so writing into the result changes the key
		/// list for every later caller.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override string[] Columns
		{
			get	{ return columns; }
		}

		public override string[] Attributes
		{
			get	{ return attributes; }
		}

		public override string[] Relations
		{
			get	{ return relations; }
        }

        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        /// <summary>
        /// Returns the static classMaps field, which is initialised to null, in line with
        /// ClassMapColumn returning null.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }

		/// <summary>
		/// With these five flags all false, the map describes a plain table, neither a view nor a
		/// UDF view, and declares no custom insert, update or delete command.
		/// </summary>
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

		/// <summary>
		/// Carries the same string as the SaveTrigger entry in extendedProperties.
		/// </summary>
		public override string SaveTrigger
		{
            get { return "AggregateTrigger"; }
        }

        public override string DatabaseSuffix
        {
            get { return ""; }
        }

		public override string ClassMapColumn
		{
			get	{ return null; }
		}

		public override string[] UniqueIndexes
		{
			get	{ return uniqueindexes; }
		}
		
		/// <summary>
		/// Returns null, not an empty array, for every name, so a caller has to check for null
		/// before iterating.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
            return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Builds a fresh Hashtable on each call, and the capacity of 23 equals the number of
		/// entries added. Parent relations pass the parent type and its key column first, then
		/// Deposit and its own column. Child relations pass Deposit first and append the update and
		/// delete rules that WriteRelations also sets. Hashtable.Add throws on a repeated key, so
		/// every name must stay distinct.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{

			IDictionary infos = new Hashtable(23);

			
			// For parent relations the two column names can differ. Here both are AppointmentUid,
			// while below Corporation's CorporationUid pairs with Deposit's WhoPaidCorporationUid.
			infos.Add("Appointment", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Appointment),
				typeof(cyviRix.Prm.BusinessObject.Deposit), "AppointmentUid", "AppointmentUid"));
			
			infos.Add("ARBatch", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ARBatch),
				typeof(cyviRix.Prm.BusinessObject.Deposit), "ARBatchUid", "ARBatchUid"));
			
			infos.Add("WhoPaidCorporation", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Corporation),
				typeof(cyviRix.Prm.BusinessObject.Deposit), "CorporationUid", "WhoPaidCorporationUid"));
			
			infos.Add("TargetFinancialCenter", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.FinancialCenter),
				typeof(cyviRix.Prm.BusinessObject.Deposit), "FinancialCenterUid", "TargetFinancialCenterUid"));
			
			// InsuranceCarrier is joined through its CorporationUid column, the same key column
			// name used for Corporation above, against Deposit's WhoPaidInsuranceCarrierUid.
			infos.Add("WhoPaidInsuranceCarrier", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.InsuranceCarrier),
				typeof(cyviRix.Prm.BusinessObject.Deposit), "CorporationUid", "WhoPaidInsuranceCarrierUid"));
			
			infos.Add("DepositMacro", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListDepositMacro),
				typeof(cyviRix.Prm.BusinessObject.Deposit), "DepositMacroUid", "DepositMacroUid"));
			
			// Self relation seen from the child side: a Deposit's ParentDepositUid finds its
			// parent Deposit by DepositUid. DepositParentDeposit below is the same column pair
			// seen from the parent side.
			infos.Add("ParentDeposit", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Deposit),
				typeof(cyviRix.Prm.BusinessObject.Deposit), "DepositUid", "ParentDepositUid"));
			
			infos.Add("PaymentType", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListPaymentType),
				typeof(cyviRix.Prm.BusinessObject.Deposit), "PaymentTypeUid", "PaymentTypeUid"));
			
			infos.Add("WhoPaidPerson", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Person),
				typeof(cyviRix.Prm.BusinessObject.Deposit), "PersonUid", "WhoPaidPersonUid"));
			
			// Cascade delete: removing a Deposit also removes its AR_LedgerDetail rows.
			// COBClaimAdjustments and COBLineAdjustments use the same rule,
			// ERATransactionSetDeposit and RelAttachmentGroup use SetNull, and the rest use None.
			infos.Add("AR_LedgerDetailDeposit", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Deposit),
				typeof(cyviRix.Prm.BusinessObject.AR_LedgerDetail), "DepositUid", "DepositUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			
			infos.Add("AR_PayerCreditDeposit", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Deposit),
				typeof(cyviRix.Prm.BusinessObject.AR_PayerCredit), "DepositUid", "DepositUid", System.Data.Rule.None, System.Data.Rule.None));
			
			infos.Add("AR_TransactionDeposit", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Deposit),
				typeof(cyviRix.Prm.BusinessObject.AR_Transaction), "DepositUid", "DepositUid", System.Data.Rule.None, System.Data.Rule.None));
			
			infos.Add("COBClaimAdjustmentsDeposit", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Deposit),
				typeof(cyviRix.Prm.BusinessObject.COBClaimAdjustments), "DepositUid", "DepositUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			
			infos.Add("COBLineAdjustmentsDeposit", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Deposit),
				typeof(cyviRix.Prm.BusinessObject.COBLineAdjustments), "DepositUid", "DepositUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			
			// Lists the deposits whose ParentDepositUid holds this Deposit's DepositUid.
			infos.Add("DepositParentDeposit", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Deposit),
				typeof(cyviRix.Prm.BusinessObject.Deposit), "DepositUid", "ParentDepositUid", System.Data.Rule.None, System.Data.Rule.None));
			
			// SetNull clears DepositUid in the child rows instead of deleting them.
			infos.Add("ERATransactionSetDepositDeposit", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Deposit),
				typeof(cyviRix.Prm.BusinessObject.ERATransactionSetDeposit), "DepositUid", "DepositUid", System.Data.Rule.None, System.Data.Rule.SetNull));
			
			infos.Add("MessageClaimErrorDeposit", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Deposit),
				typeof(cyviRix.Prm.BusinessObject.MessageClaimError), "DepositUid", "DepositUid", System.Data.Rule.None, System.Data.Rule.None));
			
			infos.Add("MessageInstantMessageDeposit", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Deposit),
				typeof(cyviRix.Prm.BusinessObject.MessageInstantMessage), "DepositUid", "DepositUid", System.Data.Rule.None, System.Data.Rule.None));
			
			infos.Add("RelAttachmentGroupDeposit", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Deposit),
				typeof(cyviRix.Prm.BusinessObject.RelAttachmentGroup), "DepositUid", "DepositUid", System.Data.Rule.None, System.Data.Rule.SetNull));
			
			infos.Add("AR_ViewTransactionDetailDeposit", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Deposit),
				typeof(cyviRix.Prm.BusinessObject.AR_ViewTransactionDetail), "DepositUid", "DepositUid", System.Data.Rule.None, System.Data.Rule.None));
			
			infos.Add("ViewPayerCreditDeposit", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Deposit),
				typeof(cyviRix.Prm.BusinessObject.ViewPayerCredit), "DepositUid", "DepositUid", System.Data.Rule.None, System.Data.Rule.None));
			
			infos.Add("AR_PayerCreditCandidate_DepositDeposit", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Deposit),
				typeof(cyviRix.Prm.BusinessObject.AR_PayerCreditCandidate_Deposit), "DepositUid", "DepositUid", System.Data.Rule.None, System.Data.Rule.None));
			
			infos.Add("AR_PayerCreditCandidate_DistributionLedgerDeposit", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Deposit),
				typeof(cyviRix.Prm.BusinessObject.AR_PayerCreditCandidate_DistributionLedger), "DepositUid", "DepositUid", System.Data.Rule.None, System.Data.Rule.None));
			
			return infos;
		}

		/// <summary>
		/// Returns a new initializer on each call. The key it serves, DepositUid, is typed Guid
		/// both in the DataTable schema and in GetPropertyType.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{			
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds columns in the same order as the columns array. Columns without an AllowDBNull line
		/// keep ADO.NET's default of true, so only DepositUid becomes non-null in the DataTable,
		/// through the PrimaryKey assignment. Amount, PaymentTypeUid, Void and LastModifiedDate are
		/// marked required only by IsRequired.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;

			col = table.Columns.Add("DepositUid", typeof(System.Guid));
			// The PrimaryKey assignment at the end of this method also makes this column unique
			// and non-null.
			col.Unique = true;
			// A decimal column for a value whose type name is MONEY, with precision 19 in
			// GetPropertyPrecision.
			col = table.Columns.Add("Amount", typeof(decimal));
			col = table.Columns.Add("WhoPaidPersonUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("WhoPaidInsuranceCarrierUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("PayerAlias", typeof(string));
			col.AllowDBNull = true;
			// DepositDate is a DateTime column in the table, while GetPropertyType reports NeoDate
			// and GetPropertyTypeName reports DATE for it.
			col = table.Columns.Add("DepositDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("AppointmentUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("PaymentTypeUid", typeof(System.Guid));
			col = table.Columns.Add("DepositMacroUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ReferenceNumber", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Void", typeof(bool));
			col = table.Columns.Add("Comment", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("CreateDateTime", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("ARBatchUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("WhoPaidCorporationUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ParentDepositUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ReplicationAppointmentUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("TargetFinancialCenterUid", typeof(System.Guid));
			col.AllowDBNull = true;

			// Setting PrimaryKey makes DepositUid non-null and unique, and lets Rows.Find locate a
			// row by DepositUid.
			table.PrimaryKey = new DataColumn[] { 
			table.Columns["DepositUid"]				 			};
		}
		/// <summary>
		/// Requires table to be in a DataSet and WriteBasicSchema to have run on the Deposit table.
		/// Columns are found by name, a missing one comes back null, and Relations.Add rejects null
		/// columns. Each block checks that no relation of that name exists yet and that the other
		/// table is present. So a repeat call, or a call made before the other table is added, adds
		/// nothing for that pair. Names follow the pattern Parent*Child.ChildColumn.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			
			DataRelation rel;

			
			// This Relations.Add overload also creates constraints: a UniqueConstraint on the
			// parent column and a ForeignKeyConstraint on the child column, which
			// ChildKeyConstraint returns.
			if (table.DataSet.Relations["Appointment*Deposit.AppointmentUid"] == null 
				&& table.DataSet.Tables.Contains("Appointment"))
            {
				rel = table.DataSet.Relations.Add("Appointment*Deposit.AppointmentUid", 
					table.DataSet.Tables["Appointment"].Columns["AppointmentUid"],
					table.DataSet.Tables["Deposit"].Columns["AppointmentUid"]);
				// UpdateRule None means a changed parent key is not copied into Deposit's column.
				// DeleteRule None means no action is taken on child rows when the parent row is
				// deleted.
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if (table.DataSet.Relations["ARBatch*Deposit.ARBatchUid"] == null 
				&& table.DataSet.Tables.Contains("ARBatch"))
            {
				rel = table.DataSet.Relations.Add("ARBatch*Deposit.ARBatchUid", 
					table.DataSet.Tables["ARBatch"].Columns["ARBatchUid"],
					table.DataSet.Tables["Deposit"].Columns["ARBatchUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if (table.DataSet.Relations["Corporation*Deposit.WhoPaidCorporationUid"] == null 
				&& table.DataSet.Tables.Contains("Corporation"))
            {
				rel = table.DataSet.Relations.Add("Corporation*Deposit.WhoPaidCorporationUid", 
					table.DataSet.Tables["Corporation"].Columns["CorporationUid"],
					table.DataSet.Tables["Deposit"].Columns["WhoPaidCorporationUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if (table.DataSet.Relations["FinancialCenter*Deposit.TargetFinancialCenterUid"] == null 
				&& table.DataSet.Tables.Contains("FinancialCenter"))
            {
				rel = table.DataSet.Relations.Add("FinancialCenter*Deposit.TargetFinancialCenterUid", 
					table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"],
					table.DataSet.Tables["Deposit"].Columns["TargetFinancialCenterUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			// The parent column is InsuranceCarrier's CorporationUid, the same pair that
			// GetRelationInfos uses for WhoPaidInsuranceCarrier.
			if (table.DataSet.Relations["InsuranceCarrier*Deposit.WhoPaidInsuranceCarrierUid"] == null 
				&& table.DataSet.Tables.Contains("InsuranceCarrier"))
            {
				rel = table.DataSet.Relations.Add("InsuranceCarrier*Deposit.WhoPaidInsuranceCarrierUid", 
					table.DataSet.Tables["InsuranceCarrier"].Columns["CorporationUid"],
					table.DataSet.Tables["Deposit"].Columns["WhoPaidInsuranceCarrierUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if (table.DataSet.Relations["ListDepositMacro*Deposit.DepositMacroUid"] == null 
				&& table.DataSet.Tables.Contains("ListDepositMacro"))
            {
				rel = table.DataSet.Relations.Add("ListDepositMacro*Deposit.DepositMacroUid", 
					table.DataSet.Tables["ListDepositMacro"].Columns["DepositMacroUid"],
					table.DataSet.Tables["Deposit"].Columns["DepositMacroUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			// Self relation: both columns come from the Deposit table, so this Contains check
			// tests the table this method is writing to.
			if (table.DataSet.Relations["Deposit*Deposit.ParentDepositUid"] == null 
				&& table.DataSet.Tables.Contains("Deposit"))
            {
				rel = table.DataSet.Relations.Add("Deposit*Deposit.ParentDepositUid", 
					table.DataSet.Tables["Deposit"].Columns["DepositUid"],
					table.DataSet.Tables["Deposit"].Columns["ParentDepositUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if (table.DataSet.Relations["ListPaymentType*Deposit.PaymentTypeUid"] == null 
				&& table.DataSet.Tables.Contains("ListPaymentType"))
            {
				rel = table.DataSet.Relations.Add("ListPaymentType*Deposit.PaymentTypeUid", 
					table.DataSet.Tables["ListPaymentType"].Columns["PaymentTypeUid"],
					table.DataSet.Tables["Deposit"].Columns["PaymentTypeUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if (table.DataSet.Relations["Person*Deposit.WhoPaidPersonUid"] == null 
				&& table.DataSet.Tables.Contains("Person"))
            {
				rel = table.DataSet.Relations.Add("Person*Deposit.WhoPaidPersonUid", 
					table.DataSet.Tables["Person"].Columns["PersonUid"],
					table.DataSet.Tables["Deposit"].Columns["WhoPaidPersonUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			// From here on Deposit is the parent, so only the child table's presence is checked.
			// Cascade deletes AR_LedgerDetail rows together with their Deposit row.
			if (table.DataSet.Relations["Deposit*AR_LedgerDetail.DepositUid"] == null 
				&& table.DataSet.Tables.Contains("AR_LedgerDetail"))
            {
				rel = table.DataSet.Relations.Add("Deposit*AR_LedgerDetail.DepositUid", 
					table.DataSet.Tables["Deposit"].Columns["DepositUid"],
					table.DataSet.Tables["AR_LedgerDetail"].Columns["DepositUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			
			if (table.DataSet.Relations["Deposit*AR_PayerCredit.DepositUid"] == null 
				&& table.DataSet.Tables.Contains("AR_PayerCredit"))
            {
				rel = table.DataSet.Relations.Add("Deposit*AR_PayerCredit.DepositUid", 
					table.DataSet.Tables["Deposit"].Columns["DepositUid"],
					table.DataSet.Tables["AR_PayerCredit"].Columns["DepositUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if (table.DataSet.Relations["Deposit*AR_Transaction.DepositUid"] == null 
				&& table.DataSet.Tables.Contains("AR_Transaction"))
            {
				rel = table.DataSet.Relations.Add("Deposit*AR_Transaction.DepositUid", 
					table.DataSet.Tables["Deposit"].Columns["DepositUid"],
					table.DataSet.Tables["AR_Transaction"].Columns["DepositUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if (table.DataSet.Relations["Deposit*COBClaimAdjustments.DepositUid"] == null 
				&& table.DataSet.Tables.Contains("COBClaimAdjustments"))
            {
				rel = table.DataSet.Relations.Add("Deposit*COBClaimAdjustments.DepositUid", 
					table.DataSet.Tables["Deposit"].Columns["DepositUid"],
					table.DataSet.Tables["COBClaimAdjustments"].Columns["DepositUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			
			if (table.DataSet.Relations["Deposit*COBLineAdjustments.DepositUid"] == null 
				&& table.DataSet.Tables.Contains("COBLineAdjustments"))
            {
				rel = table.DataSet.Relations.Add("Deposit*COBLineAdjustments.DepositUid", 
					table.DataSet.Tables["Deposit"].Columns["DepositUid"],
					table.DataSet.Tables["COBLineAdjustments"].Columns["DepositUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			
			if (table.DataSet.Relations["Deposit*Deposit.ParentDepositUid"] == null 
				&& table.DataSet.Tables.Contains("Deposit"))
            {
				rel = table.DataSet.Relations.Add("Deposit*Deposit.ParentDepositUid", 
					table.DataSet.Tables["Deposit"].Columns["DepositUid"],
					table.DataSet.Tables["Deposit"].Columns["ParentDepositUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			// SetNull sets ERATransactionSetDeposit.DepositUid to DBNull when its Deposit row is
			// deleted, and RelAttachmentGroup below does the same.
			if (table.DataSet.Relations["Deposit*ERATransactionSetDeposit.DepositUid"] == null 
				&& table.DataSet.Tables.Contains("ERATransactionSetDeposit"))
            {
				rel = table.DataSet.Relations.Add("Deposit*ERATransactionSetDeposit.DepositUid", 
					table.DataSet.Tables["Deposit"].Columns["DepositUid"],
					table.DataSet.Tables["ERATransactionSetDeposit"].Columns["DepositUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
			}
			
			if (table.DataSet.Relations["Deposit*MessageClaimError.DepositUid"] == null 
				&& table.DataSet.Tables.Contains("MessageClaimError"))
            {
				rel = table.DataSet.Relations.Add("Deposit*MessageClaimError.DepositUid", 
					table.DataSet.Tables["Deposit"].Columns["DepositUid"],
					table.DataSet.Tables["MessageClaimError"].Columns["DepositUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if (table.DataSet.Relations["Deposit*MessageInstantMessage.DepositUid"] == null 
				&& table.DataSet.Tables.Contains("MessageInstantMessage"))
            {
				rel = table.DataSet.Relations.Add("Deposit*MessageInstantMessage.DepositUid", 
					table.DataSet.Tables["Deposit"].Columns["DepositUid"],
					table.DataSet.Tables["MessageInstantMessage"].Columns["DepositUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if (table.DataSet.Relations["Deposit*RelAttachmentGroup.DepositUid"] == null 
				&& table.DataSet.Tables.Contains("RelAttachmentGroup"))
            {
				rel = table.DataSet.Relations.Add("Deposit*RelAttachmentGroup.DepositUid", 
					table.DataSet.Tables["Deposit"].Columns["DepositUid"],
					table.DataSet.Tables["RelAttachmentGroup"].Columns["DepositUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
			}
			
			if (table.DataSet.Relations["Deposit*AR_ViewTransactionDetail.DepositUid"] == null 
				&& table.DataSet.Tables.Contains("AR_ViewTransactionDetail"))
            {
				rel = table.DataSet.Relations.Add("Deposit*AR_ViewTransactionDetail.DepositUid", 
					table.DataSet.Tables["Deposit"].Columns["DepositUid"],
					table.DataSet.Tables["AR_ViewTransactionDetail"].Columns["DepositUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if (table.DataSet.Relations["Deposit*ViewPayerCredit.DepositUid"] == null 
				&& table.DataSet.Tables.Contains("ViewPayerCredit"))
            {
				rel = table.DataSet.Relations.Add("Deposit*ViewPayerCredit.DepositUid", 
					table.DataSet.Tables["Deposit"].Columns["DepositUid"],
					table.DataSet.Tables["ViewPayerCredit"].Columns["DepositUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if (table.DataSet.Relations["Deposit*AR_PayerCreditCandidate_Deposit.DepositUid"] == null 
				&& table.DataSet.Tables.Contains("AR_PayerCreditCandidate_Deposit"))
            {
				rel = table.DataSet.Relations.Add("Deposit*AR_PayerCreditCandidate_Deposit.DepositUid", 
					table.DataSet.Tables["Deposit"].Columns["DepositUid"],
					table.DataSet.Tables["AR_PayerCreditCandidate_Deposit"].Columns["DepositUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if (table.DataSet.Relations["Deposit*AR_PayerCreditCandidate_DistributionLedger.DepositUid"] == null 
				&& table.DataSet.Tables.Contains("AR_PayerCreditCandidate_DistributionLedger"))
            {
				rel = table.DataSet.Relations.Add("Deposit*AR_PayerCreditCandidate_DistributionLedger.DepositUid", 
					table.DataSet.Tables["Deposit"].Columns["DepositUid"],
					table.DataSet.Tables["AR_PayerCreditCandidate_DistributionLedger"].Columns["DepositUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
		}

		/// <summary>
		/// A linear, case-sensitive search of the 20 names. For example, "Amount" returns true,
		/// while "amount" and null both return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string column in columns)
			if(column == propName)
				return true;

			return false;
		}

		/// <summary>
		/// True for exactly the five columns that WriteBasicSchema leaves without an AllowDBNull
		/// line. False for every other name, unknown names included.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
			case "DepositUid":
				return true;
			case "Amount":
				return true;
			case "PaymentTypeUid":
				return true;
			case "Void":
				return true;
			case "LastModifiedDate":
				return true;
			default:
				return false;
			}
		}

		/// <summary>
		/// The switch has only a default branch, so no Deposit property is hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Only the two VARCHAR properties get a size, 250 each. Every other name returns -1,
		/// including Comment and unknown names.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{

			case "PayerAlias": return 250;

			case "ReferenceNumber": return 250;

			
			default:
				return -1;

			}
		}
		
		/// <summary>
		/// Returns -1 for every name, Amount included.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{

			default:
				return -1;

			}
		}
		
		/// <summary>
		/// Only Amount, whose type name is MONEY, gets a precision, 19. Every other name returns
		/// -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
			case "Amount": return 19;

			default:
				return -1;

			}
		}
		
		/// <summary>
		/// Every path, including the two DateTime properties, returns DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
			case "CreateDateTime": return DateTimeBehavior.None;
			case "LastModifiedDate": return DateTimeBehavior.None;

			default:
				return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Gives the database type name for each of the 20 columns. Unlike GetPropertyType, an
		/// unknown name throws ApplicationException with the name in its message instead of
		/// deferring to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
			case "DepositUid": return "UNIQUEIDENTIFIER";
			case "Amount": return "MONEY";
			case "WhoPaidPersonUid": return "UNIQUEIDENTIFIER";
			case "WhoPaidInsuranceCarrierUid": return "UNIQUEIDENTIFIER";
			case "PayerAlias": return "VARCHAR";
			case "DepositDate": return "DATE";
			case "AppointmentUid": return "UNIQUEIDENTIFIER";
			case "PaymentTypeUid": return "UNIQUEIDENTIFIER";
			case "DepositMacroUid": return "UNIQUEIDENTIFIER";
			case "ReferenceNumber": return "VARCHAR";
			case "Void": return "BIT";
			case "Comment": return "TEXT";
			case "CreateDateTime": return "DATETIME";
			case "ARBatchUid": return "UNIQUEIDENTIFIER";
			case "WhoPaidCorporationUid": return "UNIQUEIDENTIFIER";
			case "ParentDepositUid": return "UNIQUEIDENTIFIER";
			case "ReplicationAppointmentUid": return "UNIQUEIDENTIFIER";
			case "LastModifiedDate": return "DATETIME";
			case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
			case "TargetFinancialCenterUid": return "UNIQUEIDENTIFIER";
			default:
			throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Returns the CLR type for each column, with NeoDate for DepositDate where its DataColumn
		/// uses DateTime. Any other name is passed to the base class's GetPropertyType.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
			case "DepositUid": return typeof(System.Guid);
			case "Amount": return typeof(decimal);
			case "WhoPaidPersonUid": return typeof(System.Guid);
			case "WhoPaidInsuranceCarrierUid": return typeof(System.Guid);
			case "PayerAlias": return typeof(string);
			case "DepositDate": return typeof(Neo.Core.NeoDate);
			case "AppointmentUid": return typeof(System.Guid);
			case "PaymentTypeUid": return typeof(System.Guid);
			case "DepositMacroUid": return typeof(System.Guid);
			case "ReferenceNumber": return typeof(string);
			case "Void": return typeof(bool);
			case "Comment": return typeof(string);
			case "CreateDateTime": return typeof(System.DateTime);
			case "ARBatchUid": return typeof(System.Guid);
			case "WhoPaidCorporationUid": return typeof(System.Guid);
			case "ParentDepositUid": return typeof(System.Guid);
			case "ReplicationAppointmentUid": return typeof(System.Guid);
			case "LastModifiedDate": return typeof(System.DateTime);
			case "LastModifiedByUid": return typeof(System.Guid);
			case "TargetFinancialCenterUid": return typeof(System.Guid);
			default:
				return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Maps each of the nine foreign-key columns to a new RelationInfo built with the same
		/// arguments as its entry in GetRelationInfos. DepositUid, ReplicationAppointmentUid,
		/// LastModifiedByUid and every other name return null. For example, "ParentDepositUid"
		/// gives Deposit to Deposit on DepositUid and ParentDepositUid.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
			case "AppointmentUid": 
				return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Appointment),
				typeof(cyviRix.Prm.BusinessObject.Deposit), "AppointmentUid", "AppointmentUid");
			
			case "ARBatchUid": 
				return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ARBatch),
				typeof(cyviRix.Prm.BusinessObject.Deposit), "ARBatchUid", "ARBatchUid");
			
			case "WhoPaidCorporationUid": 
				return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Corporation),
				typeof(cyviRix.Prm.BusinessObject.Deposit), "CorporationUid", "WhoPaidCorporationUid");
			
			case "TargetFinancialCenterUid": 
				return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.FinancialCenter),
				typeof(cyviRix.Prm.BusinessObject.Deposit), "FinancialCenterUid", "TargetFinancialCenterUid");
			
			case "WhoPaidInsuranceCarrierUid": 
				return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.InsuranceCarrier),
				typeof(cyviRix.Prm.BusinessObject.Deposit), "CorporationUid", "WhoPaidInsuranceCarrierUid");
			
			case "DepositMacroUid": 
				return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListDepositMacro),
				typeof(cyviRix.Prm.BusinessObject.Deposit), "DepositMacroUid", "DepositMacroUid");
			
			case "ParentDepositUid": 
				return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Deposit),
				typeof(cyviRix.Prm.BusinessObject.Deposit), "DepositUid", "ParentDepositUid");
			
			case "PaymentTypeUid": 
				return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListPaymentType),
				typeof(cyviRix.Prm.BusinessObject.Deposit), "PaymentTypeUid", "PaymentTypeUid");
			
			case "WhoPaidPersonUid": 
				return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Person),
				typeof(cyviRix.Prm.BusinessObject.Deposit), "PersonUid", "WhoPaidPersonUid");
			
			default:
				return null;
			}
		}

		/// <summary>
		/// Throws ApplicationException for every name, with the same message that
		/// GetPropertyTypeName uses for an unknown name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
        #region Class Maps
        /// <summary>
        /// Read by ClassMaps. Being readonly and set to null here, it stays null.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        #endregion
    }
}
