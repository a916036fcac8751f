/*
 * Exposes one DataRow of the deposit transaction summary view as typed, get-only properties, each
 * reading its column by name through GetRowValue. The decimal amount columns also have paired
 * ...Null properties that check the raw row for DBNull first. Those checks run inside
 * PerformUsingReadLock, given the context's EntityObjectLock and the map's table name.
 * IsDBNullValue, IsComplete and GetProperty let generic framework code ask about a column by its
 * property name. GetProperty turns DBNull into null for string, date and amount columns, while
 * Guid columns come straight from their getters.
 */
using System;
using System.Data;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{

	/// <summary>
	/// No property has a setter, so this class only reads its row and never writes to it.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewDepositTransactionSummaryBase  : Neo.Framework.EntityObject<ViewDepositTransactionSummary>
	{
		/// <summary>
		/// All values come from aRow; the class holds no other storage of its own.
		/// </summary>
		public ViewDepositTransactionSummaryBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			{bool __dummyScopeVariable4 = this.IsCreated;}
		}

	
		public virtual Guid TransactionUid
		{
			get
			{
				return GetRowValue<System.Guid>("TransactionUid", false);
			}
		}
		
		public virtual System.String ReferenceNumber
		{
			get
			{
				return GetRowValue<System.String>("ReferenceNumber", true);
			}
		}
		
		public virtual Guid SuperbillUid
		{
			get
			{
				return GetRowValue<System.Guid>("SuperbillUid", false);
			}
		}
		
		public virtual System.DateTime CreatedDateTime
		{
			get
			{
				// CreatedDateTime is the only getter that changes the stored value. Any value
				// other than DateTime.MinValue is converted with ToLocalTime. DateTime.MinValue is
				// returned unchanged, so callers can still compare against it instead of seeing it
				// shifted by the local offset.
				System.DateTime value = GetRowValue<System.DateTime>("CreatedDateTime", true);
				if (value != System.DateTime.MinValue)
					return value.ToLocalTime();
				return value;
			}
		}
		
		public virtual Guid InsurancePayerUid
		{
			get
			{
				return GetRowValue<System.Guid>("InsurancePayerUid", false);
			}
		}
		
		public virtual System.String InsurancePayer
		{
			get
			{
				return GetRowValue<System.String>("InsurancePayer", false);
			}
		}
		
		public virtual System.Decimal TotalInsPayment
		{
			get
			{
				return GetRowValue<System.Decimal>("TotalInsPayment", false);
			}
		}
		
		/// <summary>
		/// Returns null when the column holds DBNull and otherwise the TotalInsPayment value, so a
		/// caller can tell a missing amount from a stored zero: DBNull gives null, while a stored
		/// 0.00 gives 0.00.
		/// </summary>
		public virtual System.Decimal? TotalInsPaymentNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
					var val = base.Row["TotalInsPayment"];
					return val != System.DBNull.Value ? (System.Decimal?)TotalInsPayment : null;
				});
			}
		}
		
		public virtual System.Decimal TotalInsAdjustment
		{
			get
			{
				return GetRowValue<System.Decimal>("TotalInsAdjustment", false);
			}
		}
		
		/// <summary>
		/// Uses the same DBNull-to-null pattern as TotalInsPaymentNull, applied to the
		/// TotalInsAdjustment column.
		/// </summary>
		public virtual System.Decimal? TotalInsAdjustmentNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
					var val = base.Row["TotalInsAdjustment"];
					return val != System.DBNull.Value ? (System.Decimal?)TotalInsAdjustment : null;
				});
			}
		}
		
		public virtual System.String InsReferenceNumber
		{
			get
			{
				return GetRowValue<System.String>("InsReferenceNumber", false);
			}
		}
		
		public virtual Guid InsDepositUid
		{
			get
			{
				return GetRowValue<System.Guid>("InsDepositUid", false);
			}
		}
		
		public virtual Guid AccountResponsiblePartyUid
		{
			get
			{
				return GetRowValue<System.Guid>("AccountResponsiblePartyUid", false);
			}
		}
		
		public virtual System.String ResponsiblePartyName
		{
			get
			{
				return GetRowValue<System.String>("ResponsiblePartyName", false);
			}
		}
		
		public virtual System.Decimal TotalARPPayment
		{
			get
			{
				return GetRowValue<System.Decimal>("TotalARPPayment", false);
			}
		}
		
		/// <summary>
		/// Uses the same DBNull-to-null pattern, applied to TotalARPPayment.
		/// </summary>
		public virtual System.Decimal? TotalARPPaymentNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
					var val = base.Row["TotalARPPayment"];
					return val != System.DBNull.Value ? (System.Decimal?)TotalARPPayment : null;
				});
			}
		}
		
		public virtual System.Decimal TotalARPAdjustment
		{
			get
			{
				return GetRowValue<System.Decimal>("TotalARPAdjustment", false);
			}
		}
		
		/// <summary>
		/// Uses the same DBNull-to-null pattern, applied to TotalARPAdjustment.
		/// </summary>
		public virtual System.Decimal? TotalARPAdjustmentNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
					var val = base.Row["TotalARPAdjustment"];
					return val != System.DBNull.Value ? (System.Decimal?)TotalARPAdjustment : null;
				});
			}
		}
		
		public virtual System.String ARPReferenceNumber
		{
			get
			{
				return GetRowValue<System.String>("ARPReferenceNumber", false);
			}
		}
		
		public virtual Guid ARPDepositUid
		{
			get
			{
				return GetRowValue<System.Guid>("ARPDepositUid", false);
			}
		}
		
		/// <summary>
		/// Maps a property name to the column of the same name and reports whether that column is
		/// DBNull. A name outside the sixteen listed cases returns false rather than throwing, so a
		/// misspelled name reads as not null.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
				switch (propName)
				{
					case "TransactionUid":
						return base.Row["TransactionUid"] == System.DBNull.Value;
					case "ReferenceNumber":
						return base.Row["ReferenceNumber"] == System.DBNull.Value;
					case "SuperbillUid":
						return base.Row["SuperbillUid"] == System.DBNull.Value;
					case "CreatedDateTime":
						return base.Row["CreatedDateTime"] == System.DBNull.Value;
					case "InsurancePayerUid":
						return base.Row["InsurancePayerUid"] == System.DBNull.Value;
					case "InsurancePayer":
						return base.Row["InsurancePayer"] == System.DBNull.Value;
					case "TotalInsPayment":
						return base.Row["TotalInsPayment"] == System.DBNull.Value;
					case "TotalInsAdjustment":
						return base.Row["TotalInsAdjustment"] == System.DBNull.Value;
					case "InsReferenceNumber":
						return base.Row["InsReferenceNumber"] == System.DBNull.Value;
					case "InsDepositUid":
						return base.Row["InsDepositUid"] == System.DBNull.Value;
					case "AccountResponsiblePartyUid":
						return base.Row["AccountResponsiblePartyUid"] == System.DBNull.Value;
					case "ResponsiblePartyName":
						return base.Row["ResponsiblePartyName"] == System.DBNull.Value;
					case "TotalARPPayment":
						return base.Row["TotalARPPayment"] == System.DBNull.Value;
					case "TotalARPAdjustment":
						return base.Row["TotalARPAdjustment"] == System.DBNull.Value;
					case "ARPReferenceNumber":
						return base.Row["ARPReferenceNumber"] == System.DBNull.Value;
					case "ARPDepositUid":
						return base.Row["ARPDepositUid"] == System.DBNull.Value;
				}
				return false;
			});
		}
		
		/// <summary>
		/// A row counts as complete only when TransactionUid, ReferenceNumber, CreatedDateTime and
		/// AccountResponsiblePartyUid are all non-DBNull; the other twelve columns may be DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (base.Row["TransactionUid"] != System.DBNull.Value) &&
					(base.Row["ReferenceNumber"] != System.DBNull.Value) &&
					(base.Row["CreatedDateTime"] != System.DBNull.Value) &&
					(base.Row["AccountResponsiblePartyUid"] != System.DBNull.Value);
			}
		}
		
		/// <summary>
		/// Returns a boxed value for each of the sixteen view columns. The (object)null casts give
		/// the decimal and DateTime branches a common type with null. Names not listed fall through
		/// to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "TransactionUid":
					return TransactionUid;
				case "ReferenceNumber":
					return base.Row["ReferenceNumber"] != System.DBNull.Value ? ReferenceNumber : null;
				case "SuperbillUid":
					return SuperbillUid;
				case "CreatedDateTime":
					// DBNull is checked before CreatedDateTime is read, so a missing date yields
					// null instead of whatever the getter returns for it.
					return base.Row["CreatedDateTime"] != System.DBNull.Value ? CreatedDateTime : (object)null;
				case "InsurancePayerUid":
					return InsurancePayerUid;
				case "InsurancePayer":
					return base.Row["InsurancePayer"] != System.DBNull.Value ? InsurancePayer : null;
				case "TotalInsPayment":
					return base.Row["TotalInsPayment"] != System.DBNull.Value ? TotalInsPayment : (object)null;
				case "TotalInsAdjustment":
					return base.Row["TotalInsAdjustment"] != System.DBNull.Value ? TotalInsAdjustment : (object)null;
				case "InsReferenceNumber":
					return base.Row["InsReferenceNumber"] != System.DBNull.Value ? InsReferenceNumber : null;
				case "InsDepositUid":
					return InsDepositUid;
				case "AccountResponsiblePartyUid":
					return AccountResponsiblePartyUid;
				case "ResponsiblePartyName":
					return base.Row["ResponsiblePartyName"] != System.DBNull.Value ? ResponsiblePartyName : null;
				case "TotalARPPayment":
					return base.Row["TotalARPPayment"] != System.DBNull.Value ? TotalARPPayment : (object)null;
				case "TotalARPAdjustment":
					return base.Row["TotalARPAdjustment"] != System.DBNull.Value ? TotalARPAdjustment : (object)null;
				case "ARPReferenceNumber":
					return base.Row["ARPReferenceNumber"] != System.DBNull.Value ? ARPReferenceNumber : null;
				case "ARPDepositUid":
					return ARPDepositUid;
			}
			return base.GetProperty(propName);
		}
	}
}
