//=========================================================================
//
//  This is a generated file. Do not edit.
//
//=========================================================================
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class AR_ViewTransactionsBase : EntityObject<AR_ViewTransactions>
	{
		public AR_ViewTransactionsBase (DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
		{
			if (IsCreated) {
			}
		}

		#region properties

		public virtual System.Guid TransactionUid {
			get {
				return GetRowValue<System.Guid>("TransactionUid", false);
			} //black
		} //blue

		public virtual string Name {
			get {
				return GetRowValue<string>("Name", true);
			} //black
		} //blue

		public virtual System.Guid SuperbillUid {
			get {
				return GetRowValue<System.Guid>("SuperbillUid", false);
			} //black
		} //blue

		public virtual string Superbill {
			get {
				return GetRowValue<string>("Superbill", false);
			} //black
		} //blue

		public virtual string SuperbillStatus {
			get {
				return GetRowValue<string>("SuperbillStatus", true);
			} //black
		} //blue

		public virtual System.Guid PatientUid {
			get {
				return GetRowValue<System.Guid>("PatientUid", false);
			} //black
		} //blue

		public virtual string Patient {
			get {
				return GetRowValue<string>("Patient", false);
			} //black
		} //blue

		public virtual decimal Receipt {
			get {
				return GetRowValue<decimal>("Receipt", false);
			} //black
		} //blue

		public virtual decimal? ReceiptNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object valueObj = Row["Receipt"];
					if (valueObj == DBNull.Value)
						return default(decimal?);
					else
						return (decimal?)Receipt;
				});
			}
		}

		public virtual decimal ReceiptBalance {
			get {
				return GetRowValue<decimal>("ReceiptBalance", false);
			} //black
		} //blue

		public virtual decimal? ReceiptBalanceNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object valueObj = Row["ReceiptBalance"];
					if (valueObj == DBNull.Value)
						return default(decimal?);
					else
						return (decimal?)ReceiptBalance;
				});
			}
		}

		public virtual System.DateTime CreatedDateTime {
			get {
				DateTime val = GetRowValue<DateTime>("CreatedDateTime", true);
				return val == DateTime.MinValue ? val : val.ToLocalTime();
			}			} //blue

		public virtual decimal InsDistribution {
			get {
				return GetRowValue<decimal>("InsDistribution", false);
			} //black
		} //blue

		public virtual decimal? InsDistributionNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object valueObj = Row["InsDistribution"];
					if (valueObj == DBNull.Value)
						return default(decimal?);
					else
						return (decimal?)InsDistribution;
				});
			}
		}

		public virtual decimal InsPayerCreditDistributions {
			get {
				return GetRowValue<decimal>("InsPayerCreditDistributions", false);
			} //black
		} //blue

		public virtual decimal? InsPayerCreditDistributionsNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object valueObj = Row["InsPayerCreditDistributions"];
					if (valueObj == DBNull.Value)
						return default(decimal?);
					else
						return (decimal?)InsPayerCreditDistributions;
				});
			}
		}

		public virtual decimal PatientDistribution {
			get {
				return GetRowValue<decimal>("PatientDistribution", false);
			} //black
		} //blue

		public virtual decimal? PatientDistributionNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object valueObj = Row["PatientDistribution"];
					if (valueObj == DBNull.Value)
						return default(decimal?);
					else
						return (decimal?)PatientDistribution;
				});
			}
		}

		public virtual decimal PtPayerCreditDistributions {
			get {
				return GetRowValue<decimal>("PtPayerCreditDistributions", false);
			} //black
		} //blue

		public virtual decimal? PtPayerCreditDistributionsNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object valueObj = Row["PtPayerCreditDistributions"];
					if (valueObj == DBNull.Value)
						return default(decimal?);
					else
						return (decimal?)PtPayerCreditDistributions;
				});
			}
		}

		public virtual decimal InsAdjustment {
			get {
				return GetRowValue<decimal>("InsAdjustment", false);
			} //black
		} //blue

		public virtual decimal? InsAdjustmentNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object valueObj = Row["InsAdjustment"];
					if (valueObj == DBNull.Value)
						return default(decimal?);
					else
						return (decimal?)InsAdjustment;
				});
			}
		}

		public virtual decimal PatientAdjustment {
			get {
				return GetRowValue<decimal>("PatientAdjustment", false);
			} //black
		} //blue

		public virtual decimal? PatientAdjustmentNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object valueObj = Row["PatientAdjustment"];
					if (valueObj == DBNull.Value)
						return default(decimal?);
					else
						return (decimal?)PatientAdjustment;
				});
			}
		}

		public virtual decimal PatientTransfer {
			get {
				return GetRowValue<decimal>("PatientTransfer", false);
			} //black
		} //blue

		public virtual decimal? PatientTransferNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object valueObj = Row["PatientTransfer"];
					if (valueObj == DBNull.Value)
						return default(decimal?);
					else
						return (decimal?)PatientTransfer;
				});
			}
		}

		public virtual decimal InsTransfer {
			get {
				return GetRowValue<decimal>("InsTransfer", false);
			} //black
		} //blue

		public virtual decimal? InsTransferNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object valueObj = Row["InsTransfer"];
					if (valueObj == DBNull.Value)
						return default(decimal?);
					else
						return (decimal?)InsTransfer;
				});
			}
		}

		public virtual string BatchUids {
			get {
				return GetRowValue<string>("BatchUids", false);
			} //black
		} //blue

		public virtual string BatchNames {
			get {
				return GetRowValue<string>("BatchNames", false);
			} //black
		} //blue

		public virtual string BatchState {
			get {
				return GetRowValue<string>("BatchState", false);
			} //black
		} //blue

		public virtual System.Guid DepositUids {
			get {
				return GetRowValue<System.Guid>("DepositUids", false);
			} //black
		} //blue

		public virtual string ReferenceNumbers {
			get {
				return GetRowValue<string>("ReferenceNumbers", false);
			} //black
		} //blue

		public virtual decimal SuperbillLiability {
			get {
				return GetRowValue<decimal>("SuperbillLiability", false);
			} //black
		} //blue

		public virtual decimal? SuperbillLiabilityNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object valueObj = Row["SuperbillLiability"];
					if (valueObj == DBNull.Value)
						return default(decimal?);
					else
						return (decimal?)SuperbillLiability;
				});
			}
		}

		public virtual decimal SuperbillLiabilityBalance {
			get {
				return GetRowValue<decimal>("SuperbillLiabilityBalance", false);
			} //black
		} //blue

		public virtual decimal? SuperbillLiabilityBalanceNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object valueObj = Row["SuperbillLiabilityBalance"];
					if (valueObj == DBNull.Value)
						return default(decimal?);
					else
						return (decimal?)SuperbillLiabilityBalance;
				});
			}
		}

		public virtual decimal SuperbillAssignedLiabilityBalance {
			get {
				return GetRowValue<decimal>("SuperbillAssignedLiabilityBalance", false);
			} //black
		} //blue

		public virtual decimal? SuperbillAssignedLiabilityBalanceNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object valueObj = Row["SuperbillAssignedLiabilityBalance"];
					if (valueObj == DBNull.Value)
						return default(decimal?);
					else
						return (decimal?)SuperbillAssignedLiabilityBalance;
				});
			}
		}
		#endregion

	#region standard methods

		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName) {
				case "TransactionUid": return Row["TransactionUid"] == DBNull.Value;
				case "Name": return Row["Name"] == DBNull.Value;
				case "SuperbillUid": return Row["SuperbillUid"] == DBNull.Value;
				case "Superbill": return Row["Superbill"] == DBNull.Value;
				case "SuperbillStatus": return Row["SuperbillStatus"] == DBNull.Value;
				case "PatientUid": return Row["PatientUid"] == DBNull.Value;
				case "Patient": return Row["Patient"] == DBNull.Value;
				case "Receipt": return Row["Receipt"] == DBNull.Value;
				case "ReceiptBalance": return Row["ReceiptBalance"] == DBNull.Value;
				case "CreatedDateTime": return Row["CreatedDateTime"] == DBNull.Value;
				case "InsDistribution": return Row["InsDistribution"] == DBNull.Value;
				case "InsPayerCreditDistributions": return Row["InsPayerCreditDistributions"] == DBNull.Value;
				case "PatientDistribution": return Row["PatientDistribution"] == DBNull.Value;
				case "PtPayerCreditDistributions": return Row["PtPayerCreditDistributions"] == DBNull.Value;
				case "InsAdjustment": return Row["InsAdjustment"] == DBNull.Value;
				case "PatientAdjustment": return Row["PatientAdjustment"] == DBNull.Value;
				case "PatientTransfer": return Row["PatientTransfer"] == DBNull.Value;
				case "InsTransfer": return Row["InsTransfer"] == DBNull.Value;
				case "BatchUids": return Row["BatchUids"] == DBNull.Value;
				case "BatchNames": return Row["BatchNames"] == DBNull.Value;
				case "BatchState": return Row["BatchState"] == DBNull.Value;
				case "DepositUids": return Row["DepositUids"] == DBNull.Value;
				case "ReferenceNumbers": return Row["ReferenceNumbers"] == DBNull.Value;
				case "SuperbillLiability": return Row["SuperbillLiability"] == DBNull.Value;
				case "SuperbillLiabilityBalance": return Row["SuperbillLiabilityBalance"] == DBNull.Value;
				case "SuperbillAssignedLiabilityBalance": return Row["SuperbillAssignedLiabilityBalance"] == DBNull.Value;
				default: return false;
				}
			});
		}

		public override bool IsComplete {
			get {
				return	Row["TransactionUid"] != DBNull.Value &&
					Row["Name"] != DBNull.Value &&
					Row["SuperbillUid"] != DBNull.Value &&
					Row["SuperbillStatus"] != DBNull.Value &&
					Row["PatientUid"] != DBNull.Value &&
					Row["CreatedDateTime"] != DBNull.Value ;
			}
		}

		public override object GetProperty(string propName)
		{
			switch (propName) {
			case "TransactionUid": return this.TransactionUid;
			case "Name": return this.Row["Name"] == DBNull.Value ? null : (object)this.Name;
			case "SuperbillUid": return this.SuperbillUid;
			case "Superbill": return this.Row["Superbill"] == DBNull.Value ? null : (object)this.Superbill;
			case "SuperbillStatus": return this.Row["SuperbillStatus"] == DBNull.Value ? null : (object)this.SuperbillStatus;
			case "PatientUid": return this.PatientUid;
			case "Patient": return this.Row["Patient"] == DBNull.Value ? null : (object)this.Patient;
			case "Receipt": return this.Row["Receipt"] == DBNull.Value ? null : (object)this.Receipt;
			case "ReceiptBalance": return this.Row["ReceiptBalance"] == DBNull.Value ? null : (object)this.ReceiptBalance;
			case "CreatedDateTime": return this.Row["CreatedDateTime"] == DBNull.Value ? null : (object)this.CreatedDateTime;
			case "InsDistribution": return this.Row["InsDistribution"] == DBNull.Value ? null : (object)this.InsDistribution;
			case "InsPayerCreditDistributions": return this.Row["InsPayerCreditDistributions"] == DBNull.Value ? null : (object)this.InsPayerCreditDistributions;
			case "PatientDistribution": return this.Row["PatientDistribution"] == DBNull.Value ? null : (object)this.PatientDistribution;
			case "PtPayerCreditDistributions": return this.Row["PtPayerCreditDistributions"] == DBNull.Value ? null : (object)this.PtPayerCreditDistributions;
			case "InsAdjustment": return this.Row["InsAdjustment"] == DBNull.Value ? null : (object)this.InsAdjustment;
			case "PatientAdjustment": return this.Row["PatientAdjustment"] == DBNull.Value ? null : (object)this.PatientAdjustment;
			case "PatientTransfer": return this.Row["PatientTransfer"] == DBNull.Value ? null : (object)this.PatientTransfer;
			case "InsTransfer": return this.Row["InsTransfer"] == DBNull.Value ? null : (object)this.InsTransfer;
			case "BatchUids": return this.Row["BatchUids"] == DBNull.Value ? null : (object)this.BatchUids;
			case "BatchNames": return this.Row["BatchNames"] == DBNull.Value ? null : (object)this.BatchNames;
			case "BatchState": return this.Row["BatchState"] == DBNull.Value ? null : (object)this.BatchState;
			case "DepositUids": return this.DepositUids;
			case "ReferenceNumbers": return this.Row["ReferenceNumbers"] == DBNull.Value ? null : (object)this.ReferenceNumbers;
			case "SuperbillLiability": return this.Row["SuperbillLiability"] == DBNull.Value ? null : (object)this.SuperbillLiability;
			case "SuperbillLiabilityBalance": return this.Row["SuperbillLiabilityBalance"] == DBNull.Value ? null : (object)this.SuperbillLiabilityBalance;
			case "SuperbillAssignedLiabilityBalance": return this.Row["SuperbillAssignedLiabilityBalance"] == DBNull.Value ? null : (object)this.SuperbillAssignedLiabilityBalance;
			default:
				return base.GetProperty(propName);
			}
		}
#endregion
	}

	#region ObjectRelation
	[ExcludeFromCodeCoverage]
	public class AR_ViewTransactionsRelation : ObjectRelationBase<AR_ViewTransactions>
	{
		public AR_ViewTransactionsRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		public AR_ViewTransactionsRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<AR_ViewTransactions> GetReadOnlyList() {
			IEntityObjectList<AR_ViewTransactions> eol = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewTransactions>();
			CopyToListAndMakeReadOnly(eol);
			return eol;
		}
		public IEntityObjectList<AR_ViewTransactions> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<AR_ViewTransactions> eol = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewTransactions>();
			CopyToListAndSort(eol, propName, dir);
			return eol;
		}
		public IEntityObjectList<AR_ViewTransactions> GetSortedList(System.Collections.IComparer comparer) {
			IEntityObjectList<AR_ViewTransactions> eol = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewTransactions>();
			CopyToListAndSort(eol, comparer);
			return eol;
		}
		public IEntityObjectList<AR_ViewTransactions> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<AR_ViewTransactions> eol = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewTransactions>();
			CopyToListAndSort(eol, propertyNames, dir);
			return eol;
		}

		public IEntityObjectList<AR_ViewTransactions> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<AR_ViewTransactions>)base.Find (qualifierFormat, parameters);
		}
	}
	#endregion

	[ExcludeFromCodeCoverage]
	public class AR_ViewTransactionsFactory : ObjectFactoryView<AR_ViewTransactions>
	{
		public AR_ViewTransactionsFactory(ObjectContext context) : base (context) { }

		public AR_ViewTransactions ReplaceObject(System.Guid arg0) {
			return (AR_ViewTransactions)base.ReloadObject(arg0);
		}

		public AR_ViewTransactions FindObject(System.Guid arg0) {
			return (AR_ViewTransactions)base.FindObject(arg0);
		}
		public IEntityObjectList<AR_ViewTransactions> Find(Qualifier q) {
			return (IEntityObjectList<AR_ViewTransactions>)base.Find(q);
		}

		public IEntityObjectList<AR_ViewTransactions> Find(string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<AR_ViewTransactions>)base.Find (q);
		}

		public IEntityObjectList<AR_ViewTransactions> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<AR_ViewTransactions>)base.FindStoredProcedure (sSPName, args);
			}

		public IEntityObjectList<AR_ViewTransactions> FindAllObjects() {
			return (IEntityObjectList<AR_ViewTransactions>)base.FindAllObjects();
			}

		public IEntityObjectList<AR_ViewTransactions> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<AR_ViewTransactions>)Context.ReplaceEntityList(sSPName, args);
			}
	}
}
