/*
 * Wraps one DataRow of a financial-center closing summary as an entity with typed getters for its
 * eighteen columns and no setters. Plain getters pass the column name to GetRowValue. The ...Null
 * getters, IsDBNullValue and GetProperty first test the raw Row cell against DBNull, so a missing
 * value comes back as null instead of going through the typed read. The ...Null getters and
 * IsDBNullValue run inside the context's EntityObjectLock read lock, keyed by emap.TableName.
 * IsComplete and GetProperty read Row directly, and GetProperty passes names it does not list to
 * the base class.
 */
namespace cyviRix.Prm.BusinessObject
{
	using Neo.Core;
	using Neo.Framework;
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Data;

	/// <summary>
	/// Entity object to represent a AR_ViewFinancialCenterClosingSummary row.
	/// </summary>
	/// 
	[ExcludeFromCodeCoverage]
	public class AR_ViewFinancialCenterClosingSummaryBase : EntityObject<AR_ViewFinancialCenterClosingSummary>
	{

		#region Constructors

		public AR_ViewFinancialCenterClosingSummaryBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{ bool x = IsCreated; }

		#endregion

		#region Properties

		/// <summary>
		/// The second GetRowValue argument is true for exactly the six columns that IsComplete
		/// requires to be non-DBNull: EvaluatedAsSelected, FinancialCenterName, AllBatchCount,
		/// AllPaymentCount, SuperbillCount and PayerCreditCount. It is false here and for every
		/// other column, so a change to a column's nullability should touch both places.
		/// </summary>
		public virtual System.Guid FinancialCenterUid
		{
			get
			{
				return GetRowValue<System.Guid>("FinancialCenterUid", false);
			}
		}

		public virtual bool EvaluatedAsSelected
		{
			get
			{
				return GetRowValue<bool>("EvaluatedAsSelected", true);
			}
		}

		/// <summary>
		/// Read with the false flag and given no ...Null companion, so callers see a DBNull
		/// external id through IsDBNullValue or GetProperty, which returns null for it.
		/// </summary>
		public virtual string FinancialCenterExternalId
		{
			get
			{
				return GetRowValue<string>("FinancialCenterExternalId", false);
			}
		}

		public virtual string FinancialCenterName
		{
			get
			{
				return GetRowValue<string>("FinancialCenterName", true);
			}
		}

		/// <summary>
		/// Unlike the numeric columns passed false, the two NeoDate columns have no nullable
		/// companion; a missing date shows only through IsDBNullValue or as null from GetProperty.
		/// </summary>
		public virtual NeoDate ARClosedThroughDate
		{
			get
			{
				return GetRowValue<NeoDate>("ARClosedThroughDate", false);
			}
		}

		public virtual NeoDate ARCanCloseThroughDate
		{
			get
			{
				return GetRowValue<NeoDate>("ARCanCloseThroughDate", false);
			}
		}

		public virtual int AllBatchCount
		{
			get
			{
				return GetRowValue<int>("AllBatchCount", true);
			}
		}

		public virtual int BlockingBatchCount
		{
			get
			{
				return GetRowValue<int>("BlockingBatchCount", false);
			}
		}

		/// <summary>
		/// Reads the raw cell under the read lock on this entity's table: DBNull yields null, and
		/// any other value is read again through BlockingBatchCount while the lock is still held.
		/// Example: a DBNull cell gives null here, while a stored 0 gives 0, so the two stay
		/// distinct.
		/// </summary>
		public virtual int? BlockingBatchCountNull
		{
			get
			{
				object value;
				int? operationReturnValue;
				// The same locked pattern repeats in the other seven ...Null getters; only the
				// column name and the result type (int? or decimal?) differ.
				operationReturnValue = this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName,
					() =>
					{
						value = Row["BlockingBatchCount"];
						if (value == DBNull.Value)
						{
							return null;
						}
						else
						{
							// Reached only after the DBNull test, so on this path
							// BlockingBatchCount is never handed a DBNull cell.
							return BlockingBatchCount;
						}
					}
				);
				return operationReturnValue;
			}
		}

		public virtual int AllPaymentCount
		{
			get
			{
				return GetRowValue<int>("AllPaymentCount", true);
			}
		}

		public virtual int BlockingPaymentCount
		{
			get
			{
				return GetRowValue<int>("BlockingPaymentCount", false);
			}
		}

		public virtual int? BlockingPaymentCountNull
		{
			get
			{
				object value;
				int? operationReturnValue;
				operationReturnValue = this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName,
					() =>
					{
						value = Row["BlockingPaymentCount"];
						if (value == DBNull.Value)
						{
							return null;
						}
						else
						{
							return BlockingPaymentCount;
						}
					}
				);
				return operationReturnValue;
			}
		}

		public virtual decimal TotalDepositReceipt
		{
			get
			{
				return GetRowValue<decimal>("TotalDepositReceipt", false);
			}
		}

		/// <summary>
		/// The decimal? form of the same pattern, shared by all six totals and balances that have a
		/// nullable companion.
		/// </summary>
		public virtual decimal? TotalDepositReceiptNull
		{
			get
			{
				object value;
				decimal? operationReturnValue;
				operationReturnValue = this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName,
					() =>
					{
						value = Row["TotalDepositReceipt"];
						if (value == DBNull.Value)
						{
							return null;
						}
						else
						{
							return TotalDepositReceipt;
						}
					}
				);
				return operationReturnValue;
			}
		}

		public virtual decimal TotalDepositReceiptBalance
		{
			get
			{
				return GetRowValue<decimal>("TotalDepositReceiptBalance", false);
			}
		}

		public virtual decimal? TotalDepositReceiptBalanceNull
		{
			get
			{
				object value;
				decimal? operationReturnValue;
				operationReturnValue = this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName,
					() =>
					{
						value = Row["TotalDepositReceiptBalance"];
						if (value == DBNull.Value)
						{
							return null;
						}
						else
						{
							return TotalDepositReceiptBalance;
						}
					}
				);
				return operationReturnValue;
			}
		}

		/// <summary>
		/// Passed true and has no nullable companion, like the other three count columns that
		/// IsComplete requires.
		/// </summary>
		public virtual int SuperbillCount
		{
			get
			{
				return GetRowValue<int>("SuperbillCount", true);
			}
		}

		public virtual decimal TotalSuperbillLiability
		{
			get
			{
				return GetRowValue<decimal>("TotalSuperbillLiability", false);
			}
		}

		public virtual decimal? TotalSuperbillLiabilityNull
		{
			get
			{
				object value;
				decimal? operationReturnValue;
				operationReturnValue = this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName,
					() =>
					{
						value = Row["TotalSuperbillLiability"];
						if (value == DBNull.Value)
						{
							return null;
						}
						else
						{
							return TotalSuperbillLiability;
						}
					}
				);
				return operationReturnValue;
			}
		}

		public virtual decimal TotalSuperbillLiabilityBalance
		{
			get
			{
				return GetRowValue<decimal>("TotalSuperbillLiabilityBalance", false);
			}
		}

		public virtual decimal? TotalSuperbillLiabilityBalanceNull
		{
			get
			{
				object value;
				decimal? operationReturnValue;
				operationReturnValue = this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName,
					() =>
					{
						value = Row["TotalSuperbillLiabilityBalance"];
						if (value == DBNull.Value)
						{
							return null;
						}
						else
						{
							return TotalSuperbillLiabilityBalance;
						}
					}
				);
				return operationReturnValue;
			}
		}

		public virtual int PayerCreditCount
		{
			get
			{
				return GetRowValue<int>("PayerCreditCount", true);
			}
		}

		public virtual decimal TotalPayerCreditReceipt
		{
			get
			{
				return GetRowValue<decimal>("TotalPayerCreditReceipt", false);
			}
		}

		public virtual decimal? TotalPayerCreditReceiptNull
		{
			get
			{
				object value;
				decimal? operationReturnValue;
				operationReturnValue = this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName,
					() =>
					{
						value = Row["TotalPayerCreditReceipt"];
						if (value == DBNull.Value)
						{
							return null;
						}
						else
						{
							return TotalPayerCreditReceipt;
						}
					}
				);
				return operationReturnValue;
			}
		}

		public virtual decimal TotalPayerCreditReceiptBalance
		{
			get
			{
				return GetRowValue<decimal>("TotalPayerCreditReceiptBalance", false);
			}
		}

		public virtual decimal? TotalPayerCreditReceiptBalanceNull
		{
			get
			{
				object value;
				decimal? operationReturnValue;
				operationReturnValue = this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName,
					() =>
					{
						value = Row["TotalPayerCreditReceiptBalance"];
						if (value == DBNull.Value)
						{
							return null;
						}
						else
						{
							return TotalPayerCreditReceiptBalance;
						}
					}
				);
				return operationReturnValue;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Runs under the table read lock and compares propName case-sensitively against the
		/// eighteen column names, returning whether that Row cell is DBNull. A name that matches
		/// none, including null or different casing, falls through to false rather than to the base
		/// class, unlike GetProperty. Example: IsDBNullValue("ARClosedThroughDate") is true when
		/// that date is missing, while IsDBNullValue("arclosedthroughdate") is false whatever the
		/// row holds.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			bool operationReturnValue;
			operationReturnValue = this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName,
				() =>
				{
					// Each branch reads the same column name it tests; a new column needs a branch
					// here and a case in GetProperty.
					if (propName == "FinancialCenterUid"
						)
					{
						return Row["FinancialCenterUid"] == DBNull.Value;
					}
					if (propName == "EvaluatedAsSelected"
						)
					{
						return Row["EvaluatedAsSelected"] == DBNull.Value;
					}
					if (propName == "FinancialCenterExternalId"
						)
					{
						return Row["FinancialCenterExternalId"] == DBNull.Value;
					}
					if (propName == "FinancialCenterName"
						)
					{
						return Row["FinancialCenterName"] == DBNull.Value;
					}
					if (propName == "ARClosedThroughDate"
						)
					{
						return Row["ARClosedThroughDate"] == DBNull.Value;
					}
					if (propName == "ARCanCloseThroughDate"
						)
					{
						return Row["ARCanCloseThroughDate"] == DBNull.Value;
					}
					if (propName == "AllBatchCount"
						)
					{
						return Row["AllBatchCount"] == DBNull.Value;
					}
					if (propName == "BlockingBatchCount"
						)
					{
						return Row["BlockingBatchCount"] == DBNull.Value;
					}
					if (propName == "AllPaymentCount"
						)
					{
						return Row["AllPaymentCount"] == DBNull.Value;
					}
					if (propName == "BlockingPaymentCount"
						)
					{
						return Row["BlockingPaymentCount"] == DBNull.Value;
					}
					if (propName == "TotalDepositReceipt"
						)
					{
						return Row["TotalDepositReceipt"] == DBNull.Value;
					}
					if (propName == "TotalDepositReceiptBalance"
						)
					{
						return Row["TotalDepositReceiptBalance"] == DBNull.Value;
					}
					if (propName == "SuperbillCount"
						)
					{
						return Row["SuperbillCount"] == DBNull.Value;
					}
					if (propName == "TotalSuperbillLiability"
						)
					{
						return Row["TotalSuperbillLiability"] == DBNull.Value;
					}
					if (propName == "TotalSuperbillLiabilityBalance"
						)
					{
						return Row["TotalSuperbillLiabilityBalance"] == DBNull.Value;
					}
					if (propName == "PayerCreditCount"
						)
					{
						return Row["PayerCreditCount"] == DBNull.Value;
					}
					if (propName == "TotalPayerCreditReceipt"
						)
					{
						return Row["TotalPayerCreditReceipt"] == DBNull.Value;
					}
					if (propName == "TotalPayerCreditReceiptBalance"
						)
					{
						return Row["TotalPayerCreditReceiptBalance"] == DBNull.Value;
					}
					// Unknown names report false, so a misspelt name reads as not-null instead of
					// raising an error.
					return false;
				}
			);
			return operationReturnValue;
		}

		/// <summary>
		/// Returns false as soon as any of the six columns read with the true flag is DBNull. The
		/// other twelve, including FinancialCenterUid, may be DBNull and the row still counts as
		/// complete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				if (
					Row["EvaluatedAsSelected"] == DBNull.Value ||
					Row["FinancialCenterName"] == DBNull.Value ||
					Row["AllBatchCount"] == DBNull.Value ||
					Row["AllPaymentCount"] == DBNull.Value ||
					Row["SuperbillCount"] == DBNull.Value ||
					Row["PayerCreditCount"] == DBNull.Value)
				{
					// Example: a row with every total, both dates and the external id DBNull, but
					// with the name, EvaluatedAsSelected and all four counts set, still reaches
					// the true below.
					return false;
				}
				return true;
			}
		}

		/// <summary>
		/// Use this method to get the current value of any property as an object.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>The current value of the property as an object.</returns>
		public override object GetProperty(string propName)
		{
			// Boxes the typed getter's value, or returns null when the cell is DBNull, so one
			// caller can read any column generically. FinancialCenterUid is the only case without
			// the DBNull test and always goes through its getter.
			switch (propName)
			{
				case "FinancialCenterUid":
					{
						return FinancialCenterUid;
					}
				case "EvaluatedAsSelected":
					{
						if (Row["EvaluatedAsSelected"] == DBNull.Value) { return null; }
						else
						{
							return EvaluatedAsSelected;
						}
					}
				case "FinancialCenterExternalId":
					{
						if (Row["FinancialCenterExternalId"] == DBNull.Value) { return null; }
						else
						{
							return FinancialCenterExternalId;
						}
					}
				case "FinancialCenterName":
					{
						if (Row["FinancialCenterName"] == DBNull.Value) { return null; }
						else
						{
							return FinancialCenterName;
						}
					}
				case "ARClosedThroughDate":
					{
						if (Row["ARClosedThroughDate"] == DBNull.Value) { return null; }
						else
						{
							return ARClosedThroughDate;
						}
					}
				case "ARCanCloseThroughDate":
					{
						if (Row["ARCanCloseThroughDate"] == DBNull.Value) { return null; }
						else
						{
							return ARCanCloseThroughDate;
						}
					}
				case "AllBatchCount":
					{
						if (Row["AllBatchCount"] == DBNull.Value) { return null; }
						else
						{
							return AllBatchCount;
						}
					}
				case "BlockingBatchCount":
					{
						if (Row["BlockingBatchCount"] == DBNull.Value) { return null; }
						else
						{
							return BlockingBatchCount;
						}
					}
				case "AllPaymentCount":
					{
						if (Row["AllPaymentCount"] == DBNull.Value) { return null; }
						else
						{
							return AllPaymentCount;
						}
					}
				case "BlockingPaymentCount":
					{
						if (Row["BlockingPaymentCount"] == DBNull.Value) { return null; }
						else
						{
							return BlockingPaymentCount;
						}
					}
				case "TotalDepositReceipt":
					{
						if (Row["TotalDepositReceipt"] == DBNull.Value) { return null; }
						else
						{
							return TotalDepositReceipt;
						}
					}
				case "TotalDepositReceiptBalance":
					{
						if (Row["TotalDepositReceiptBalance"] == DBNull.Value) { return null; }
						else
						{
							return TotalDepositReceiptBalance;
						}
					}
				case "SuperbillCount":
					{
						if (Row["SuperbillCount"] == DBNull.Value) { return null; }
						else
						{
							return SuperbillCount;
						}
					}
				case "TotalSuperbillLiability":
					{
						if (Row["TotalSuperbillLiability"] == DBNull.Value) { return null; }
						else
						{
							return TotalSuperbillLiability;
						}
					}
				case "TotalSuperbillLiabilityBalance":
					{
						if (Row["TotalSuperbillLiabilityBalance"] == DBNull.Value) { return null; }
						else
						{
							return TotalSuperbillLiabilityBalance;
						}
					}
				case "PayerCreditCount":
					{
						if (Row["PayerCreditCount"] == DBNull.Value) { return null; }
						else
						{
							return PayerCreditCount;
						}
					}
				case "TotalPayerCreditReceipt":
					{
						if (Row["TotalPayerCreditReceipt"] == DBNull.Value) { return null; }
						else
						{
							return TotalPayerCreditReceipt;
						}
					}
				case "TotalPayerCreditReceiptBalance":
					{
						if (Row["TotalPayerCreditReceiptBalance"] == DBNull.Value) { return null; }
						else
						{
							return TotalPayerCreditReceiptBalance;
						}
					}
				// Names outside the eighteen columns go to the base implementation instead of
				// returning null, unlike IsDBNullValue, which answers false for them.
				default:
					{
						return base.GetProperty(propName);
					}
			}
		}
		#endregion

	}
}
