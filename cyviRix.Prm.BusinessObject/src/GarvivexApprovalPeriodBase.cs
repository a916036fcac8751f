/*
 * Entity object over one GarvivexApprovalPeriod DataRow, turning its columns into typed properties
 * and a relation to approval settings. The constructor fills defaults only on newly created rows
 * and registers the ApprovalSetting relations that the navigation properties rely on. GetProperty
 * and SetProperty map names onto the typed properties. Nullable columns pass DBNull through as
 * null, but the Guid columns get Guid.Empty in place of null. LastModifiedDate is kept in UTC in
 * the row and shown in local time, so the constructor default, the setter and the getter must
 * agree on that conversion.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed row access for GarvivexApprovalPeriod. Reads and writes of Row go through the table's
    /// EntityObjectLock, so access is serialized with other objects of the same context.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class GarvivexApprovalPeriodBase : EntityObject<GarvivexApprovalPeriod>
    {
		/// <summary>
		/// Created once in the constructor and returned by the
		/// GarvivexRelApprovalSettingApprovalPeriod property, so every caller sees the same
		/// relation object.
		/// </summary>
		private readonly GarvivexRelApprovalSettingRelation _GarvivexRelApprovalSettingApprovalPeriod;

        public GarvivexApprovalPeriodBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {

            // Rows loaded from storage are left untouched. Only columns still DBNull get a
            // default, so values set before construction are kept. All three checks run under a
            // single write lock.
            if (IsCreated)
            {
                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
                    {
                        if (Row["ApprovalPeriodUid"] == DBNull.Value)
                        {
                            // A new row gets a fresh Guid key here.
                            Row["ApprovalPeriodUid"] = Guid.NewGuid();
                        }
                        if (Row["UserDefined"] == DBNull.Value)
                        {
                            // With this default and the Guid above, IsComplete is true for a newly
                            // created row straight after construction.
                            Row["UserDefined"] = 1;
                        }
                        if (Row["LastModifiedDate"] == DBNull.Value)
                        {
                            // The default is stored as UtcNow because the LastModifiedDate setter
                            // also stores UTC and the getter converts back to local time.
                            Row["LastModifiedDate"] = DateTime.UtcNow;
                        }
                    });
            }

            // Passes Rule.None for updates and Rule.Cascade for deletes to this relation.
            _GarvivexRelApprovalSettingApprovalPeriod = new GarvivexRelApprovalSettingRelation(this, "GarvivexRelApprovalSettingApprovalPeriod", Rule.None, Rule.Cascade);
            AddRelation("GarvivexRelApprovalSettingApprovalPeriod", EntityMap.GetRelationInfo("GarvivexRelApprovalSettingApprovalPeriod"), _GarvivexRelApprovalSettingApprovalPeriod);
            // ApprovalSetting is registered without a relation object, so the ApprovalSetting
            // property resolves it through GetRelatedObject.
            AddRelation("ApprovalSetting", EntityMap.GetRelationInfo("ApprovalSetting"));
        }

        #region Properties

        public virtual Guid ApprovalPeriodUid
        {
            get
            {
                return GetRowValue<Guid>("ApprovalPeriodUid", false);
            }
            set
            {
                SetRowValue<Guid>("ApprovalPeriodUid", value, true);
            }
        }

        public virtual Guid ApprovalSettingUid
        {
            get
            {
                return GetRowValue<Guid>("ApprovalSettingUid", false);
            }
            set
            {
                SetRowValue<Guid>("ApprovalSettingUid", value, false);
            }
        }

        public virtual NeoDate EffectiveDate
        {
            get
            {
                return GetRowValue<NeoDate>("EffectiveDate", false);
            }
            set
            {
                // The setter passes value.DateTime, so the row receives the underlying DateTime
                // rather than the NeoDate.
                SetRowValue<NeoDate>("EffectiveDate", value.DateTime, false);
            }
        }

        public virtual NeoDate ExpirationDate
        {
            get
            {
                return GetRowValue<NeoDate>("ExpirationDate", false);
            }
            set
            {
                SetRowValue<NeoDate>("ExpirationDate", value.DateTime, false);
            }
        }

        public virtual int BillingType
        {
            get
            {
                return GetRowValue<int>("BillingType", false);
            }
            set
            {
                SetRowValue<int>("BillingType", value, false);
            }
        }

        /// <summary>
        /// Gives a nullable view of BillingType. DBNull reads as null, and any other value is read
        /// through the BillingType property. A null write stores DBNull, and any other value goes
        /// through the BillingType setter.
        /// </summary>
        public virtual int? BillingTypeNull
        {
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock<int?>(Context.EntityObjectLock, emap.TableName, () =>
                    {
                        var v = Row["BillingType"];
                        if (v == DBNull.Value)
                            return null;
                        return BillingType;
                    });
            }
            set
            {
                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
                    {
                        if (!value.HasValue)
                            Row["BillingType"] = DBNull.Value;
                        else
                            BillingType = value.Value;
                    });
            }
        }

        public virtual short UserDefined
        {
            get
            {
                return GetRowValue<short>("UserDefined", true);
            }
            set
            {
                SetRowValue<short>("UserDefined", value, true);
            }
        }

        public virtual DateTime LastModifiedDate
        {
            get
            {
                DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true);
                // MinValue is returned unchanged, so an unset date is not shifted by the time
                // zone. A DateTime of Unspecified kind is treated as UTC by ToLocalTime. For
                // example, in UTC+2 a stored 08:00 reads back as 10:00.
                return (dt == DateTime.MinValue) ? dt : dt.ToLocalTime();
            }
            set
            {
                DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // ToUniversalTime treats Unspecified and Local values as local time, so setting
                // 10:00 in UTC+2 stores 08:00. MinValue is stored as is.
                SetRowValue<DateTime>("LastModifiedDate", ((dt == DateTime.MinValue) ? dt : dt.ToUniversalTime()), true);
            }
        }

        public virtual Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<Guid>("LastModifiedByUid", false);
            }
            set
            {
                SetRowValue<Guid>("LastModifiedByUid", value, false);
            }
        }

        public virtual GarvivexListApprovalSetting ApprovalSetting
        {
            get
            {
                // Only the key read is done under the read lock, and the related lookup happens
                // after the lock is released. A DBNull key gives null.
                var v = EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, emap.TableName, () =>
                    {
                        return Row["ApprovalSettingUid"];
                    });

                if (v != DBNull.Value)
                    return (GarvivexListApprovalSetting)GetRelatedObject("GarvivexListApprovalSetting", v);
                else
                    return null;
            }
            set
            {
                SetRelatedObject(value, "ApprovalSettingUid", "ApprovalSettingUid");
            }
        }

        /// <summary>
        /// Same key as ApprovalSetting, but the object is looked up inside the read lock through
        /// Context.GetObjectFromTable with LoadRules.LocalOnly and Preferred combined. The setter
        /// is identical to the one on ApprovalSetting.
        /// </summary>
        public virtual GarvivexListApprovalSetting ApprovalSettingPreferred
        {
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock<GarvivexListApprovalSetting>(Context.EntityObjectLock, emap.TableName, () =>
                    {
                        var v = Row["ApprovalSettingUid"];
                        if (v != DBNull.Value)
                            return Context.GetObjectFromTable<GarvivexListApprovalSetting>(v, ObjectContext.LoadRules.LocalOnly | ObjectContext.LoadRules.Preferred);
                        return null;
                    });
            }
            set
            {
                SetRelatedObject(value, "ApprovalSettingUid", "ApprovalSettingUid");
            }
        }



        #endregion

        #region Relations

        public GarvivexRelApprovalSettingRelation GarvivexRelApprovalSettingApprovalPeriod
        {
            get
            {
                return _GarvivexRelApprovalSettingApprovalPeriod;
            }
        }


        #endregion

        /// <summary>
        /// Any name not listed, including relation names, returns false.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return EntityObjectLockExtension.PerformUsingReadLock<bool>(Context.EntityObjectLock, emap.TableName, () =>
                {
                    switch (propName)
                    {
                        case "ApprovalPeriodUid":
                            return (Row["ApprovalPeriodUid"] == DBNull.Value);
                        case "ApprovalSettingUid":
                            return (Row["ApprovalSettingUid"] == DBNull.Value);
                        case "EffectiveDate":
                            return (Row["EffectiveDate"] == DBNull.Value);
                        case "ExpirationDate":
                            return (Row["ExpirationDate"] == DBNull.Value);
                        case "BillingType":
                            return (Row["BillingType"] == DBNull.Value);
                        case "UserDefined":
                            return (Row["UserDefined"] == DBNull.Value);
                        case "LastModifiedDate":
                            return (Row["LastModifiedDate"] == DBNull.Value);
                        case "LastModifiedByUid":
                            return (Row["LastModifiedByUid"] == DBNull.Value);
                    }
                    return false;
                });
        }

        /// <summary>
        /// Checks only the two columns the constructor defaults, so a created row counts as
        /// complete even when ApprovalSettingUid or the dates are still DBNull.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return ((Row["ApprovalPeriodUid"] != DBNull.Value) &&
                    (Row["UserDefined"] != DBNull.Value));
            }
        }

        /// <summary>
        /// For nullable columns a DBNull value becomes a boxed null rather than a default value.
        /// The Guid columns and ApprovalSetting go straight to their typed getters.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "ApprovalPeriodUid":
                    return ApprovalPeriodUid;
                case "ApprovalSettingUid":
                    return ApprovalSettingUid;
                case "EffectiveDate":
                    if (Row["EffectiveDate"] == DBNull.Value)
                        return null;
                    return EffectiveDate;
                case "ExpirationDate":
                    if (Row["ExpirationDate"] == DBNull.Value)
                        return null;
                    return ExpirationDate;
                case "BillingType":
                    if (Row["BillingType"] == DBNull.Value)
                        return null;
                    return BillingType;
                case "UserDefined":
                    if (Row["UserDefined"] == DBNull.Value)
                        return null;
                    return UserDefined;
                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        return null;
                    return LastModifiedDate;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "ApprovalSetting":
                    return ApprovalSetting;
                default:
                    return base.GetProperty(propName);
            }
        }

        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "ApprovalPeriodUid":
                    // A null value becomes Guid.Empty rather than DBNull, and the same holds for
                    // ApprovalSettingUid and LastModifiedByUid.
                    ApprovalPeriodUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "ApprovalSettingUid":
                    ApprovalSettingUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "EffectiveDate":
                    // A null value for this column and the other nullable columns writes DBNull
                    // directly under the write lock instead of going through the typed setter.
                    if (value == null)
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["EffectiveDate"] = DBNull.Value);
                    else
                        EffectiveDate = new NeoDate(value);
                    break;
                case "ExpirationDate":
                    if (value == null)
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["ExpirationDate"] = DBNull.Value);
                    else
                        ExpirationDate = new NeoDate(value);
                    break;
                case "BillingType":
                    if (value == null)
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["BillingType"] = DBNull.Value);
                    else
                        BillingType = (int)Convert.ChangeType(value, typeof(int));
                    break;
                case "UserDefined":
                    if (value == null)
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["UserDefined"] = DBNull.Value);
                    else
                        UserDefined = (short)Convert.ChangeType(value, typeof(short));
                    break;
                case "LastModifiedDate":
                    if (value == null)
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                    else
                        LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "LastModifiedByUid":
                    LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                default:
                    // Names not listed here are handled by the base class.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
