/*
 * Wraps one row of the ERATransactionSetDeposit table in a typed entity that links a transaction
 * set, a deposit and a paying insurance carrier to an amount. Each column is exposed as a typed
 * property, and each of the three foreign keys is exposed as a related object, once loaded by
 * relation name and once through the Preferred load rule. Most row reads and writes run inside
 * Context.EntityObjectLock, keyed by emap.TableName. GetProperty and SetProperty let generic
 * callers work by column name and fall back to the base class for any other name. LastModifiedDate
 * is held in UTC in the row but read back in local time.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject {
	using System;
	using System.Data;
	using Neo;
	using Neo.Framework;
	using Neo.Core;
	using Neo.Core.Util;
	using cyviRix.Prm.BusinessObject;
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ERATransactionSetDepositBase : EntityObject<ERATransactionSetDeposit> {
		public ERATransactionSetDepositBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			if (IsCreated) {
				// A newly created row gets a fresh Guid key and the current UTC time, but only
				// where these columns are still DBNull, so values set before this point are kept.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						if (Row["ERATransactionSetDepositUid"] == DBNull.Value)
						Row["ERATransactionSetDepositUid"] = System.Guid.NewGuid();
						if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
				} );
			}
			// These three relation names match the keys that the map's GetRelationInfos returns; a
			// name that is not in that table would have no relation info to register.
			this.AddRelation("Deposit", emap.GetRelationInfo("Deposit"));
			this.AddRelation("ERATransactionSet", emap.GetRelationInfo("ERATransactionSet"));
			this.AddRelation("Payer", emap.GetRelationInfo("Payer"));
		}
		
		public virtual System.Guid ERATransactionSetDepositUid {
			get {
				return GetRowValue<System.Guid>("ERATransactionSetDepositUid", false);
			}
			set {
				SetRowValue<System.Guid>("ERATransactionSetDepositUid", value, true);
			}
		}
		
		public virtual System.Guid ERATransactionSetUid {
			get {
				return GetRowValue<System.Guid>("ERATransactionSetUid", false);
			}
			set {
				SetRowValue<System.Guid>("ERATransactionSetUid", value, true);
			}
		}
		
		public virtual System.Guid DepositUid {
			get {
				return GetRowValue<System.Guid>("DepositUid", false);
			}
			set {
				SetRowValue<System.Guid>("DepositUid", value, false);
			}
		}
		
		public virtual System.Guid PayerUid {
			get {
				return GetRowValue<System.Guid>("PayerUid", false);
			}
			set {
				SetRowValue<System.Guid>("PayerUid", value, false);
			}
		}
		
		public virtual decimal MonetaryAmount {
			get {
				return GetRowValue<decimal>("MonetaryAmount", true);
			}
			set {
				SetRowValue<decimal>("MonetaryAmount", value, true);
			}
		}
		
		public virtual System.DateTime LastModifiedDate {
			get {
				// A round trip works like this: a value written as local 14:00 in a UTC+2 zone is
				// stored as 12:00 and read back as 14:00.
				System.DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is passed through unconverted, so the "unset" value is not
				// shifted by the local zone offset.
				if (val == DateTime.MinValue) return val;
				return val.ToLocalTime();
			}
			set {
				DateTime convertedValue = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
				// ToUniversalTime treats an Unspecified kind as local time, so callers should pass
				// local or UTC values with their kind set.
				this.SetRowValue<System.DateTime>("LastModifiedDate", (convertedValue == DateTime.MinValue) ? convertedValue : convertedValue.ToUniversalTime(), true);
			}
		}
		
		/// <summary>
		/// This is a master-details relationship.
		/// This class contains the details.
		/// </summary>
		public virtual Deposit Deposit {
			get {
				// Only the key read is done under the lock; the related object is resolved after
				// the lock is released. A DBNull key gives null rather than an exception.
				object objectKey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["DepositUid"]);
				if (objectKey!=DBNull.Value) {
					return (Deposit) GetRelatedObject("Deposit", objectKey);
				}
				return null;
			}
			set {
				SetRelatedObject(value,"DepositUid", "DepositUid");
			}
		}
		
		public virtual Deposit DepositPreferred {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
						object objectKey = Row["DepositUid"];
						if (objectKey!=DBNull.Value) {
							// Unlike Deposit, this getter resolves the object through the
							// Preferred load rule and does so while still holding the read lock.
							return (Deposit) Context.GetObjectFromTable<Deposit>(objectKey, ObjectContext.LoadRules.Preferred);
						}
						return null;
				});
			}
			set {
				SetRelatedObject(value,"DepositUid", "DepositUid");
			}
		}
		
		/// <summary>
		/// This is a master-details relationship.
		/// This class contains the details.
		/// </summary>
		public virtual ERATransactionSet ERATransactionSet {
			get {
				object objectKey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ERATransactionSetUid"]);
				if (objectKey!=DBNull.Value) {
					return (ERATransactionSet) GetRelatedObject("ERATransactionSet", objectKey);
				}
				return null;
			}
			set {
				SetRelatedObject(value,"ERATransactionSetUid", "ERATransactionSetUid");
			}
		}
		
		public virtual ERATransactionSet ERATransactionSetPreferred {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
						object objectKey = Row["ERATransactionSetUid"];
						if (objectKey!=DBNull.Value) {
							return (ERATransactionSet) Context.GetObjectFromTable<ERATransactionSet>(objectKey, ObjectContext.LoadRules.Preferred);
						}
						return null;
				});
			}
			set {
				SetRelatedObject(value,"ERATransactionSetUid", "ERATransactionSetUid");
			}
		}
		
		/// <summary>
		/// This is a master-details relationship.
		/// This class contains the details.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.InsuranceCarrier Payer {
			get {
				object objectKey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PayerUid"]);
				if (objectKey!=DBNull.Value) {
					return (InsuranceCarrier) GetRelatedObject("InsuranceCarrier", objectKey);
				}
				return null;
			}
			set {
				// The payer's key lives in the carrier's CorporationUid column, so that is the
				// foreign column that PayerUid is matched to.
				SetRelatedObject(value,"PayerUid", "CorporationUid");
			}
		}
		
		public virtual cyviRix.Prm.BusinessObject.InsuranceCarrier PayerPreferred {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
						object objectKey = Row["PayerUid"];
						if (objectKey!=DBNull.Value) {
							return (InsuranceCarrier) Context.GetObjectFromTable<InsuranceCarrier>(objectKey, ObjectContext.LoadRules.Preferred);
						}
						return null;
				});
			}
			set {
				SetRelatedObject(value,"PayerUid", "CorporationUid");
			}
		}
		
		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					if (propName=="ERATransactionSetDepositUid") return Row["ERATransactionSetDepositUid"] == DBNull.Value;
					if (propName=="ERATransactionSetUid") return Row["ERATransactionSetUid"] == DBNull.Value;
					if (propName=="DepositUid") return Row["DepositUid"] == DBNull.Value;
					if (propName=="PayerUid") return Row["PayerUid"] == DBNull.Value;
					if (propName=="MonetaryAmount") return Row["MonetaryAmount"] == DBNull.Value;
					if (propName=="LastModifiedDate") return Row["LastModifiedDate"] == DBNull.Value;
				// A property name that is not one of the six columns counts as not null instead of
				// raising an error.
				return false;
			} );
		}
		/// <summary>
		/// Counts only the key, ERATransactionSetUid and MonetaryAmount. For example, a row whose
		/// MonetaryAmount is still DBNull gives n = 2, so the object is not complete.
		/// </summary>
		public override bool IsComplete {
			get {
				int n = 0;
				n += Row["ERATransactionSetDepositUid"] != DBNull.Value ? 1 : 0;
				n += Row["ERATransactionSetUid"] != DBNull.Value ? 1 : 0;
				n += Row["MonetaryAmount"] != DBNull.Value ? 1 : 0;
				return n == 3;
			}
		}
		
		/// <summary>
		/// Gets the value of a single property using the persistent name of the property.
		/// </summary>
		/// <param name="propName">A string that contains the persistent name of the property to retrieve.</param>
		/// <returns>An <see cref="System.Object"/> containing the value of the property.</returns>
		public override object GetProperty(string propName) {
			switch (propName) {
				case "ERATransactionSetDepositUid": return ERATransactionSetDepositUid;
				case "ERATransactionSetUid": return ERATransactionSetUid;
				case "DepositUid": return DepositUid;
				case "PayerUid": return PayerUid;
				// The nullable value columns map DBNull to null here, while the Guid columns are
				// returned through their typed getters.
				case "MonetaryAmount": return Row["MonetaryAmount"]==DBNull.Value ? null : (object) MonetaryAmount;
				case "LastModifiedDate": return Row["LastModifiedDate"]==DBNull.Value ? null : (object) LastModifiedDate;
				case "Deposit": return Deposit;
				case "ERATransactionSet": return ERATransactionSet;
				case "Payer": return Payer;
			}
			return base.GetProperty(propName);
		}
		
		public override void SetProperty(string propName, object value) {
			switch (propName) {
				// Null turns into Guid.Empty, not DBNull, for the Guid columns. Any other value
				// must be convertible to Guid by Convert.ChangeType.
				case "ERATransactionSetDepositUid": { ERATransactionSetDepositUid = value == null ? System.Guid.Empty: (System.Guid) Convert.ChangeType(value, typeof(System.Guid)); return; }
				case "ERATransactionSetUid": { ERATransactionSetUid = value == null ? System.Guid.Empty: (System.Guid) Convert.ChangeType(value, typeof(System.Guid)); return; }
				case "DepositUid": { DepositUid = value == null ? System.Guid.Empty: (System.Guid) Convert.ChangeType(value, typeof(System.Guid)); return; }
				case "PayerUid": { PayerUid = value == null ? System.Guid.Empty: (System.Guid) Convert.ChangeType(value, typeof(System.Guid)); return; }
				// Null clears the column to DBNull directly under the write lock, bypassing the
				// typed setter, which cannot hold a null value.
				case "MonetaryAmount": { if (value==null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MonetaryAmount"]= DBNull.Value); return; } MonetaryAmount = (decimal) Convert.ChangeType(value, typeof(decimal)); return; }
				case "LastModifiedDate": { if (value==null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"]= DBNull.Value); return; } LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(System.DateTime)); return; }
			}
			base.SetProperty(propName, value);
		}	}
}
#pragma warning restore 1591
