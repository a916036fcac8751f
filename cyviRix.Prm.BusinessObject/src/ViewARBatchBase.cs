/*
 * Wraps one row of the Bil.ViewARBatch view as an entity whose columns are getter-only typed
 * properties, plus two related objects, ARBatch and Owner, resolved through the ObjectContext from
 * the row's ARBatchUid and OwnerUid keys. Many raw Row reads run inside a read lock on the
 * context's EntityObjectLock, keyed by the entity map's table name. ViewARBatchRelation turns a
 * relation held by another entity into new read-only, sorted or filtered lists of these rows.
 * ViewARBatchFactory loads them by Guid key, by qualifier, through a stored procedure or all at
 * once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	// <summary>
	// Object generated for table [Bil.ViewARBatch] in database [cyviRix2_PRM].
	// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewARBatchBase : EntityObject<ViewARBatch>
	{
		/// <summary>
		/// Registers the ARBatch and Owner relations under the names the entity map uses for them,
		/// after the base constructor has taken the row and context.
		/// </summary>
		public ViewARBatchBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			AddRelation("ARBatch", base.EntityMap.GetRelationInfo("ARBatch"));
			AddRelation("Owner", base.EntityMap.GetRelationInfo("Owner"));
		}

		public virtual System.Guid ARBatchUid
		{
			get
			{
				return GetRowValue<System.Guid>("ARBatchUid" ,false );
			}
		}
		public virtual string ExternalID
		{
			get
			{
				return GetRowValue<string>("ExternalID" ,false );
			}
		}
		public virtual string Name
		{
			get
			{
				return GetRowValue<string>("Name" ,true );
			}
		}
		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<bool>("Inactive" ,true );
			}
		}
		public virtual string Notes
		{
			get
			{
				return GetRowValue<string>("Notes" ,false );
			}
		}
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// MinValue is returned unchanged so the sentinel is not shifted by a time-zone
				// conversion. Any other value goes through ToLocalTime: 12:00 with Kind Utc or
				// Unspecified becomes 07:00 on a machine at UTC-5, while a value already of Kind
				// Local stays as it is.
				DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if(dt != DateTime.MinValue)
				return dt.ToLocalTime();
				return dt;
			}
		}
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid" ,false );
			}
		}
		public virtual Neo.Core.NeoDate GLDate
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("GLDate" ,false );
			}
		}
		public virtual bool IsLocked
		{
			get
			{
				return GetRowValue<bool>("IsLocked" ,true );
			}
		}
		public virtual bool IsClosed
		{
			get
			{
				return GetRowValue<bool>("IsClosed" ,true );
			}
		}
		public virtual string Status
		{
			get
			{
				return GetRowValue<string>("Status" ,true );
			}
		}
		public virtual System.Int16 ARBatchState
		{
			get
			{
				return GetRowValue<System.Int16>("ARBatchState" ,false );
			}
		}
		/// <summary>
		/// Nullable form of ARBatchState, for callers that must tell a missing value apart from a
		/// stored number.
		/// </summary>
		public virtual short? ARBatchStateNull
		{
			get
			{
				// Inside the read lock, a DBNull column gives null; otherwise the value comes from
				// the non-nullable ARBatchState getter.
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate
				{
					object val = Row["ARBatchState"];

					if (val == DBNull.Value)
						return (short?)null;
					else
						return (short?)this.ARBatchState;
				});
			}
		}
		public virtual System.Guid OwnerUid
		{
			get
			{
				return GetRowValue<System.Guid>("OwnerUid" ,false );
			}
		}
		public virtual string OwnerName
		{
			get
			{
				return GetRowValue<string>("OwnerName" ,false );
			}
		}
		public virtual System.Int32 DepositCount
		{
			get
			{
				return GetRowValue<System.Int32>("DepositCount" ,true );
			}
		}
		public virtual decimal DepositAmount
		{
			get
			{
				return GetRowValue<System.Decimal>("DepositAmount" ,true );
			}
		}
		public virtual decimal DepositAllocatedAmount
		{
			get
			{
				return GetRowValue<System.Decimal>("DepositAllocatedAmount" ,true );
			}
		}
		public virtual decimal DepositUnallocatedAmount
		{
			get
			{
				return GetRowValue<System.Decimal>("DepositUnallocatedAmount" ,false );
			}
		}
		/// <summary>
		/// Same pattern as ARBatchStateNull: DBNull in DepositUnallocatedAmount gives null,
		/// anything else goes through the decimal getter.
		/// </summary>
		public virtual decimal? DepositUnallocatedAmountNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate
				{
					object val = Row["DepositUnallocatedAmount"];

					if (val == DBNull.Value)
						return (decimal?)null;
					else
						return (decimal?)this.DepositUnallocatedAmount;
				});
			}
		}
		public virtual System.Int32 PayerCreditCount
		{
			get
			{
				return GetRowValue<System.Int32>("PayerCreditCount" ,true );
			}
		}
		public virtual decimal PayerCreditAmount
		{
			get
			{
				return GetRowValue<System.Decimal>("PayerCreditAmount" ,true );
			}
		}
		public virtual decimal PayerCreditAllocatedAmount
		{
			get
			{
				return GetRowValue<System.Decimal>("PayerCreditAllocatedAmount" ,true );
			}
		}
		public virtual decimal PayerCreditUnallocatedAmount
		{
			get
			{
				return GetRowValue<System.Decimal>("PayerCreditUnallocatedAmount" ,false );
			}
		}
		/// <summary>
		/// Same null-aware pattern, applied to PayerCreditUnallocatedAmount.
		/// </summary>
		public virtual decimal? PayerCreditUnallocatedAmountNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate
				{
					object val = Row["PayerCreditUnallocatedAmount"];

					if (val == DBNull.Value)
						return (decimal?)null;
					else
						return (decimal?)this.PayerCreditUnallocatedAmount;
				});
			}
		}
		public virtual System.Int32 SuperbillCount
		{
			get
			{
				return GetRowValue<System.Int32>("SuperbillCount" ,true );
			}
		}
		public virtual decimal SuperbillTotalAmount
		{
			get
			{
				return GetRowValue<System.Decimal>("SuperbillTotalAmount" ,true );
			}
		}

		/// <summary>
		/// Only the key read is locked; the related ARBatch is fetched after the lock is released.
		/// A DBNull ARBatchUid yields null without any lookup.
		/// </summary>
		public virtual ARBatch ARBatch
		{
			get
			{
				object key = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate
				{
					return Row["ARBatchUid"];
				});
				if (key != DBNull.Value)
					return (ARBatch)GetRelatedObject("ARBatch", key);
				return null;
			}
			set
			{
				// Links the given ARBatch by naming ARBatchUid on both sides of the relation.
				SetRelatedObject(value, "ARBatchUid", "ARBatchUid");
			}
		}

		/// <summary>
		/// Unlike ARBatch, this variant loads the object inside the read lock with the Preferred
		/// load rule, straight from the context's table.
		/// </summary>
		public virtual ARBatch ARBatchPreferred
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate
				{
					object key = Row["ARBatchUid"];
					if (key != DBNull.Value)
						return Context.GetObjectFromTable<ARBatch>(key, ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ARBatchUid", "ARBatchUid");
			}
		}

		/// <summary>
		/// Resolves the owning UserPRM from OwnerUid; a DBNull key returns null.
		/// </summary>
		public virtual UserPRM Owner
		{
			get
			{
				object key = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate
				{
					return Row["OwnerUid"];
				});
				if (key != DBNull.Value)
					return (UserPRM)GetRelatedObject("UserPRM", key);
				return null;
			}
			set
			{
				// Pairs this row's OwnerUid column with PersonUid on the UserPRM side.
				SetRelatedObject(value, "OwnerUid", "PersonUid");
			}
		}

		/// <summary>
		/// Preferred-load counterpart of Owner, read and loaded entirely inside the read lock.
		/// </summary>
		public virtual UserPRM OwnerPreferred
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate
				{
					object key = Row["OwnerUid"];
					if (key != DBNull.Value)
						return Context.GetObjectFromTable<UserPRM>(key, ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "OwnerUid", "PersonUid");
			}
		}

		/// <summary>
		/// Checks one named column for DBNull under the read lock. A name not in the list returns
		/// false rather than throwing, so a misspelled property reads as "not null".
		/// </summary>
		public override bool IsDBNullValue(String propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate
			{
				switch (propName)
				{
					case "ARBatchUid" : return (Row["ARBatchUid"] == DBNull.Value);
					case "ExternalID" : return (Row["ExternalID"] == DBNull.Value);
					case "Name" : return (Row["Name"] == DBNull.Value);
					case "Inactive" : return (Row["Inactive"] == DBNull.Value);
					case "Notes" : return (Row["Notes"] == DBNull.Value);
					case "LastModifiedDate" : return (Row["LastModifiedDate"] == DBNull.Value);
					case "LastModifiedByUid" : return (Row["LastModifiedByUid"] == DBNull.Value);
					case "GLDate" : return (Row["GLDate"] == DBNull.Value);
					case "IsLocked" : return (Row["IsLocked"] == DBNull.Value);
					case "IsClosed" : return (Row["IsClosed"] == DBNull.Value);
					case "Status" : return (Row["Status"] == DBNull.Value);
					case "ARBatchState" : return (Row["ARBatchState"] == DBNull.Value);
					case "OwnerUid" : return (Row["OwnerUid"] == DBNull.Value);
					case "OwnerName" : return (Row["OwnerName"] == DBNull.Value);
					case "DepositCount" : return (Row["DepositCount"] == DBNull.Value);
					case "DepositAmount" : return (Row["DepositAmount"] == DBNull.Value);
					case "DepositAllocatedAmount" : return (Row["DepositAllocatedAmount"] == DBNull.Value);
					case "DepositUnallocatedAmount" : return (Row["DepositUnallocatedAmount"] == DBNull.Value);
					case "PayerCreditCount" : return (Row["PayerCreditCount"] == DBNull.Value);
					case "PayerCreditAmount" : return (Row["PayerCreditAmount"] == DBNull.Value);
					case "PayerCreditAllocatedAmount" : return (Row["PayerCreditAllocatedAmount"] == DBNull.Value);
					case "PayerCreditUnallocatedAmount" : return (Row["PayerCreditUnallocatedAmount"] == DBNull.Value);
					case "SuperbillCount" : return (Row["SuperbillCount"] == DBNull.Value);
					case "SuperbillTotalAmount" : return (Row["SuperbillTotalAmount"] == DBNull.Value);
					default:
						return false;
				}
			});
		}
		/// <summary>
		/// True only when every column this view treats as required is non-null.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
					// ExternalID, Notes, LastModifiedDate, LastModifiedByUid, ARBatchState,
					// OwnerUid, OwnerName and the two unallocated amounts are left out, so a row
					// may lack them and still count as complete.
					return (Row["ARBatchUid"] != DBNull.Value && Row["Name"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["GLDate"] != DBNull.Value && Row["IsLocked"] != DBNull.Value && Row["IsClosed"] != DBNull.Value && Row["Status"] != DBNull.Value && Row["DepositCount"] != DBNull.Value && Row["DepositAmount"] != DBNull.Value && Row["DepositAllocatedAmount"] != DBNull.Value && Row["PayerCreditCount"] != DBNull.Value && Row["PayerCreditAmount"] != DBNull.Value && Row["PayerCreditAllocatedAmount"] != DBNull.Value && Row["SuperbillCount"] != DBNull.Value && Row["SuperbillTotalAmount"] != DBNull.Value );
			}
		}

		/// <summary>
		/// Boxes a column by name for generic callers. A nullable column that holds DBNull comes
		/// back as null instead of a default value, so callers get null rather than 0 or false.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				// ARBatchUid, LastModifiedByUid and OwnerUid have no DBNull check here and go
				// straight to their getters.
				case "ARBatchUid": return ARBatchUid;
				case "ExternalID": if (Row["ExternalID"] == DBNull.Value) return null; return ExternalID;
				case "Name": if (Row["Name"] == DBNull.Value) return null; return Name;
				case "Inactive": if (Row["Inactive"] == DBNull.Value) return null; return Inactive;
				case "Notes": if (Row["Notes"] == DBNull.Value) return null; return Notes;
				case "LastModifiedDate": if (Row["LastModifiedDate"] == DBNull.Value) return null; return LastModifiedDate;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "GLDate": if (Row["GLDate"] == DBNull.Value) return null; return GLDate;
				case "IsLocked": if (Row["IsLocked"] == DBNull.Value) return null; return IsLocked;
				case "IsClosed": if (Row["IsClosed"] == DBNull.Value) return null; return IsClosed;
				case "Status": if (Row["Status"] == DBNull.Value) return null; return Status;
				case "ARBatchState": if (Row["ARBatchState"] == DBNull.Value) return null; return ARBatchState;
				case "OwnerUid": return OwnerUid;
				case "OwnerName": if (Row["OwnerName"] == DBNull.Value) return null; return OwnerName;
				case "DepositCount": if (Row["DepositCount"] == DBNull.Value) return null; return DepositCount;
				case "DepositAmount": if (Row["DepositAmount"] == DBNull.Value) return null; return DepositAmount;
				case "DepositAllocatedAmount": if (Row["DepositAllocatedAmount"] == DBNull.Value) return null; return DepositAllocatedAmount;
				case "DepositUnallocatedAmount": if (Row["DepositUnallocatedAmount"] == DBNull.Value) return null; return DepositUnallocatedAmount;
				case "PayerCreditCount": if (Row["PayerCreditCount"] == DBNull.Value) return null; return PayerCreditCount;
				case "PayerCreditAmount": if (Row["PayerCreditAmount"] == DBNull.Value) return null; return PayerCreditAmount;
				case "PayerCreditAllocatedAmount": if (Row["PayerCreditAllocatedAmount"] == DBNull.Value) return null; return PayerCreditAllocatedAmount;
				case "PayerCreditUnallocatedAmount": if (Row["PayerCreditUnallocatedAmount"] == DBNull.Value) return null; return PayerCreditUnallocatedAmount;
				case "SuperbillCount": if (Row["SuperbillCount"] == DBNull.Value) return null; return SuperbillCount;
				case "SuperbillTotalAmount": if (Row["SuperbillTotalAmount"] == DBNull.Value) return null; return SuperbillTotalAmount;
				// Relation names return the resolved objects through the non-Preferred getters,
				// which also return null for an empty key.
				case "ARBatch" : return this.ARBatch;
				case "Owner" : return this.Owner;
				default:
					// Names not listed fall through to the base entity's property lookup.
					return base.GetProperty(propName);
			}
		}
	}

	// <summary>
	// Collection of relationships generated from the associations on the database table [Bil.ViewARBatch].
	// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewARBatchRelation : ObjectRelationBase<ViewARBatch>
	{
		/// <summary>
		/// Wraps the named relation of the entity eo so its ViewARBatch rows can be copied into new
		/// lists.
		/// </summary>
		public ViewARBatchRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Same as above, but also passes update and delete rules to the base relation.
		/// </summary>
		public ViewARBatchRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Builds a fresh list from the entity map factory, fills it from the relation and marks it
		/// read-only. Each call returns a new list.
		/// </summary>
		public IEntityObjectList<ViewARBatch> GetReadOnlyList()
		{
			IEntityObjectList<ViewARBatch> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewARBatch>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Fresh list filled from the relation and sorted on one property in the given direction.
		/// </summary>
		public IEntityObjectList<ViewARBatch> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewARBatch> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewARBatch>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// As above, sorting on several property names in one direction.
		/// </summary>
		public IEntityObjectList<ViewARBatch> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewARBatch> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewARBatch>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// As above, ordering by a caller-supplied comparer.
		/// </summary>
		public IEntityObjectList<ViewARBatch> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewARBatch> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewARBatch>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Filters the relation with a qualifier format string and its parameters, then casts the
		/// base result to the typed list.
		/// </summary>
		public IEntityObjectList<ViewARBatch> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewARBatch>) base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Loads ViewARBatch rows for one ObjectContext. Every lookup by key takes a single Guid,
	/// wrapped into an object array as the key values.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewARBatchFactory : ObjectFactoryView<ViewARBatch>
	{
		public ViewARBatchFactory(ObjectContext context) : base(context) { }
		/// <summary>
		/// Reloads the row for the Guid through base.ReloadObject, not through a cached lookup.
		/// </summary>
		public ViewARBatch ReplaceObject(Guid arg0)
		{
			return (ViewARBatch) base.ReloadObject(new object[] { arg0 });
		}
		/// <summary>
		/// Looks the row up by the single Guid key via the array-based FindObject.
		/// </summary>
		public ViewARBatch FindObject(Guid arg0)
		{
			return (ViewARBatch) FindObject(new object[] { arg0 });
		}
		public IEntityObjectList<ViewARBatch> Find(Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Builds a Qualifier from the format string and parameters, then runs the same search as
		/// Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ViewARBatch> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// Runs the named stored procedure with args and casts the rows it returns to the typed
		/// list.
		/// </summary>
		public IEntityObjectList<ViewARBatch> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewARBatch>)FindStoredProcedure(sSPName, args);
		}
		/// <summary>
		/// Returns every row the view holds, as a typed list.
		/// </summary>
		public IEntityObjectList<ViewARBatch> FindAllObjects()
		{
			return (IEntityObjectList<ViewARBatch>)base.FindAllObjects();
		}
		/// <summary>
		/// Unlike FetchEntityList, goes through the context's ReplaceEntityList for the stored
		/// procedure, then casts the result.
		/// </summary>
		public IEntityObjectList<ViewARBatch> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewARBatch>)Context.ReplaceEntityList(sSPName, args);
		}
	}
}
