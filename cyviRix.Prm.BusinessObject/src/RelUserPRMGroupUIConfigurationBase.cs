using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Provides the basic implementation for the for RelUserPRMGroupUIConfiguration EntityObject. This class should not be instantiated 
	/// directly from your code, or if you choose to instantiate it, you should not add the instance to an
	/// <see cref="Neo.Core.IEntityObjectList"/>
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelUserPRMGroupUIConfigurationBase : EntityObject<RelUserPRMGroupUIConfiguration>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="RelUserPRMGroupUIConfigurationBase"/> class. Calling this
		/// constructor means that the <see cref="Neo.Core.ObjectState"/> is <see cref="Neo.Core.ObjectState.Created"/>.
		/// </summary>
		/// <param name="aRow">The underlying row that this object wraps.</param>
		/// <param name="aContext">The context that this object will reside in.</param>
		public RelUserPRMGroupUIConfigurationBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are filled only for newly created rows. Rows loaded from the database keep
			// their stored values.
			if (this.IsCreated)
			{
				// The defaults are written under the table's write lock so the row is not read
				// half-filled.
				this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, delegate() {
					// A key already placed in the row by the caller is kept. Only a missing key is
					// generated.
					if ((this.Row["RelUserPRMGroupUIConfigurationUid"] == DBNull.Value))
					{
						this.Row["RelUserPRMGroupUIConfigurationUid"] = System.Guid.NewGuid();
					}
					if ((this.Row["LastModifiedDate"] == DBNull.Value))
					{
						// The default is stored as UTC. The `LastModifiedDate` getter turns it
						// into local time.
						this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
					}
				});
			}
			// The relations are registered for every instance, loaded or new, so
			// `GetRelatedObject` can resolve them.
			this.AddRelation("GroupUIConfiguration", this.EntityMap.GetRelationInfo("GroupUIConfiguration"));
			this.AddRelation("User", this.EntityMap.GetRelationInfo("User"));
		}

		/// <summary>
		/// Gets or sets the RelUserPRMGroupUIConfigurationUid.
		/// </summary>
		public virtual System.Guid RelUserPRMGroupUIConfigurationUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("RelUserPRMGroupUIConfigurationUid");
			}
			set
			{
					this.SetRowValue<System.Guid>("RelUserPRMGroupUIConfigurationUid", value);
			}
		}

		/// <summary>
		/// Gets or sets the UserUid.
		/// </summary>
		public virtual System.Guid UserUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("UserUid");
			}
			set
			{
					this.SetRowValue<System.Guid>("UserUid", value);
			}
		}

		/// <summary>
		/// Gets or sets the GroupUIConfigurationUid.
		/// </summary>
		public virtual System.Guid GroupUIConfigurationUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("GroupUIConfigurationUid");
			}
			set
			{
					this.SetRowValue<System.Guid>("GroupUIConfigurationUid", value);
			}
		}

		/// <summary>
		/// Gets or sets the LastModifiedByUid.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("LastModifiedByUid");
			}
			set
			{
					this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
		/// Gets or sets the LastModifiedDate.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// `DateTime.MinValue` passes through unconverted, so this sentinel reads back
				// unchanged. Other values go from stored UTC to local time; for example, 14:00 UTC
				// reads as 15:00 at UTC+1.
				DateTime val = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
				return val == DateTime.MinValue ? val : val.ToLocalTime();
			}
			set
			{
					DateTime val = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					// Values go to UTC before storing. A value of kind `Local` or `Unspecified` is
					// shifted by the local offset, while a `Utc` value is kept. `MinValue` is
					// stored as it is.
					this.SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime());
			}
		}

		/// <summary>
		/// Gets the related <see cref="cyviRix.Prm.BusinessObject.ListGroupUIConfiguration">ListGroupUIConfiguration</see> object.
		/// </summary>
		public virtual ListGroupUIConfiguration GroupUIConfiguration
		{
			get
			{
				// The lock covers only reading the foreign key. The related object is fetched
				// after the lock is released.
				object uid = this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate() { return this.Row["GroupUIConfigurationUid"]; });
				// A null foreign key gives null rather than an error.
				if (uid != DBNull.Value) return (ListGroupUIConfiguration)this.GetRelatedObject("ListGroupUIConfiguration", uid);
				return null;
			}
			set
			{
				this.SetRelatedObject(value, "GroupUIConfigurationUid", "GroupUIConfigurationUid");
			}
		}

		/// <summary>
		/// Gets the preferred related <see cref="cyviRix.Prm.BusinessObject.ListGroupUIConfiguration">ListGroupUIConfiguration</see> object.
		/// </summary>
		public virtual ListGroupUIConfiguration GroupUIConfigurationPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate() {
					object uid = this.Row["GroupUIConfigurationUid"];
					// The lookup runs inside the read lock and may load from the database when the
					// object is not in the context.
					if (uid != DBNull.Value) return this.Context.GetObjectFromTable<ListGroupUIConfiguration>(uid, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload);
					return null;
				});
			}
			set
			{
				this.SetRelatedObject(value, "GroupUIConfigurationUid", "GroupUIConfigurationUid");
			}
		}

		/// <summary>
		/// Gets the related <see cref="cyviRix.Prm.BusinessObject.UserPRM">UserPRM</see> object.
		/// </summary>
		public virtual UserPRM User
		{
			get
			{
				object uid = this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate() { return this.Row["UserUid"]; });
				if (uid != DBNull.Value) return (UserPRM)this.GetRelatedObject("UserPRM", uid);
				return null;
			}
			set
			{
				// This row's `UserUid` is taken from the user's `PersonUid`, not from a column
				// named `UserUid`.
				this.SetRelatedObject(value, "UserUid", "PersonUid");
			}
		}

		/// <summary>
		/// Gets the preferred related <see cref="cyviRix.Prm.BusinessObject.UserPRM">UserPRM</see> object.
		/// </summary>
		public virtual UserPRM UserPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate() {
					object uid = this.Row["UserUid"];
					// The same as `GroupUIConfigurationPreferred`: the lookup may go to the
					// database while the read lock is held.
					if (uid != DBNull.Value) return this.Context.GetObjectFromTable<UserPRM>(uid, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload);
					return null;
				});
			}
			set
			{
				this.SetRelatedObject(value, "UserUid", "PersonUid");
			}
		}

		/// <summary><see cref="Neo.Core.IEntityObject.IsDBNullValue"/></summary>
		public override bool IsDBNullValue(string propName)
		{
			// The whole check runs under the read lock. Names that are not columns give false, not
			// an error.
			return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate() {
			switch(propName)
			{
				case "RelUserPRMGroupUIConfigurationUid":
					return (this.Row["RelUserPRMGroupUIConfigurationUid"] == DBNull.Value);
				case "UserUid":
					return (this.Row["UserUid"] == DBNull.Value);
				case "GroupUIConfigurationUid":
					return (this.Row["GroupUIConfigurationUid"] == DBNull.Value);
				case "LastModifiedByUid":
					return (this.Row["LastModifiedByUid"] == DBNull.Value);
				case "LastModifiedDate":
					return (this.Row["LastModifiedDate"] == DBNull.Value);
			default:
			return false;
			}});
		}

		/// <summary>
		/// Gets a flag indicating whether or not the object is complete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Only the key and the two foreign keys decide completeness, so a null
				// `LastModifiedDate` still counts as complete. This getter reads the row without
				// taking the lock.
				return    (this.Row["RelUserPRMGroupUIConfigurationUid"] != DBNull.Value) &&
					(this.Row["UserUid"] != DBNull.Value) &&
					(this.Row["GroupUIConfigurationUid"] != DBNull.Value);
			}
		}

		/// <summary>
		/// Gets the value for the specified property.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>The value of the property.</returns>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "RelUserPRMGroupUIConfigurationUid":
					return this.RelUserPRMGroupUIConfigurationUid;
				case "UserUid":
					return this.UserUid;
				case "GroupUIConfigurationUid":
					return this.GroupUIConfigurationUid;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedDate":
					// A null `LastModifiedDate` is returned as null, so callers never receive a
					// converted `MinValue` for a missing date.
					if ((this.Row["LastModifiedDate"] == DBNull.Value)) return null;
					return this.LastModifiedDate;
				case "GroupUIConfiguration":
					return this.GroupUIConfiguration;
				case "User":
					return this.User;
			default:
					return base.GetProperty(propName);
			}//switch
		}

		/// <summary>
		/// Sets the value of a property.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <param name="value">The value to set.</param>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "RelUserPRMGroupUIConfigurationUid":
					// A null value becomes `Guid.Empty`, not `DBNull`. The same applies to the
					// three Guid cases below.
					this.RelUserPRMGroupUIConfigurationUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "UserUid":
					this.UserUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "GroupUIConfigurationUid":
					this.GroupUIConfigurationUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					// A null value writes `DBNull` straight to the row under the write lock,
					// bypassing the property setter.
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, delegate() { return this.Row["LastModifiedDate"] = DBNull.Value; });
					else
						this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
			default:
					// Other names, including the relation names, are handed to the base class.
					base.SetProperty(propName, value);
					break;
			} //switch
		}		
	}
}
