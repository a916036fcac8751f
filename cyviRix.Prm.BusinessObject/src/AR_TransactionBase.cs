/*
 * Wraps one transaction row as an entity. Typed properties read and write named columns through
 * GetRowValue and SetRowValue. For a newly created row, the constructor fills the two timestamp
 * columns in UTC under the context's write lock, then registers this row's relations. Date
 * properties store UTC and hand back local time. GetProperty and SetProperty route a property name
 * to the typed property, turning DBNull into null for string and date columns, and pass unknown
 * names to the base class. Deposit and Superbill read their key column under a read lock before
 * resolving the related object.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class AR_TransactionBase : EntityObject<AR_Transaction>
	{
		#region Declarations

		/// <summary>
		/// Relation objects created once in the constructor and exposed unchanged through the
		/// read-only properties further down.
		/// </summary>
		private readonly AR_LedgerRelation _AR_LedgerTransaction;
		private readonly COBLineAdjustmentsRelation _COBLineAdjustmentsTransaction;
		private readonly ERAClaimPaymentInfoRelation _ERAClaimPaymentInfoTransaction;
		private readonly AR_ViewTransactionDetailRelation _AR_ViewTransactionDetailTransaction;

		#endregion Declarations

		#region Constructors

		/// <summary>
		/// Timestamps are filled only when the column is still DBNull, so a value the caller
		/// already put in the row is kept. The write lock is keyed on the table name, the same key
		/// the read-lock paths below use.
		/// </summary>
		public AR_TransactionBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if(this.IsCreated)
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					delegate()
					{
						if(Row["CreatedDateTime"] == DBNull.Value) Row["CreatedDateTime"] = DateTime.UtcNow;
						if(Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				);
			}
			// setup the relations this row has to others by instantiating relation microobjects
			_AR_LedgerTransaction = new AR_LedgerRelation(this, "AR_LedgerTransaction", Rule.None, Rule.None);
			// The name given to the relation object, to AddRelation and to GetRelationInfo is the
			// same string each time. A mismatch would link the relation object to a different
			// entry in the entity map.
			AddRelation<AR_Ledger>("AR_LedgerTransaction", EntityMap.GetRelationInfo("AR_LedgerTransaction"), _AR_LedgerTransaction);

			_COBLineAdjustmentsTransaction = new COBLineAdjustmentsRelation(this, "COBLineAdjustmentsTransaction", Rule.None, Rule.None);
			AddRelation<COBLineAdjustments>("COBLineAdjustmentsTransaction", EntityMap.GetRelationInfo("COBLineAdjustmentsTransaction"), _COBLineAdjustmentsTransaction);

			// Unlike the other three relations, this one passes Rule.SetNull as its last rule
			// argument.
			_ERAClaimPaymentInfoTransaction = new ERAClaimPaymentInfoRelation(this, "ERAClaimPaymentInfoTransaction", Rule.None, Rule.SetNull);
			AddRelation<ERAClaimPaymentInfo>("ERAClaimPaymentInfoTransaction", EntityMap.GetRelationInfo("ERAClaimPaymentInfoTransaction"), _ERAClaimPaymentInfoTransaction);

			_AR_ViewTransactionDetailTransaction = new AR_ViewTransactionDetailRelation(this, "AR_ViewTransactionDetailTransaction", Rule.None, Rule.None);
			AddRelation<AR_ViewTransactionDetail>("AR_ViewTransactionDetailTransaction", EntityMap.GetRelationInfo("AR_ViewTransactionDetailTransaction"), _AR_ViewTransactionDetailTransaction);
			// Deposit and Superbill are registered without a relation object. They are reached
			// through GetRelatedObject by these same names in the Deposit and Superbill
			// properties.
			AddRelation("Deposit", EntityMap.GetRelationInfo("Deposit"));
			AddRelation("Superbill", EntityMap.GetRelationInfo("Superbill"));
		}

		#endregion Constructors

		#region Properties

		public virtual Guid TransactionUid
		{
			get
			{
				return GetRowValue<Guid>("TransactionUid", false);
			}
			set
			{
				SetRowValue<Guid>("TransactionUid", value, true);
			}
		}

		public virtual string ReferenceNumber
		{
			get
			{
				return GetRowValue<string>("ReferenceNumber", true);
			}
			set
			{
				SetRowValue<string>("ReferenceNumber", value, true);
			}
		}

		public virtual Guid DepositUid
		{
			get
			{
				return GetRowValue<Guid>("DepositUid", false);
			}
			set
			{
				SetRowValue<Guid>("DepositUid", value, false);
			}
		}

		public virtual Guid SuperbillUid
		{
			get
			{
				return GetRowValue<Guid>("SuperbillUid", false);
			}
			set
			{
				SetRowValue<Guid>("SuperbillUid", value, false);
			}
		}

		public virtual Guid MigrationUid
		{
			get
			{
				return GetRowValue<Guid>("MigrationUid", false);
			}
			set
			{
				SetRowValue<Guid>("MigrationUid", value, false);
			}
		}

		/// <summary>
		/// The column holds UTC and the getter returns local time. For example, a stored 14:00 read
		/// on a machine at UTC+2 comes back as 16:00.
		/// </summary>
		public virtual DateTime CreatedDateTime
		{
			get
			{
				var val = GetRowValue<DateTime>("CreatedDateTime", true);
				// DateTime.MinValue stands for an unset value and is returned as-is, so the getter
				// and setter round-trip it without a time-zone shift.
				if(val == DateTime.MinValue) return val;
				return val.ToLocalTime();
			}
			set
			{
				var val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// The same MinValue check keeps the unset marker from being shifted when it is
				// stored.
				if(val != DateTime.MinValue) val = val.ToUniversalTime();
				SetRowValue<DateTime>("CreatedDateTime", val, true);
			}
		}

		public virtual DateTime LastModifiedDate
		{
			get
			{
				var val = GetRowValue<DateTime>("LastModifiedDate", true);
				if(val == DateTime.MinValue) return val;
				return val.ToLocalTime();
			}
			set
			{
				var val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				if(val != DateTime.MinValue) val = val.ToUniversalTime();
				SetRowValue<DateTime>("LastModifiedDate", val, true);
			}
		}

		public virtual Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}

		public virtual string Notes
		{
			get
			{
				return GetRowValue<string>("Notes", false);
			}
			set
			{
				SetRowValue<string>("Notes", value, false);
			}
		}
		/// <summary>
		/// Only the key read is done under the read lock; the lookup by the "Deposit" relation
		/// happens after the lock is released. A DBNull key yields null, while Guid.Empty is not
		/// DBNull and is passed to the lookup.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.Deposit Deposit
		{
			get
			{
				var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,	delegate()
				{
					return Row["DepositUid"];
				});
				if (val != DBNull.Value) return (cyviRix.Prm.BusinessObject.Deposit)GetRelatedObject("Deposit", val);
				return null;
			}
			set
			{
				// Hands the column names to SetRelatedObject, which sets the key from the given
				// object.
				SetRelatedObject(value, "DepositUid", "DepositUid");
			}
		}
		/// <summary>
		/// Unlike Deposit, the whole lookup runs inside the read lock. It goes straight to
		/// Context.GetObjectFromTable with LoadRules.Preferred instead of through the registered
		/// relation.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.Deposit DepositPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,	delegate()
				{
					var val = Row["DepositUid"];
					if (val != DBNull.Value) return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.Deposit>(val, ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "DepositUid", "DepositUid");
			}
		}
		/// <summary>
		/// Same pattern as Deposit: the SuperbillUid key is read under the lock, then resolved
		/// through the "Superbill" relation.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.Superbill Superbill
		{
			get
			{
				var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,	delegate()
				{
					return Row["SuperbillUid"];
				});
				if (val != DBNull.Value) return (cyviRix.Prm.BusinessObject.Superbill)GetRelatedObject("Superbill", val);
				return null;
			}
			set
			{
				SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
			}
		}
		/// <summary>
		/// Same as DepositPreferred: the key read and the GetObjectFromTable lookup with Preferred
		/// rules both happen under the read lock.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.Superbill SuperbillPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,	delegate()
				{
					var val = Row["SuperbillUid"];
					if (val != DBNull.Value) return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.Superbill>(val, ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
			}
		}


		public AR_LedgerRelation AR_LedgerTransaction
		{
			get { return _AR_LedgerTransaction; }
		}
		public COBLineAdjustmentsRelation COBLineAdjustmentsTransaction
		{
			get { return _COBLineAdjustmentsTransaction; }
		}
		public ERAClaimPaymentInfoRelation ERAClaimPaymentInfoTransaction
		{
			get { return _ERAClaimPaymentInfoTransaction; }
		}
		public AR_ViewTransactionDetailRelation AR_ViewTransactionDetailTransaction
		{
			get { return _AR_ViewTransactionDetailTransaction; }
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// Returns true only when the named column holds DBNull. Any other name, including
		/// "Deposit" and "Superbill", returns false without consulting the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
				delegate()
				{
					switch (propName)
					{
						case "TransactionUid": return Row["TransactionUid"] == DBNull.Value;
						case "ReferenceNumber": return Row["ReferenceNumber"] == DBNull.Value;
						case "DepositUid": return Row["DepositUid"] == DBNull.Value;
						case "SuperbillUid": return Row["SuperbillUid"] == DBNull.Value;
						case "MigrationUid": return Row["MigrationUid"] == DBNull.Value;
						case "CreatedDateTime": return Row["CreatedDateTime"] == DBNull.Value;
						case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
						case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
						case "Notes": return Row["Notes"] == DBNull.Value;
					}
					return false;
				});
		}

		/// <summary>
		/// Only TransactionUid, ReferenceNumber and CreatedDateTime must be non-null for the row to
		/// count as complete. The other columns may stay DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (Row["TransactionUid"] != DBNull.Value &&
					Row["ReferenceNumber"] != DBNull.Value
					&& Row["CreatedDateTime"] != DBNull.Value);
			}
		}

		/// <summary>
		/// String and date columns are checked for DBNull and return null. Guid columns go straight
		/// to their typed getter. CreatedDateTime and LastModifiedDate come back in local time
		/// through their properties.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "TransactionUid": return TransactionUid;
				case "ReferenceNumber":
					if (Row["ReferenceNumber"] == DBNull.Value) return null;
					else return ReferenceNumber;
				case "DepositUid": return DepositUid;
				case "SuperbillUid": return SuperbillUid;
				case "MigrationUid": return MigrationUid;
				case "CreatedDateTime":
					if (Row["CreatedDateTime"] == DBNull.Value) return null;
					else return CreatedDateTime;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value) return null;
					else return LastModifiedDate;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "Notes":
					if (Row["Notes"] == DBNull.Value) return null;
					else return Notes;
				case "Deposit":
					return this.Deposit;
				case "Superbill":
					return this.Superbill;
				// Any name not handled above, including the relation names registered in the
				// constructor other than Deposit and Superbill, is passed to the base class.
				default: return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// A null value is handled per column type. For Guid columns it becomes Guid.Empty through
		/// the ?? operator, so SetProperty("DepositUid", null) stores Guid.Empty rather than
		/// DBNull. For string and date columns it writes DBNull directly into the row under the
		/// write lock.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "TransactionUid": TransactionUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "ReferenceNumber":
					// The DBNull write goes straight to Row and bypasses SetRowValue. That is the
					// only route here that clears these columns to DBNull.
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["ReferenceNumber"] = DBNull.Value; });
					else ReferenceNumber = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "DepositUid": DepositUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "SuperbillUid": SuperbillUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "MigrationUid": MigrationUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "CreatedDateTime":
					// Clearing writes DBNull directly; a non-null value goes through the
					// CreatedDateTime setter, which converts it to UTC.
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["CreatedDateTime"] = DBNull.Value; });
					else CreatedDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedDate":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["LastModifiedDate"] = DBNull.Value; });
					else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "Notes":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["Notes"] = DBNull.Value; });
					else Notes = (string)Convert.ChangeType(value, typeof(string));
					break;
				default: base.SetProperty(propName, value); break;
			}
		}

		#endregion Methods

	}
}
