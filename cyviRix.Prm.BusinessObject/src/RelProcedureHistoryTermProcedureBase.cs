/*
 * Wraps one DataRow that links a procedure to a procedure history term, exposing its columns as
 * typed properties and its two parents as navigation properties. The constructor fills defaults on
 * new rows and registers both relations from the entity map. Most direct row access here takes a
 * read or write lock from Context.EntityObjectLock, keyed by table name. GetProperty and
 * SetProperty dispatch by name to the typed properties, and LastModifiedDate is stored in UTC but
 * shown in local time.
 */
using System;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable 1591

    [ExcludeFromCodeCoverage()]
    public class RelProcedureHistoryTermProcedureBase : EntityObject<RelProcedureHistoryTermProcedure>
    {

		public RelProcedureHistoryTermProcedureBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
            // Defaults apply only to a newly created object and only to columns still DBNull, so
            // values already in the row are kept.
            if (IsCreated)
            {
                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
                {
					if (Row["RelProcedureHistoryTermProcedureUid"] == DBNull.Value)
						Row["RelProcedureHistoryTermProcedureUid"] = Guid.NewGuid();
					if (Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = (short)1;
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }
			// Runs for every instance, new or loaded, so both relations are always registered.
			AddRelation("Procedure", EntityMap.GetRelationInfo("Procedure"));
			AddRelation("ProcedureHistoryTerm", EntityMap.GetRelationInfo("ProcedureHistoryTerm"));
		}

        #region public Properties
		public virtual Guid RelProcedureHistoryTermProcedureUid
		{
			get { return GetRowValue<Guid>("RelProcedureHistoryTermProcedureUid", false); }
			set { SetRowValue<Guid>("RelProcedureHistoryTermProcedureUid", value); }
		}
		public virtual Guid ProcedureUid
		{
			get { return GetRowValue<Guid>("ProcedureUid", false); }
			set { SetRowValue<Guid>("ProcedureUid", value); }
		}
		public virtual Guid ProcedureHistoryTermUid
		{
			get { return GetRowValue<Guid>("ProcedureHistoryTermUid", false); }
			set { SetRowValue<Guid>("ProcedureHistoryTermUid", value); }
		}
		public virtual Int16 UserDefined
		{
			get { return GetRowValue<Int16>("UserDefined", true); }
			set { SetRowValue<Int16>("UserDefined", value); }
		}
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}
		public virtual DateTime LastModifiedDate
		{
			// DateTime.MinValue is returned unconverted, so the unset value does not shift. A
			// stored 12:00 read on a UTC+2 machine comes back as 14:00.
			get { var v = GetRowValue<DateTime>("LastModifiedDate", true); return v == DateTime.MinValue ? v : v.ToLocalTime(); }
			// The reverse of the getter: a local 14:00 on a UTC+2 machine is stored as 12:00, and
			// MinValue is stored as is. A value of Unspecified Kind is treated as local by
			// ToUniversalTime.
			set { var v = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", v == DateTime.MinValue ? v : v.ToUniversalTime()); }
		}

        /// <summary>
        /// EntityList fetching the ListProcedure referenced by this RelProcedureHistoryTermProcedure using the (potentially stale) cache on the ObjectContext
        /// <summary>
		public virtual ListProcedure Procedure
		{
			get
			{
				// Only the key read happens under the read lock; the parent is then resolved
				// outside it from the context cache. A DBNull key gives null.
				var id = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					return Row["ProcedureUid"];
				});
				return (id != DBNull.Value) ? (ListProcedure)GetRelatedObject("ListProcedure", id) : null;
			}
			set { SetRelatedObject(value, "ProcedureUid", "ProcedureUid"); }
		}

        /// <summary>
        /// EntityList fetching the ListProcedure referenced by this RelProcedureHistoryTermProcedure using the preferred ObjectContextStrategy (default is a new, fresh ObjectContext)
        /// <summary>
		public virtual ListProcedure ProcedurePreferred
		{
			// Unlike Procedure, the whole lookup, including the Preferred load, runs inside the
			// read lock.
			get { return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
			{
				var id = Row["ProcedureUid"];
				return (id != DBNull.Value) ? Context.GetObjectFromTable<ListProcedure>(id, ObjectContext.LoadRules.Preferred) : null;
			}); }
			set { SetRelatedObject(value, "ProcedureUid", "ProcedureUid"); }
		}

        /// <summary>
        /// EntityList fetching the ListProcedureHistoryTerm referenced by this RelProcedureHistoryTermProcedure using the (potentially stale) cache on the ObjectContext
        /// <summary>
		public virtual ListProcedureHistoryTerm ProcedureHistoryTerm
		{
			get
			{
				var id = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					return Row["ProcedureHistoryTermUid"];
				});
				return (id != DBNull.Value) ? (ListProcedureHistoryTerm)GetRelatedObject("ListProcedureHistoryTerm", id) : null;
			}
			set { SetRelatedObject(value, "ProcedureHistoryTermUid", "ProcedureHistoryTermUid"); }
		}

        /// <summary>
        /// EntityList fetching the ListProcedureHistoryTerm referenced by this RelProcedureHistoryTermProcedure using the preferred ObjectContextStrategy (default is a new, fresh ObjectContext)
        /// <summary>
		public virtual ListProcedureHistoryTerm ProcedureHistoryTermPreferred
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
			{
				var id = Row["ProcedureHistoryTermUid"];
				return (id != DBNull.Value) ? Context.GetObjectFromTable<ListProcedureHistoryTerm>(id, ObjectContext.LoadRules.Preferred) : null;
			}); }
			set { SetRelatedObject(value, "ProcedureHistoryTermUid", "ProcedureHistoryTermUid"); }
		}

        #endregion
		
		/// <summary>
		/// Tests the raw column rather than the typed property; names that are not columns,
		/// relation names included, return false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
			{
				switch (propName)
				{
					case "RelProcedureHistoryTermProcedureUid":
						return Row["RelProcedureHistoryTermProcedureUid"] == DBNull.Value ;
					case "ProcedureUid":
						return Row["ProcedureUid"] == DBNull.Value ;
					case "ProcedureHistoryTermUid":
						return Row["ProcedureHistoryTermUid"] == DBNull.Value ;
					case "UserDefined":
						return Row["UserDefined"] == DBNull.Value ;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value ;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value ;
					default:
						return false;
				}
			});
		}
		/// <summary>
		/// LastModifiedByUid and LastModifiedDate may stay DBNull. The row is read here without the
		/// lock that IsDBNullValue takes.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["RelProcedureHistoryTermProcedureUid"] != DBNull.Value
				 && Row["ProcedureUid"] != DBNull.Value
				 && Row["ProcedureHistoryTermUid"] != DBNull.Value
				 && Row["UserDefined"] != DBNull.Value
				;
			}
		}

		/// <summary>
		/// UserDefined and LastModifiedDate return null when their column is DBNull, so callers can
		/// tell unset from a value. Relation names return the cache-based parents, not the
		/// Preferred ones.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelProcedureHistoryTermProcedureUid":
					return RelProcedureHistoryTermProcedureUid;
				case "ProcedureUid":
					return ProcedureUid;
				case "ProcedureHistoryTermUid":
					return ProcedureHistoryTermUid;
				case "UserDefined":
					return (Row["UserDefined"] != DBNull.Value) ? UserDefined : (object)null;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					return (Row["LastModifiedDate"] != DBNull.Value) ? LastModifiedDate : (object)null;
				case "Procedure":
					return Procedure;
				case "ProcedureHistoryTerm":
					return ProcedureHistoryTerm;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// For Guid columns, null is written as Guid.Empty, while null for UserDefined or
		/// LastModifiedDate writes DBNull under the write lock. A Guid value passes through
		/// Convert.ChangeType unchanged.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "RelProcedureHistoryTermProcedureUid":
					this.RelProcedureHistoryTermProcedureUid = (Guid)Convert.ChangeType((value != null) ? value : Guid.Empty, typeof(Guid));
					break;
				case "ProcedureUid":
					this.ProcedureUid = (Guid)Convert.ChangeType((value != null) ? value : Guid.Empty, typeof(Guid));
					break;
				case "ProcedureHistoryTermUid":
					this.ProcedureHistoryTermUid = (Guid)Convert.ChangeType((value != null) ? value : Guid.Empty, typeof(Guid));
					break;
				case "UserDefined":
					// An int 2 becomes 2, and a number above 32767 makes Convert throw
					// OverflowException.
					if (value != null)
					UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
					else
                    EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (Guid)Convert.ChangeType((value != null) ? value : Guid.Empty, typeof(Guid));
					break;
				case "LastModifiedDate":
					// Goes through the property setter, so the value is converted to UTC before it
					// is stored.
					if (value != null)
					LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					else
                    EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					break;
				default:
					// Names not handled here, including the relation names, are left to the base
					// class.
					base.SetProperty(propName, value);
					break;
			}
		}
	}
#pragma warning restore 1591
}
