/*
 * Wraps one DataRow of the ListUIFilterType table as a typed business object. When the object is
 * new, the constructor fills in default values under the context's write lock for this table, then
 * registers two child relations. Typed properties read and write the row through GetRowValue and
 * SetRowValue. The name-based GetProperty, SetProperty and IsDBNullValue switch on the column name
 * and map DBNull to and from null. LastModifiedDate is stored in UTC and handed out in local time.
 * All methods work on the shared Row, guarded by the EntityObjectLock for the table name.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Data;
    using System;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;

    // this class is automatically maintained by the EntityMapGenerator tool
    // to customize your properties please modify ListUIFilterType

    /// <summary>
    /// Business object base class for ListUIFilterType.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public  class ListUIFilterTypeBase : EntityObject<ListUIFilterType>
    {
    //  Internal member variables.
        // FK Relations
        readonly private ListUIFilterRelation _ListUIFilterUIFilterType;
        /// <summary>
        /// Both relation fields are readonly and are set only in the constructor, so each object
        /// keeps the same relation instances for its lifetime.
        /// </summary>
        readonly private RelUIFilterUserPRMRelation _RelUIFilterUserPRMUIFilterType;
        /// <summary>
        /// Defaults are applied only when IsCreated is true, so rows loaded from the store keep
        /// their values. Within a new row, only columns still DBNull are filled, so values supplied
        /// beforehand are kept. The writes run under the write lock for this table name.
        /// </summary>
        public ListUIFilterTypeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            //## CONSTRUCTOR (DataRow, ObjectContext)
            if(this.IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                () => {
                    // new business object, applying default values

                    if(Row["UIFilterTypeUid"] == DBNull.Value)
                    {
                        // A new row with no key gets a freshly generated Guid.
                        Row["UIFilterTypeUid"] = Guid.NewGuid();
                    }
                    if(Row["UserDefined"] == DBNull.Value)
                    {
                        // UserDefined starts at 1 when no value was given.
                        Row["UserDefined"] = 1;
                    }
                    if(Row["LastModifiedDate"] == DBNull.Value)
                    {
                        // UtcNow is used because the LastModifiedDate setter also stores UTC and
                        // the getter converts back to local time.
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                });
            }

            // Init FK relationship fetchers
            _ListUIFilterUIFilterType = new ListUIFilterRelation(this, "ListUIFilterUIFilterType",Rule.None,Rule.Cascade);
            // The relation name must match an entry in this type's entity map, because it is used
            // both for the relation object and for GetRelationInfo. Update rule None and delete
            // rule Cascade match the ListUIFilterType to ListUIFilter relation that
            // ListUIFilterMap.WriteRelations adds.
            this.AddRelation("ListUIFilterUIFilterType", base.EntityMap.GetRelationInfo("ListUIFilterUIFilterType"),_ListUIFilterUIFilterType);
            _RelUIFilterUserPRMUIFilterType = new RelUIFilterUserPRMRelation(this, "RelUIFilterUserPRMUIFilterType",Rule.None,Rule.None);
            // Both rules are None for the RelUIFilterUserPRM relation.
            this.AddRelation("RelUIFilterUserPRMUIFilterType", base.EntityMap.GetRelationInfo("RelUIFilterUserPRMUIFilterType"),_RelUIFilterUserPRMUIFilterType);
            //## END of TEMPLATE-CODE
            //## CONSTRUCTOR (DataRow, ObjectContext)
        }

        #region Properties
    #region UIFilterTypeUid
        //## BEGIN PROPERTY ListUIFilterType.UIFilterTypeUid
        public virtual System.Guid  UIFilterTypeUid
        {
            get
            {
                return GetRowValue<System.Guid>("UIFilterTypeUid", false);
            }
            set
            {
                SetRowValue<System.Guid>( "UIFilterTypeUid", value, true );
            }
        }
        //## END PROPERTY ListUIFilterType.UIFilterTypeUid
    #endregion

    #region ExternalId
        //## BEGIN PROPERTY ListUIFilterType.ExternalId
        public virtual string ExternalId
        {
            get
            {
                return GetRowValue<string>("ExternalId", false);
            }
            set
            {
                SetRowValue<string>( "ExternalId", value, false );
            }
        }
        //## END PROPERTY ListUIFilterType.ExternalId
    #endregion

    #region Name
        //## BEGIN PROPERTY ListUIFilterType.Name
        public virtual string  Name
        {
            get
            {
                return GetRowValue<string>("Name", true);
            }
            set
            {
                SetRowValue<string>( "Name", value, true );
            }
        }
        //## END PROPERTY ListUIFilterType.Name
    #endregion

    #region UserDefined
        //## BEGIN PROPERTY ListUIFilterType.UserDefined
        public virtual short  UserDefined
        {
            get
            {
                return GetRowValue<short>("UserDefined", true);
            }
            set
            {
                SetRowValue<short>( "UserDefined", value, true );
            }
        }
        //## END PROPERTY ListUIFilterType.UserDefined
    #endregion

    #region LastModifiedByUid
        //## BEGIN PROPERTY ListUIFilterType.LastModifiedByUid
        public virtual System.Guid  LastModifiedByUid
        {
            get
            {
                return GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                SetRowValue<System.Guid>( "LastModifiedByUid", value, false );
            }
        }
        //## END PROPERTY ListUIFilterType.LastModifiedByUid
    #endregion

    #region LastModifiedDate
        //## BEGIN PROPERTY ListUIFilterType.LastModifiedDate
        public virtual System.DateTime  LastModifiedDate
        {
            get
            {
                // The stored value is treated as UTC. ToLocalTime treats an Unspecified kind as
                // UTC. For example, a stored 12:00 reads as 14:00 in a UTC+2 zone.
                var result = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is returned unconverted, so an empty date stays MinValue
                // instead of being shifted by the time zone.
                if(result != DateTime.MinValue)
                {
                    return result.ToLocalTime();
                }
                return result;
            }
            set
            {
                // Local or Unspecified values are shifted to UTC by ToUniversalTime. For example,
                // 14:00 local in a UTC+2 zone is stored as 12:00, while MinValue is stored as is
                // and matches the getter's special case.
                var date = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<System.DateTime>( "LastModifiedDate", date == DateTime.MinValue ? date : date.ToUniversalTime(), true );
            }
        }
        //## END PROPERTY ListUIFilterType.LastModifiedDate
    #endregion


    #endregion

        #region Relations

        /// <summary>
        /// Gets the ListUIFilterUIFilterType relation (FK_ListUIFilter_ListUIFilterType).
        /// </summary>
        public  ListUIFilterRelation ListUIFilterUIFilterType
        {
            get
            {
                return _ListUIFilterUIFilterType;
            }
        }
    
        /// <summary>
        /// Gets the RelUIFilterUserPRMUIFilterType relation (FK_RelUIFilterUserPRM_ListUIFilterType).
        /// </summary>
        public  RelUIFilterUserPRMRelation RelUIFilterUserPRMUIFilterType
        {
            get
            {
                return _RelUIFilterUserPRMUIFilterType;
            }
        }
        #endregion
    //## BEGIN EXTRA CODE
    //## END EXTRA CODE

        #region Implementation of abstract methods
        public override bool IsDBNullValue(string propName)
        {
            //## BEGIN TEMPLATE-CODE
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                delegate()
                {
                    // The switch runs under the read lock. Names that are not listed give false,
                    // not an exception.
                    switch( propName )
                    {
                        case "UIFilterTypeUid":
                            return Row["UIFilterTypeUid"] == DBNull.Value;
                        case "ExternalId":
                            return Row["ExternalId"] == DBNull.Value;
                        case "Name":
                            return Row["Name"] == DBNull.Value;
                        case "UserDefined":
                            return Row["UserDefined"] == DBNull.Value;
                        case "LastModifiedByUid":
                            return Row["LastModifiedByUid"] == DBNull.Value;
                        case "LastModifiedDate":
                            return Row["LastModifiedDate"] == DBNull.Value;
                    default :
                        break;
                    }
                    return false;
                    
                });
            //## END TEMPLATE-CODE
        }

        /// <summary>
        /// Only the key, Name and UserDefined are checked. Unlike IsDBNullValue, the row is read
        /// here without taking the lock.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                if(Row["UIFilterTypeUid"] == DBNull.Value) return false;
                if(Row["Name"] == DBNull.Value) return false;
                if(Row["UserDefined"] == DBNull.Value) return false;
                 return true;
            }
        }
        
        /// <summary>
        /// Nullable columns are tested for DBNull first and give null, so the typed getter never
        /// has to convert DBNull. UIFilterTypeUid and LastModifiedByUid go straight to their
        /// getters. Unknown names are passed to the base class.
        /// </summary>
        public override object GetProperty( string propName)
        {
            switch(propName)
            {
                case "UIFilterTypeUid" :
                    return UIFilterTypeUid;
                case "ExternalId" :
                    if(Row["ExternalId"] == DBNull.Value) return null;
                    return ExternalId;
                case "Name" :
                    if(Row["Name"] == DBNull.Value) return null;
                    return Name;
                case "UserDefined" :
                    if(Row["UserDefined"] == DBNull.Value) return null;
                    return UserDefined;
                case "LastModifiedByUid" :
                    return LastModifiedByUid;
                case "LastModifiedDate" :
                    if(Row["LastModifiedDate"] == DBNull.Value) return null;
                    return LastModifiedDate;
                default:
                    return base.GetProperty(propName);
            }
        }

        public override void SetProperty( string propName, object value )
        {
            switch(propName)
            {
                case "UIFilterTypeUid" : // PK var 
                    // For the key and LastModifiedByUid, a null value becomes Guid.Empty rather
                    // than DBNull.
                    UIFilterTypeUid = value != null ? (Guid)Convert.ChangeType(value, typeof(Guid)) : System.Guid.Empty;
                    break;
                case "ExternalId" : 
                    if(value != null) ExternalId = (string)Convert.ChangeType(value, typeof(string));
                    else Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalId"] = DBNull.Value );
                    break;
                case "Name" : 
                    if(value != null) Name = (string)Convert.ChangeType(value, typeof(string));
                    else Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value );
                    break;
                case "UserDefined" : 
                    if(value != null) UserDefined = (short)Convert.ChangeType(value, typeof(short));
                    else Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value );
                    break;
                case "LastModifiedByUid" : 
                    LastModifiedByUid = value != null ? (Guid)Convert.ChangeType(value, typeof(Guid)) : System.Guid.Empty;
                    break;
                case "LastModifiedDate" : 
                    // A non-null date goes through the property setter, so it is converted to UTC
                    // before it is stored.
                    if(value != null) LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    else Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value );
                    break;
                default:
                    base.SetProperty( propName, value );
                    break;
            }
        }

        #endregion

        //## BEGIN EXTRA CODE
        //## END EXTRA CODE
    }
}
