/*
 * Gives typed, lock-guarded access to one RVUScheduleValue row held in a DataRow, plus a relation
 * wrapper for collections of these objects. The constructor fills defaults into newly created rows
 * under the context's write lock, then registers the Procedure and RVUSchedule relations from the
 * entity map. Column properties read and write through GetRowValue and SetRowValue. The navigation
 * properties read the foreign key under the read lock and resolve the related object through the
 * context. GetProperty and SetProperty dispatch by name and translate between null and DBNull.
 * RVUScheduleValueRelation returns typed lists by copying the relation's objects into a list
 * created by the entity map factory.
 */
#region Using Directives

using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Xml.Serialization;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


#endregion

namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable 612 // Disable 'obsolete' warnings, meaning "This method is obsolete", safe to ignore
#pragma warning disable 1574 // Disable unresolved XML comment warning generated when referring to non-public resolved references

	/// <summary>
	/// Object that represents a record in the RVUScheduleValue table in the database.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RVUScheduleValueBase : EntityObject<RVUScheduleValue>
	{
		/// <summary>
		/// Runs the base constructor first so Row, Context and emap are available before any
		/// default is written or relation registered.
		/// </summary>
		public RVUScheduleValueBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Defaults are written only when IsCreated holds, so rows loaded from the database
			// keep their stored values. Each default fills only a DBNull column: a new Guid key, 0
			// for the four RVU amounts and ProcConversionFactor, false for Inactive and UtcNow for
			// LastModifiedDate. RVUScheduleUid and ProcedureUid get no default, so IsComplete
			// stays false until both are set.
			if ( this.IsCreated )
			{
				// All default writes happen inside one PerformUsingWriteLock call, keyed by this
				// map's table name.
				EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, this.emap.TableName,
			        () => {
				if ( Row["RVUScheduleValueUid"] == DBNull.Value )
				{
					Row["RVUScheduleValueUid"] = Guid.NewGuid();
				}
				if ( Row["WorkRVU"] == DBNull.Value )
				{
					Row["WorkRVU"] = 0;
				}
				if ( Row["RBNonFacilityPERVU"] == DBNull.Value )
				{
					Row["RBNonFacilityPERVU"] = 0;
				}
				if ( Row["RBFacilityPERVU"] == DBNull.Value )
				{
					Row["RBFacilityPERVU"] = 0;
				}
				if ( Row["MPRVU"] == DBNull.Value )
				{
					Row["MPRVU"] = 0;
				}
				if ( Row["Inactive"] == DBNull.Value )
				{
					Row["Inactive"] = false;
				}
				if ( Row["LastModifiedDate"] == DBNull.Value )
				{
					// Stored as UTC; the LastModifiedDate getter turns it into local time on
					// reading.
					Row["LastModifiedDate"] = DateTime.UtcNow;
				}
						if (Row["ProcConversionFactor"] == DBNull.Value)
						{
							Row["ProcConversionFactor"] = 0;
						}
                });
			}

			// Relations are registered after the defaults, using the RelationInfo the entity map
			// holds under each name.
			AddRelation("Procedure", base.EntityMap.GetRelationInfo("Procedure"));
			AddRelation("RVUSchedule", base.EntityMap.GetRelationInfo("RVUSchedule"));
		}
		
		public virtual System.Guid RVUScheduleValueUid
		{
			get
			{
				Guid res = GetRowValue<System.Guid>("RVUScheduleValueUid", false);
				return (res);
			}
			set
			{
				// Key setters pass true as the last SetRowValue argument; only LastModifiedByUid
				// passes false.
				SetRowValue<System.Guid>("RVUScheduleValueUid", value, true);
			}
		}
		public virtual System.Guid RVUScheduleUid
		{
			get
			{
				Guid res = GetRowValue<System.Guid>("RVUScheduleUid", false);
				return (res);
			}
			set
			{
				SetRowValue<System.Guid>("RVUScheduleUid", value, true);
			}
		}
		public virtual System.Guid ProcedureUid
		{
			get
			{
				Guid res = GetRowValue<System.Guid>("ProcedureUid", false);
				return (res);
			}
			set
			{
				SetRowValue<System.Guid>("ProcedureUid", value, true);
			}
		}
		/// <summary>
		/// The four RVU amounts and ProcConversionFactor default to 0 on a created row. GetProperty
		/// returns null for a DBNull value before reaching this getter.
		/// </summary>
		public virtual System.Decimal WorkRVU
		{
			get
			{
				Decimal res = GetRowValue<System.Decimal>("WorkRVU", true);
				return (res);
			}
			set
			{
				SetRowValue<System.Decimal>("WorkRVU", value, true);
			}
		}
		public virtual System.Decimal RBNonFacilityPERVU
		{
			get
			{
				Decimal res = GetRowValue<System.Decimal>("RBNonFacilityPERVU", true);
				return (res);
			}
			set
			{
				SetRowValue<System.Decimal>("RBNonFacilityPERVU", value, true);
			}
		}
		public virtual System.Decimal RBFacilityPERVU
		{
			get
			{
				Decimal res = GetRowValue<System.Decimal>("RBFacilityPERVU", true);
				return (res);
			}
			set
			{
				SetRowValue<System.Decimal>("RBFacilityPERVU", value, true);
			}
		}
		public virtual System.Decimal MPRVU
		{
			get
			{
				Decimal res = GetRowValue<System.Decimal>("MPRVU", true);
				return (res);
			}
			set
			{
				SetRowValue<System.Decimal>("MPRVU", value, true);
			}
		}
		public virtual Boolean Inactive
		{
			get
			{
				Boolean res = GetRowValue<System.Boolean>("Inactive", true);
				return (res);
			}
			set
			{
				SetRowValue<System.Boolean>("Inactive", value, true);
			}
		}
		
		/// <summary>
		/// Kept in UTC in the row and shown in local time. DateTime.MinValue is passed through
		/// unconverted in both directions, so that value stays exactly MinValue.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime res = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (res == DateTime.MinValue) return res;
				res = res.ToLocalTime();
				return (res);
			}
			set
			{
				System.DateTime dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// ToUniversalTime treats Local and Unspecified values as local and leaves Utc ones
				// as they are. For example, 10:00 local at UTC+2 is stored as 08:00.
				SetRowValue<System.DateTime>("LastModifiedDate", (dt == DateTime.MinValue ? dt : dt.ToUniversalTime()), true);
			}
		}
		/// <summary>
		/// Not part of IsComplete. SetProperty turns a null into Guid.Empty for this column rather
		/// than DBNull.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				Guid res = GetRowValue<System.Guid>("LastModifiedByUid", false);
				return (res);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
		public virtual System.Decimal ProcConversionFactor
		{
			get
			{
				Decimal res = GetRowValue<System.Decimal>("ProcConversionFactor", true);
				return (res);
			}
			set
			{
				SetRowValue<System.Decimal>("ProcConversionFactor", value, true);
			}
		}

        /// <summary>
        /// Only the key read happens under the read lock; GetRelatedObject runs after the lock is
        /// released. A DBNull ProcedureUid yields null without any lookup.
        /// </summary>
        public virtual ListProcedure Procedure
		{
			get
			{
			    object objKey = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, this.emap.TableName,
			        () => Row["ProcedureUid"]);
				if (objKey == DBNull.Value) return null;
				return (ListProcedure)GetRelatedObject("ListProcedure", objKey);
			}
			set
			{
				SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
			}
		}
        /// <summary>
        /// Reads the key and loads the object with LoadRules.Preferred, both inside the read lock.
        /// Returns null when no key is set.
        /// </summary>
        public virtual ListProcedure ProcedurePreferred
		{
			get
			{
			    return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, this.emap.TableName,
			        () => {
				object obj = Row["ProcedureUid"];
				if (obj != DBNull.Value)
				{
					return Context.GetObjectFromTable<ListProcedure>(obj, ObjectContext.LoadRules.Preferred);
				}
				return null;
			        });
			}
			// Plain and Preferred setters make the same SetRelatedObject call with the same column
			// pair.
			set
			{
				SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
			}
		}


        /// <summary>
        /// Same two-step lookup as Procedure, keyed by RVUScheduleUid and resolved under the name
        /// "RVUSchedule".
        /// </summary>
        public virtual RVUSchedule RVUSchedule
		{
			get
			{
			    object objKey = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, this.emap.TableName,
			        () => Row["RVUScheduleUid"]);
				if (objKey == DBNull.Value) return null;
				return (RVUSchedule)GetRelatedObject("RVUSchedule", objKey);
			}
			set
			{
				SetRelatedObject(value, "RVUScheduleUid", "RVUScheduleUid");
			}
		}
        /// <summary>
        /// Same pattern as ProcedurePreferred: the schedule is loaded with LoadRules.Preferred under the
        /// read lock.
        /// </summary>
        public virtual RVUSchedule RVUSchedulePreferred
		{
			get
			{
			    return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, this.emap.TableName,
			        () => {
				object obj = Row["RVUScheduleUid"];
				if (obj != DBNull.Value)
				{
					return Context.GetObjectFromTable<RVUSchedule>(obj, ObjectContext.LoadRules.Preferred);
				}
				return null;
			        });
			}
			set
			{
				SetRelatedObject(value, "RVUScheduleUid", "RVUScheduleUid");
			}
		}

		/// <summary>
		/// Determines whether a specific column value is null (not to be confused with a null reference) in the database.
		/// </summary>
		/// <param name="propName">Name of the property corresponding to the database column being evaluated.</param>
		public override bool IsDBNullValue(string propName)
		{
		    // The whole switch runs inside the read lock. An unknown name returns false rather
		    // than throwing or asking the base.
		    return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, this.emap.TableName,
		        () => {
			switch (propName)
			{
				case "RVUScheduleValueUid":
				{
					return (Row["RVUScheduleValueUid"] == DBNull.Value);
				}
				case "RVUScheduleUid":
				{
					return (Row["RVUScheduleUid"] == DBNull.Value);
				}
				case "ProcedureUid":
				{
					return (Row["ProcedureUid"] == DBNull.Value);
				}
				case "WorkRVU":
				{
					return (Row["WorkRVU"] == DBNull.Value);
				}
				case "RBNonFacilityPERVU":
				{
					return (Row["RBNonFacilityPERVU"] == DBNull.Value);
				}
				case "RBFacilityPERVU":
				{
					return (Row["RBFacilityPERVU"] == DBNull.Value);
				}
				case "MPRVU":
				{
					return (Row["MPRVU"] == DBNull.Value);
				}
				case "Inactive":
				{
					return (Row["Inactive"] == DBNull.Value);
				}
				case "LastModifiedDate":
				{
					return (Row["LastModifiedDate"] == DBNull.Value);
				}
				case "LastModifiedByUid":
				{
					return (Row["LastModifiedByUid"] == DBNull.Value);
				}
				case "ProcConversionFactor":
				{
					return (Row["ProcConversionFactor"] == DBNull.Value);
				}
				default:
				{
					return false;
				}
			}
		        }
			);
		}
		
		/// <summary>
		/// Determines whether all not null columns have a non null value(not to be confused with a null reference) in the database.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Nine columns must be non-DBNull: both keys, ProcedureUid, the four RVU amounts,
				// Inactive and ProcConversionFactor.
				return (Row["RVUScheduleValueUid"] != DBNull.Value &&
				Row["RVUScheduleUid"] != DBNull.Value &&
				Row["ProcedureUid"] != DBNull.Value &&
				Row["WorkRVU"] != DBNull.Value &&
				Row["RBNonFacilityPERVU"] != DBNull.Value &&
				Row["RBFacilityPERVU"] != DBNull.Value &&
				Row["MPRVU"] != DBNull.Value &&
				Row["Inactive"] != DBNull.Value &&
						Row["ProcConversionFactor"] != DBNull.Value );
			}
		}

		///<summary>
		/// Gets an object's property value by property name
		///</summary>
		/// <param name="propName">Name of the property corresponding to the database column being evaluated.</param>
		public override object GetProperty(string propName)
		{
			// Nullable value columns return null for DBNull instead of calling the typed getter.
			// Guid columns go straight to their getters. Procedure and RVUSchedule return the
			// related objects, and any other name goes to the base.
			switch (propName)
			{
				case "RVUScheduleValueUid":
				{
					return this.RVUScheduleValueUid;
				}
				case "RVUScheduleUid":
				{
					return this.RVUScheduleUid;
				}
				case "ProcedureUid":
				{
					return this.ProcedureUid;
				}
				case "WorkRVU":
				{
					if (Row["WorkRVU"] == DBNull.Value) return null;
					return this.WorkRVU;
				}
				case "RBNonFacilityPERVU":
				{
					if (Row["RBNonFacilityPERVU"] == DBNull.Value) return null;
					return this.RBNonFacilityPERVU;
				}
				case "RBFacilityPERVU":
				{
					if (Row["RBFacilityPERVU"] == DBNull.Value) return null;
					return this.RBFacilityPERVU;
				}
				case "MPRVU":
				{
					if (Row["MPRVU"] == DBNull.Value) return null;
					return this.MPRVU;
				}
				case "Inactive":
				{
					if (Row["Inactive"] == DBNull.Value) return null;
					return this.Inactive;
				}
				case "LastModifiedDate":
				{
					if (Row["LastModifiedDate"] == DBNull.Value) return null;
					// Returns the local-time value from the getter, not the stored UTC value.
					return this.LastModifiedDate;
				}
				case "LastModifiedByUid":
				{
					return this.LastModifiedByUid;
				}
				case "ProcConversionFactor":
				{
					if (Row["ProcConversionFactor"] == DBNull.Value) return null;
					return this.ProcConversionFactor;
				}
				case "Procedure":
				{
					return this.Procedure;
				}
				case "RVUSchedule":
				{
					return this.RVUSchedule;
				}
				default:
				{
					return base.GetProperty(propName);
				}
			}
		}
		
		/// <summary>
		/// Sets an object's property value by property name with strong typing
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			// Nulls are handled by column kind. Guid columns take Guid.Empty. The decimal, bool
			// and date columns are set to DBNull directly under the write lock and return early,
			// skipping the typed setter.
			switch (propName)
			{
				case "RVUScheduleValueUid":
				{
					// A null becomes Guid.Empty before conversion, so clearing a key stores the
					// empty Guid, not DBNull.
					this.RVUScheduleValueUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
					break;
				}
				case "RVUScheduleUid":
				{
					this.RVUScheduleUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
					break;
				}
				case "ProcedureUid":
				{
					this.ProcedureUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
					break;
				}
				case "WorkRVU":
				{
					// Writes DBNull straight into the row under the write lock, bypassing
					// SetRowValue, then returns instead of breaking.
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, this.emap.TableName,
			        () => Row["WorkRVU"] = DBNull.Value); return;}
					this.WorkRVU = (Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					break;
				}
				case "RBNonFacilityPERVU":
				{
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, this.emap.TableName,
			        () => Row["RBNonFacilityPERVU"] = DBNull.Value); return;}
					this.RBNonFacilityPERVU = (Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					break;
				}
				case "RBFacilityPERVU":
				{
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, this.emap.TableName,
			        () => Row["RBFacilityPERVU"] = DBNull.Value); return;}
					this.RBFacilityPERVU = (Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					break;
				}
				case "MPRVU":
				{
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, this.emap.TableName,
			        () => Row["MPRVU"] = DBNull.Value); return;}
					this.MPRVU = (Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					break;
				}
				case "Inactive":
				{
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, this.emap.TableName,
			        () => Row["Inactive"] = DBNull.Value); return;}
					this.Inactive = (Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				}
				case "LastModifiedDate":
				{
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, this.emap.TableName,
			        () => Row["LastModifiedDate"] = DBNull.Value); return;}
					// Goes through the LastModifiedDate setter, so the value is converted to UTC
					// before it is stored.
					this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				}
				case "LastModifiedByUid":
				{
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
					break;
				}
				case "ProcConversionFactor":
				{
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, this.emap.TableName,
			        () => Row["ProcConversionFactor"] = DBNull.Value); return;}
					this.ProcConversionFactor = (Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					break;
				}
				default:
				{
					base.SetProperty(propName, value);
					break;
				}
			}
		}

	}

	/// <summary>
	/// Object that represents a Relation between table RVUScheduleValue and 
	/// one or more records in another table in the database.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RVUScheduleValueRelation: ObjectRelationBase<RVUScheduleValue> 
	{
		public RVUScheduleValueRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// Passes explicit update and delete rules on to the base relation instead of leaving them
		/// to the base defaults.
		/// </summary>
		public RVUScheduleValueRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Each call makes a new list from the entity map factory and fills it with
		/// CopyToListAndMakeReadOnly, so callers get a separate list on every call.
		/// </summary>
		public IEntityObjectList<RVUScheduleValue> GetReadOnlyList()
		{
			IEntityObjectList<RVUScheduleValue> list = ObjectContext.EntityMapFactory.CreateEntityList<RVUScheduleValue>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorting happens on the new copy, by one property in the given direction.
		/// </summary>
		public IEntityObjectList<RVUScheduleValue> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RVUScheduleValue> list = ObjectContext.EntityMapFactory.CreateEntityList<RVUScheduleValue>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Same as the single-property overload, but sorts by several property names given in
		/// order.
		/// </summary>
		public IEntityObjectList<RVUScheduleValue> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RVUScheduleValue> list = ObjectContext.EntityMapFactory.CreateEntityList<RVUScheduleValue>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Uses the caller's comparer for ordering instead of property names.
		/// </summary>
		public IEntityObjectList<RVUScheduleValue> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RVUScheduleValue> list = ObjectContext.EntityMapFactory.CreateEntityList<RVUScheduleValue>();
			CopyToListAndSort(list, comparer);
			return list;
		}

        public IEntityObjectList<RVUScheduleValue> Find(string qualifierFormat, params object[] parameters)
        {
            // Casts the untyped list from the base Find to the typed interface.
            return (IEntityObjectList<RVUScheduleValue>)base.Find(qualifierFormat, parameters);
        }
	}
#pragma warning restore 612 // Restore the 'obsolete' warning
#pragma warning restore 1574 // Restore  the unresolved XML comment warning generated when referring to non-public resolved references
}
