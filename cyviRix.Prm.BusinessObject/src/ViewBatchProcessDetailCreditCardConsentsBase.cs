/*
 * Wraps one DataRow of the ViewBatchProcessDetailCreditCardConsents view as a read-only entity,
 * with one getter per column and no setters. Each getter reads its column by name through
 * GetRowValue. The Nullable getters and IsDBNullValue inspect the raw row value for DBNull inside
 * the context's read lock, keyed by emap.TableName. IsComplete and GetProperty look at the row
 * directly to decide between a typed value, false or null. Column names here must match those
 * declared in ViewBatchProcessDetailCreditCardConsentsMap.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	#region ViewBatchProcessDetailCreditCardConsents
	/// <summary>
	/// 
	/// ViewBatchProcessDetailCreditCardConsentsEntityObject
	/// This file is AUTO-GENERATED.
	/// Please place non-auto-generated code in derived class
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewBatchProcessDetailCreditCardConsentsBase : EntityObject<ViewBatchProcessDetailCreditCardConsents>
	{
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public ViewBatchProcessDetailCreditCardConsentsBase(DataRow aRow,
			Neo.Core.ObjectContext aContext) :
			base (aRow, aContext)
		{
			if (false == IsCreated)
			{
			}
		}

		#endregion Constructors

		#region Public Members

		/// <summary>
		/// No documentation.
		/// </summary>
		public virtual System.Guid BatchProcessDetailUid
		{
			get
			{
				// Every property below reads the column of the same name from the underlying row
				// through GetRowValue; no member of this class writes to the row.
				return GetRowValue<System.Guid>("BatchProcessDetailUid", false);
			}
		}
		/// <summary>
		/// No documentation.
		/// </summary>
		public virtual System.Guid BatchProcessUid
		{
			get
			{
				return GetRowValue<System.Guid>("BatchProcessUid", false);
			}
		}
		/// <summary>
		/// No documentation.
		/// </summary>
		public virtual System.Int32 HasError
		{
			get
			{
				return GetRowValue<System.Int32>("HasError", true);
			}
		}
		/// <summary>
		/// No documentation.
		/// </summary>
		public virtual System.Int32 Generated
		{
			get
			{
				return GetRowValue<System.Int32>("Generated", true);
			}
		}
		/// <summary>
		/// No documentation.
		/// </summary>
		public virtual System.String Error
		{
			get
			{
				return GetRowValue<System.String>("Error", false);
			}
		}
		/// <summary>
		/// No documentation.
		/// </summary>
		public virtual System.Guid AccountResponsiblePartyUid
		{
			get
			{
				return GetRowValue<System.Guid>("AccountResponsiblePartyUid", false);
			}
		}
		/// <summary>
		/// No documentation.
		/// </summary>
		public virtual System.String AccountResponsiblePartyFullName
		{
			get
			{
				return GetRowValue<System.String>("AccountResponsiblePartyFullName", false);
			}
		}
		/// <summary>
		/// No documentation.
		/// </summary>
		public virtual System.String SelectedSuperbillList
		{
			get
			{
				return GetRowValue<System.String>("SelectedSuperbillList", false);
			}
		}
		/// <summary>
		/// No documentation.
		/// </summary>
		public virtual System.Int32 SelectedSuperbillCount
		{
			get
			{
				return GetRowValue<System.Int32>("SelectedSuperbillCount", false);
			}
		}

		/// <summary>
		/// No documentation.
		/// </summary>
		public virtual Nullable<System.Int32> SelectedSuperbillCountNull
		{
			get
			{
				// Under the read lock, the raw row value is tested first. DBNull yields null; any
				// other value is read again through the SelectedSuperbillCount getter and wrapped.
				// For example, a stored 3 gives 3, while a DBNull cell gives null instead of a
				// typed read.
				return EntityObjectLockExtension.PerformUsingReadLock<Nullable<System.Int32>>(
					Context.EntityObjectLock,
					emap.TableName,
					() =>
					{
						object val = Row["SelectedSuperbillCount"];
						return val == System.DBNull.Value ? null : new Nullable<System.Int32>(SelectedSuperbillCount);
					});
			}
		}
		/// <summary>
		/// No documentation.
		/// </summary>
		public virtual System.Decimal PaymentAmount
		{
			get
			{
				return GetRowValue<System.Decimal>("PaymentAmount", false);
			}
		}

		/// <summary>
		/// No documentation.
		/// </summary>
		public virtual Nullable<System.Decimal> PaymentAmountNull
		{
			get
			{
				// This works the same way for PaymentAmount: a DBNull cell gives null, and a
				// stored 125.50 comes back as 125.50 through the Decimal getter.
				return EntityObjectLockExtension.PerformUsingReadLock<Nullable<System.Decimal>>(
					Context.EntityObjectLock,
					emap.TableName,
					() =>
					{
						object val = Row["PaymentAmount"];
						return val == System.DBNull.Value ? null : new Nullable<System.Decimal>(PaymentAmount);
					});
			}
		}
		/// <summary>
		/// No documentation.
		/// </summary>
		public virtual System.Guid DepositUid
		{
			get
			{
				return GetRowValue<System.Guid>("DepositUid", false);
			}
		}
		/// <summary>
		/// No documentation.
		/// </summary>
		public virtual System.String DepositReferenceNumber
		{
			get
			{
				return GetRowValue<System.String>("DepositReferenceNumber", false);
			}
		}
		/// <summary>
		/// No documentation.
		/// </summary>
		public virtual System.String Status
		{
			get
			{
				return GetRowValue<System.String>("Status", true);
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsDBNullValue(string propName)
		{
			// The row is checked inside the read lock taken on emap.TableName. Each of the 13
			// known names compares its cell to DBNull, while any unknown name returns false rather
			// than throwing.
			return EntityObjectLockExtension.PerformUsingReadLock<bool>(
				Context.EntityObjectLock,
				emap.TableName,
				() =>
				{
				switch (propName)
				{
					case "BatchProcessDetailUid" : return Row["BatchProcessDetailUid"] == System.DBNull.Value;
					case "BatchProcessUid" : return Row["BatchProcessUid"] == System.DBNull.Value;
					case "HasError" : return Row["HasError"] == System.DBNull.Value;
					case "Generated" : return Row["Generated"] == System.DBNull.Value;
					case "Error" : return Row["Error"] == System.DBNull.Value;
					case "AccountResponsiblePartyUid" : return Row["AccountResponsiblePartyUid"] == System.DBNull.Value;
					case "AccountResponsiblePartyFullName" : return Row["AccountResponsiblePartyFullName"] == System.DBNull.Value;
					case "SelectedSuperbillList" : return Row["SelectedSuperbillList"] == System.DBNull.Value;
					case "SelectedSuperbillCount" : return Row["SelectedSuperbillCount"] == System.DBNull.Value;
					case "PaymentAmount" : return Row["PaymentAmount"] == System.DBNull.Value;
					case "DepositUid" : return Row["DepositUid"] == System.DBNull.Value;
					case "DepositReferenceNumber" : return Row["DepositReferenceNumber"] == System.DBNull.Value;
					case "Status" : return Row["Status"] == System.DBNull.Value;
					default:
						return false;
					}
				});
		}

		/// <summary>
		/// 
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// The row is incomplete when any of six columns holds DBNull. These are the six
				// names that IsRequired reports as required in the consents map. Nullable columns
				// such as DepositUid or PaymentAmount do not affect the result. The row is read
				// directly here, without the read lock used by IsDBNullValue.
				if 
				(
					Row["BatchProcessDetailUid"] == System.DBNull.Value
					|| Row["BatchProcessUid"] == System.DBNull.Value
					|| Row["HasError"] == System.DBNull.Value
					|| Row["Generated"] == System.DBNull.Value
					|| Row["AccountResponsiblePartyUid"] == System.DBNull.Value
					|| Row["Status"] == System.DBNull.Value
				)
				{
					return false;
				}
				return true;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="propName"></param>
		public override object GetProperty(string propName)
		{
			// Returns a column's value boxed as object. The four Guid columns go straight to their
			// getters with no DBNull test; each of the other nine returns null when its cell is
			// DBNull, for example a DBNull PaymentAmount gives null. Names not listed are passed
			// to base.GetProperty.
			switch (propName)
			{
				case "BatchProcessDetailUid" : return BatchProcessDetailUid;
				case "BatchProcessUid" : return BatchProcessUid;
				case "HasError" : if (Row["HasError"] == System.DBNull.Value) { return null; } else { return HasError; }
				case "Generated" : if (Row["Generated"] == System.DBNull.Value) { return null; } else { return Generated; }
				case "Error" : if (Row["Error"] == System.DBNull.Value) { return null; } else { return Error; }
				case "AccountResponsiblePartyUid" : return AccountResponsiblePartyUid;
				case "AccountResponsiblePartyFullName" : if (Row["AccountResponsiblePartyFullName"] == System.DBNull.Value) { return null; } else { return AccountResponsiblePartyFullName; }
				case "SelectedSuperbillList" : if (Row["SelectedSuperbillList"] == System.DBNull.Value) { return null; } else { return SelectedSuperbillList; }
				case "SelectedSuperbillCount" : if (Row["SelectedSuperbillCount"] == System.DBNull.Value) { return null; } else { return SelectedSuperbillCount; }
				case "PaymentAmount" : if (Row["PaymentAmount"] == System.DBNull.Value) { return null; } else { return PaymentAmount; }
				case "DepositUid" : return DepositUid;
				case "DepositReferenceNumber" : if (Row["DepositReferenceNumber"] == System.DBNull.Value) { return null; } else { return DepositReferenceNumber; }
				case "Status" : if (Row["Status"] == System.DBNull.Value) { return null; } else { return Status; }
				default:
					return base.GetProperty(propName);
			}
		}

		#endregion 
	}
	#endregion ViewBatchProcessDetailCreditCardConsents
}
