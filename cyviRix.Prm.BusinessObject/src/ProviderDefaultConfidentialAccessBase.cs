/*
 * Wraps one DataRow of the ProviderDefaultConfidentialAccess table as a typed entity that links a
 * provider to an optional user and user group. Columns are read and written through the base
 * class's row helpers. Most row access runs inside the context's EntityObjectLock, keyed by the
 * table name, so every entity of this table shares one read/write lock. Related objects are looked
 * up from the stored foreign key Guids. GetProperty and SetProperty map string names onto the
 * typed properties for callers that work by name.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics.CodeAnalysis;

    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    [ExcludeFromCodeCoverage()]
	public class ProviderDefaultConfidentialAccessBase : EntityObject<ProviderDefaultConfidentialAccess>
	{
		public ProviderDefaultConfidentialAccessBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
            // Only a newly created row gets defaults, and each default is written only while its
            // column is still DBNull, so a key or date the caller already set is kept. The write
            // lock keeps each check and its assignment together.
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (Row["ProviderDefaultConfidentialAccessUid"] == DBNull.Value)
					    Row["ProviderDefaultConfidentialAccessUid"] = System.Guid.NewGuid();


					if(Row["LastModifiedDate"] == DBNull.Value)
					    Row["LastModifiedDate"] = DateTime.UtcNow;
                });

            }
				// The three relations are registered for every instance, loaded or new, from the
				// relation infos that the map builds in GetRelationInfos.
				AddRelation("UserGroup", base.EntityMap.GetRelationInfo("UserGroup"));
				AddRelation("Provider", base.EntityMap.GetRelationInfo("Provider"));
				AddRelation("User", base.EntityMap.GetRelationInfo("User"));
		}

		public virtual Guid ProviderDefaultConfidentialAccessUid
		{
            get { return GetRowValue<Guid>("ProviderDefaultConfidentialAccessUid", false); }
            set { SetRowValue<Guid>("ProviderDefaultConfidentialAccessUid", value, true); }
        }

		public virtual Guid ProviderUid
		{
            get { return GetRowValue<Guid>("ProviderUid", false); }
            set { SetRowValue<Guid>("ProviderUid", value, true); }
        }

		public virtual Guid UserUid
		{
            get { return GetRowValue<Guid>("UserUid", false); }
            set { SetRowValue<Guid>("UserUid", value, false); }
        }

		public virtual Guid UserGroupUid
		{
            get { return GetRowValue<Guid>("UserGroupUid", false); }
            set { SetRowValue<Guid>("UserGroupUid", value, false); }
        }

		public virtual Guid LastModifiedByUid
		{
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }
            set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }

		/// <summary>
		/// The date is stored in UTC and returned in local time. For example, on a machine at UTC+2
		/// a stored 08:00 comes back as 10:00. DateTime.MinValue passes through unchanged in both
		/// directions, so the empty value is never shifted to another instant.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get { 
                DateTime val = GetRowValue<DateTime>("LastModifiedDate", true);
                return (val == DateTime.MinValue) ? val : val.ToLocalTime();
            }
            set { 
                // ToUniversalTime treats a value of unspecified kind as local time, so 10:00 set
                // on a UTC+2 machine is written as 08:00.
                DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("LastModifiedDate", (val == DateTime.MinValue) ? val : val.ToUniversalTime(), true); 
            }
		}


        /// <summary>
        /// Reads the raw foreign key under the read lock, then resolves the related object after
        /// the lock is released. A DBNull key returns null without any lookup.
        /// </summary>
        public virtual ListUserGroup UserGroup
        {
            get
            {
                object UserGroupUid = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () =>
                {
                    return Row["UserGroupUid"];
                });

                if (UserGroupUid != DBNull.Value)
                     return ((ListUserGroup)(GetRelatedObject("ListUserGroup", UserGroupUid)));

                return null;
            }
            // SetRelatedObject is given this row's column and the related table's key column,
            // which here share the name UserGroupUid.
            set { SetRelatedObject(value, "UserGroupUid", "UserGroupUid"); }
        }

        /// <summary>
        /// Unlike UserGroup, both the key read and the lookup happen inside the read lock. The
        /// object comes from GetObjectFromTable with LoadRules.Preferred, not from
        /// GetRelatedObject.
        /// </summary>
        public virtual ListUserGroup UserGroupPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<ListUserGroup>(emap.TableName, () =>
                {
                    object UserGroupUid = Row["UserGroupUid"];

                    if (UserGroupUid != DBNull.Value)
                        return Context.GetObjectFromTable<ListUserGroup>(UserGroupUid, ObjectContext.LoadRules.Preferred);

                    return null;
                });
            }
            set { SetRelatedObject(value, "UserGroupUid", "UserGroupUid"); }
        }

        public virtual Provider Provider
        {
            get
            {
                object ProviderUid = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () =>
                {
                    return Row["ProviderUid"];
                });

                if (ProviderUid != DBNull.Value)
                     return ((Provider)(GetRelatedObject("Provider", ProviderUid)));

                return null;
            }
            // Provider's key column is PersonUid, so ProviderUid on this row is matched against
            // Provider.PersonUid. The same holds for UserUid and UserPRM below.
            set { SetRelatedObject(value, "ProviderUid", "PersonUid"); }
        }

        public virtual Provider ProviderPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<Provider>(emap.TableName, () =>
                {
                    object ProviderUid = Row["ProviderUid"];

                    if (ProviderUid != DBNull.Value)
                        return Context.GetObjectFromTable<Provider>(ProviderUid, ObjectContext.LoadRules.Preferred);

                    return null;
                });
            }
            set { SetRelatedObject(value, "ProviderUid", "PersonUid"); }
        }

        public virtual UserPRM User
        {
            get
            {
                object UserUid = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () =>
                {
                    return Row["UserUid"];
                });

                if (UserUid != DBNull.Value)
                     return ((UserPRM)(GetRelatedObject("UserPRM", UserUid)));

                return null;
            }
            set { SetRelatedObject(value, "UserUid", "PersonUid"); }
        }

        public virtual UserPRM UserPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<UserPRM>(emap.TableName, () =>
                {
                    object UserUid = Row["UserUid"];

                    if (UserUid != DBNull.Value)
                        return Context.GetObjectFromTable<UserPRM>(UserUid, ObjectContext.LoadRules.Preferred);

                    return null;
                });
            }
            set { SetRelatedObject(value, "UserUid", "PersonUid"); }
        }

		/// <summary>
		/// Answers only for the six column names, under the read lock. Relation names and unknown
		/// names return false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
            return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
            {
                switch (propName)
                {
					case "ProviderDefaultConfidentialAccessUid":
						return (Row["ProviderDefaultConfidentialAccessUid"] == DBNull.Value);
					case "ProviderUid":
						return (Row["ProviderUid"] == DBNull.Value);
					case "UserUid":
						return (Row["UserUid"] == DBNull.Value);
					case "UserGroupUid":
						return (Row["UserGroupUid"] == DBNull.Value);
					case "LastModifiedByUid":
						return (Row["LastModifiedByUid"] == DBNull.Value);
					case "LastModifiedDate":
						return (Row["LastModifiedDate"] == DBNull.Value);
                    default:
                        return false;
                }
            });
		}

		/// <summary>
		/// A row counts as complete once it has its own key and a provider. The other columns are
		/// not checked here.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (Row["ProviderDefaultConfidentialAccessUid"] != DBNull.Value && Row["ProviderUid"] != DBNull.Value);
			}
		}


		/// <summary>
		/// Names that are not listed fall through to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{

				case "ProviderDefaultConfidentialAccessUid":
					return ProviderDefaultConfidentialAccessUid;


				case "ProviderUid":
					return ProviderUid;


				case "UserUid":
					return UserUid;


				case "UserGroupUid":
					return UserGroupUid;


				case "LastModifiedByUid":
					return LastModifiedByUid;


				case "LastModifiedDate":
                    // A DBNull date is reported as null without reading the typed property. A set
                    // date comes back in local time through LastModifiedDate.
                    return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object)LastModifiedDate;


                // Relation names return the related object from the non-preferred getters, which
                // give null when the foreign key is DBNull.
                case "UserGroup":
						return UserGroup;
				case "Provider":
						return Provider;
				case "User":
						return User;
			}
			return base.GetProperty(propName);
		}


		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "ProviderDefaultConfidentialAccessUid":
					// A null value becomes Guid.Empty, not DBNull, so clearing a key this way
					// stores the empty Guid. Any other value must already be a Guid, because
					// Convert.ChangeType cannot turn a string or other type into a Guid and throws
					// InvalidCastException.
					ProviderDefaultConfidentialAccessUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "ProviderUid":
					ProviderUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "UserUid":
					UserUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "UserGroupUid":
					UserGroupUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "LastModifiedDate":
                    // Null clears the column to DBNull directly under the write lock, skipping the
                    // UTC conversion in the LastModifiedDate setter. Any other value goes through
                    // that setter and is stored in UTC.
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
                        {
                            return Row["LastModifiedDate"] = DBNull.Value;
                        });
                    }
					else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				default:
					base.SetProperty (propName, value);
					break;
			}
		}

   }
}
