/*
 * Gives typed access to one NoteFilterUser DataRow. Each scalar property reads or writes one
 * column, and the NoteFilter and User properties follow the NoteFilterUid and UserUid keys to the
 * related ListNoteFilter and UserPRM objects. Row access in the constructor, the relation getters
 * and IsDBNullValue goes through the context's EntityObjectLock, keyed by the table name taken
 * from emap. LastModifiedDate is kept in UTC in the row and handed out in local time. GetProperty
 * and SetProperty route access by name through the typed properties, so the same conversions
 * apply.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Framework;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// To customize, override this object in NoteFilterUser.
	/// </summary>
    [ExcludeFromCodeCoverage]
    public class NoteFilterUserBase : EntityObject<NoteFilterUser>
	{
		#region Constructors
		/// <summary>
		/// Only a newly created row gets defaults: a new key and the current UTC time, each written
		/// only while the column is still DBNull, so values already in the row are kept. Both
		/// relations are registered for every row, created or loaded.
		/// </summary>
		public NoteFilterUserBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
            {
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (base.Row["NoteFilterUserUid"] == DBNull.Value)
						base.Row["NoteFilterUserUid"] = Guid.NewGuid();
					if (base.Row["LastModifiedDate"] == DBNull.Value)
						base.Row["LastModifiedDate"] = DateTime.UtcNow;
				});
            }
            // These names must match the keys in NoteFilterUserMap.GetRelationInfos, which are
            // "NoteFilter" and "User".
            AddRelation("NoteFilter", base.EntityMap.GetRelationInfo("NoteFilter"));
            AddRelation("User", base.EntityMap.GetRelationInfo("User"));
		}
		#endregion

		#region NoteFilterUser properties
		public virtual System.Guid NoteFilterUserUid
		{
			get { return GetRowValue<System.Guid>("NoteFilterUserUid", false); }
			set { SetRowValue<System.Guid>("NoteFilterUserUid", value, true); }
		}

		public virtual System.Guid NoteFilterUid
		{
			get { return GetRowValue<System.Guid>("NoteFilterUid", false); }
			set { SetRowValue<System.Guid>("NoteFilterUid", value, true); }
		}

		public virtual System.Guid UserUid
		{
			get { return GetRowValue<System.Guid>("UserUid", false); }
			set { SetRowValue<System.Guid>("UserUid", value, true); }
		}

		public virtual System.DateTime LastModifiedDate
		{
			// MinValue is returned unchanged; anything else is shifted from stored UTC to local
			// time. For example, a stored 10:00 reads as 12:00 on a machine at UTC+2.
			get { var toreturn = GetRowValue<System.DateTime>("LastModifiedDate", true); return (toreturn == DateTime.MinValue ? toreturn : toreturn.ToLocalTime()); }
			// This is the reverse of the getter: local 12:00 at UTC+2 is stored as 10:00 UTC.
			// MinValue is stored as is, so it is never shifted out of range.
			set { var corrected = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", (corrected == DateTime.MinValue ? corrected : corrected.ToUniversalTime()), true); }
		}

		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		public virtual ListNoteFilter NoteFilter
		{
			get 
			{
				// Only the foreign-key read is under the read lock; the lookup by type name
				// "ListNoteFilter" runs after the lock is released. DBNull gives null.
				var value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return base.Row["NoteFilterUid"]; });
				return value != DBNull.Value ? (ListNoteFilter)GetRelatedObject("ListNoteFilter", value) : null;
			}
			// The setter passes this row's column first and then the related object's key column.
			set { SetRelatedObject(value, "NoteFilterUid", "NoteFilterUid"); }
		}
		/// <summary>
		/// Unlike NoteFilter, the whole lookup runs inside the read lock and uses
		/// LoadRules.Preferred.
		/// </summary>
		public virtual ListNoteFilter NoteFilterPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var value = base.Row["NoteFilterUid"];
					return value != DBNull.Value ? this.Context.GetObjectFromTable<ListNoteFilter>(value, ObjectContext.LoadRules.Preferred) : null;
				});
			}
			set { SetRelatedObject(value, "NoteFilterUid", "NoteFilterUid"); }
		}
		public virtual UserPRM User
		{
			get 
			{
				var value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return base.Row["UserUid"]; });
				return value != DBNull.Value ? (UserPRM)GetRelatedObject("UserPRM", value) : null;
			}
			// The local UserUid column is joined to UserPRM's key column PersonUid.
			set { SetRelatedObject(value, "UserUid", "PersonUid"); }
		}
		public virtual UserPRM UserPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var value = base.Row["UserUid"];
					return value != DBNull.Value ? this.Context.GetObjectFromTable<UserPRM>(value, ObjectContext.LoadRules.Preferred) : null;
				});
			}
			set { SetRelatedObject(value, "UserUid", "PersonUid"); }
		}
#endregion

		#region Methods to support data binding

		/// <summary>
		/// Unknown names, including the relation names NoteFilter and User, return false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "NoteFilterUserUid":
						return base.Row["NoteFilterUserUid"] == DBNull.Value;
					case "NoteFilterUid":
						return base.Row["NoteFilterUid"] == DBNull.Value;
					case "UserUid":
						return base.Row["UserUid"] == DBNull.Value;
					case "LastModifiedDate":
						return base.Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid":
						return base.Row["LastModifiedByUid"] == DBNull.Value;
					default:
						return false;
				}
			});
		}
		/// <summary>
		/// LastModifiedDate is checked here because the map marks it as required, even though
		/// the constructor fills it for created rows.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				if (base.Row["NoteFilterUserUid"] == DBNull.Value) { return false; }
				if (base.Row["NoteFilterUid"] == DBNull.Value) { return false; }
				if (base.Row["UserUid"] == DBNull.Value) { return false; }
				if (base.Row["LastModifiedDate"] == DBNull.Value) { return false; }
				return true;
			}
		}
		/// <summary>
		/// LastModifiedDate gives null for a DBNull column instead of MinValue. Unknown names are
		/// passed to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "NoteFilterUserUid":
					return this.NoteFilterUserUid;
				case "NoteFilterUid":
					return this.NoteFilterUid;
				case "UserUid":
					return this.UserUid;
				case "LastModifiedDate":
                    return base.Row["LastModifiedDate"] == DBNull.Value ? (DateTime?)null : this.LastModifiedDate;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "NoteFilter":
					return this.NoteFilter;
				case "User":
					return this.User;
				default:
  				    return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// A null Guid is stored as Guid.Empty, not DBNull. Because Guid is not IConvertible, the
		/// value must already be a Guid or null.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "NoteFilterUserUid":
					this.NoteFilterUserUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));;
					break;
				case "NoteFilterUid":
					this.NoteFilterUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));;
					break;
				case "UserUid":
					this.UserUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));;
					break;
				case "LastModifiedDate":
                    // A null writes DBNull straight into the row under the write lock and leaves
                    // the switch, skipping the UTC conversion in the setter.
                    if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["LastModifiedDate"] = DBNull.Value; }); break; }
					// Any other value goes through the LastModifiedDate setter, which converts it
					// to UTC.
					this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));;
					break;
				default:
  					base.SetProperty(propName, value);
                    break;
			}
		}

		#endregion

		#region Methods

		#endregion

	}
}
