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
					if (Row["CreatedDateTime"] == DBNull.Value) Row["CreatedDateTime"] = DateTime.UtcNow;
				});
			}
		}


		#region Public Properties
		public virtual Guid FinancialCenterClosingSummaryUid
		{
			get {
				return GetRowValue<Guid>("FinancialCenterClosingSummaryUid", false);	
			}
			set {
				SetRowValue<Guid>("FinancialCenterClosingSummaryUid", value, true);
			}
		}

		public virtual Guid DepositUid
		{
			get {
				return GetRowValue<Guid>("DepositUid", false);	
			}
			set {
				SetRowValue<Guid>("DepositUid", value, true);
			}
		}

		public virtual System.String DepositReferenceNumber
		{
			get {
				return GetRowValue<string>("DepositReferenceNumber", true);	
			}
			set {
				SetRowValue<string>("DepositReferenceNumber", value, true);
			}
		}

		public virtual Decimal DepositReceiptBalance
		{
			get {
				// A DBNull balance takes the same null path as the other non-key columns;
				// GetProperty reports it as null.
				return GetRowValue<Decimal>("DepositReceiptBalance", true);	
			}
			set {
				SetRowValue<Decimal>("DepositReceiptBalance", value, true);
			}
		}

		public virtual System.String ArBatchName
		{
			get {
				return GetRowValue<string>("ArBatchName", true);	
			}
			set {
				SetRowValue<string>("ArBatchName", value, true);
			}
		}

		public virtual DateTime CreatedDateTime
		{
			get {
				DateTime retValue = GetRowValue<DateTime>("CreatedDateTime", true);
				// MinValue stays unconverted so an unset time is not shifted by the local offset.
				if (retValue != DateTime.MinValue)
					retValue = retValue.ToLocalTime();
				return retValue;
			}
			set {
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// Local input goes back to UTC for storage; MinValue is stored unchanged.
				SetRowValue<DateTime>("CreatedDateTime", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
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
					case "FinancialCenterClosingSummaryUid" : return Row["FinancialCenterClosingSummaryUid"] == DBNull.Value;
					case "DepositUid" : return Row["DepositUid"] == DBNull.Value;
					case "DepositReferenceNumber" : return Row["DepositReferenceNumber"] == DBNull.Value;
					case "DepositReceiptBalance" : return Row["DepositReceiptBalance"] == DBNull.Value;
					case "ArBatchName" : return Row["ArBatchName"] == DBNull.Value;
					case "CreatedDateTime" : return Row["CreatedDateTime"] == DBNull.Value;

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
				if (Row["FinancialCenterClosingSummaryUid"] == DBNull.Value) return false;
				if (Row["DepositUid"] == DBNull.Value) return false;
				if (Row["DepositReferenceNumber"] == DBNull.Value) return false;
				if (Row["DepositReceiptBalance"] == DBNull.Value) return false;
				if (Row["ArBatchName"] == DBNull.Value) return false;
				if (Row["CreatedDateTime"] == DBNull.Value) return false;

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
				case "FinancialCenterClosingSummaryUid" : return this.FinancialCenterClosingSummaryUid;
				case "DepositUid" : return this.DepositUid;
				case "DepositReferenceNumber" : return Row["DepositReferenceNumber"] == DBNull.Value ? (string)null : this.DepositReferenceNumber;
				// A DBNull balance comes back as a null decimal, not as zero.
				case "DepositReceiptBalance" : return Row["DepositReceiptBalance"] == DBNull.Value ? (decimal?)null : this.DepositReceiptBalance;
				case "ArBatchName" : return Row["ArBatchName"] == DBNull.Value ? (string)null : this.ArBatchName;
				case "CreatedDateTime" : return Row["CreatedDateTime"] == DBNull.Value ? (DateTime?)null : this.CreatedDateTime;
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
				case "FinancialCenterClosingSummaryUid" : this.FinancialCenterClosingSummaryUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid)); break;
				case "DepositUid" : this.DepositUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid)); break;
				case "DepositReferenceNumber" : if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DepositReferenceNumber"] = DBNull.Value); 
					else this.DepositReferenceNumber = (string)Convert.ChangeType(value, typeof(string)); break;
				// A non-null value goes through Convert.ChangeType, so a value that cannot be
				// converted to decimal throws.
				case "DepositReceiptBalance" : if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DepositReceiptBalance"] = DBNull.Value); 
					else this.DepositReceiptBalance = (decimal)Convert.ChangeType(value, typeof(decimal)); break;
				case "ArBatchName" : if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ArBatchName"] = DBNull.Value); 
					else this.ArBatchName = (string)Convert.ChangeType(value, typeof(string)); break;
				// The value is converted to UTC here and again in the setter; a Utc-kind value is
				// not shifted a second time.
				case "CreatedDateTime" : if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CreatedDateTime"] = DBNull.Value); 
					else this.CreatedDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
				default : base.SetProperty(propName, value); break;
			}			
		}
	}
}
