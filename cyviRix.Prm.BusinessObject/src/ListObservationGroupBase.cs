/*
 * Entity class over a ListObservationGroup DataRow. Typed properties read and write the row, while
 * GetProperty and SetProperty give access by name, with null standing for DBNull. When IsCreated
 * is true, the constructor fills defaults under the context's write lock for this table, then
 * builds and registers three relation objects. Writes of DBNull and IsDBNullValue also go through
 * Context.EntityObjectLock, keyed by the table name. LastModifiedDate is kept in UTC in the row
 * but exposed in local time.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// Base of ListObservationGroup, the generic argument. It holds the column properties and the
/// relation collections.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ListObservationGroupBase : EntityObject<ListObservationGroup>
{

    #region Private Fields

    /// <summary>
    /// Each relation object is created once in the constructor and never replaced. The public
    /// relation properties return these same instances.
    /// </summary>
    private readonly ListObservationDefaultSettingRelation _ListObservationDefaultSettingObservationGroup;
    private readonly RelObservationGroupObservationRelation _RelObservationGroupObservationObservationGroup;
    private readonly RelObservationViewOptionObservationGroupRelation _RelObservationViewOptionObservationGroupObservationGroup;
    #endregion

    #region Constructors

    public ListObservationGroupBase(DataRow aRow, ObjectContext aContext)
        : base(aRow, aContext)
    {
            // Defaults apply only when IsCreated is true, and only to columns that are still
            // DBNull, so values already in the row are kept. Example: a new row with only Name set
            // gets a new Guid key, Inactive false, DisplayOrder 0, LastModifiedDate at the current
            // UTC time and UserDefined 1.
            if (IsCreated)
            {
                // The write lock is keyed by the table name, so these writes are serialized with
                // other locked access to the same table.
                Context.EntityObjectLock.PerformUsingWriteLock(
                    emap.TableName,
                    () =>
                    {
                        if (Row["ObservationGroupUid"] == DBNull.Value)
                            Row["ObservationGroupUid"] = Guid.NewGuid();

                        if (Row["Inactive"] == DBNull.Value)
                            Row["Inactive"] = false;

                        if (Row["DisplayOrder"] == DBNull.Value)
                            Row["DisplayOrder"] = 0;

                        if (Row["LastModifiedDate"] == DBNull.Value)
                            Row["LastModifiedDate"] = DateTime.UtcNow;

                        if (Row["UserDefined"] == DBNull.Value)
                            Row["UserDefined"] = 1;
                    });
            }

            // Each relation is constructed with its name and rules, then registered under the same
            // name together with the RelationInfo the entity map returns for that same string.
            _ListObservationDefaultSettingObservationGroup =
                new ListObservationDefaultSettingRelation(
                    this,
                    "ListObservationDefaultSettingObservationGroup",
                     Rule.None,
                    Rule.None);
            AddRelation<ListObservationDefaultSetting>(
                    "ListObservationDefaultSettingObservationGroup",
                    EntityMap.GetRelationInfo("ListObservationDefaultSettingObservationGroup"),
                    _ListObservationDefaultSettingObservationGroup);

            // The two Rel relations pass Rule.Cascade as the last rule argument, where the
            // default-setting relation passes Rule.None.
            _RelObservationGroupObservationObservationGroup =
                new RelObservationGroupObservationRelation(
                    this,
                    "RelObservationGroupObservationObservationGroup",
                     Rule.None,
                    Rule.Cascade);
            AddRelation<RelObservationGroupObservation>(
                    "RelObservationGroupObservationObservationGroup",
                    EntityMap.GetRelationInfo("RelObservationGroupObservationObservationGroup"),
                    _RelObservationGroupObservationObservationGroup);

            _RelObservationViewOptionObservationGroupObservationGroup =
                new RelObservationViewOptionObservationGroupRelation(
                    this,
                    "RelObservationViewOptionObservationGroupObservationGroup",
                     Rule.None,
                    Rule.Cascade);
            AddRelation<RelObservationViewOptionObservationGroup>(
                    "RelObservationViewOptionObservationGroupObservationGroup",
                    EntityMap.GetRelationInfo("RelObservationViewOptionObservationGroupObservationGroup"),
                    _RelObservationViewOptionObservationGroupObservationGroup);

    }

    #endregion

    #region Public Properties

    /// <summary>
    ///  Required. Primary Key.
    ///  </summary>
    public virtual Guid ObservationGroupUid
    {
        get { return GetRowValue<Guid>("ObservationGroupUid", false); }
        set { SetRowValue<Guid>("ObservationGroupUid", value, true); }
    }

    public virtual string ExternalID
    {
        get { return GetRowValue<string>("ExternalID", false); }
        set { SetRowValue<string>("ExternalID", value, false); }
    }

    /// <summary>
    ///  Required. Default: false.
    ///  </summary>
    public virtual bool Inactive
    {
        get { return GetRowValue<bool>("Inactive", true); }
        set { SetRowValue<bool>("Inactive", value, true); }
    }

    /// <summary>
    ///  Required. 
    ///  </summary>
    public virtual string Name
    {
        get { return GetRowValue<string>("Name", true); }
        set { SetRowValue<string>("Name", value, true); }
    }

    /// <summary>
    ///  Required. Default: 0.
    ///  </summary>
    public virtual int DisplayOrder
    {
        get { return GetRowValue<int>("DisplayOrder", true); }
        set { SetRowValue<int>("DisplayOrder", value, true); }
    }

    public virtual string Notes
    {
        get { return GetRowValue<string>("Notes", false); }
        set { SetRowValue<string>("Notes", value, false); }
    }

    /// <summary>
    ///  Last modified by user uid.
    ///  </summary>
    public virtual Guid LastModifiedByUid
    {
        get { return GetRowValue<Guid>("LastModifiedByUid", false); }
        set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
    }

    /// <summary>
    ///  Required. 
    ///  </summary>
    public virtual DateTime LastModifiedDate
    {
        get 
        { 
            // The row holds UTC. DateTime.MinValue passes through unconverted, so an unset value
            // still compares equal to MinValue. Example at UTC+2: a stored 08:00 reads back as
            // 10:00.
            DateTime utcValue = (DateTime)GetRowValue<DateTime>("LastModifiedDate", true);
            return utcValue == DateTime.MinValue ? utcValue : utcValue.ToLocalTime();
        }
        set 
        {
            // Convert.ChangeType returns a DateTime unchanged. ToUniversalTime treats Local and
            // Unspecified values as local time and leaves Utc values as they are, so at UTC+2
            // setting 10:00 local stores 08:00.
            DateTime dtValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
            SetRowValue<DateTime>(
                "LastModifiedDate", 
                dtValue == DateTime.MinValue ? dtValue : dtValue.ToUniversalTime(), 
                true); 
        }
    }
    /// <summary>
    ///  Required. Default: 1.
    ///  </summary>
    public virtual short UserDefined
    {
        get { return GetRowValue<short>("UserDefined", true); }
        set { SetRowValue<short>("UserDefined", value, true); }
    }
    public ListObservationDefaultSettingRelation ListObservationDefaultSettingObservationGroup
    {
        get { return _ListObservationDefaultSettingObservationGroup; }
    }

    public RelObservationGroupObservationRelation RelObservationGroupObservationObservationGroup
    {
        get { return _RelObservationGroupObservationObservationGroup; }
    }

    public RelObservationViewOptionObservationGroupRelation RelObservationViewOptionObservationGroupObservationGroup
    {
        get { return _RelObservationViewOptionObservationGroupObservationGroup; }
    }


    #endregion

    #region Public Methods

    /// <summary>
    /// Checks under the read lock. Names outside the switch return false rather than throwing.
    /// </summary>
    public override bool IsDBNullValue(string propName)
        =>
            Context.EntityObjectLock.PerformUsingReadLock(
                emap.TableName,
                () =>
                {
                    switch (propName)
                    {
                        case "ObservationGroupUid":
                            return Row["ObservationGroupUid"] == DBNull.Value;
                        case "ExternalID":
                            return Row["ExternalID"] == DBNull.Value;
                        case "Inactive":
                            return Row["Inactive"] == DBNull.Value;
                        case "Name":
                            return Row["Name"] == DBNull.Value;
                        case "DisplayOrder":
                            return Row["DisplayOrder"] == DBNull.Value;
                        case "Notes":
                            return Row["Notes"] == DBNull.Value;
                        case "LastModifiedByUid":
                            return Row["LastModifiedByUid"] == DBNull.Value;
                        case "LastModifiedDate":
                            return Row["LastModifiedDate"] == DBNull.Value;
                        case "UserDefined":
                            return Row["UserDefined"] == DBNull.Value;
                    }
                    return false;
                });

    /// <summary>
    /// True when ObservationGroupUid, Inactive, Name, DisplayOrder and UserDefined are all
    /// non-DBNull. LastModifiedDate and the optional columns are not checked.
    /// </summary>
    public override bool IsComplete =>
        Row["ObservationGroupUid"] != DBNull.Value
        && Row["Inactive"] != DBNull.Value
        && Row["Name"] != DBNull.Value
        && Row["DisplayOrder"] != DBNull.Value
        && Row["UserDefined"] != DBNull.Value;

    /// <summary>
    /// DBNull columns come back as null, except ObservationGroupUid and LastModifiedByUid, which
    /// are returned through their typed getters without that check. LastModifiedDate comes back in
    /// local time because it goes through its property. Unknown names go to the base class.
    /// </summary>
    public override object GetProperty(string propName)
    {
        switch (propName)
        {
            case "ObservationGroupUid":
                return ObservationGroupUid;

            case "ExternalID":
                if (Row["ExternalID"] == DBNull.Value) return null;
                return ExternalID;

            case "Inactive":
                if (Row["Inactive"] == DBNull.Value) return null;
                return Inactive;

            case "Name":
                if (Row["Name"] == DBNull.Value) return null;
                return Name;

            case "DisplayOrder":
                if (Row["DisplayOrder"] == DBNull.Value) return null;
                return DisplayOrder;

            case "Notes":
                if (Row["Notes"] == DBNull.Value) return null;
                return Notes;

            case "LastModifiedByUid":
                return LastModifiedByUid;

            case "LastModifiedDate":
                if (Row["LastModifiedDate"] == DBNull.Value) return null;
                return LastModifiedDate;

            case "UserDefined":
                if (Row["UserDefined"] == DBNull.Value) return null;
                return UserDefined;

            default:
                return base.GetProperty(propName);
        }
    }

    /// <summary>
    /// For most columns, null clears the column to DBNull under the write lock; for the two Guid
    /// columns, null becomes Guid.Empty. Other values go through Convert.ChangeType. So the string
    /// "7" for DisplayOrder stores 7, and 40000 for UserDefined throws OverflowException because it
    /// is outside short's range.
    /// </summary>
    public override void SetProperty(string propName, object value)
    {
        switch (propName)
        {
            case "ObservationGroupUid":
                    
                    // Convert.ChangeType returns a value that is already a Guid unchanged but
                    // cannot convert a string to Guid, so callers must pass a Guid or null.
                    ObservationGroupUid =(Guid)Convert.ChangeType(
                        value == null ? Guid.Empty : value,
                        typeof(Guid));
                    break;
            case "ExternalID":
                if (value == null)
                {
                    Context.EntityObjectLock.PerformUsingWriteLock(
                        emap.TableName,
                        () => 
                            Row["ExternalID"] = DBNull.Value);
                }
                else
                {
                    ExternalID =(string)Convert.ChangeType(
                        value, 
                        typeof(string));
                }
                break;

            case "Inactive":
                if (value == null)
                {
                    Context.EntityObjectLock.PerformUsingWriteLock(
                        emap.TableName,
                        () => 
                            Row["Inactive"] = DBNull.Value);
                }
                else
                {
                    Inactive =(bool)Convert.ChangeType(
                        value, 
                        typeof(bool));
                }
                break;

            case "Name":
                if (value == null)
                {
                    Context.EntityObjectLock.PerformUsingWriteLock(
                        emap.TableName,
                        () => 
                            Row["Name"] = DBNull.Value);
                }
                else
                {
                    Name =(string)Convert.ChangeType(
                        value, 
                        typeof(string));
                }
                break;

            case "DisplayOrder":
                if (value == null)
                {
                    Context.EntityObjectLock.PerformUsingWriteLock(
                        emap.TableName,
                        () => 
                            Row["DisplayOrder"] = DBNull.Value);
                }
                else
                {
                    DisplayOrder =(int)Convert.ChangeType(
                        value, 
                        typeof(int));
                }
                break;

            case "Notes":
                if (value == null)
                {
                    Context.EntityObjectLock.PerformUsingWriteLock(
                        emap.TableName,
                        () => 
                            Row["Notes"] = DBNull.Value);
                }
                else
                {
                    Notes =(string)Convert.ChangeType(
                        value, 
                        typeof(string));
                }
                break;

            case "LastModifiedByUid":
                    
                    LastModifiedByUid =(Guid)Convert.ChangeType(
                        value == null ? Guid.Empty : value,
                        typeof(Guid));
                    break;
            case "LastModifiedDate":
                if (value == null)
                {
                    Context.EntityObjectLock.PerformUsingWriteLock(
						emap.TableName,
						() =>
							Row["LastModifiedDate"] = DBNull.Value);
                }
                else
                {
                    // Goes through the property setter, so the value is converted to UTC before it
                    // is stored.
                    LastModifiedDate = (DateTime)
                        Convert.ChangeType(value, typeof(DateTime));
                }
                break;

            case "UserDefined":
                if (value == null)
                {
                    Context.EntityObjectLock.PerformUsingWriteLock(
                        emap.TableName,
                        () => 
                            Row["UserDefined"] = DBNull.Value);
                }
                else
                {
                    UserDefined =(short)Convert.ChangeType(
                        value, 
                        typeof(short));
                }
                break;

            default:
                // Names outside this switch go to the base implementation.
                base.SetProperty(propName, value);
                break;
        }
    }

    #endregion
}
}
