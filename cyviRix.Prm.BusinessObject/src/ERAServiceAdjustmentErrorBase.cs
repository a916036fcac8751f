/*
 * Wraps one DataRow of the ERAServiceAdjustmentError table as a typed entity, and adds a typed
 * relation helper that returns lists of those entities. Each property reads or writes one row
 * column through GetRowValue/SetRowValue. Row access that bypasses those helpers is wrapped in the
 * context's per-table read or write lock, keyed by the table name. The string-keyed GetProperty,
 * SetProperty and IsDBNullValue route generic callers to the same columns. Nullable columns use
 * DBNull, not null. The relation class lets a parent object fetch its error rows as new lists that
 * are filled, sorted or read-only.
 */
namespace cyviRix.Prm.BusinessObject
{
using System;
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;


	[ExcludeFromCodeCoverage]
	public class ERAServiceAdjustmentErrorBase : EntityObject<ERAServiceAdjustmentError>
	{
		/// <summary>
		/// A newly created row gets a fresh Guid key and a UTC timestamp, and only in columns that
		/// are still DBNull, so values already in the row are kept. Both writes happen under the
		/// table's write lock. The relation back to the owning adjustment is registered for every
		/// instance, new or loaded.
		/// </summary>
		public ERAServiceAdjustmentErrorBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["ERAServiceAdjustmentErrorUid"] == System.DBNull.Value) 
					{ Row["ERAServiceAdjustmentErrorUid"] = System.Guid.NewGuid(); }
					// The timestamp is stored in UTC, the same form the LastModifiedDate setter
					// writes.
					if (Row["LastModifiedDate"] == System.DBNull.Value) 
					{ Row["LastModifiedDate"] = System.DateTime.UtcNow; }
				});
			}
			AddRelation("ERAServiceAdjustment", this.EntityMap.GetRelationInfo("ERAServiceAdjustment"));

		}

		public virtual System.Guid ERAServiceAdjustmentErrorUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("ERAServiceAdjustmentErrorUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("ERAServiceAdjustmentErrorUid", value);
			}
		}

		public virtual System.Guid ERAServiceAdjustmentUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("ERAServiceAdjustmentUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("ERAServiceAdjustmentUid", value);
			}
		}

		public virtual System.String ErrorText
		{
			get
			{
				return this.GetRowValue<System.String>("ErrorText", true);
			}
			set
			{
				this.SetRowValue<System.String>("ErrorText", value);
			}
		}

		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				var val = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is passed through as an "unset" value. Anything else is
				// treated as UTC and shown as local time. On a machine at UTC+2, a stored 12:00
				// reads as 14:00.
				return val == DateTime.MinValue ? val : val.ToLocalTime();
			}
			set
			{
				var date_val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// This is the reverse of the getter. A non-minimum value is converted to UTC
				// before storing, so a local 14:00 at UTC+2 is stored as 12:00.
				this.SetRowValue<System.DateTime>("LastModifiedDate", date_val == DateTime.MinValue ? date_val : date_val.ToUniversalTime());
			}
		}

		public virtual System.Int64 Sequence
		{
			get
			{
				return this.GetRowValue<System.Int64>("Sequence", false);
			}
			set
			{
				this.SetRowValue<System.Int64>("Sequence", value, false);
			}
		}

		/// <summary>
		/// Nullable view of Sequence. Reading maps DBNull to null and otherwise returns Sequence.
		/// Setting null writes DBNull directly, and any other value goes through the Sequence
		/// setter. Both run inside the table lock.
		/// </summary>
		public virtual System.Nullable<System.Int64> SequenceNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = Row["Sequence"];
					if (val == System.DBNull.Value)
					{
						return (System.Nullable<long>)null;
					}
					return Sequence;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (value == null)
					{
						Row["Sequence"] = System.DBNull.Value;
						return;
					}
					Sequence = (System.Int64) value;
				});
			}
		}

		/// <summary>
		/// Reads the foreign key under the read lock, then resolves the parent through the
		/// registered relation outside the lock. Returns null when the key column is DBNull.
		/// </summary>
		public virtual ERAServiceAdjustment ERAServiceAdjustment
		{
			get
			{
				object tmp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["ERAServiceAdjustmentUid"];
				});
				if (tmp != System.DBNull.Value)
				{
					return (ERAServiceAdjustment) GetRelatedObject("ERAServiceAdjustment", tmp);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "ERAServiceAdjustmentUid", "ERAServiceAdjustmentUid");
			}
		}

		/// <summary>
		/// Same foreign key as ERAServiceAdjustment, but the parent is looked up with
		/// Context.GetObjectFromTable while the read lock is still held, not through the relation.
		/// </summary>
		public virtual ERAServiceAdjustment ERAServiceAdjustmentPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					object tmp = Row["ERAServiceAdjustmentUid"];
					if (tmp != System.DBNull.Value) 
					{
						return Context.GetObjectFromTable<ERAServiceAdjustment>(tmp);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ERAServiceAdjustmentUid", "ERAServiceAdjustmentUid");
			}
		}

		/// <summary>
		/// Reports whether a named column holds DBNull. Unknown names return false instead of
		/// throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch(propName) 
				{
					case "ERAServiceAdjustmentErrorUid":
					{ return Row["ERAServiceAdjustmentErrorUid"] == System.DBNull.Value; }
					case "ERAServiceAdjustmentUid":
					{ return Row["ERAServiceAdjustmentUid"] == System.DBNull.Value; }
					case "ErrorText":
					{ return Row["ErrorText"] == System.DBNull.Value; }
					case "LastModifiedDate":
					{ return Row["LastModifiedDate"] == System.DBNull.Value; }
					case "Sequence":
					{ return Row["Sequence"] == System.DBNull.Value; }
					default:
					{ return false; }
				}
			});
		}

		
		/// <summary>
		/// Only the key, the parent key and ErrorText must be non-null. LastModifiedDate and
		/// Sequence may be missing.
		/// </summary>
		public override bool IsComplete {
			get {
				return	Row["ERAServiceAdjustmentErrorUid"] != System.DBNull.Value &&
					Row["ERAServiceAdjustmentUid"] != System.DBNull.Value &&
					Row["ErrorText"] != System.DBNull.Value; 
			}
		}


		/// <summary>
		/// The two Guid columns are returned as plain values. The nullable columns give null for
		/// DBNull. "ERAServiceAdjustment" returns the related object, and any other name goes to
		/// the base class.
		/// </summary>
		public override object GetProperty(string propName) {
			switch (propName) 
			{ 
				case "ERAServiceAdjustmentErrorUid":
					return ERAServiceAdjustmentErrorUid;
				case "ERAServiceAdjustmentUid":
					return ERAServiceAdjustmentUid;
				case "ErrorText":
					return Row["ErrorText"] == System.DBNull.Value ? null : (object)ErrorText;				case "LastModifiedDate":
					return Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate;				case "Sequence":
					return Row["Sequence"] == System.DBNull.Value ? null : (object)Sequence;				case "ERAServiceAdjustment":
					return ERAServiceAdjustment;
				default:
				{ return base.GetProperty(propName); }
			}
		}


		/// <summary>
		/// Values are converted with Convert.ChangeType, so the string "42" for Sequence becomes
		/// 42L. A null for either Guid column stores Guid.Empty rather than DBNull. A null for the
		/// other columns writes DBNull under the write lock.
		/// </summary>
		public override void SetProperty(string propName, object value) {
			switch(propName) 
			{
				case "ERAServiceAdjustmentErrorUid":
				{ ERAServiceAdjustmentErrorUid = value != null ? (System.Guid)Convert.ChangeType(value, typeof(System.Guid)): System.Guid.Empty; break; }
				case "ERAServiceAdjustmentUid":
				{ ERAServiceAdjustmentUid = value != null ? (System.Guid)Convert.ChangeType(value, typeof(System.Guid)): System.Guid.Empty; break; }
				case "ErrorText":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ErrorText"] = System.DBNull.Value; }); }
					else { ErrorText = (System.String) Convert.ChangeType(value, typeof(System.String)); }
					break;
				case "LastModifiedDate":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = System.DBNull.Value; }); }
					else { LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime)); }
					break;
				case "Sequence":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Sequence"] = System.DBNull.Value; }); }
					else { Sequence = (System.Int64) Convert.ChangeType(value, typeof(System.Int64)); }
					break;
				default:
				{ base.SetProperty(propName, value); break; }
			}
		}

	}


	/// <summary>
	/// Typed view of a relation whose children are ERAServiceAdjustmentError rows. Each Get method
	/// creates a new empty list through the entity map factory and lets the base class copy the
	/// related objects into it.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ERAServiceAdjustmentErrorRelation : ObjectRelationBase<ERAServiceAdjustmentError>
	{

		public ERAServiceAdjustmentErrorRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public ERAServiceAdjustmentErrorRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) :  base(eo, aRelation, updateRule, deleteRule) {}

		/// <summary>
		/// The base class copies the related objects into the list and makes it read-only.
		/// </summary>
		public IEntityObjectList<ERAServiceAdjustmentError> GetReadOnlyList()
		{
			IEntityObjectList<ERAServiceAdjustmentError> list = ObjectContext.EntityMapFactory.CreateEntityList<ERAServiceAdjustmentError>();
			CopyToListAndMakeReadOnly( list );
			return list;
		}

		/// <summary>
		/// Sorts on a single property in the given direction.
		/// </summary>
		public IEntityObjectList<ERAServiceAdjustmentError> GetSortedList( string propName, SortDirection dir )
		{
			IEntityObjectList<ERAServiceAdjustmentError> list = ObjectContext.EntityMapFactory.CreateEntityList<ERAServiceAdjustmentError>();
			CopyToListAndSort( list, propName, dir );
			return list;
		}

		/// <summary>
		/// Sorts on several properties, all in the same direction.
		/// </summary>
		public IEntityObjectList<ERAServiceAdjustmentError> GetSortedList( string[] propertyNames, SortDirection dir )
		{
			IEntityObjectList<ERAServiceAdjustmentError> list = ObjectContext.EntityMapFactory.CreateEntityList<ERAServiceAdjustmentError>();
			CopyToListAndSort( list, propertyNames, dir );
			return list;
		}

		public IEntityObjectList<ERAServiceAdjustmentError> GetSortedList( System.Collections.IComparer comparer )
		{
			IEntityObjectList<ERAServiceAdjustmentError> list = ObjectContext.EntityMapFactory.CreateEntityList<ERAServiceAdjustmentError>();
			CopyToListAndSort( list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find and casts its result to the typed list.
		/// </summary>
		public new IEntityObjectList<ERAServiceAdjustmentError> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ERAServiceAdjustmentError>) base.Find( qualifierFormat, parameters );
		}

	}
}
