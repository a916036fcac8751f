/*
 * Exposes one DataRow of error records as a typed entity: an error type, error text and five Guid
 * keys, each key also resolved to the business object it points at. Each key has two getters: a
 * relation-based one that reads the key under the table read lock and calls GetRelatedObject
 * outside it, and a Preferred one that does the whole context-table lookup inside the lock.
 * IsDBNullValue and GetProperty give the framework access by name, and GetProperty also resolves
 * relation names to objects. The relation class wraps ObjectRelationBase so that callers get typed
 * copies of a relation's members, either read-only or sorted. All getters share the same Row and
 * the context's EntityObjectLock, keyed by this map's table name.
 */
#region AppCodeTop

namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;
	using System.Collections;
	using System.Data;

#endregion AppCodeTop

#region GetProperties

	[ExcludeFromCodeCoverage]
    public class ViewUpdateARCloseThroughDateErrorBase : EntityObject<ViewUpdateARCloseThroughDateError>
    {

        public ViewUpdateARCloseThroughDateErrorBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            if (IsCreated) { }
            // The relation names registered here must match the names passed to GetRelatedObject
            // and the relation cases in GetProperty.
            AddRelation("ARBatch", base.EntityMap.GetRelationInfo("ARBatch"));
            AddRelation("FinancialCenter", base.EntityMap.GetRelationInfo("FinancialCenter"));
            AddRelation("Superbill", base.EntityMap.GetRelationInfo("Superbill"));
            AddRelation("Deposit", base.EntityMap.GetRelationInfo("Deposit"));
            // AR_Ledger is registered under a name that differs from its key column LedgerUid.
            // GetRelatedObject looks up by this relation name, while the getter reads the
            // LedgerUid column.
            AddRelation("AR_Ledger", base.EntityMap.GetRelationInfo("AR_Ledger"));
        }

		/// <summary>
		/// The Guid getters read through GetRowValue with no DBNull test of their own.
		/// IsDBNullValue is how a caller tells an empty key from a stored value.
		/// </summary>
		public virtual System.Guid UpdateARCloseThroughDateErrorUid
		{
			get
			{
				return GetRowValue<System.Guid>("UpdateARCloseThroughDateErrorUid");
			}
		}
		/// <summary>
		/// errorType and errorText keep their lower-case names. The switches in GetProperty and
		/// IsDBNullValue compare names exactly, so "ErrorType" would not match.
		/// </summary>
		public virtual string errorType
		{
			get
			{
				return GetRowValue<string>("errorType");
			}
		}
		public virtual string errorText
		{
			get
			{
				return GetRowValue<string>("errorText");
			}
		}
		/// <summary>
		/// The five Guid columns from here on are the raw keys behind the relation properties
		/// below. Reading one returns the key only and loads no related object.
		/// </summary>
		public virtual System.Guid ARBatchUid
		{
			get
			{
				return GetRowValue<System.Guid>("ARBatchUid");
			}
		}
		public virtual System.Guid FinancialCenterUid
		{
			get
			{
				return GetRowValue<System.Guid>("FinancialCenterUid");
			}
		}
		public virtual System.Guid SuperbillUid
		{
			get
			{
				return GetRowValue<System.Guid>("SuperbillUid");
			}
		}
		public virtual System.Guid DepositUid
		{
			get
			{
				return GetRowValue<System.Guid>("DepositUid");
			}
		}
		public virtual System.Guid LedgerUid
		{
			get
			{
				return GetRowValue<System.Guid>("LedgerUid");
			}
		}
        /// <summary>
        /// Setting this property rewrites ARBatchUid. ARBatch, ARBatchPreferred and
        /// GetProperty("ARBatchUid") all read that column, so each of them sees the new key
        /// afterwards.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ARBatch ARBatch
        {
            get 
            {
				// Only the key read is locked. GetRelatedObject runs after the lock is released.
				object pk = this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, delegate {
                return Row["ARBatchUid"];
				});
                // A DBNull key gives null with no lookup.
                if (pk != DBNull.Value)
                    return (cyviRix.Prm.BusinessObject.ARBatch) GetRelatedObject("ARBatch", pk);
                return null;
            }
            set 
            {
                // The setter copies the related object's ARBatchUid into this row's ARBatchUid.
                SetRelatedObject(value, "ARBatchUid", "ARBatchUid");
            }
        }

        /// <summary>
        /// ARBatch and this property read the same key and share the same setter. They differ only
        /// in how the related object is fetched and in how much work runs under the lock.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ARBatch ARBatchPreferred
        {
            get
            {
				// Unlike ARBatch, the whole lookup runs under the read lock. It reads from the
				// context's table with ZeroLevel load rules instead of going through the relation.
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, delegate {
                object pk = Row["ARBatchUid"];
                if (pk != DBNull.Value)
                    return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ARBatch>(pk, ObjectContext.LoadRules.Preferred);
                return null;
				});
            }
            set 
            {
                SetRelatedObject(value, "ARBatchUid", "ARBatchUid");
            }
        }
        /// <summary>
        /// Follows the same steps as ARBatch: it reads FinancialCenterUid under the read lock, does
        /// the lookup outside the lock, and returns null with no lookup when the key is DBNull.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.FinancialCenter FinancialCenter
        {
            get 
            {
				object pk = this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, delegate {
                return Row["FinancialCenterUid"];
				});
                if (pk != DBNull.Value)
                    return (cyviRix.Prm.BusinessObject.FinancialCenter) GetRelatedObject("FinancialCenter", pk);
                return null;
            }
            set 
            {
                SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid");
            }
        }

        /// <summary>
        /// Works like ARBatchPreferred but reads FinancialCenterUid. The null check and the table
        /// lookup both run inside the read lock.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.FinancialCenter FinancialCenterPreferred
        {
            get
            {
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, delegate {
                object pk = Row["FinancialCenterUid"];
                if (pk != DBNull.Value)
                    return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.FinancialCenter>(pk, ObjectContext.LoadRules.Preferred);
                return null;
				});
            }
            set 
            {
                SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid");
            }
        }
        /// <summary>
        /// Follows the ARBatch steps with SuperbillUid as the key and "Superbill" as the relation
        /// name.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.Superbill Superbill
        {
            get 
            {
				object pk = this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, delegate {
                return Row["SuperbillUid"];
				});
                if (pk != DBNull.Value)
                    return (cyviRix.Prm.BusinessObject.Superbill) GetRelatedObject("Superbill", pk);
                return null;
            }
            set 
            {
                SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
            }
        }

        /// <summary>
        /// This is the Preferred lookup for Superbill, done entirely under the read lock. Its
        /// setter is the same one the Superbill property uses.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.Superbill SuperbillPreferred
        {
            get
            {
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, delegate {
                object pk = Row["SuperbillUid"];
                if (pk != DBNull.Value)
                    return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.Superbill>(pk, ObjectContext.LoadRules.Preferred);
                return null;
				});
            }
            set 
            {
                SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
            }
        }
        /// <summary>
        /// Follows the ARBatch steps with DepositUid as the key and "Deposit" as the relation name.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.Deposit Deposit
        {
            get 
            {
				object pk = this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, delegate {
                return Row["DepositUid"];
				});
                if (pk != DBNull.Value)
                    return (cyviRix.Prm.BusinessObject.Deposit) GetRelatedObject("Deposit", pk);
                return null;
            }
            set 
            {
                SetRelatedObject(value, "DepositUid", "DepositUid");
            }
        }

        /// <summary>
        /// This is the Preferred lookup for Deposit, done entirely under the read lock.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.Deposit DepositPreferred
        {
            get
            {
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, delegate {
                object pk = Row["DepositUid"];
                if (pk != DBNull.Value)
                    return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.Deposit>(pk, ObjectContext.LoadRules.Preferred);
                return null;
				});
            }
            set 
            {
                SetRelatedObject(value, "DepositUid", "DepositUid");
            }
        }
        /// <summary>
        /// This relation uses the LedgerUid column, not a column named after the relation.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.AR_Ledger AR_Ledger
        {
            get 
            {
				object pk = this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, delegate {
                return Row["LedgerUid"];
				});
                if (pk != DBNull.Value)
                    return (cyviRix.Prm.BusinessObject.AR_Ledger) GetRelatedObject("AR_Ledger", pk);
                return null;
            }
            set 
            {
                // The related object's LedgerUid is written to this row's LedgerUid.
                SetRelatedObject(value, "LedgerUid", "LedgerUid");
            }
        }

        /// <summary>
        /// Reads LedgerUid, like AR_Ledger, and not a column named after the relation. The lookup
        /// goes through the context table inside the read lock.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.AR_Ledger AR_LedgerPreferred
        {
            get
            {
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, delegate {
                object pk = Row["LedgerUid"];
                if (pk != DBNull.Value)
                    return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.AR_Ledger>(pk, ObjectContext.LoadRules.Preferred);
                return null;
				});
            }
            set 
            {
                SetRelatedObject(value, "LedgerUid", "LedgerUid");
            }
        }

        #region Field

        /// <summary>
        /// Only column names are listed in the switch. For example, IsDBNullValue("ARBatch")
        /// returns false even when ARBatchUid is DBNull, so a caller must test the key column to
        /// learn whether a relation is empty.
        /// </summary>
        public override bool IsDBNullValue(string propName) 
        {
			return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, delegate {
			switch (propName)
			{
				case "UpdateARCloseThroughDateErrorUid": return this.Row["UpdateARCloseThroughDateErrorUid"] == DBNull.Value;
				case "errorType": return this.Row["errorType"] == DBNull.Value;
				case "errorText": return this.Row["errorText"] == DBNull.Value;
				case "ARBatchUid": return this.Row["ARBatchUid"] == DBNull.Value;
				case "FinancialCenterUid": return this.Row["FinancialCenterUid"] == DBNull.Value;
				case "SuperbillUid": return this.Row["SuperbillUid"] == DBNull.Value;
				case "DepositUid": return this.Row["DepositUid"] == DBNull.Value;
				case "LedgerUid": return this.Row["LedgerUid"] == DBNull.Value;
			}
            // A name that is not recognised returns false without reading the row and does not
            // throw.
            return false;
			});
       }

        /// <summary>
        /// Always true, because no column of this view is required.
        /// </summary>
        public override bool IsComplete 
        {
            get 
            {
                return true;
            }
        }

        /// <summary>
        /// Key columns and relation names both resolve here. For example, "ARBatchUid" gives the
        /// Guid itself, while "ARBatch" gives the loaded object, or null when the key is DBNull.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
			case "UpdateARCloseThroughDateErrorUid":
				return UpdateARCloseThroughDateErrorUid;
			case "errorType":
                // Only the two text columns map DBNull to null. The Guid cases return their
                // getters directly.
                if (Row["errorType"] == DBNull.Value) return null;
				return errorType;
			case "errorText":
                if (Row["errorText"] == DBNull.Value) return null;
				return errorText;
			case "ARBatchUid":
				return ARBatchUid;
			case "FinancialCenterUid":
				return FinancialCenterUid;
			case "SuperbillUid":
				return SuperbillUid;
			case "DepositUid":
				return DepositUid;
			case "LedgerUid":
				return LedgerUid;
			// Relation names resolve through the lazy properties above, so a DBNull key gives
			// null.
			case "ARBatch" : return this.ARBatch;
			case "FinancialCenter" : return this.FinancialCenter;
			case "Superbill" : return this.Superbill;
			case "Deposit" : return this.Deposit;
			case "AR_Ledger" : return this.AR_Ledger;
			}
            // Names outside the switch go to the base implementation. These include the Preferred
            // properties, such as "ARBatchPreferred", and any name in the wrong case.
            return base.GetProperty(propName);
        }

        #endregion Field
    }

#endregion GetProperties

#region AppCodeBottom

}

namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Collections;
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;
	using System.Collections.Generic;
    using System.Data;
    using System.Reflection;

#endregion AppCodeBottom

#region Relation

	[ExcludeFromCodeCoverage]
    public class ViewUpdateARCloseThroughDateErrorRelation : ObjectRelationBase<ViewUpdateARCloseThroughDateError>
    {
        /// <summary>
        /// Passes the owning entity and the relation name straight to the base. This overload
        /// supplies no update or delete rule.
        /// </summary>
        public ViewUpdateARCloseThroughDateErrorRelation(IEntityObject eo, string aRelation) : 
                base(eo, aRelation) {} 
        /// <summary>
        /// Forwards explicit update and delete rules to the base together with the owner and
        /// relation name.
        /// </summary>
        public ViewUpdateARCloseThroughDateErrorRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule) {}

        /// <summary>
        /// Each call copies the relation's current members into a new read-only list.
        /// </summary>
        public IEntityObjectList<ViewUpdateARCloseThroughDateError> GetReadOnlyList()
        {
            IEntityObjectList<ViewUpdateARCloseThroughDateError> theList = ObjectContext.EntityMapFactory.CreateEntityList< ViewUpdateARCloseThroughDateError>();
            base.CopyToListAndMakeReadOnly(theList);
            return theList;
        }

        /// <summary>
        /// The sort is applied only to the new copy, so the relation keeps its own order. Each call
        /// copies again, which means a later change to the relation shows up only in lists built
        /// after that change.
        /// </summary>
        public IEntityObjectList<ViewUpdateARCloseThroughDateError> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewUpdateARCloseThroughDateError> theList = ObjectContext.EntityMapFactory.CreateEntityList< ViewUpdateARCloseThroughDateError>();
            base.CopyToListAndSort(theList, propName, dir);
            return theList;
        }

        /// <summary>
        /// Sorts the copy by the listed property names, using one direction for all of them.
        /// </summary>
        public IEntityObjectList<ViewUpdateARCloseThroughDateError> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewUpdateARCloseThroughDateError> theList = ObjectContext.EntityMapFactory.CreateEntityList< ViewUpdateARCloseThroughDateError>();
            base.CopyToListAndSort(theList, propertyNames, dir);
            return theList;
        }

        /// <summary>
        /// The comparer alone sets the order of the copy. Being a non-generic IComparer, it
        /// receives the list items as plain objects.
        /// </summary>
        public IEntityObjectList<ViewUpdateARCloseThroughDateError> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewUpdateARCloseThroughDateError> theList = ObjectContext.EntityMapFactory.CreateEntityList< ViewUpdateARCloseThroughDateError>();
            base.CopyToListAndSort(theList, comparer);
            return theList;
        }

        /// <summary>
        /// Hides the base Find only to cast the result to the typed list.
        /// </summary>
        public new IEntityObjectList<ViewUpdateARCloseThroughDateError> Find(string qualifierFormat, params object[] parameters)
        {
            // If the base Find returns a list that is not of this typed interface, the cast throws
            // InvalidCastException instead of returning null.
            return (IEntityObjectList<ViewUpdateARCloseThroughDateError>) base.Find(qualifierFormat, parameters);
        }

    }

#endregion Relation
}
