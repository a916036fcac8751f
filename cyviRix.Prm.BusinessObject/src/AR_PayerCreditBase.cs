/*
 * Wraps one row of the payer-credit table as a typed entity. Each scalar property reads or writes
 * a named column through GetRowValue and SetRowValue, and each relation property turns a
 * foreign-key column into a related object. The constructor stamps timestamps on created rows and
 * registers four relations before any accessor runs. Date-time columns are written in UTC and read
 * back in local time, with DateTime.MinValue passed through unchanged. The name-keyed GetProperty,
 * SetProperty and IsDBNullValue map property names onto the same columns, and many direct row
 * accesses run inside the context's per-table read or write lock.
 */
using System.Diagnostics.CodeAnalysis;
using System;
using System.Data;
using Neo.Core;
using NC = Neo.Core;
using Neo.Framework;
using VID = cyviRix.Prm.BusinessObject;
namespace cyviRix.Prm.BusinessObject
{
[ExcludeFromCodeCoverage]
public class	AR_PayerCreditBase : EntityObject<AR_PayerCredit>
{
/// <summary>
/// Ledger-detail relation, built once in the constructor and handed out by the
/// AR_LedgerDetailPayerCredit property.
/// </summary>
readonly AR_LedgerDetailRelation	_AR_LedgerDetailPayerCredit;

public AR_PayerCreditBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
	{
		// When IsCreated is true, CreatedDateTime and LastModifiedDate get the current UTC time
		// under the table's write lock, but only where the column is still DBNull, so values
		// already present in the row are kept.
		if (IsCreated)
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				if  (base.Row["CreatedDateTime"] == DBNull.Value)
					base.Row["CreatedDateTime"] = DateTime.UtcNow;
				if  (base.Row["LastModifiedDate"] == DBNull.Value)
					base.Row["LastModifiedDate"] = DateTime.UtcNow;
			});
		// Update and delete rules are both Rule.None, and the same instance is registered below
		// under "AR_LedgerDetailPayerCredit", so the property and the registered relation are one
		// object.
		_AR_LedgerDetailPayerCredit	= new AR_LedgerDetailRelation(this, "AR_LedgerDetailPayerCredit", Rule.None, Rule.None);
		this.AddRelation<AR_LedgerDetail>("AR_LedgerDetailPayerCredit", base.EntityMap.GetRelationInfo("AR_LedgerDetailPayerCredit"), _AR_LedgerDetailPayerCredit);
		// These three relations are registered by name with relation info from the entity map; the
		// getters below resolve them lazily from the foreign-key columns.
		AddRelation("Deposit", base.EntityMap.GetRelationInfo("Deposit"));
		AddRelation("PayerCreditRefundStatus", base.EntityMap.GetRelationInfo("PayerCreditRefundStatus"));
		AddRelation("RefundApprovedBy", base.EntityMap.GetRelationInfo("RefundApprovedBy"));
	}
	public virtual System.Guid	PayerCreditUid
	{
		get
		{
			return GetRowValue<System.Guid>("PayerCreditUid");
		}
		set
		{
			SetRowValue<System.Guid>("PayerCreditUid", value, true);
		}
	}
	public virtual System.Guid	DepositUid
	{
		get
		{
			return GetRowValue<System.Guid>("DepositUid");
		}
		set
		{
			SetRowValue<System.Guid>("DepositUid", value, true);
		}
	}
	public virtual System.String	Note
	{
		get
		{
			return GetRowValue<System.String>("Note", true);
		}
		set
		{
			SetRowValue<System.String>("Note", value, true);
		}
	}
	public virtual System.Guid	MigrationUid
	{
		get
		{
			return GetRowValue<System.Guid>("MigrationUid");
		}
		set
		{
			SetRowValue<System.Guid>("MigrationUid", value, false);
		}
	}
	public virtual System.Guid	PayerCreditRefundStatusUid
	{
		get
		{
			return GetRowValue<System.Guid>("PayerCreditRefundStatusUid");
		}
		set
		{
			SetRowValue<System.Guid>("PayerCreditRefundStatusUid", value, false);
		}
	}
	public virtual System.DateTime	CreatedDateTime
	{
		get
		{
			// DateTime.MinValue stands for an empty value and is returned as is; any other value
			// is treated as UTC and shifted to local, so 10:00 stored reads as 12:00 in a UTC+2
			// zone.
			DateTime	dt = GetRowValue<System.DateTime>("CreatedDateTime", true);
			return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
		}
		set
		{
			// The value passes through ToUniversalTime before storage unless it is MinValue, so
			// MinValue round-trips unshifted; a value whose Kind is Unspecified is treated as
			// local time by ToUniversalTime.
			DateTime	dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
			SetRowValue<System.DateTime>("CreatedDateTime", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
		}
	}
	public virtual System.String	RefundNote
	{
		get
		{
			return GetRowValue<System.String>("RefundNote");
		}
		set
		{
			SetRowValue<System.String>("RefundNote", value, false);
		}
	}
	public virtual NeoDate RefundApprovedDate
	{
		get
		{
			return GetRowValue<NeoDate>("RefundApprovedDate");
		}
		set
		{
			// Only the NeoDate's DateTime is written to the row, while the getter reads the column
			// back as a NeoDate.
			SetRowValue<NeoDate>("RefundApprovedDate", value.DateTime, false);
		}
	}
	public virtual System.Guid	RefundApprovedByUid
	{
		get
		{
			return GetRowValue<System.Guid>("RefundApprovedByUid");
		}
		set
		{
			SetRowValue<System.Guid>("RefundApprovedByUid", value, false);
		}
	}
	public virtual System.DateTime	LastModifiedDate
	{
		get
		{
			DateTime	dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
			return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
		}
		set
		{
			DateTime	dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
			SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
		}
	}
	public virtual System.Guid	LastModifiedByUid
	{
		get
		{
			return GetRowValue<System.Guid>("LastModifiedByUid");
		}
		set
		{
			SetRowValue<System.Guid>("LastModifiedByUid", value, false);
		}
	}
	public virtual Deposit Deposit
	{
		get
		{
			// The foreign key is read under the read lock and the Deposit is resolved after the
			// lock is released; a DBNull key gives null without any lookup.
			object relatedPK = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["DepositUid"]; });
			if (relatedPK != DBNull.Value)
				return (Deposit)GetRelatedObject("Deposit", relatedPK);
			return null;
		}
		set
		{
			SetRelatedObject(value, "DepositUid", "DepositUid");
		}
	}
	public virtual Deposit DepositPreferred
	{
		get
		{
			// Unlike Deposit, the whole lookup, including GetObjectFromTable with
			// LoadRules.Preferred, runs inside the read lock.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object relatedPK = Row["DepositUid"]; return relatedPK != DBNull.Value ? Context.GetObjectFromTable<Deposit>(relatedPK, Neo.Core.ObjectContext.LoadRules.Preferred) : null; });
		}
		set
		{
			SetRelatedObject(value, "DepositUid", "DepositUid");
		}
	}
	public virtual ListPayerCreditRefundStatus PayerCreditRefundStatus
	{
		get
		{
			object relatedPK = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["PayerCreditRefundStatusUid"]; });
			if (relatedPK != DBNull.Value)
				return (ListPayerCreditRefundStatus)GetRelatedObject("ListPayerCreditRefundStatus", relatedPK);
			return null;
		}
		set
		{
			SetRelatedObject(value, "PayerCreditRefundStatusUid", "PayerCreditRefundStatusUid");
		}
	}
	public virtual ListPayerCreditRefundStatus PayerCreditRefundStatusPreferred
	{
		get
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object relatedPK = Row["PayerCreditRefundStatusUid"]; return relatedPK != DBNull.Value ? Context.GetObjectFromTable<ListPayerCreditRefundStatus>(relatedPK, Neo.Core.ObjectContext.LoadRules.Preferred) : null; });
		}
		set
		{
			SetRelatedObject(value, "PayerCreditRefundStatusUid", "PayerCreditRefundStatusUid");
		}
	}
	public virtual UserPRM RefundApprovedBy
	{
		get
		{
			object relatedPK = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["RefundApprovedByUid"]; });
			if (relatedPK != DBNull.Value)
				return (UserPRM)GetRelatedObject("UserPRM", relatedPK);
			return null;
		}
		set
		{
			// RefundApprovedByUid is passed as this row's column and PersonUid as the related
			// object's key column, since the two names differ.
			SetRelatedObject(value, "RefundApprovedByUid", "PersonUid");
		}
	}
	public virtual UserPRM RefundApprovedByPreferred
	{
		get
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object relatedPK = Row["RefundApprovedByUid"]; return relatedPK != DBNull.Value ? Context.GetObjectFromTable<UserPRM>(relatedPK, Neo.Core.ObjectContext.LoadRules.Preferred) : null; });
		}
		set
		{
			SetRelatedObject(value, "RefundApprovedByUid", "PersonUid");
		}
	}
	public AR_LedgerDetailRelation	AR_LedgerDetailPayerCredit
	{
		get
		{
			return _AR_LedgerDetailPayerCredit;
		}
	}
	/// <summary>
	/// Names not listed, relation names included, return false here and do not reach the base
	/// implementation.
	/// </summary>
	public	override bool IsDBNullValue(string propName)
	{
		return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
		switch (propName)
		{
			case "PayerCreditUid":
			return base.Row["PayerCreditUid"] == DBNull.Value;
			case "DepositUid":
			return base.Row["DepositUid"] == DBNull.Value;
			case "Note":
			return base.Row["Note"] == DBNull.Value;
			case "MigrationUid":
			return base.Row["MigrationUid"] == DBNull.Value;
			case "PayerCreditRefundStatusUid":
			return base.Row["PayerCreditRefundStatusUid"] == DBNull.Value;
			case "CreatedDateTime":
			return base.Row["CreatedDateTime"] == DBNull.Value;
			case "RefundNote":
			return base.Row["RefundNote"] == DBNull.Value;
			case "RefundApprovedDate":
			return base.Row["RefundApprovedDate"] == DBNull.Value;
			case "RefundApprovedByUid":
			return base.Row["RefundApprovedByUid"] == DBNull.Value;
			case "LastModifiedDate":
			return base.Row["LastModifiedDate"] == DBNull.Value;
			case "LastModifiedByUid":
			return base.Row["LastModifiedByUid"] == DBNull.Value;
			default:
			return false;
		}});
	}
	public	override bool IsComplete
	{
		get
		{
			// Only these four columns must be non-DBNull for the object to count as complete; the
			// row is read here without taking the lock.
			return base.Row["PayerCreditUid"] != DBNull.Value && base.Row["DepositUid"] != DBNull.Value && base.Row["Note"] != DBNull.Value && base.Row["CreatedDateTime"] != DBNull.Value;
		}
	}
	/// <summary>
	/// Nullable columns are checked for DBNull first and returned as a typed null (string,
	/// DateTime? or NeoDate?) instead of calling the typed getter, while Guid columns go straight
	/// to their getters.
	/// </summary>
	public	override object GetProperty(string propName)
	{
		switch(propName)
		{
			case "PayerCreditUid":
			return PayerCreditUid;
			case "DepositUid":
			return DepositUid;
			case "Note":
			return base.Row["Note"] == DBNull.Value ? (System.String)null : Note;
			case "MigrationUid":
			return MigrationUid;
			case "PayerCreditRefundStatusUid":
			return PayerCreditRefundStatusUid;
			case "CreatedDateTime":
			return base.Row["CreatedDateTime"] == DBNull.Value ? (System.DateTime?)null : CreatedDateTime;
			case "RefundNote":
			return base.Row["RefundNote"] == DBNull.Value ? (System.String)null : RefundNote;
			case "RefundApprovedDate":
			return base.Row["RefundApprovedDate"] == DBNull.Value ? (NeoDate?)null : RefundApprovedDate;
			case "RefundApprovedByUid":
			return RefundApprovedByUid;
			case "LastModifiedDate":
			return base.Row["LastModifiedDate"] == DBNull.Value ? (System.DateTime?)null : LastModifiedDate;
			case "LastModifiedByUid":
			return LastModifiedByUid;
			case "Deposit":
			return this.Deposit;
			case "PayerCreditRefundStatus":
			return PayerCreditRefundStatus;
			case "RefundApprovedBy":
			return RefundApprovedBy;
		}
		// Names not matched above, including AR_LedgerDetailPayerCredit, are left to the base
		// class.
		return base.GetProperty(propName);
	}
	public	override void SetProperty(string propName, object value)
	{
		switch(propName)
		{
			case "PayerCreditUid":
			// Null becomes Guid.Empty, so clearing a Guid column stores an empty Guid, not DBNull;
			// a value that is not already a Guid, such as a string, makes Convert.ChangeType throw
			// InvalidCastException.
			PayerCreditUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
			break;
			case "DepositUid":
			DepositUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
			break;
			case "Note":
			// Null writes DBNull straight into the row under the write lock, bypassing the Note
			// setter.
			if (value == null)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["Note"] = DBNull.Value; });
			else
				Note = (System.String)Convert.ChangeType(value, typeof(System.String));
			break;
			case "MigrationUid":
			MigrationUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
			break;
			case "PayerCreditRefundStatusUid":
			PayerCreditRefundStatusUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
			break;
			case "CreatedDateTime":
			if (value == null)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["CreatedDateTime"] = DBNull.Value; });
			else
				CreatedDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
			break;
			case "RefundNote":
			if (value == null)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["RefundNote"] = DBNull.Value; });
			else
				RefundNote = (System.String)Convert.ChangeType(value, typeof(System.String));
			break;
			case "RefundApprovedDate":
			if (value == null)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["RefundApprovedDate"] = DBNull.Value; });
			else
				RefundApprovedDate = new NeoDate(value);
			break;
			case "RefundApprovedByUid":
			RefundApprovedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
			break;
			case "LastModifiedDate":
			if (value == null)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["LastModifiedDate"] = DBNull.Value; });
			else
				LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
			break;
			case "LastModifiedByUid":
			LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
			break;
			default:
			base.SetProperty(propName, value);
			break;
		}
	}
}
}
