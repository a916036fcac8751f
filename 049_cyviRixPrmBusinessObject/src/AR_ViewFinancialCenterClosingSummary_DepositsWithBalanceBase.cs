using System;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Core.Qualifiers;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The base class implementing AR_ViewFinancialCenterClosingSummary_DepositsWithBalance and mapping the database columns.
	/// It is recommended that you do not modify this class since it mimics the structure of 
	/// the database table. If you need to add functionality you should add it directly in 
	/// AR_ViewFinancialCenterClosingSummary_DepositsWithBalance.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class AR_ViewFinancialCenterClosingSummary_DepositsWithBalanceBase : EntityObject<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance>
	{
		public AR_ViewFinancialCenterClosingSummary_DepositsWithBalanceBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				// As in the batch entity, only new rows get a UTC creation time, set under the
				// table write lock.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Initialize any unspecified values that are required.
					if (Row[CreatedDateTimePropName] == DBNull.Value) Row[CreatedDateTimePropName] = DateTime.UtcNow;
				});
			}
		}


		#region Public Properties
		public virtual Guid FinancialCenterClosingSummaryUid
		{
			get {
				return GetRowValue<Guid>(FinancialCenterClosingSummaryUidPropName, false);	
			}
			set {
				SetRowValue<Guid>(FinancialCenterClosingSummaryUidPropName, value, true);
			}
		}

		public virtual Guid DepositUid
		{
			get {
				return GetRowValue<Guid>(DepositUidPropName, false);	
			}
			set {
				SetRowValue<Guid>(DepositUidPropName, value, true);
			}
		}

		public virtual System.String DepositReferenceNumber
		{
			get {
				return GetRowValue<string>(DepositReferenceNumberPropName, true);	
			}
			set {
				SetRowValue<string>(DepositReferenceNumberPropName, value, true);
			}
		}

		public virtual Decimal DepositReceiptBalance
		{
			get {
				// A DBNull balance takes the same null path as the other non-key columns;
				// GetProperty reports it as null.
				return GetRowValue<Decimal>(DepositReceiptBalancePropName, true);	
			}
			set {
				SetRowValue<Decimal>(DepositReceiptBalancePropName, value, true);
			}
		}

		public virtual System.String ArBatchName
		{
			get {
				return GetRowValue<string>(ArBatchNamePropName, true);	
			}
			set {
				SetRowValue<string>(ArBatchNamePropName, value, true);
			}
		}

		public virtual DateTime CreatedDateTime
		{
			get {
				DateTime retValue = GetRowValue<DateTime>(CreatedDateTimePropName, true);
				// MinValue stays unconverted so an unset time is not shifted by the local offset.
				if (retValue != DateTime.MinValue)
					retValue = retValue.ToLocalTime();
				return retValue;
			}
			set {
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// Local input goes back to UTC for storage; MinValue is stored unchanged.
				SetRowValue<DateTime>(CreatedDateTimePropName, val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}

		#endregion		

		/// <summary>
		/// Determines if a particular value in the DataRow is set to DBNull.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// The read lock keeps this check consistent with writes made under the table write
			// lock.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case FinancialCenterClosingSummaryUidPropName : return Row[FinancialCenterClosingSummaryUidColumn] == DBNull.Value;
					case DepositUidPropName : return Row[DepositUidColumn] == DBNull.Value;
					case DepositReferenceNumberPropName : return Row[DepositReferenceNumberColumn] == DBNull.Value;
					case DepositReceiptBalancePropName : return Row[DepositReceiptBalanceColumn] == DBNull.Value;
					case ArBatchNamePropName : return Row[ArBatchNameColumn] == DBNull.Value;
					case CreatedDateTimePropName : return Row[CreatedDateTimeColumn] == DBNull.Value;

					default: return false;
				};
			});
		}

		/// <summary>
		/// Determines if this object is complete meaning no required properties are DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				if (Row[FinancialCenterClosingSummaryUidColumn] == DBNull.Value) return false;
				if (Row[DepositUidColumn] == DBNull.Value) return false;
				if (Row[DepositReferenceNumberColumn] == DBNull.Value) return false;
				if (Row[DepositReceiptBalanceColumn] == DBNull.Value) return false;
				if (Row[ArBatchNameColumn] == DBNull.Value) return false;
				if (Row[CreatedDateTimeColumn] == DBNull.Value) return false;

				return true;
			}
		}		

		
		/// <summary>
		/// Polymorphic access to the property names.  The preferred method to access properties is to use the actual properties.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>The value of the property.</returns>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case FinancialCenterClosingSummaryUidPropName : return this.FinancialCenterClosingSummaryUid;
				case DepositUidPropName : return this.DepositUid;
				case DepositReferenceNumberPropName : return Row[DepositReferenceNumberColumn] == DBNull.Value ? (string)null : this.DepositReferenceNumber;
				// A DBNull balance comes back as a null decimal, not as zero.
				case DepositReceiptBalancePropName : return Row[DepositReceiptBalanceColumn] == DBNull.Value ? (decimal?)null : this.DepositReceiptBalance;
				case ArBatchNamePropName : return Row[ArBatchNameColumn] == DBNull.Value ? (string)null : this.ArBatchName;
				case CreatedDateTimePropName : return Row[CreatedDateTimeColumn] == DBNull.Value ? (DateTime?)null : this.CreatedDateTime;
				default : return base.GetProperty(propName);
			}
		}
		
		
		/// <summary>
		/// Polymorphic setting of the property values.  The  preferred method to set properties is to use the actual properties.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <param name="value">The value of the property.</param>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// A null key becomes Guid.Empty rather than DBNull.
				case FinancialCenterClosingSummaryUidPropName : this.FinancialCenterClosingSummaryUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid)); break;
				case DepositUidPropName : this.DepositUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid)); break;
				case DepositReferenceNumberPropName : if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[DepositReferenceNumberColumn] = DBNull.Value); 
					else this.DepositReferenceNumber = (string)Convert.ChangeType(value, typeof(string)); break;
				// A non-null value goes through Convert.ChangeType, so a value that cannot be
				// converted to decimal throws.
				case DepositReceiptBalancePropName : if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[DepositReceiptBalanceColumn] = DBNull.Value); 
					else this.DepositReceiptBalance = (decimal)Convert.ChangeType(value, typeof(decimal)); break;
				case ArBatchNamePropName : if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[ArBatchNameColumn] = DBNull.Value); 
					else this.ArBatchName = (string)Convert.ChangeType(value, typeof(string)); break;
				// The value is converted to UTC here and again in the setter; a Utc-kind value is
				// not shifted a second time.
				case CreatedDateTimePropName : if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[CreatedDateTimeColumn] = DBNull.Value); 
					else this.CreatedDateTime = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime(); break;
				default : base.SetProperty(propName, value); break;
			}			
		}
	}
}
