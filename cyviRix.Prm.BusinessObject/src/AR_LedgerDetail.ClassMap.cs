/*
 * Describes to the Neo persistence framework how AR_LedgerDetail entities map onto the
 * AR_LedgerDetail table: its 23 columns, a Guid primary key, one named unique index and 18 named
 * relations to other entity types. Static arrays hold the column, attribute and relation names,
 * and the per-property methods answer from switch statements over the same names, so a new column
 * has to be added to the arrays, to WriteBasicSchema and to each switch that should know it.
 * WriteBasicSchema builds the DataTable columns and key, and WriteRelations needs those columns to
 * exist before it links the table to related tables in the same DataSet. GetRelationInfos and
 * GetPropertyRelationInfo describe the same links as RelationInfo objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Security;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Every value this map returns is fixed. The class declares no instance fields, and the only
	/// inherited member it uses is Factory, which it passes to each RelationInfo it builds.
	/// </summary>
	[ExcludeFromCodeCoverage]
	
	public class AR_LedgerDetailMap : Neo.Framework.EntityMap 
	{
		/// <summary>
		/// Single-column key. WriteBasicSchema makes the same column the DataTable primary key, and
		/// GetPkInitializer supplies its values.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"LedgerDetailUid"};
		/// <summary>
		/// Columns and attributes hold the same 23 names in the same order, so each property maps
		/// to a column of the same name. WriteBasicSchema adds the columns in this order, and
		/// HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[] {"LedgerDetailUid", "LedgerUid", "Amount", "LiabilityOwner", "LedgerAccountUid", "IncomeAccountUid", "InsurancePayerUid", "AccountResponsiblePartyUid", "SuperbillProcedureUid", "SuperbillProcedureUnits", "DepositUid", "PayerCreditUid", "AccountUid", "InsurancePlanUid", "RenderingProviderUid", "ClaimingProviderUid", "FinancialCenterUid", "ServiceSiteUid", "MigrationUid", "IsCredit", "CreatedDateTime", "LastModifiedDate", "LastModifiedByUid"};
		private static readonly string[] attributes = new string[] {"LedgerDetailUid", "LedgerUid", "Amount", "LiabilityOwner", "LedgerAccountUid", "IncomeAccountUid", "InsurancePayerUid", "AccountResponsiblePartyUid", "SuperbillProcedureUid", "SuperbillProcedureUnits", "DepositUid", "PayerCreditUid", "AccountUid", "InsurancePlanUid", "RenderingProviderUid", "ClaimingProviderUid", "FinancialCenterUid", "ServiceSiteUid", "MigrationUid", "IsCredit", "CreatedDateTime", "LastModifiedDate", "LastModifiedByUid"};
		/// <summary>
		/// Each name is a key in GetRelationInfos. In the first eleven, this entity holds the
		/// foreign key. In the last seven, other types refer to this entity's LedgerDetailUid or
		/// InsurancePlanUid.
		/// </summary>
		private static readonly string[] relations = new string[] {"AccountResponsibleParty", "Ledger", "PayerCredit", "ClaimingProvider", "Deposit", "FinancialCenter", "InsurancePayer", "InsurancePlan", "RenderingProvider", "ServiceSite", "SuperbillProcedure", "AR_RelLedgerDetailModifierLedgerDetail", "AR_RelLedgerDetailProcedureModifierLedgerDetail", "ERAServiceAdjustmentLedgerDetail", "ERAServicePaymentInfoLedgerDetail", "AR_ViewTransactionDetailViewTransactionDetail", "ViewPayerCreditLedgerDetail", "ViewPayerPlanInsurancePlan"};
		/// <summary>
		/// This is the only name GetUniqueIndexColumns recognises.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {"IX_AR_LedgerDetail_SuperbillProcedure_InsurancePlan_CreatedDate"};
		/// <summary>
		/// Empty, which matches IsLargeProperty returning false for every name.
		/// </summary>
		private static readonly string[] largeProperties = new string[0];
		/// <summary>
		/// Holds the same value that the SaveTrigger property returns as a literal, so the two have
		/// to be kept equal by hand.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary() {{ "SaveTrigger", "AggregateTrigger" }};
		/// <summary>
		/// ClassMaps and ClassMapColumn both return null, so this map describes no subtype mapping.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// A null input gives an empty typed list rather than null, so callers can enumerate the
		/// result without a check.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<AR_LedgerDetail> eoList = new Neo.Framework.EntityObjectList<AR_LedgerDetail>();
			if (list != null)
				eoList.AddRange(list);
			return eoList;
		}

		public override System.Type ObjectType
		{
			get { return typeof(AR_LedgerDetail); }
		}

		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<AR_LedgerDetail>); }
		}

		public override string TableName		{ get { return "AR_LedgerDetail"; } }

		/// <summary>
		/// These properties return the static arrays themselves, not copies, so every caller shares
		/// one instance of each.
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

		public override string SaveTrigger { get { return "AggregateTrigger"; } }

		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes {get { return uniqueindexes; }}

		/// <summary>
		/// Uses an exact, case-sensitive match. For the one known index it returns a new array each
		/// call: SuperbillProcedureUid, InsurancePlanUid, CreatedDateTime, LedgerDetailUid,
		/// FinancialCenterUid, in that order. Any other name, including null, gives null. The set
		/// includes the primary key, so two distinct rows always differ on it.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			if(uniqueIndex == "IX_AR_LedgerDetail_SuperbillProcedure_InsurancePlan_CreatedDate")
				return new string[] {"SuperbillProcedureUid", "InsurancePlanUid", "CreatedDateTime", "LedgerDetailUid", "FinancialCenterUid"};
			return null;
		}
		public override StringDictionary ExtendedProperties	{	get { return extendedProperties; }	}
		/// <summary>
		/// Builds a new Hashtable on each call, with capacity 18 to match the 18 entries and the
		/// relations array. Hashtable.Add throws on a duplicate key, so each name may appear only
		/// once. Arguments give the parent type, then the child type, then the parent column, then
		/// the child column. For example, Ledger pairs AR_Ledger.LedgerUid with
		/// AR_LedgerDetail.LedgerUid.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary d = new Hashtable(18);
			d.Add("AccountResponsibleParty", new RelationInfo(Factory, typeof(AccountResponsibleParty), typeof(AR_LedgerDetail), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid"));
			d.Add("Ledger", new RelationInfo(Factory, typeof(AR_Ledger), typeof(AR_LedgerDetail), "LedgerUid", "LedgerUid"));
			d.Add("PayerCredit", new RelationInfo(Factory, typeof(AR_PayerCredit), typeof(AR_LedgerDetail), "PayerCreditUid", "PayerCreditUid"));
			// Both provider links target Provider through its PersonUid column, so the parent and
			// child column names differ. InsurancePayer does the same with
			// InsuranceCarrier.CorporationUid.
			d.Add("ClaimingProvider", new RelationInfo(Factory, typeof(Provider), typeof(AR_LedgerDetail), "PersonUid", "ClaimingProviderUid"));
			d.Add("Deposit", new RelationInfo(Factory, typeof(Deposit), typeof(AR_LedgerDetail), "DepositUid", "DepositUid"));
			d.Add("FinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(AR_LedgerDetail), "FinancialCenterUid", "FinancialCenterUid"));
			d.Add("InsurancePayer", new RelationInfo(Factory, typeof(InsuranceCarrier), typeof(AR_LedgerDetail), "CorporationUid", "InsurancePayerUid"));
			d.Add("InsurancePlan", new RelationInfo(Factory, typeof(InsurancePlan), typeof(AR_LedgerDetail), "InsurancePlanUid", "InsurancePlanUid"));
			d.Add("RenderingProvider", new RelationInfo(Factory, typeof(Provider), typeof(AR_LedgerDetail), "PersonUid", "RenderingProviderUid"));
			d.Add("ServiceSite", new RelationInfo(Factory, typeof(ListServiceSite), typeof(AR_LedgerDetail), "ServiceSiteUid", "ServiceSiteUid"));
			d.Add("SuperbillProcedure", new RelationInfo(Factory, typeof(SuperbillProcedure), typeof(AR_LedgerDetail), "SuperbillProcedureUid", "SuperbillProcedureUid"));
			// From here on, AR_LedgerDetail is the parent. The two Rule arguments match the
			// UpdateRule and DeleteRule that WriteRelations sets on the same link. Here, deleting
			// a detail row cascades to its modifier rows.
			d.Add("AR_RelLedgerDetailModifierLedgerDetail", new RelationInfo(Factory, typeof(AR_LedgerDetail), typeof(AR_RelLedgerDetailModifier), "LedgerDetailUid", "LedgerDetailUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			d.Add("AR_RelLedgerDetailProcedureModifierLedgerDetail", new RelationInfo(Factory, typeof(AR_LedgerDetail), typeof(AR_RelLedgerDetailProcedureModifier), "LedgerDetailUid", "LedgerDetailUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			// SetNull here matches WriteRelations. Deleting a detail row clears LedgerDetailUid in
			// the related ERA rows instead of deleting them.
			d.Add("ERAServiceAdjustmentLedgerDetail", new RelationInfo(Factory, typeof(AR_LedgerDetail), typeof(ERAServiceAdjustment), "LedgerDetailUid", "LedgerDetailUid", System.Data.Rule.None, System.Data.Rule.SetNull));
			d.Add("ERAServicePaymentInfoLedgerDetail", new RelationInfo(Factory, typeof(AR_LedgerDetail), typeof(ERAServicePaymentInfo), "LedgerDetailUid", "LedgerDetailUid", System.Data.Rule.None, System.Data.Rule.SetNull));
			// The child column has a different name, ViewTransactionDetailUid, but it carries the
			// LedgerDetailUid value.
			d.Add("AR_ViewTransactionDetailViewTransactionDetail", new RelationInfo(Factory, typeof(AR_LedgerDetail), typeof(AR_ViewTransactionDetail), "LedgerDetailUid", "ViewTransactionDetailUid", System.Data.Rule.None, System.Data.Rule.None));
			d.Add("ViewPayerCreditLedgerDetail", new RelationInfo(Factory, typeof(AR_LedgerDetail), typeof(ViewPayerCredit), "LedgerDetailUid", "LedgerDetailUid", System.Data.Rule.None, System.Data.Rule.None));
			// Links on InsurancePlanUid, not on the primary key, so one detail row can match many
			// ViewPayerPlan rows that share a plan and vice versa.
			d.Add("ViewPayerPlanInsurancePlan", new RelationInfo(Factory, typeof(AR_LedgerDetail), typeof(ViewPayerPlan), "InsurancePlanUid", "InsurancePlanUid", System.Data.Rule.None, System.Data.Rule.None));
			return d;
		}

		/// <summary>
		/// Returns a new NewGuidPkInitializer on each call. The key column it serves is typed Guid
		/// in WriteBasicSchema and GetPropertyType.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds columns in the same order as the columns array, with .NET types matching
		/// GetPropertyType. Only the optional columns set AllowDBNull. The six left alone are the
		/// names IsRequired reports, but DataColumn already allows DBNull by default, so in the
		/// DataTable only the key column ends up rejecting nulls.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c;
			c = table.Columns.Add("LedgerDetailUid", typeof(System.Guid));
			// The primary key assignment below also makes this column unique and non-null.
			c.Unique = true;
			c = table.Columns.Add("LedgerUid", typeof(System.Guid));
			c = table.Columns.Add("Amount", typeof(decimal));
			c = table.Columns.Add("LiabilityOwner", typeof(int));
			c.AllowDBNull = true;
			c = table.Columns.Add("LedgerAccountUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("IncomeAccountUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("InsurancePayerUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("AccountResponsiblePartyUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("SuperbillProcedureUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("SuperbillProcedureUnits", typeof(decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("DepositUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("PayerCreditUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("AccountUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("InsurancePlanUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("RenderingProviderUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("ClaimingProviderUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("FinancialCenterUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("MigrationUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("IsCredit", typeof(bool));
			c = table.Columns.Add("CreatedDateTime", typeof(System.DateTime));
			c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			c.AllowDBNull = true;

			// Has to run after the column is added, because it looks the column up by name.
			table.PrimaryKey = new DataColumn[] {table.Columns["LedgerDetailUid"]};
		}
		/// <summary>
		/// Needs table.DataSet to be non-null and to hold this table under the name
		/// AR_LedgerDetail, because columns are looked up through the DataSet by name. A link is
		/// added only when no relation of that name exists yet and the other table is present.
		/// Repeated calls therefore add no duplicates, and a link skipped for a missing table is
		/// added on a later call once that table is there. Relations.Add also creates the
		/// foreign-key constraint, which is why ChildKeyConstraint can be set straight after it.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation dr;
			// Relation names follow "ParentTable*ChildTable.ChildColumn". The same pattern is used
			// for the existence check and for Add, so the two strings must stay identical.
			if (table.DataSet.Relations["AccountResponsibleParty*AR_LedgerDetail.AccountResponsiblePartyUid"]==null	&& table.DataSet.Tables.Contains("AccountResponsibleParty"))
			{
				dr = table.DataSet.Relations.Add("AccountResponsibleParty*AR_LedgerDetail.AccountResponsiblePartyUid",
					table.DataSet.Tables["AccountResponsibleParty"].Columns["AccountResponsiblePartyUid"],
					table.DataSet.Tables["AR_LedgerDetail"].Columns["AccountResponsiblePartyUid"]);
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// With DeleteRule None, deleting a parent row that still has detail rows fails the
				// constraint check while the DataSet enforces constraints.
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["AR_Ledger*AR_LedgerDetail.LedgerUid"]==null	&& table.DataSet.Tables.Contains("AR_Ledger"))
			{
				dr = table.DataSet.Relations.Add("AR_Ledger*AR_LedgerDetail.LedgerUid",
					table.DataSet.Tables["AR_Ledger"].Columns["LedgerUid"],
					table.DataSet.Tables["AR_LedgerDetail"].Columns["LedgerUid"]);
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Cascade: deleting an AR_Ledger row in the DataSet also deletes its detail rows.
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["AR_PayerCredit*AR_LedgerDetail.PayerCreditUid"]==null	&& table.DataSet.Tables.Contains("AR_PayerCredit"))
			{
				dr = table.DataSet.Relations.Add("AR_PayerCredit*AR_LedgerDetail.PayerCreditUid",
					table.DataSet.Tables["AR_PayerCredit"].Columns["PayerCreditUid"],
					table.DataSet.Tables["AR_LedgerDetail"].Columns["PayerCreditUid"]);
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// Provider is the parent in two links, through the same PersonUid column. Their names
			// differ only in the child column, which keeps both relations distinct.
			if (table.DataSet.Relations["Provider*AR_LedgerDetail.ClaimingProviderUid"]==null	&& table.DataSet.Tables.Contains("Provider"))
			{
				dr = table.DataSet.Relations.Add("Provider*AR_LedgerDetail.ClaimingProviderUid",
					table.DataSet.Tables["Provider"].Columns["PersonUid"],
					table.DataSet.Tables["AR_LedgerDetail"].Columns["ClaimingProviderUid"]);
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["Deposit*AR_LedgerDetail.DepositUid"]==null	&& table.DataSet.Tables.Contains("Deposit"))
			{
				dr = table.DataSet.Relations.Add("Deposit*AR_LedgerDetail.DepositUid",
					table.DataSet.Tables["Deposit"].Columns["DepositUid"],
					table.DataSet.Tables["AR_LedgerDetail"].Columns["DepositUid"]);
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Deposit also cascades, so deleting a Deposit row removes its detail rows from
				// the DataSet.
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["FinancialCenter*AR_LedgerDetail.FinancialCenterUid"]==null	&& table.DataSet.Tables.Contains("FinancialCenter"))
			{
				dr = table.DataSet.Relations.Add("FinancialCenter*AR_LedgerDetail.FinancialCenterUid",
					table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"],
					table.DataSet.Tables["AR_LedgerDetail"].Columns["FinancialCenterUid"]);
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["InsuranceCarrier*AR_LedgerDetail.InsurancePayerUid"]==null	&& table.DataSet.Tables.Contains("InsuranceCarrier"))
			{
				dr = table.DataSet.Relations.Add("InsuranceCarrier*AR_LedgerDetail.InsurancePayerUid",
					table.DataSet.Tables["InsuranceCarrier"].Columns["CorporationUid"],
					table.DataSet.Tables["AR_LedgerDetail"].Columns["InsurancePayerUid"]);
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["InsurancePlan*AR_LedgerDetail.InsurancePlanUid"]==null	&& table.DataSet.Tables.Contains("InsurancePlan"))
			{
				dr = table.DataSet.Relations.Add("InsurancePlan*AR_LedgerDetail.InsurancePlanUid",
					table.DataSet.Tables["InsurancePlan"].Columns["InsurancePlanUid"],
					table.DataSet.Tables["AR_LedgerDetail"].Columns["InsurancePlanUid"]);
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["Provider*AR_LedgerDetail.RenderingProviderUid"]==null	&& table.DataSet.Tables.Contains("Provider"))
			{
				dr = table.DataSet.Relations.Add("Provider*AR_LedgerDetail.RenderingProviderUid",
					table.DataSet.Tables["Provider"].Columns["PersonUid"],
					table.DataSet.Tables["AR_LedgerDetail"].Columns["RenderingProviderUid"]);
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSite*AR_LedgerDetail.ServiceSiteUid"]==null	&& table.DataSet.Tables.Contains("ListServiceSite"))
			{
				dr = table.DataSet.Relations.Add("ListServiceSite*AR_LedgerDetail.ServiceSiteUid",
					table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"],
					table.DataSet.Tables["AR_LedgerDetail"].Columns["ServiceSiteUid"]);
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["SuperbillProcedure*AR_LedgerDetail.SuperbillProcedureUid"]==null	&& table.DataSet.Tables.Contains("SuperbillProcedure"))
			{
				dr = table.DataSet.Relations.Add("SuperbillProcedure*AR_LedgerDetail.SuperbillProcedureUid",
					table.DataSet.Tables["SuperbillProcedure"].Columns["SuperbillProcedureUid"],
					table.DataSet.Tables["AR_LedgerDetail"].Columns["SuperbillProcedureUid"]);
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// The direction is reversed from here on: AR_LedgerDetail.LedgerDetailUid is the
			// parent column, and the other table holds the child column.
			if (table.DataSet.Relations["AR_LedgerDetail*AR_RelLedgerDetailModifier.LedgerDetailUid"]==null	&& table.DataSet.Tables.Contains("AR_RelLedgerDetailModifier"))
			{
				dr = table.DataSet.Relations.Add("AR_LedgerDetail*AR_RelLedgerDetailModifier.LedgerDetailUid",
					table.DataSet.Tables["AR_LedgerDetail"].Columns["LedgerDetailUid"],
					table.DataSet.Tables["AR_RelLedgerDetailModifier"].Columns["LedgerDetailUid"]);
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["AR_LedgerDetail*AR_RelLedgerDetailProcedureModifier.LedgerDetailUid"]==null	&& table.DataSet.Tables.Contains("AR_RelLedgerDetailProcedureModifier"))
			{
				dr = table.DataSet.Relations.Add("AR_LedgerDetail*AR_RelLedgerDetailProcedureModifier.LedgerDetailUid",
					table.DataSet.Tables["AR_LedgerDetail"].Columns["LedgerDetailUid"],
					table.DataSet.Tables["AR_RelLedgerDetailProcedureModifier"].Columns["LedgerDetailUid"]);
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["AR_LedgerDetail*ERAServiceAdjustment.LedgerDetailUid"]==null	&& table.DataSet.Tables.Contains("ERAServiceAdjustment"))
			{
				dr = table.DataSet.Relations.Add("AR_LedgerDetail*ERAServiceAdjustment.LedgerDetailUid",
					table.DataSet.Tables["AR_LedgerDetail"].Columns["LedgerDetailUid"],
					table.DataSet.Tables["ERAServiceAdjustment"].Columns["LedgerDetailUid"]);
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// SetNull: a deleted detail row leaves its ERAServiceAdjustment rows in place with
				// LedgerDetailUid set to DBNull.
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
			}
			if (table.DataSet.Relations["AR_LedgerDetail*ERAServicePaymentInfo.LedgerDetailUid"]==null	&& table.DataSet.Tables.Contains("ERAServicePaymentInfo"))
			{
				dr = table.DataSet.Relations.Add("AR_LedgerDetail*ERAServicePaymentInfo.LedgerDetailUid",
					table.DataSet.Tables["AR_LedgerDetail"].Columns["LedgerDetailUid"],
					table.DataSet.Tables["ERAServicePaymentInfo"].Columns["LedgerDetailUid"]);
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
			}
			if (table.DataSet.Relations["AR_LedgerDetail*AR_ViewTransactionDetail.ViewTransactionDetailUid"]==null	&& table.DataSet.Tables.Contains("AR_ViewTransactionDetail"))
			{
				dr = table.DataSet.Relations.Add("AR_LedgerDetail*AR_ViewTransactionDetail.ViewTransactionDetailUid",
					table.DataSet.Tables["AR_LedgerDetail"].Columns["LedgerDetailUid"],
					table.DataSet.Tables["AR_ViewTransactionDetail"].Columns["ViewTransactionDetailUid"]);
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["AR_LedgerDetail*ViewPayerCredit.LedgerDetailUid"]==null	&& table.DataSet.Tables.Contains("ViewPayerCredit"))
			{
				dr = table.DataSet.Relations.Add("AR_LedgerDetail*ViewPayerCredit.LedgerDetailUid",
					table.DataSet.Tables["AR_LedgerDetail"].Columns["LedgerDetailUid"],
					table.DataSet.Tables["ViewPayerCredit"].Columns["LedgerDetailUid"]);
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["AR_LedgerDetail*ViewPayerPlan.InsurancePlanUid"]==null	&& table.DataSet.Tables.Contains("ViewPayerPlan"))
			{
				dr = table.DataSet.Relations.Add("AR_LedgerDetail*ViewPayerPlan.InsurancePlanUid",
					table.DataSet.Tables["AR_LedgerDetail"].Columns["InsurancePlanUid"],
					table.DataSet.Tables["ViewPayerPlan"].Columns["InsurancePlanUid"]);
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}
		/// <summary>
		/// A linear, case-sensitive scan over the 23 names. Null or an unknown name returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
				if (s == propName) return true;
			return false;
		}

		/// <summary>
		/// Returns true for six names and false for every other name, including unknown ones and
		/// null. They are the six columns that WriteBasicSchema does not mark with AllowDBNull.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "LedgerDetailUid": return true;
				case "LedgerUid": return true;
				case "Amount": return true;
				case "IsCredit": return true;
				case "CreatedDateTime": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}
		/// <summary>
		/// Returns false for every name, so no property is hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// Returns false for every name, which matches the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// The switch has no cases, so every name, known or not, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				default: return (-1);
			}
		}
		/// <summary>
		/// Only SuperbillProcedureUnits has a scale. With precision 20 and scale 1 it holds up to
		/// 19 digits before the point and one after, such as 2.5 units.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				case "SuperbillProcedureUnits": return 1;
				default: return (-1);
			}
		}
		/// <summary>
		/// Amount 19 goes with its MONEY type name. LiabilityOwner 10 is the digit count of the
		/// largest int, 2147483647. Other names, including unknown ones, give -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "Amount": return 19;
				case "LiabilityOwner": return 10;
				case "SuperbillProcedureUnits": return 20;
				default: return (-1);
			}
		}
		/// <summary>
		/// Only the two timestamp columns are marked Utc. CreatedDateTime and LastModifiedDate are
		/// also the only DATETIME columns here, so no date column gets None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "CreatedDateTime": return DateTimeBehavior.Utc;
				case "LastModifiedDate": return DateTimeBehavior.Utc;
				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Gives the database type name for each of the 23 columns. An unknown name throws
		/// ApplicationException with the name appended, for example "Unable to find property Foo".
		/// GetPropertyType instead passes unknown names to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "LedgerDetailUid": return "UNIQUEIDENTIFIER";
				case "LedgerUid": return "UNIQUEIDENTIFIER";
				case "Amount": return "MONEY";
				case "LiabilityOwner": return "INTEGER";
				case "LedgerAccountUid": return "UNIQUEIDENTIFIER";
				case "IncomeAccountUid": return "UNIQUEIDENTIFIER";
				case "InsurancePayerUid": return "UNIQUEIDENTIFIER";
				case "AccountResponsiblePartyUid": return "UNIQUEIDENTIFIER";
				case "SuperbillProcedureUid": return "UNIQUEIDENTIFIER";
				case "SuperbillProcedureUnits": return "DECIMAL";
				case "DepositUid": return "UNIQUEIDENTIFIER";
				case "PayerCreditUid": return "UNIQUEIDENTIFIER";
				case "AccountUid": return "UNIQUEIDENTIFIER";
				case "InsurancePlanUid": return "UNIQUEIDENTIFIER";
				case "RenderingProviderUid": return "UNIQUEIDENTIFIER";
				case "ClaimingProviderUid": return "UNIQUEIDENTIFIER";
				case "FinancialCenterUid": return "UNIQUEIDENTIFIER";
				case "ServiceSiteUid": return "UNIQUEIDENTIFIER";
				case "MigrationUid": return "UNIQUEIDENTIFIER";
				case "IsCredit": return "BIT";
				case "CreatedDateTime": return "DATETIME";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				default:
					throw new ApplicationException("Unable to find property "+propName);
			}
		}

		/// <summary>
		/// The .NET types match the column types in WriteBasicSchema. Any name outside the 23
		/// columns goes to the base EntityMap implementation.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "LedgerDetailUid": return typeof(System.Guid);
				case "LedgerUid": return typeof(System.Guid);
				case "Amount": return typeof(decimal);
				case "LiabilityOwner": return typeof(int);
				case "LedgerAccountUid": return typeof(System.Guid);
				case "IncomeAccountUid": return typeof(System.Guid);
				case "InsurancePayerUid": return typeof(System.Guid);
				case "AccountResponsiblePartyUid": return typeof(System.Guid);
				case "SuperbillProcedureUid": return typeof(System.Guid);
				case "SuperbillProcedureUnits": return typeof(decimal);
				case "DepositUid": return typeof(System.Guid);
				case "PayerCreditUid": return typeof(System.Guid);
				case "AccountUid": return typeof(System.Guid);
				case "InsurancePlanUid": return typeof(System.Guid);
				case "RenderingProviderUid": return typeof(System.Guid);
				case "ClaimingProviderUid": return typeof(System.Guid);
				case "FinancialCenterUid": return typeof(System.Guid);
				case "ServiceSiteUid": return typeof(System.Guid);
				case "MigrationUid": return typeof(System.Guid);
				case "IsCredit": return typeof(bool);
				case "CreatedDateTime": return typeof(System.DateTime);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
				default: return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Returns a new RelationInfo on each call for the eleven foreign-key columns, with the
		/// same arguments as the matching entries in GetRelationInfos. Other Guid columns have no
		/// case, so they return null, as does any other name. These include LedgerAccountUid,
		/// IncomeAccountUid, AccountUid, MigrationUid and LastModifiedByUid.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "AccountResponsiblePartyUid":
					return new RelationInfo(Factory, typeof(AccountResponsibleParty), typeof(AR_LedgerDetail), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid");
				case "LedgerUid":
					return new RelationInfo(Factory, typeof(AR_Ledger), typeof(AR_LedgerDetail), "LedgerUid", "LedgerUid");
				case "PayerCreditUid":
					return new RelationInfo(Factory, typeof(AR_PayerCredit), typeof(AR_LedgerDetail), "PayerCreditUid", "PayerCreditUid");
				case "ClaimingProviderUid":
					return new RelationInfo(Factory, typeof(Provider), typeof(AR_LedgerDetail), "PersonUid", "ClaimingProviderUid");
				case "DepositUid":
					return new RelationInfo(Factory, typeof(Deposit), typeof(AR_LedgerDetail), "DepositUid", "DepositUid");
				case "FinancialCenterUid":
					return new RelationInfo(Factory, typeof(FinancialCenter), typeof(AR_LedgerDetail), "FinancialCenterUid", "FinancialCenterUid");
				case "InsurancePayerUid":
					return new RelationInfo(Factory, typeof(InsuranceCarrier), typeof(AR_LedgerDetail), "CorporationUid", "InsurancePayerUid");
				case "InsurancePlanUid":
					return new RelationInfo(Factory, typeof(InsurancePlan), typeof(AR_LedgerDetail), "InsurancePlanUid", "InsurancePlanUid");
				case "RenderingProviderUid":
					return new RelationInfo(Factory, typeof(Provider), typeof(AR_LedgerDetail), "PersonUid", "RenderingProviderUid");
				case "ServiceSiteUid":
					return new RelationInfo(Factory, typeof(ListServiceSite), typeof(AR_LedgerDetail), "ServiceSiteUid", "ServiceSiteUid");
				case "SuperbillProcedureUid":
					return new RelationInfo(Factory, typeof(SuperbillProcedure), typeof(AR_LedgerDetail), "SuperbillProcedureUid", "SuperbillProcedureUid");
				default: 
					return null;
			}
		}

		/// <summary>
		/// Throws ApplicationException for every name, including the 23 mapped columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property "+propName);
		}
	}
}
