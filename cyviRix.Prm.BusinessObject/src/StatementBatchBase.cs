/*
 * Wraps one row of the StatementBatch table as an entity, exposing its five columns as typed
 * properties and its two foreign keys as related objects. The constructor fills in the key and the
 * modification time on newly created rows, then registers three relations. The detail relation is
 * kept in a field, so callers always get the same instance. The relation getters and IsDBNullValue
 * read the row under the context's read lock for this table, and defaulting and clearing the date
 * write under its write lock. GetProperty and SetProperty give access by name that routes back
 * through the typed properties, and the base class handles any other name.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using cyviRix.Prm;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class StatementBatchBase : EntityObject<StatementBatch>
	{

		public StatementBatchBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Defaults apply only when IsCreated is true, so rows loaded from storage keep their
			// values. Each column is filled only while it is still DBNull, so a key or date set
			// earlier is kept.
			if (IsCreated)
			{
				// The write lock is keyed by the map's table name, the same key every read lock in
				// this class uses.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if (Row["StatementBatchUid"] == DBNull.Value)
					Row["StatementBatchUid"] = Guid.NewGuid();
					if (Row["LastModifiedDate"] == DBNull.Value)
				Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}

    		// The detail relation object is built first so it can be handed to AddRelation and
    		// also kept in the field. FinancialCenter and StatementAction are registered without
    		// one and are reached through GetRelatedObject.
    		_StatementBatchDetailStatementBatch = new StatementBatchDetailRelation(this, "StatementBatchDetailStatementBatch", Rule.None, Rule.Cascade);
			AddRelation("StatementBatchDetailStatementBatch", EntityMap.GetRelationInfo("StatementBatchDetailStatementBatch"), _StatementBatchDetailStatementBatch);
    
    		 AddRelation("FinancialCenter", EntityMap.GetRelationInfo("FinancialCenter"));
    
    		 AddRelation("StatementAction", EntityMap.GetRelationInfo("StatementAction"));
    
		}
 
		public virtual Guid StatementBatchUid
		{
			get { return GetRowValue<Guid>("StatementBatchUid", false); }
			[DebuggerStepThrough]
			set 
			{
				// The third argument is true here, as it is for every column the map's IsRequired
				// marks required, and false for FinancialCenterUid and LastModifiedByUid.
				SetRowValue<Guid>("StatementBatchUid", value, true);
			}
		}

		public virtual Guid FinancialCenterUid
		{
			get { return GetRowValue<Guid>("FinancialCenterUid", false); }
			[DebuggerStepThrough]
			set 
			{
				SetRowValue<Guid>("FinancialCenterUid", value, false);
			}
		}

		public virtual Guid StatementActionUid
		{
			get { return GetRowValue<Guid>("StatementActionUid", false); }
			[DebuggerStepThrough]
			set 
			{
				SetRowValue<Guid>("StatementActionUid", value, true);
			}
		}

		public virtual DateTime LastModifiedDate
		{
			get 
			{
				// The value is stored in UTC and converted to local time on read. MinValue is
				// returned unchanged, so an unset date is not shifted by the offset. For example,
				// in a UTC+2 zone a stored 10:00 reads as 12:00.
				DateTime value = GetRowValue<DateTime>("LastModifiedDate", true);
				return (value == DateTime.MinValue) ? value : value.ToLocalTime();
			}
			[DebuggerStepThrough]
			set 
			{
				// This mirrors the getter: a local 12:00 in a UTC+2 zone is stored as 10:00, and
				// MinValue is stored unconverted.
				DateTime value2 = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", (value2 == DateTime.MinValue) ? value2 : value2.ToUniversalTime(), true);
			}
		}
 
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			[DebuggerStepThrough]
			set 
			{
				SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}

		public virtual FinancialCenter FinancialCenter
		{
			get
			{
				// Only the key read is under the lock. The lookup through the relation registered
				// in the constructor runs after the lock is released.
				object o = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["FinancialCenterUid"];
				});
				// A DBNull key yields null without any lookup.
				if (o != DBNull.Value)
				
				return (FinancialCenter)GetRelatedObject("FinancialCenter", o);
				
				return null;
			}
			[DebuggerStepThrough]
			set
			{
				SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid");
			}
		}

		public virtual FinancialCenter FinancialCenterPreferred
		{
			get
			{
				// Unlike FinancialCenter, this loads straight from the context table with
				// LoadRules.Preferred, and the whole lookup runs inside the read lock. The setter
				// is the same as the one on FinancialCenter.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object o = Row["FinancialCenterUid"];
					if (o != DBNull.Value)
					return Context.GetObjectFromTable<FinancialCenter>(o, ObjectContext.LoadRules.Preferred);			
					
					return null;
				});
			}
			[DebuggerStepThrough]
			set
			{
				SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid");
			}
		}

		public virtual StatementAction StatementAction
		{
			get
			{
				object o = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["StatementActionUid"];
				});
				if (o != DBNull.Value)
				
				return (StatementAction)GetRelatedObject("StatementAction", o);
				
				return null;
			}
			[DebuggerStepThrough]
			set
			{
				SetRelatedObject(value, "StatementActionUid", "StatementActionUid");
			}
		}

		public virtual StatementAction StatementActionPreferred
		{
			get
			{
				// This is the same pattern as FinancialCenterPreferred, applied to the
				// StatementActionUid key.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object o = Row["StatementActionUid"];
					if (o != DBNull.Value)
					return Context.GetObjectFromTable<StatementAction>(o, ObjectContext.LoadRules.Preferred);			
					
					return null;
				});
			}
			[DebuggerStepThrough]
			set
			{
				SetRelatedObject(value, "StatementActionUid", "StatementActionUid");
			}
		}

		/// <summary>
		/// This is assigned once in the constructor and never replaced.
		/// </summary>
		private readonly StatementBatchDetailRelation _StatementBatchDetailStatementBatch;
		public StatementBatchDetailRelation StatementBatchDetailStatementBatch
		{
			get
			{
				return _StatementBatchDetailStatementBatch;
			}
		}

		/// <summary>
		/// A name that is not one of the five columns returns false and does not throw.
		/// </summary>
		public override bool IsDBNullValue(String propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				return 
				(propName == "StatementBatchUid") ? Row["StatementBatchUid"] == DBNull.Value : 
				(propName == "FinancialCenterUid") ? Row["FinancialCenterUid"] == DBNull.Value :
				(propName == "StatementActionUid") ? Row["StatementActionUid"] == DBNull.Value :
				(propName == "LastModifiedDate") ? Row["LastModifiedDate"] == DBNull.Value :
				(propName == "LastModifiedByUid") ? Row["LastModifiedByUid"] == DBNull.Value : false;
			});
		}

		/// <summary>
		/// Only the two key columns StatementBatchUid and StatementActionUid are checked, and the
		/// row is read without taking the lock.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return 
				!(Row["StatementBatchUid"] == DBNull.Value) && 
				!(Row["StatementActionUid"] == DBNull.Value);
			}
		}

		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "StatementBatchUid" : return this.StatementBatchUid;
				case "FinancialCenterUid" : return this.FinancialCenterUid;
				case "StatementActionUid" : return this.StatementActionUid;
				// Only this case maps a DBNull column to null. The Guid cases return whatever the
				// typed getter yields.
				case "LastModifiedDate" : return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object)this.LastModifiedDate;
				case "LastModifiedByUid" : return this.LastModifiedByUid;
				// Relation names return the related entity, which is null when its key column is
				// DBNull.
				case "FinancialCenter" : return this.FinancialCenter;
				case "StatementAction" : return this.StatementAction;
			}
			return base.GetProperty(propName);
		}
		
		[DebuggerStepThrough]
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "StatementBatchUid" :
					// The value must be a Guid or null. Null stores Guid.Empty, not DBNull.
					StatementBatchUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "FinancialCenterUid" :
					FinancialCenterUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "StatementActionUid" :
					StatementActionUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "LastModifiedDate" :
					// Null clears the column to DBNull directly under the write lock, bypassing
					// the setter and its UTC conversion.
					if (value==null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
							return Row["LastModifiedDate"] = DBNull.Value;
						});
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid" :
					LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
							// Names not handled here, including the two Preferred properties, go
							// to the base class.
							default: base.SetProperty(propName, value); break;
			}
		}
	}
}
