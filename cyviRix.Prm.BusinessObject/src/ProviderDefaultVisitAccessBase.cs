/*
 * Implements the generated base for ProviderDefaultVisitAccess as a wrapper around one DataRow.
 * Typed properties read and write the row's columns through GetRowValue and SetRowValue.
 * Navigation properties turn the ProviderUid, UserUid and UserGroupUid foreign keys into related
 * objects. Raw row access is wrapped in the context's read or write lock, keyed by the table name.
 * GetProperty and SetProperty route string property names to the typed properties, and anything
 * they don't handle goes to the base class.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Data.SqlClient;
using Neo.Framework;
using Neo.Core.Util;
using Neo.Core;
using Neo.Core.Qualifiers;
using System.Reflection;
using log4net;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ProviderDefaultVisitAccessBase: EntityObject<ProviderDefaultVisitAccess>
	{

		public ProviderDefaultVisitAccessBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// For a newly created row, fills in a new Guid key and the current UTC time under the
			// write lock. Each value is filled only while the column is still DBNull, so values
			// already set on the row are kept.
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
				{
					if (Row["ProviderDefaultVisitAccessUid"] == DBNull.Value)
						Row["ProviderDefaultVisitAccessUid"] = Guid.NewGuid();
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// Registers the three relations by the names that the EntityMap knows them under. The
			// names UserGroup, Provider and User must match that map's relation keys.
			AddRelation(@"UserGroup", (RelationInfo)EntityMap.GetRelationInfo(@"UserGroup"));
			AddRelation(@"Provider", (RelationInfo)EntityMap.GetRelationInfo(@"Provider"));
			AddRelation(@"User", (RelationInfo)EntityMap.GetRelationInfo(@"User"));
		}

		public virtual Guid ProviderDefaultVisitAccessUid
		{
			get
			{
				return GetRowValue<Guid>("ProviderDefaultVisitAccessUid",  false);
			}
			set
			{
				SetRowValue<Guid>("ProviderDefaultVisitAccessUid", value,  true);
			}
		}

		public virtual Guid ProviderUid
		{
			get
			{
				return GetRowValue<Guid>("ProviderUid",  false);
			}
			set
			{
				SetRowValue<Guid>("ProviderUid", value,  true);
			}
		}

		public virtual Guid UserUid
		{
			get
			{
				return GetRowValue<Guid>("UserUid",  false);
			}
			set
			{
				SetRowValue<Guid>("UserUid", value,  false);
			}
		}

		public virtual Guid UserGroupUid
		{
			get
			{
				return GetRowValue<Guid>("UserGroupUid",  false);
			}
			set
			{
				SetRowValue<Guid>("UserGroupUid", value,  false);
			}
		}

		/// <summary>
		/// The row stores UTC, and the getter converts to local time. For example, 12:00 stored,
		/// read in a UTC+2 zone, gives 14:00. DateTime.MinValue is returned unconverted, so it is
		/// not shifted by the offset.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				DateTime value = GetRowValue<DateTime>("LastModifiedDate", true);
				if (value != DateTime.MinValue)
					return value.ToLocalTime();
				return value;
			}
			set
			{
				// Converts back to UTC before storing, so setting 14:00 local in a UTC+2 zone
				// stores 12:00. MinValue is stored as given. A value whose Kind is Unspecified is
				// treated as local by ToUniversalTime.
				DateTime tvalue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", tvalue == DateTime.MinValue ? tvalue : tvalue.ToUniversalTime(), true);
			}
		}

		public virtual Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<Guid>("LastModifiedByUid",  false);
			}
			set
			{
				SetRowValue<Guid>("LastModifiedByUid", value,  false);
			}
		}

		/// <summary>
		/// Reads the key under the read lock, then resolves the related object outside it through
		/// GetRelatedObject under the name ListUserGroup. A DBNull key gives null.
		/// </summary>
		public virtual ListUserGroup UserGroup
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					return Row["UserGroupUid"];
				});
				if (value != DBNull.Value)
					return (ListUserGroup)GetRelatedObject("ListUserGroup", value);
				return null;
			}
			set
			{
				SetRelatedObject(value, "UserGroupUid", "UserGroupUid");
				return;
			}
		}

		/// <summary>
		/// Unlike UserGroup, does the lookup inside the read lock, through
		/// Context.GetObjectFromTable with LoadRules.Preferred. A DBNull key gives null.
		/// </summary>
		public virtual ListUserGroup UserGroupPreferred
		{
			get
			{
				ListUserGroup retValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					object value = Row["UserGroupUid"];
					if (value != DBNull.Value)
						return (ListUserGroup)Context.GetObjectFromTable<ListUserGroup>(value, ObjectContext.LoadRules.Preferred);
					return null;
				});
				return retValue;
			}
			set
			{
				SetRelatedObject(value, "UserGroupUid", "UserGroupUid");
				return;
			}
		}

		/// <summary>
		/// The setter copies the related Provider's PersonUid into this row's ProviderUid. The User
		/// setters below do the same for UserUid.
		/// </summary>
		public virtual Provider Provider
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					return Row["ProviderUid"];
				});
				if (value != DBNull.Value)
					return (Provider)GetRelatedObject("Provider", value);
				return null;
			}
			set
			{
				SetRelatedObject(value, "ProviderUid", "PersonUid");
				return;
			}
		}

		public virtual Provider ProviderPreferred
		{
			get
			{
				Provider retValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					object value = Row["ProviderUid"];
					if (value != DBNull.Value)
						return (Provider)Context.GetObjectFromTable<Provider>(value, ObjectContext.LoadRules.Preferred);
					return null;
				});
				return retValue;
			}
			set
			{
				SetRelatedObject(value, "ProviderUid", "PersonUid");
				return;
			}
		}

		public virtual UserPRM User
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					return Row["UserUid"];
				});
				if (value != DBNull.Value)
					return (UserPRM)GetRelatedObject("UserPRM", value);
				return null;
			}
			set
			{
				SetRelatedObject(value, "UserUid", "PersonUid");
				return;
			}
		}

		public virtual UserPRM UserPreferred
		{
			get
			{
				UserPRM retValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					object value = Row["UserUid"];
					if (value != DBNull.Value)
						return (UserPRM)Context.GetObjectFromTable<UserPRM>(value, ObjectContext.LoadRules.Preferred);
					return null;
				});
				return retValue;
			}
			set
			{
				SetRelatedObject(value, "UserUid", "PersonUid");
				return;
			}
		}

		/// <summary>
		/// Checks only the six column names under the read lock. Any other name, including a
		/// relation name such as Provider, gives false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			bool retValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
			{
				switch (propName)
				{
					default:
						break;
					case "ProviderDefaultVisitAccessUid":
						return Row["ProviderDefaultVisitAccessUid"] == DBNull.Value;
					case "ProviderUid":
						return Row["ProviderUid"] == DBNull.Value;
					case "UserUid":
						return Row["UserUid"] == DBNull.Value;
					case "UserGroupUid":
						return Row["UserGroupUid"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
				}

				return false;
			});
			return retValue;
		}

		/// <summary>
		/// True only when both the key and ProviderUid are set. UserUid, UserGroupUid and the audit
		/// columns may stay DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["ProviderDefaultVisitAccessUid"] != DBNull.Value && Row["ProviderUid"] != DBNull.Value;
			}
		}

			public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "ProviderDefaultVisitAccessUid" :
					return this.ProviderDefaultVisitAccessUid;
				case "ProviderUid" :
					return this.ProviderUid;
				case "UserUid" :
					return this.UserUid;
				case "UserGroupUid" :
					return this.UserGroupUid;
				case "LastModifiedDate" :
					// A DBNull date comes back as null, not as DateTime.MinValue. This lets
					// callers tell an unset date from a MinValue one.
					return Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
				case "LastModifiedByUid" :
					return this.LastModifiedByUid;
				case "UserGroup" :
					return this.UserGroup;
				case "Provider" :
					return this.Provider;
				case "User" :
					return this.User;
				default:
					break;
			}

			return base.GetProperty(propName);
		}

		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
					case "ProviderDefaultVisitAccessUid" :
						// Null becomes Guid.Empty, not DBNull, for every Guid property here.
						// Convert.ChangeType passes through a value that is already a Guid, but a
						// string or other type throws InvalidCastException.
						this.ProviderDefaultVisitAccessUid = (Guid)Convert.ChangeType(value != null ? value : Guid.Empty, typeof(Guid));
						break;
					case "ProviderUid" :
						this.ProviderUid = (Guid)Convert.ChangeType(value != null ? value : Guid.Empty, typeof(Guid));
						break;
					case "UserUid" :
						this.UserUid = (Guid)Convert.ChangeType(value != null ? value : Guid.Empty, typeof(Guid));
						break;
					case "UserGroupUid" :
						this.UserGroupUid = (Guid)Convert.ChangeType(value != null ? value : Guid.Empty, typeof(Guid));
						break;
					case "LastModifiedDate" :
						// LastModifiedDate is the only property this method can clear back to
						// DBNull, which it does directly on the row under the write lock.
						if (value != null)
							this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
						else
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["LastModifiedDate"] = DBNull.Value; });
						break;
					case "LastModifiedByUid" :
						this.LastModifiedByUid = (Guid)Convert.ChangeType(value != null ? value : Guid.Empty, typeof(Guid));
						break;
					default:
						base.SetProperty(propName, value);
						break;
			}
		}
	}
}
