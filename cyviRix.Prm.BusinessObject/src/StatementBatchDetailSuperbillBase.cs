/*
 * Wraps one StatementBatchDetailSuperbill DataRow as a typed entity linking a statement batch
 * detail to a superbill, with insurance and patient balances. Property accessors read and write
 * row columns; direct Row access is wrapped in read or write locks from Context.EntityObjectLock,
 * keyed by the map's table name. New rows get a Guid key and a UTC modification time on
 * construction, and the two parent relations are registered so the relation properties can resolve
 * related objects. GetProperty and SetProperty give name-based access routed through the typed
 * properties, and StatementBatchDetailSuperbillRelation hands out a parent's collection of these
 * rows as new, sorted or filtered lists.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	#region EntityObject
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class StatementBatchDetailSuperbillBase : EntityObject<StatementBatchDetailSuperbill>
	{
		/// <summary>
		/// For a newly created row only, fills the key with a new Guid and LastModifiedDate with
		/// the current UTC time, each only while still DBNull, so values already in the row are
		/// kept; both run under one write lock. The relations are registered for every row, created
		/// or loaded.
		/// </summary>
		public StatementBatchDetailSuperbillBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (Row["StatementBatchDetailSuperbillUid"] == DBNull.Value)
                        Row["StatementBatchDetailSuperbillUid"] = Guid.NewGuid();
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                });
			}

			AddRelation("StatementBatchDetail", EntityMap.GetRelationInfo("StatementBatchDetail"));
			AddRelation("Superbill", EntityMap.GetRelationInfo("Superbill"));
		}


		public virtual System.Guid StatementBatchDetailSuperbillUid
		{
			get { return GetRowValue<System.Guid>("StatementBatchDetailSuperbillUid", false); }
			set { SetRowValue<System.Guid>("StatementBatchDetailSuperbillUid", value, true); }
		}

		public virtual System.Guid StatementBatchDetailUid
		{
			get { return GetRowValue<System.Guid>("StatementBatchDetailUid", false); }
			set { SetRowValue<System.Guid>("StatementBatchDetailUid", value, true); }
		}

		public virtual System.Guid SuperbillUid
		{
			get { return GetRowValue<System.Guid>("SuperbillUid", false); }
			set { SetRowValue<System.Guid>("SuperbillUid", value, true); }
		}

		public virtual System.Decimal InsuranceBalance
		{
			get { return GetRowValue<System.Decimal>("InsuranceBalance", false); }
			set { SetRowValue<System.Decimal>("InsuranceBalance", value, false); }
		}

		/// <summary>
		/// Reads the raw cell under a read lock and returns null for DBNull, otherwise the value of
		/// the typed getter.
		/// </summary>
		public virtual System.Decimal? InsuranceBalanceNull
		{
			get 
			{
                    object v = null;
                    return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                    {
                    v = Row["InsuranceBalance"];
                    return v == DBNull.Value ? null : (System.Decimal?)InsuranceBalance;
                    });
			}
			// Null writes DBNull straight to the cell, because the decimal setter cannot take
			// null; any other value goes through the InsuranceBalance setter.
			set 
			{
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
				    if (value == null) 
				    {
					    Row["InsuranceBalance"] = DBNull.Value; 
				    }
					else {
					    InsuranceBalance = value.Value;
				    }
                });
			}
		}
		
		public virtual System.Decimal PatientBalance
		{
			get { return GetRowValue<System.Decimal>("PatientBalance", false); }
			set { SetRowValue<System.Decimal>("PatientBalance", value, false); }
		}

		/// <summary>
		/// Same null handling as InsuranceBalanceNull, applied to PatientBalance.
		/// </summary>
		public virtual System.Decimal? PatientBalanceNull
		{
			get 
			{
                    object v = null;
                    return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                    {
                    v = Row["PatientBalance"];
                    return v == DBNull.Value ? null : (System.Decimal?)PatientBalance;
                    });
			}
			set 
			{
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
				    if (value == null) 
				    {
					    Row["PatientBalance"] = DBNull.Value; 
				    }
					else {
					    PatientBalance = value.Value;
				    }
                });
			}
		}
		
		/// <summary>
		/// Stored in UTC and returned in local time; DateTime.MinValue is passed through
		/// unconverted both ways so it is not shifted. In a UTC+2 zone a stored 10:00 reads as
		/// 12:00, and setting 12:00 local stores 10:00; a value of Kind Unspecified is treated as
		/// local by ToUniversalTime.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get { var dt = GetRowValue<System.DateTime>("LastModifiedDate", true);return dt == DateTime.MinValue ? dt : dt.ToLocalTime(); }
			set { var dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true); }
		}

		/// <summary>
		/// Reads the foreign key under a read lock, then resolves it through the registered
		/// StatementBatchDetail relation outside that lock; a DBNull key gives null.
		/// </summary>
		public virtual StatementBatchDetail StatementBatchDetail
		{
            get
            {
                var u = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["StatementBatchDetailUid"]);
                return (u == DBNull.Value) ? null : (StatementBatchDetail)GetRelatedObject("StatementBatchDetail", u);
            }
			set { SetRelatedObject(value, "StatementBatchDetailUid", "StatementBatchDetailUid"); }
		}

		/// <summary>
		/// Uses the same key as StatementBatchDetail, but loads through Context.GetObjectFromTable
		/// with LoadRules.Preferred inside the read lock instead of through the registered
		/// relation; the setter is identical.
		/// </summary>
		public virtual StatementBatchDetail StatementBatchDetailPreferred
		{
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object u = Row["StatementBatchDetailUid"];
                    return (u == DBNull.Value) ? null : Context.GetObjectFromTable<StatementBatchDetail>(u, ObjectContext.LoadRules.Preferred);
                });
            }
            set { SetRelatedObject(value, "StatementBatchDetailUid", "StatementBatchDetailUid"); }
		}

		/// <summary>
		/// Same pattern as StatementBatchDetail, keyed by SuperbillUid and resolved through the
		/// Superbill relation.
		/// </summary>
		public virtual Superbill Superbill
		{
            get
            {
                var u = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["SuperbillUid"]);
                return (u == DBNull.Value) ? null : (Superbill)GetRelatedObject("Superbill", u);
            }
			set { SetRelatedObject(value, "SuperbillUid", "SuperbillUid"); }
		}

		public virtual Superbill SuperbillPreferred
		{
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object u = Row["SuperbillUid"];
                    return (u == DBNull.Value) ? null : Context.GetObjectFromTable<Superbill>(u, ObjectContext.LoadRules.Preferred);
                });
            }
            set { SetRelatedObject(value, "SuperbillUid", "SuperbillUid"); }
		}

		/// <summary>
		/// Checks the raw cell under a read lock; relation names and unknown names return false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "StatementBatchDetailSuperbillUid":
						return Row["StatementBatchDetailSuperbillUid"] == DBNull.Value;
					case "StatementBatchDetailUid":
						return Row["StatementBatchDetailUid"] == DBNull.Value;
					case "SuperbillUid":
						return Row["SuperbillUid"] == DBNull.Value;
					case "InsuranceBalance":
						return Row["InsuranceBalance"] == DBNull.Value;
					case "PatientBalance":
						return Row["PatientBalance"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// A row counts as complete once its key and both foreign keys are set; the balances and
		/// LastModifiedDate may still be DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return
				        Row["StatementBatchDetailSuperbillUid"] != DBNull.Value &&
				        Row["StatementBatchDetailUid"] != DBNull.Value &&
				        Row["SuperbillUid"] != DBNull.Value;
			}
		}

		/// <summary>
		/// The Guid columns return their typed value directly, while the nullable columns return
		/// null for DBNull instead of a default. LastModifiedDate comes back in local time through
		/// its property, and unknown names go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "StatementBatchDetailSuperbillUid":
					return StatementBatchDetailSuperbillUid;
				case "StatementBatchDetailUid":
					return StatementBatchDetailUid;
				case "SuperbillUid":
					return SuperbillUid;
				case "InsuranceBalance":
					return (Row["InsuranceBalance"] == DBNull.Value) ? null : (object)InsuranceBalance;
				case "PatientBalance":
					return (Row["PatientBalance"] == DBNull.Value) ? null : (object)PatientBalance;
				case "LastModifiedDate":
					return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object)LastModifiedDate;
				case "StatementBatchDetail":
					return StatementBatchDetail;
				case "Superbill":
					return Superbill;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Nullable columns store DBNull for null under a write lock. Other values are converted
		/// and sent through the typed setters, so LastModifiedDate is converted to UTC on the way
		/// in.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "StatementBatchDetailSuperbillUid":
					// Null becomes Guid.Empty. Convert.ChangeType passes a Guid through unchanged,
					// but other inputs, such as a Guid in string form, throw InvalidCastException.
					StatementBatchDetailSuperbillUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "StatementBatchDetailUid":
					StatementBatchDetailUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "SuperbillUid":
					SuperbillUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "InsuranceBalance":
					if (value == null) 
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["InsuranceBalance"] = DBNull.Value);
					}
					else {
						// Accepts anything Convert.ChangeType can turn into a decimal: the int 5
						// becomes 5m, and a numeric string is parsed using the current culture.
						InsuranceBalance = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "PatientBalance":
					if (value == null) 
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PatientBalance"] = DBNull.Value);
					}
					else {
						PatientBalance = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "LastModifiedDate":
					if (value == null) 
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					}
					else {
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}

	/// <summary>
	/// Typed relation wrapper for a parent's StatementBatchDetailSuperbill rows. Each list method
	/// creates a new list from the entity map factory and fills it through the base class, so
	/// callers get a new list rather than the relation's own collection.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class StatementBatchDetailSuperbillRelation : ObjectRelationBase<StatementBatchDetailSuperbill>
	{
		public StatementBatchDetailSuperbillRelation(IEntityObject eo, string aRelation) : 
			base(eo, aRelation)
		{}
		
		/// <summary>
		/// Passes explicit update and delete rules through to the base relation.
		/// </summary>
		public StatementBatchDetailSuperbillRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
			base(eo, aRelation, updateRule, deleteRule)
		{}
		
		/// <summary>
		/// The copy is made read-only, so callers can inspect the rows but cannot change the list.
		/// </summary>
		public IEntityObjectList<StatementBatchDetailSuperbill> GetReadOnlyList()
		{
			IEntityObjectList<StatementBatchDetailSuperbill> list = ObjectContext.EntityMapFactory.CreateEntityList<StatementBatchDetailSuperbill>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<StatementBatchDetailSuperbill> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<StatementBatchDetailSuperbill> list = ObjectContext.EntityMapFactory.CreateEntityList<StatementBatchDetailSuperbill>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<StatementBatchDetailSuperbill> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<StatementBatchDetailSuperbill> list = ObjectContext.EntityMapFactory.CreateEntityList<StatementBatchDetailSuperbill>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public IEntityObjectList<StatementBatchDetailSuperbill> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<StatementBatchDetailSuperbill> list = ObjectContext.EntityMapFactory.CreateEntityList<StatementBatchDetailSuperbill>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Passes qualifierFormat and parameters to the base Find unchanged and casts its result to
		/// the typed list.
		/// </summary>
		public IEntityObjectList<StatementBatchDetailSuperbill> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<StatementBatchDetailSuperbill>)(base.Find(qualifierFormat, parameters));
		}
	}
	#endregion
}
