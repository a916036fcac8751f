using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This class is the base generated entity class and is the base class for the AR_PayerCreditCandidate_Deposit object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AR_PayerCreditCandidate_DepositBase : EntityObject<AR_PayerCreditCandidate_Deposit>
	{
		/// <summary>
		/// Initializes the new instance of the AR_PayerCreditCandidate_DepositBase class.
		/// </summary>
		/// <param name="aRow">The associated data row from the database.</param>
		/// <param name="aContext">The associated object context for this object.</param>
		public AR_PayerCreditCandidate_DepositBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// The empty check only references IsCreated and has no effect.
			if (IsCreated) { }  // Keep compiler happy
			// Relation names must match names registered by this type's entity map, or
			// GetRelationInfo will not find them.
			AddRelation("Superbill", EntityMap.GetRelationInfo("Superbill"));
			AddRelation("Deposit", EntityMap.GetRelationInfo("Deposit"));
		}
		/// <summary>
		/// The typed accessor for the PayerUid property.
		/// </summary>
		/// <value>The PayerUid.</value>
		public virtual System.Guid PayerUid
		{
			// Value types read with a null flag of false; on a DBNull row use the matching Null
			// accessor or IsDBNullValue to tell a stored null apart.
			get { return GetRowValue<System.Guid>("PayerUid", false); }
		}
		/// <summary>
		/// The typed accessor for the Payer type.
		/// </summary>
		/// <value>The PayerType.</value>
		public virtual System.String PayerType
		{
			get { return GetRowValue<System.String>("PayerType", true); }
		}
		public virtual System.String PayerName
		{
			get { return GetRowValue<System.String>("PayerName", false); }
		}
		/// <summary>
		/// The typed accessor for the liability owner for a payer.
		/// </summary>
		/// <value>The LiabilityOwner.</value>
		public virtual int LiabilityOwner
		{
			get { return GetRowValue<int>("LiabilityOwner", false); }
		}

		/// <summary>
		/// The typed accessor for the LiabilityOwner property.
		/// </summary>
		/// <value>The LiabilityOwner.</value>
		public virtual System.Nullable<System.Int32> LiabilityOwnerNull { get { return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { object value; if ((value = Row["LiabilityOwner"]) == DBNull.Value) { return (System.Nullable<System.Int32>)null; } else { return LiabilityOwner; } }); }}
		/// <summary>
		/// The typed accessor for the Superbill to which this represents some portion thereof.
		/// </summary>
		/// <value>The SuperbillUid.</value>
		public virtual System.Guid SuperbillUid
		{
			get { return GetRowValue<System.Guid>("SuperbillUid", false); }
		}
		/// <summary>
		/// The typed accessor for the DepositUid property.
		/// </summary>
		/// <value>The DepositUid.</value>
		public virtual System.Guid DepositUid
		{
			get { return GetRowValue<System.Guid>("DepositUid", false); }
		}

		/// <summary>
		/// The typed accessor for the DepositCreateDateTime property.
		/// </summary>
		/// <value>The DepositCreateDateTime.</value>
		public virtual System.DateTime DepositCreateDateTime { get { var value = GetRowValue<System.DateTime>("DepositCreateDateTime", false); if (value != DateTime.MinValue) { return value.ToLocalTime(); } return value; } }

		/// <summary>
		/// The typed accessor for the DepositCreateDateTime property.
		/// </summary>
		/// <value>The DepositCreateDateTime.</value>
		public virtual System.Nullable<System.DateTime> DepositCreateDateTimeNull { get { return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { object value; if ((value = Row["DepositCreateDateTime"]) == DBNull.Value) { return (System.Nullable<System.DateTime>)null; } else { return DepositCreateDateTime; } }); }}
		/// <summary>
		/// The typed accessor for the PayerPaid property.
		/// </summary>
		/// <value>The PayerPaid.</value>
		public virtual decimal PayerPaid
		{
			get { return GetRowValue<decimal>("PayerPaid", false); }
		}

		/// <summary>
		/// The typed accessor for the PayerPaid property.
		/// </summary>
		/// <value>The PayerPaid.</value>
		public virtual System.Nullable<System.Decimal> PayerPaidNull { get { return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { object value; if ((value = Row["PayerPaid"]) == DBNull.Value) { return (System.Nullable<System.Decimal>)null; } else { return PayerPaid; } }); }}
		/// <summary>
		/// Returns the Superbill object that this AR_PayerCreditCandidate_Deposit is related to.  Null is returned if the key is DBNull.
		/// </summary>
		/// <returns>The object that is related to this AR_PayerCreditCandidate_Deposit.</returns>
		/// <value>The Superbill object that is related to this AR_PayerCreditCandidate_Deposit.</value>
		public virtual Superbill Superbill { get { object key = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { return Row["SuperbillUid"]; }); if (key != DBNull.Value) { return (Superbill)GetRelatedObject("Superbill", key); } return null; } set { SetRelatedObject(value, "SuperbillUid", "SuperbillUid"); } }
		/// <summary>
		/// Returns the cached or if something was previously fetched the Superbill object that this AR_PayerCreditCandidate_Deposit is related to.  Null is returned if the key is DBNull.
		/// </summary>
		/// <returns>The object that is related to this AR_PayerCreditCandidate_Deposit.</returns>
		/// <value>The Superbill object that is related to this AR_PayerCreditCandidate_Deposit.</value>
		public virtual Superbill SuperbillPreferred { get { return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { object key = Row["SuperbillUid"]; if (key != DBNull.Value) { return Context.GetObjectFromTable<Superbill>(key, ObjectContext.LoadRules.Preferred); } return null; }); } set { SetRelatedObject(value, "SuperbillUid", "SuperbillUid"); } }
		/// <summary>
		/// Returns the Deposit object that this AR_PayerCreditCandidate_Deposit is related to.  Null is returned if the key is DBNull.
		/// </summary>
		/// <returns>The object that is related to this AR_PayerCreditCandidate_Deposit.</returns>
		/// <value>The Deposit object that is related to this AR_PayerCreditCandidate_Deposit.</value>
		public virtual Deposit Deposit { get { object key = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { return Row["DepositUid"]; }); if (key != DBNull.Value) { return (Deposit)GetRelatedObject("Deposit", key); } return null; } set { SetRelatedObject(value, "DepositUid", "DepositUid"); } }
		/// <summary>
		/// Returns the cached or if something was previously fetched the Deposit object that this AR_PayerCreditCandidate_Deposit is related to.  Null is returned if the key is DBNull.
		/// </summary>
		/// <returns>The object that is related to this AR_PayerCreditCandidate_Deposit.</returns>
		/// <value>The Deposit object that is related to this AR_PayerCreditCandidate_Deposit.</value>
		public virtual Deposit DepositPreferred { get { return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { object key = Row["DepositUid"]; if (key != DBNull.Value) { return Context.GetObjectFromTable<Deposit>(key, ObjectContext.LoadRules.Preferred); } return null; }); } set { SetRelatedObject(value, "DepositUid", "DepositUid"); } }

		/// <summary>
		/// Determines if a specified property's value is DBNull.
		/// Since the property accessor may transform the DBNull value into null or some other value determination of a DBNull value requires
		/// accessing the actual data row directly.
		/// </summary>
		/// <param name="propName">The property id.</param>
		/// <returns>True if the property's underlying value is DBNull, false otherwise.</returns>
		public override bool IsDBNullValue(string propName)
		{
			// Names not in the switch are reported as not null.
			bool rtn = false;  // Assume non-null until we find out if its otherwise.
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { switch (propName) { case "PayerUid": rtn = Row["PayerUid"] == DBNull.Value; break; case "PayerType": rtn = Row["PayerType"] == DBNull.Value; break; case "PayerName": rtn = Row["PayerName"] == DBNull.Value; break; case "LiabilityOwner": rtn = Row["LiabilityOwner"] == DBNull.Value; break; case "SuperbillUid": rtn = Row["SuperbillUid"] == DBNull.Value; break; case "DepositUid": rtn = Row["DepositUid"] == DBNull.Value; break; case "DepositCreateDateTime": rtn = Row["DepositCreateDateTime"] == DBNull.Value; break; case "PayerPaid": rtn = Row["PayerPaid"] == DBNull.Value; break; } return rtn; }); }
		/// <summary>
		/// Returns true if this object has all its required properties with non null values.  Note: This routine will return true
		/// before save normally regardless of the nullability of the required properties due to the fact
		/// that the Framework will automatically create non-required-value properties (prop and prop key properties).
		/// </summary>
		/// <value>True if this object has all its required properties with non null values, false otherwise.</value>
		public override bool IsComplete { get { return !(Row["PayerType"] == DBNull.Value || Row["SuperbillUid"] == DBNull.Value); } }
		/// <summary>
		/// Returns the value of the specified property.
		/// </summary>
		/// <param name="propName">The name of the property to get.</param>
		/// <returns>The value of the specified property.</returns>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "PayerUid": return this.PayerUid;
				// Nullable columns are checked for DBNull first so callers get null rather than a
				// converted default value.
				case "PayerType": { if ( Row["PayerType"] == DBNull.Value) { return null; } return this.PayerType; }
				case "PayerName": { if ( Row["PayerName"] == DBNull.Value) { return null; } return this.PayerName; }
				case "LiabilityOwner": { if ( Row["LiabilityOwner"] == DBNull.Value) { return null; } return this.LiabilityOwner; }
				case "SuperbillUid": return this.SuperbillUid;
				case "DepositUid": return this.DepositUid;
				case "DepositCreateDateTime": { if ( Row["DepositCreateDateTime"] == DBNull.Value) { return null; } return this.DepositCreateDateTime; }
				case "PayerPaid": { if ( Row["PayerPaid"] == DBNull.Value) { return null; } return this.PayerPaid; }
				// Relation names return the related object, which may trigger a load.
				case "Superbill": return this.Superbill;
				case "Deposit": return this.Deposit;
			}
			return base.GetProperty(propName);
		}
	}
}
