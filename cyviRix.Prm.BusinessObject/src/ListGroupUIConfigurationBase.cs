/*
 * Wraps one data row as a typed entity for a group of UI configurations. The constructor fills
 * defaults on new rows and registers three child relations with typed wrappers and two parent
 * relations without them. Typed properties read and write columns through GetRowValue and
 * SetRowValue. The parent objects are resolved from the foreign-key columns, either through
 * GetRelatedObject or, in the Preferred variants, through the context with LoadRules.Preferred.
 * IsDBNullValue, GetProperty and SetProperty give access by string name. All paths share base.Row
 * and the context's EntityObjectLock, keyed by emap.TableName.
 */
#pragma warning disable
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Row-backed entity for a named group of UI configurations. Nullable columns are read and
    /// written through the row under the context's per-table lock.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ListGroupUIConfigurationBase : Neo.Framework.EntityObject<ListGroupUIConfiguration>
    {
        
        /// <summary>
        /// Assigned once in the constructor and returned unchanged by its public property, so every
        /// caller works with this same wrapper instance.
        /// </summary>
        private readonly ListUserSettingRelation _ListUserSettingHomepageConfiguration;
        
        /// <summary>
        /// Wrapper for the link rows registered under the name
        /// RelUIConfigurationGroupUIConfigurationGroupUIConfiguration. It is created and exposed
        /// the same way as the field above.
        /// </summary>
        private readonly RelUIConfigurationGroupUIConfigurationRelation _RelUIConfigurationGroupUIConfigurationGroupUIConfiguration;
        
        /// <summary>
        /// Wrapper for the link rows registered under the name
        /// RelUserPRMGroupUIConfigurationGroupUIConfiguration. It is created once and returned by
        /// its property.
        /// </summary>
        private readonly RelUserPRMGroupUIConfigurationRelation _RelUserPRMGroupUIConfigurationGroupUIConfiguration;
        
        /// <summary>
        /// The base constructor runs first, so Row, Context and IsCreated are ready before the
        /// defaults are filled and before any relation is registered.
        /// </summary>
        public ListGroupUIConfigurationBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : 
                base(aRow, aContext)
        {
            // Defaults apply only to newly created rows, never to rows loaded from the store. Each
            // column is filled only if it is still DBNull, so a value set before this point stays.
            if (this.IsCreated)
            {
                // The writes happen under the table write lock, so readers using the same lock
                // never see a half-defaulted row.
                base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    // A caller that put its own key on the row before construction keeps that key.
                    // Only a DBNull key is replaced.
                    if ((base.Row["GroupUIConfigurationUid"] == System.DBNull.Value))
                    {
                        // Guid.NewGuid gives each new row a distinct key without a round trip to
                        // the store.
                        base.Row["GroupUIConfigurationUid"] = System.Guid.NewGuid();
                    }
                    if ((base.Row["Inactive"] == System.DBNull.Value))
                    {
                        // A new row starts with Inactive set to false, so the Inactive getter and
                        // GetProperty return false rather than null.
                        base.Row["Inactive"] = false;
                    }
                    if ((base.Row["UserDefined"] == System.DBNull.Value))
                    {
                        // With these defaults, GroupUIConfigurationUid, Inactive and UserDefined
                        // are all set on a new row. IsComplete then depends only on Name.
                        base.Row["UserDefined"] = 1;
                    }
                    if ((base.Row["LastModifiedDate"] == System.DBNull.Value))
                    {
                        // The stored value is UtcNow, which matches the UTC form that the
                        // LastModifiedDate setter writes. The getter therefore shows it in local
                        // time.
                        base.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                });
            }
            // Both rules are Rule.None, so updating or deleting this group does not cascade into
            // linked user settings or link rows.
            this._ListUserSettingHomepageConfiguration = new ListUserSettingRelation(this, "ListUserSettingHomepageConfiguration", System.Data.Rule.None, System.Data.Rule.None);
            // The relation name given here is the same string passed to the wrapper and to
            // EntityMap.GetRelationInfo. All three must agree for the registration to line up.
            this.AddRelation<ListUserSetting>("ListUserSettingHomepageConfiguration", this.EntityMap.GetRelationInfo("ListUserSettingHomepageConfiguration"), _ListUserSettingHomepageConfiguration);
            this._RelUIConfigurationGroupUIConfigurationGroupUIConfiguration = new RelUIConfigurationGroupUIConfigurationRelation(this, "RelUIConfigurationGroupUIConfigurationGroupUIConfiguration", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<RelUIConfigurationGroupUIConfiguration>("RelUIConfigurationGroupUIConfigurationGroupUIConfiguration", this.EntityMap.GetRelationInfo("RelUIConfigurationGroupUIConfigurationGroupUIConfiguration"), _RelUIConfigurationGroupUIConfigurationGroupUIConfiguration);
            this._RelUserPRMGroupUIConfigurationGroupUIConfiguration = new RelUserPRMGroupUIConfigurationRelation(this, "RelUserPRMGroupUIConfigurationGroupUIConfiguration", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<RelUserPRMGroupUIConfiguration>("RelUserPRMGroupUIConfigurationGroupUIConfiguration", this.EntityMap.GetRelationInfo("RelUserPRMGroupUIConfigurationGroupUIConfiguration"), _RelUserPRMGroupUIConfigurationGroupUIConfiguration);
            // These two relations point to a single parent, so they are registered without a typed
            // list wrapper.
            this.AddRelation("UIConfigurationDataType", this.EntityMap.GetRelationInfo("UIConfigurationDataType"));
            // Together with UIConfigurationDataType, this name is also one of the two relation
            // names that GetProperty accepts.
            this.AddRelation("RestrictedToPerson", this.EntityMap.GetRelationInfo("RestrictedToPerson"));
        }
        
        /// <summary>
        /// The getter passes false to GetRowValue and the setter passes true to SetRowValue, while
        /// Name, Inactive and UserDefined pass true in both directions.
        /// </summary>
        public virtual System.Guid GroupUIConfigurationUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("GroupUIConfigurationUid", false);
            }
            set
            {
                this.SetRowValue("GroupUIConfigurationUid", value, true);
            }
        }
        
        /// <summary>
        /// This column is the foreign key read by UIConfigurationDataType and
        /// UIConfigurationDataTypePreferred. Changing it changes what both getters resolve.
        /// </summary>
        public virtual System.Guid UIConfigurationDataTypeUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("UIConfigurationDataTypeUid", false);
            }
            set
            {
                this.SetRowValue("UIConfigurationDataTypeUid", value, false);
            }
        }
        
        /// <summary>
        /// An optional text column. GetProperty returns null for DBNull here instead of calling
        /// this getter.
        /// </summary>
        public virtual string ExternalID
        {
            get
            {
                return this.GetRowValue<string>("ExternalID", false);
            }
            set
            {
                this.SetRowValue("ExternalID", value, false);
            }
        }
        
        /// <summary>
        /// Name is the only column that IsComplete requires and the constructor does not default. A
        /// new row therefore stays incomplete until Name is given a value.
        /// </summary>
        public virtual string Name
        {
            get
            {
                return this.GetRowValue<string>("Name", true);
            }
            set
            {
                this.SetRowValue("Name", value, true);
            }
        }
        
        /// <summary>
        /// This column is the foreign key for RestrictedToPerson and its Preferred variant. It is
        /// matched against PersonUid on UserPRM.
        /// </summary>
        public virtual System.Guid RestrictedToPersonUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("RestrictedToPersonUid", false);
            }
            set
            {
                this.SetRowValue("RestrictedToPersonUid", value, false);
            }
        }
        
        public virtual string Notes
        {
            get
            {
                return this.GetRowValue<string>("Notes", false);
            }
            set
            {
                this.SetRowValue("Notes", value, false);
            }
        }
        
        /// <summary>
        /// The constructor defaults this to false on new rows. IsComplete requires it to be
        /// non-null.
        /// </summary>
        public virtual bool Inactive
        {
            get
            {
                return this.GetRowValue<bool>("Inactive", true);
            }
            set
            {
                this.SetRowValue("Inactive", value, true);
            }
        }
        
        /// <summary>
        /// UserDefined is a short, so values set through SetProperty must fit the range -32768 to
        /// 32767.
        /// </summary>
        public virtual short UserDefined
        {
            get
            {
                return this.GetRowValue<short>("UserDefined", true);
            }
            set
            {
                this.SetRowValue("UserDefined", value, true);
            }
        }
        
        /// <summary>
        /// The constructor gives this column no default, so it stays DBNull on a new row until it
        /// is set.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                this.SetRowValue("LastModifiedByUid", value, false);
            }
        }
        
        public virtual System.DateTime LastModifiedDate
        {
            // The column holds UTC and the getter returns local time. Example: stored 10:00 UTC
            // reads back as 12:00 in a UTC+2 zone.
            get
            {
                System.DateTime dt = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
                // DateTime.MinValue passes through unconverted, so the "no value" marker stays
                // MinValue in both directions.
                if ((dt != System.DateTime.MinValue))
                {
                    return dt.ToLocalTime();
                }
                return dt;
            }
            set
            {
                // The value is already a DateTime, so this conversion returns it unchanged.
                System.DateTime dt = ((System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime))));
                // ToUniversalTime treats a Local or Unspecified kind as local time and leaves a
                // Utc kind as it is. Example: 12:00 local in a UTC+2 zone is stored as 10:00.
                this.SetRowValue("LastModifiedDate", ((dt == System.DateTime.MinValue) 
                                ? dt : dt.ToUniversalTime()), true);
            }
        }
        
        /// <summary>
        /// A null value means the key column is DBNull. The relation name passed to
        /// GetRelatedObject is the type name, not this property name.
        /// </summary>
        public virtual ListUIConfigurationDataType UIConfigurationDataType
        {
            get
            {
                // Only the foreign-key read is under the lock. The related object is resolved
                // after the lock is released.
                object fkValue = base.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => base.Row["UIConfigurationDataTypeUid"]);
                if ((fkValue != System.DBNull.Value))
                {
                    // A DBNull key gives null. A key with no matching row gives whatever
                    // GetRelatedObject returns for that key.
                    return ((ListUIConfigurationDataType)(this.GetRelatedObject("ListUIConfigurationDataType", fkValue)));
                }
                return null;
            }
            set
            {
                // Both column names are UIConfigurationDataTypeUid because the local foreign key
                // and the parent key share that name.
                this.SetRelatedObject(value, "UIConfigurationDataTypeUid", "UIConfigurationDataTypeUid");
            }
        }
        
        /// <summary>
        /// The setter is the same as on UIConfigurationDataType, so both properties write the same
        /// key column.
        /// </summary>
        public virtual ListUIConfigurationDataType UIConfigurationDataTypePreferred
        {
            get
            {
                // Unlike UIConfigurationDataType, this resolves the object inside the read lock
                // and uses LoadRules.Preferred.
                return base.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object fkValue = base.Row["UIConfigurationDataTypeUid"];
                    if ((fkValue != System.DBNull.Value))
                    {
                        return this.Context.GetObjectFromTable<ListUIConfigurationDataType>(fkValue, Neo.Core.ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                this.SetRelatedObject(value, "UIConfigurationDataTypeUid", "UIConfigurationDataTypeUid");
            }
        }
        
        /// <summary>
        /// The read-lock and DBNull pattern is the same as in UIConfigurationDataType, but the
        /// relation name is UserPRM.
        /// </summary>
        public virtual UserPRM RestrictedToPerson
        {
            get
            {
                // The lock is held only while the key is copied out of the row. Loading the
                // related object happens outside it.
                object fkValue = base.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => base.Row["RestrictedToPersonUid"]);
                if ((fkValue != System.DBNull.Value))
                {
                    return ((UserPRM)(this.GetRelatedObject("UserPRM", fkValue)));
                }
                return null;
            }
            set
            {
                // The local column RestrictedToPersonUid pairs with the key PersonUid on UserPRM,
                // so the column names differ on the two sides.
                this.SetRelatedObject(value, "RestrictedToPersonUid", "PersonUid");
            }
        }
        
        /// <summary>
        /// Because the lookup runs inside the read lock, the key cannot change between the DBNull
        /// check and the lookup.
        /// </summary>
        public virtual UserPRM RestrictedToPersonPreferred
        {
            get
            {
                return base.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object fkValue = base.Row["RestrictedToPersonUid"];
                    if ((fkValue != System.DBNull.Value))
                    {
                        // If no object matches the key, the result is whatever GetObjectFromTable
                        // gives for that key under LoadRules.Preferred.
                        return this.Context.GetObjectFromTable<UserPRM>(fkValue, Neo.Core.ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                this.SetRelatedObject(value, "RestrictedToPersonUid", "PersonUid");
            }
        }
        
        /// <summary>
        /// Returns the wrapper built in the constructor. Reading this property never creates a new
        /// relation.
        /// </summary>
        public ListUserSettingRelation ListUserSettingHomepageConfiguration
        {
            get
            {
                return _ListUserSettingHomepageConfiguration;
            }
        }
        
        public RelUIConfigurationGroupUIConfigurationRelation RelUIConfigurationGroupUIConfigurationGroupUIConfiguration
        {
            get
            {
                return _RelUIConfigurationGroupUIConfigurationGroupUIConfiguration;
            }
        }
        
        public RelUserPRMGroupUIConfigurationRelation RelUserPRMGroupUIConfigurationGroupUIConfiguration
        {
            get
            {
                return _RelUserPRMGroupUIConfigurationGroupUIConfiguration;
            }
        }

        /// <summary>
        /// Reports DBNull by column name. An unknown name returns false and is not passed on to the
        /// base class.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // The whole check runs under one read lock. Names are compared with ==, so the match
            // is case-sensitive. Example: "name" returns false.
            return base.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                if ((propName == "GroupUIConfigurationUid"))
                {
                    return (base.Row["GroupUIConfigurationUid"] == System.DBNull.Value);
                }
                if ((propName == "UIConfigurationDataTypeUid"))
                {
                    return (base.Row["UIConfigurationDataTypeUid"] == System.DBNull.Value);
                }
                if ((propName == "ExternalID"))
                {
                    return (base.Row["ExternalID"] == System.DBNull.Value);
                }
                if ((propName == "Name"))
                {
                    return (base.Row["Name"] == System.DBNull.Value);
                }
                if ((propName == "RestrictedToPersonUid"))
                {
                    return (base.Row["RestrictedToPersonUid"] == System.DBNull.Value);
                }
                if ((propName == "Notes"))
                {
                    return (base.Row["Notes"] == System.DBNull.Value);
                }
                if ((propName == "Inactive"))
                {
                    return (base.Row["Inactive"] == System.DBNull.Value);
                }
                if ((propName == "UserDefined"))
                {
                    return (base.Row["UserDefined"] == System.DBNull.Value);
                }
                if ((propName == "LastModifiedByUid"))
                {
                    return (base.Row["LastModifiedByUid"] == System.DBNull.Value);
                }
                if ((propName == "LastModifiedDate"))
                {
                    return (base.Row["LastModifiedDate"] == System.DBNull.Value);
                }
                return false;
            });
        }
        
        /// <summary>
        /// Only these four columns must be non-null for the row to count as complete. Every other
        /// column may stay DBNull.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // Example: a new row with Name set returns true. A new row before Name is set
                // returns false.
                return (((((base.Row["GroupUIConfigurationUid"] != System.DBNull.Value) 
                            && (base.Row["Name"] != System.DBNull.Value)) 
                            && (base.Row["Inactive"] != System.DBNull.Value)) 
                            && (base.Row["UserDefined"] != System.DBNull.Value)));
            }
        }

        /// <summary>
        /// Nullable text, bool, short and date columns return null for DBNull. Guid columns have no
        /// such check and go through their typed getter.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // Names are matched case-sensitively, in order. A name that matches none of them,
            // neither column nor relation, goes on to base.GetProperty, whereas IsDBNullValue
            // returns false for such a name.
            if ((propName == "GroupUIConfigurationUid"))
            {
                // This goes straight to the typed getter. No DBNull check is made for this column.
                return this.GroupUIConfigurationUid;
            }
            if ((propName == "UIConfigurationDataTypeUid"))
            {
                return this.UIConfigurationDataTypeUid;
            }
            if ((propName == "ExternalID"))
            {
                // Checking the row first means the caller gets null for DBNull, not whatever the
                // typed getter returns in that case.
                if ((base.Row["ExternalID"] == System.DBNull.Value))
                {
                    return null;
                }
                return this.ExternalID;
            }
            if ((propName == "Name"))
            {
                if ((base.Row["Name"] == System.DBNull.Value))
                {
                    return null;
                }
                return this.Name;
            }
            if ((propName == "RestrictedToPersonUid"))
            {
                return this.RestrictedToPersonUid;
            }
            if ((propName == "Notes"))
            {
                if ((base.Row["Notes"] == System.DBNull.Value))
                {
                    return null;
                }
                return this.Notes;
            }
            if ((propName == "Inactive"))
            {
                if ((base.Row["Inactive"] == System.DBNull.Value))
                {
                    return null;
                }
                // The result is a boxed bool. A caller therefore receives either null or a bool
                // object.
                return this.Inactive;
            }
            if ((propName == "UserDefined"))
            {
                if ((base.Row["UserDefined"] == System.DBNull.Value))
                {
                    return null;
                }
                // The result is a boxed short. Callers that cast it need short, not int.
                return this.UserDefined;
            }
            if ((propName == "LastModifiedByUid"))
            {
                return this.LastModifiedByUid;
            }
            if ((propName == "LastModifiedDate"))
            {
                if ((base.Row["LastModifiedDate"] == System.DBNull.Value))
                {
                    return null;
                }
                // The value comes back in local time because it passes through the
                // LastModifiedDate getter.
                return this.LastModifiedDate;
            }
            // Related objects are returned as well as columns, so callers can read
            // UIConfigurationDataType or RestrictedToPerson by name.
            if ((propName == "UIConfigurationDataType"))
            {
                // The value is null when the UIConfigurationDataTypeUid column is DBNull.
                return this.UIConfigurationDataType;
            }
            if ((propName == "RestrictedToPerson"))
            {
                return this.RestrictedToPerson;
            }
            // Any name not matched above is handled by the base class.
            return base.GetProperty(propName);
        }
        
        /// <summary>
        /// A null value is handled in one of two ways. Guid columns get Guid.Empty through the
        /// typed setter. The others get DBNull written straight to the row under the write lock.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            // Each branch returns as soon as its name matches. Only unmatched names reach
            // base.SetProperty.
            if ((propName == "GroupUIConfigurationUid"))
            {
                // A null value is stored as Guid.Empty, not DBNull. IsDBNullValue therefore stays
                // false for this column after a null is set.
                this.GroupUIConfigurationUid = ((System.Guid)(System.Convert.ChangeType((((value == null) 
                                    ? System.Guid.Empty : value)), typeof(System.Guid))));
                return;
            }
            if ((propName == "UIConfigurationDataTypeUid"))
            {
                // Besides null, only a value that is already a Guid gets through. A Guid written
                // as a string makes Convert.ChangeType throw InvalidCastException, because Guid
                // does not implement IConvertible.
                this.UIConfigurationDataTypeUid = ((System.Guid)(System.Convert.ChangeType((((value == null) 
                                    ? System.Guid.Empty : value)), typeof(System.Guid))));
                return;
            }
            if ((propName == "ExternalID"))
            {
                if ((value == null))
                {
                    // This branch writes DBNull straight to the row and skips the typed setter and
                    // whatever it does.
                    base.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => base.Row["ExternalID"] = System.DBNull.Value);
                    return;
                }
                // Convert.ChangeType turns other convertible values into text. Example: the
                // integer 42 is stored as "42".
                this.ExternalID = ((string)(System.Convert.ChangeType(value, typeof(string))));
                return;
            }
            if ((propName == "Name"))
            {
                if ((value == null))
                {
                    base.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => base.Row["Name"] = System.DBNull.Value);
                    return;
                }
                // Writing DBNull to Name through the null branch above makes IsComplete return
                // false.
                this.Name = ((string)(System.Convert.ChangeType(value, typeof(string))));
                return;
            }
            if ((propName == "RestrictedToPersonUid"))
            {
                // A null value stores Guid.Empty, so the row keeps a non-DBNull key.
                // RestrictedToPerson then looks up Guid.Empty rather than returning null.
                this.RestrictedToPersonUid = ((System.Guid)(System.Convert.ChangeType((((value == null) 
                                    ? System.Guid.Empty : value)), typeof(System.Guid))));
                return;
            }
            if ((propName == "Notes"))
            {
                if ((value == null))
                {
                    base.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => base.Row["Notes"] = System.DBNull.Value);
                    return;
                }
                this.Notes = ((string)(System.Convert.ChangeType(value, typeof(string))));
                return;
            }
            if ((propName == "Inactive"))
            {
                if ((value == null))
                {
                    base.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => base.Row["Inactive"] = System.DBNull.Value);
                    return;
                }
                // Conversion follows Convert rules. Example: "True" and 1 give true, 0 gives
                // false, and "yes" throws FormatException.
                this.Inactive = ((bool)(System.Convert.ChangeType(value, typeof(bool))));
                return;
            }
            if ((propName == "UserDefined"))
            {
                if ((value == null))
                {
                    base.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => base.Row["UserDefined"] = System.DBNull.Value);
                    return;
                }
                // Convert.ChangeType throws OverflowException outside the short range. Example:
                // 40000 fails, 1 succeeds.
                this.UserDefined = ((short)(System.Convert.ChangeType(value, typeof(short))));
                return;
            }
            if ((propName == "LastModifiedByUid"))
            {
                // Like the other Guid columns, a null value becomes Guid.Empty here, so
                // IsDBNullValue stays false after it is set.
                this.LastModifiedByUid = ((System.Guid)(System.Convert.ChangeType((((value == null) 
                                    ? System.Guid.Empty : value)), typeof(System.Guid))));
                return;
            }
            if ((propName == "LastModifiedDate"))
            {
                if ((value == null))
                {
                    base.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => base.Row["LastModifiedDate"] = System.DBNull.Value);
                    return;
                }
                // A string is parsed with the current culture before the setter converts the value
                // to UTC. Example: "2:00 PM" local in a UTC+2 zone is stored as 12:00.
                this.LastModifiedDate = (System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime)));
                return;
            }
            // Any property name not handled above goes to the base class.
            base.SetProperty(propName, value);
        }
    }
}
#pragma warning restore
