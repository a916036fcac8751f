/*
 * Wraps one DataRow as a VaccineUnitUse entity and exposes each column as a typed property that
 * reads and writes the row through GetRowValue and SetRowValue. Nullable companions and the
 * string-keyed GetProperty, SetProperty and IsDBNullValue route through those same properties, and
 * they map a .NET null to DBNull. DateTime columns are stored in UTC and returned in local time,
 * with DateTime.MinValue passed through untouched. The constructor fills defaults into newly
 * created rows and registers the one ListTypeofVaccine relation. The second class wraps a relation
 * to VaccineUnitUse objects and returns copied, read-only, sorted or filtered lists built from it.
 */
using System;
using System.Data;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Base class for VaccineUnitUse
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class VaccineUnitUseBase : Neo.Framework.EntityObject<VaccineUnitUse>
    {
        /// <summary>
        /// Built once in the constructor and returned unchanged by ListTypeofVaccineVaccineUnitUse.
        /// It is readonly, so the instance callers receive is the same one registered with
        /// AddRelation.
        /// </summary>
        private readonly ListTypeofVaccineRelation _ListTypeofVaccineVaccineUnitUse;

        /// <summary>
        /// The base constructor runs first, so Row, Context and IsCreated are ready before the
        /// defaults and the relation setup below use them.
        /// </summary>
        public VaccineUnitUseBase(DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Defaults are applied only when IsCreated is true. When it is false, the row's
            // existing values are left untouched.
            if (IsCreated)
            {
                // Each column is filled only if it still holds DBNull, so a value a caller already
                // put in the row survives. The whole block runs through the write-lock call for
                // this entity's table name.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // A fresh Guid is generated per created row, so two new rows never share a
                    // VaccineUnitUseUid unless a caller set one beforehand.
                    if (Row["VaccineUnitUseUid"] == DBNull.Value) Row["VaccineUnitUseUid"] = Guid.NewGuid();
                    if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
                    // UserDefined defaults to 1. The property at 336 reads this column back as a
                    // short.
                    if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
                    // The timestamp is stored in UTC. This matches the LastModifiedDate setter,
                    // which converts to UTC on write, and the getter, which converts back to local
                    // time on read. NoInner gets no default here, so IsComplete stays false for a
                    // new row until NoInner is set.
                    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                }
                );
            }

            // System.Data.Rule.None is passed for both the update rule and the delete rule. The
            // string name must match the key used in the AddRelation call below.
            _ListTypeofVaccineVaccineUnitUse = new ListTypeofVaccineRelation(this, "ListTypeofVaccineVaccineUnitUse", Rule.None, Rule.None);

            // The relation is registered under the same name that is used to fetch its metadata
            // from EntityMap. Renaming one of the three occurrences without the others would break
            // the lookup.
            AddRelation<ListTypeofVaccine>(
                "ListTypeofVaccineVaccineUnitUse",
                EntityMap.GetRelationInfo("ListTypeofVaccineVaccineUnitUse"),
                _ListTypeofVaccineVaccineUnitUse);

        }

        /// <summary>
        /// Like NoInner, Inactive, UserDefined and LastModifiedDate, this column's setter passes an
        /// extra true to SetRowValue. The string-keyed SetProperty turns a null into Guid.Empty for
        /// this column instead of DBNull.
        /// </summary>
        public virtual Guid VaccineUnitUseUid
        {
            get
            {
                return (GetRowValue<Guid>("VaccineUnitUseUid"));
            }
            set
            {
                SetRowValue<Guid>("VaccineUnitUseUid", value, true);
            }
        }

        /// <summary>
        /// This is the non-nullable view of the column. Use NDCInnerIDNull to see or store a
        /// missing value.
        /// </summary>
        public virtual double NDCInnerID
        {
            get
            {
                return (GetRowValue<double>("NDCInnerID"));
            }
            set
            {
                SetRowValue<double>("NDCInnerID", value);
            }
        }

        /// <summary>
        /// This is the null-aware view of NDCInnerID. It reads the raw cell instead of calling
        /// GetRowValue, so a DBNull surfaces as null.
        /// </summary>
        public virtual double? NDCInnerIDNull
        {
            get
            {
                object o;
                // The read happens inside the read-lock call for the table. Unboxing with
                // (double)o requires the cell to hold a boxed double, and any other stored type
                // throws InvalidCastException.
                return Context.EntityObjectLock.PerformUsingReadLock<double?>(emap.TableName, () =>
                {
                    o = Row["NDCInnerID"];
                    if (o == DBNull.Value) return null;
                    return (double)o;
                })
                ;
            }
            set
            {
                // A null value writes DBNull straight into the row. A non-null value is sent
                // through the NDCInnerID setter, so SetRowValue still handles it.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (!value.HasValue) Row["NDCInnerID"] = DBNull.Value;
                    else
                        NDCInnerID = (double)value;
                })
                ;
            }
        }

        public virtual string UseUnitLabeler
        {
            get
            {
                return (GetRowValue<string>("UseUnitLabeler"));
            }
            set
            {
                SetRowValue<string>("UseUnitLabeler", value);
            }
        }

        public virtual string UseUnitProduct
        {
            get
            {
                return (GetRowValue<string>("UseUnitProduct"));
            }
            set
            {
                SetRowValue<string>("UseUnitProduct", value);
            }
        }

        public virtual string UseUnitPackage
        {
            get
            {
                return (GetRowValue<string>("UseUnitPackage"));
            }
            set
            {
                SetRowValue<string>("UseUnitPackage", value);
            }
        }

        public virtual string UseUnitPropName
        {
            get
            {
                return (GetRowValue<string>("UseUnitPropName"));
            }
            set
            {
                SetRowValue<string>("UseUnitPropName", value);
            }
        }

        public virtual string UseUnitGenericName
        {
            get
            {
                return (GetRowValue<string>("UseUnitGenericName"));
            }
            set
            {
                SetRowValue<string>("UseUnitGenericName", value);
            }
        }

        public virtual string UseUnitLabelerName
        {
            get
            {
                return (GetRowValue<string>("UseUnitLabelerName"));
            }
            set
            {
                SetRowValue<string>("UseUnitLabelerName", value);
            }
        }

        /// <summary>
        /// The start and end dates are plain strings, so they get none of the UTC or local
        /// conversion applied to LastUpdatedDate and LastModifiedDate.
        /// </summary>
        public virtual string UseUnitstartDate
        {
            get
            {
                return (GetRowValue<string>("UseUnitstartDate"));
            }
            set
            {
                SetRowValue<string>("UseUnitstartDate", value);
            }
        }

        public virtual string UseUnitEndDate
        {
            get
            {
                return (GetRowValue<string>("UseUnitEndDate"));
            }
            set
            {
                SetRowValue<string>("UseUnitEndDate", value);
            }
        }

        public virtual string UseUnitPackForm
        {
            get
            {
                return (GetRowValue<string>("UseUnitPackForm"));
            }
            set
            {
                SetRowValue<string>("UseUnitPackForm", value);
            }
        }

        /// <summary>
        /// UseUnitGTIN and GTIN (at 296) are separate columns, and each is read and written
        /// independently.
        /// </summary>
        public virtual string UseUnitGTIN
        {
            get
            {
                return (GetRowValue<string>("UseUnitGTIN"));
            }
            set
            {
                SetRowValue<string>("UseUnitGTIN", value);
            }
        }

        public virtual string CVXCode
        {
            get
            {
                return (GetRowValue<string>("CVXCode"));
            }
            set
            {
                SetRowValue<string>("CVXCode", value);
            }
        }

        public virtual string CVXShortDescription
        {
            get
            {
                return (GetRowValue<string>("CVXShortDescription"));
            }
            set
            {
                SetRowValue<string>("CVXShortDescription", value);
            }
        }

        /// <summary>
        /// The getter passes true as the second GetRowValue argument, as Inactive, UserDefined and
        /// LastModifiedDate also do. NoInner is one of the four columns IsComplete requires.
        /// </summary>
        public virtual bool NoInner
        {
            get
            {
                return (GetRowValue<bool>("NoInner", true));
            }
            set
            {
                SetRowValue<bool>("NoInner", value, true);
            }
        }

        public virtual string NDC11
        {
            get
            {
                return (GetRowValue<string>("NDC11"));
            }
            set
            {
                SetRowValue<string>("NDC11", value);
            }
        }

        /// <summary>
        /// Stored values are treated as UTC and converted to local time on read. For example, a
        /// cell holding 10:00 (Kind Unspecified) reads as 12:00 on a UTC+2 machine, because
        /// ToLocalTime treats Unspecified as UTC.
        /// </summary>
        public virtual DateTime LastUpdatedDate
        {
            get
            {
                var dt = GetRowValue<DateTime>("LastUpdatedDate");
                // DateTime.MinValue is returned unconverted, so it round-trips as an unchanged
                // sentinel instead of being shifted by the local offset.
                return (dt == DateTime.MinValue ? dt : dt.ToLocalTime());
            }
            set
            {
                // When the value is already a DateTime, Convert.ChangeType returns it as is.
                // ToUniversalTime converts Local and Unspecified values and leaves Utc values
                // alone. For example, 12:00 local on UTC+2 is stored as 10:00.
                var dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("LastUpdatedDate", (dt == DateTime.MinValue ? dt : dt.ToUniversalTime()));
            }
        }

        /// <summary>
        /// This is the null-aware view. A non-null result comes from LastUpdatedDate, so it is
        /// already converted to local time.
        /// </summary>
        public virtual DateTime? LastUpdatedDateNull
        {
            get
            {
                object o;
                return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, () =>
                {
                    o = Row["LastUpdatedDate"];
                    if (o == DBNull.Value) return null;
                    // The value is read through LastUpdatedDate instead of from o, so the
                    // local-time conversion and the MinValue rule apply here too.
                    return LastUpdatedDate;
                })
                ;
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // Null stores DBNull directly. Otherwise the LastUpdatedDate setter runs,
                    // which converts the value to UTC before storing it.
                    if (!value.HasValue) Row["LastUpdatedDate"] = DBNull.Value;
                    else
                        LastUpdatedDate = (DateTime)value;
                })
                ;
            }
        }

        public virtual string GTIN
        {
            get
            {
                return (GetRowValue<string>("GTIN"));
            }
            set
            {
                SetRowValue<string>("GTIN", value);
            }
        }

        public virtual string MVX
        {
            get
            {
                return (GetRowValue<string>("MVX"));
            }
            set
            {
                SetRowValue<string>("MVX", value);
            }
        }

        public virtual bool Inactive
        {
            get
            {
                return (GetRowValue<bool>("Inactive", true));
            }
            set
            {
                SetRowValue<bool>("Inactive", value, true);
            }
        }

        /// <summary>
        /// The value is read and written as a short. The constructor's default of 1 lands in this
        /// column.
        /// </summary>
        public virtual short UserDefined
        {
            get
            {
                return (GetRowValue<short>("UserDefined", true));
            }
            set
            {
                SetRowValue<short>("UserDefined", value, true);
            }
        }

        /// <summary>
        /// This column has no nullable companion. GetProperty returns it even when the cell is
        /// DBNull, and SetProperty stores Guid.Empty for a null value.
        /// </summary>
        public virtual Guid LastModifiedByUid
        {
            get
            {
                return (GetRowValue<Guid>("LastModifiedByUid"));
            }
            set
            {
                SetRowValue<Guid>("LastModifiedByUid", value);
            }
        }

        /// <summary>
        /// This uses the same UTC-storage and local-read scheme as LastUpdatedDate, including the
        /// MinValue pass-through. It also passes the extra true flag to both GetRowValue and
        /// SetRowValue.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get
            {
                var dt = GetRowValue<DateTime>("LastModifiedDate", true);
                return (dt == DateTime.MinValue ? dt : dt.ToLocalTime());
            }
            set
            {
                var dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("LastModifiedDate", (dt == DateTime.MinValue ? dt : dt.ToUniversalTime()), true);
            }
        }

        /// <summary>
        /// Returns the relation instance created in the constructor, the same object that was
        /// registered with AddRelation.
        /// </summary>
        public ListTypeofVaccineRelation ListTypeofVaccineVaccineUnitUse
        {
            get
            {
                return _ListTypeofVaccineVaccineUnitUse;
            }
        }

        /// <summary>
        /// Checks the raw cell for DBNull under the table's read lock. A name that matches no
        /// column here returns false and does not defer to the base class, unlike GetProperty and
        /// SetProperty.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return (Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "VaccineUnitUseUid":
                        return Row["VaccineUnitUseUid"] == DBNull.Value;
                    case "NDCInnerID":
                        return Row["NDCInnerID"] == DBNull.Value;
                    case "UseUnitLabeler":
                        return Row["UseUnitLabeler"] == DBNull.Value;
                    case "UseUnitProduct":
                        return Row["UseUnitProduct"] == DBNull.Value;
                    case "UseUnitPackage":
                        return Row["UseUnitPackage"] == DBNull.Value;
                    case "UseUnitPropName":
                        return Row["UseUnitPropName"] == DBNull.Value;
                    case "UseUnitGenericName":
                        return Row["UseUnitGenericName"] == DBNull.Value;
                    case "UseUnitLabelerName":
                        return Row["UseUnitLabelerName"] == DBNull.Value;
                    case "UseUnitstartDate":
                        return Row["UseUnitstartDate"] == DBNull.Value;
                    case "UseUnitEndDate":
                        return Row["UseUnitEndDate"] == DBNull.Value;
                    case "UseUnitPackForm":
                        return Row["UseUnitPackForm"] == DBNull.Value;
                    case "UseUnitGTIN":
                        return Row["UseUnitGTIN"] == DBNull.Value;
                    case "CVXCode":
                        return Row["CVXCode"] == DBNull.Value;
                    case "CVXShortDescription":
                        return Row["CVXShortDescription"] == DBNull.Value;
                    case "NoInner":
                        return Row["NoInner"] == DBNull.Value;
                    case "NDC11":
                        return Row["NDC11"] == DBNull.Value;
                    case "LastUpdatedDate":
                        return Row["LastUpdatedDate"] == DBNull.Value;
                    case "GTIN":
                        return Row["GTIN"] == DBNull.Value;
                    case "MVX":
                        return Row["MVX"] == DBNull.Value;
                    case "Inactive":
                        return Row["Inactive"] == DBNull.Value;
                    case "UserDefined":
                        return Row["UserDefined"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;
                    default:
                        return false;
                }
            }
            ));
        }

        /// <summary>
        /// True only when these four cells are non-null. A row built by the constructor lacks
        /// NoInner until a caller sets it. The cells are read directly, without the lock calls used
        /// elsewhere.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return Row["VaccineUnitUseUid"] != DBNull.Value &&
                    Row["NoInner"] != DBNull.Value &&
                    Row["Inactive"] != DBNull.Value &&
                    Row["UserDefined"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Returns a boxed property value, or null when the cell is DBNull, so callers can read by
        /// name without knowing column types. Dates come back local-converted. Unknown names fall
        /// through to base.GetProperty.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "VaccineUnitUseUid":
                    // No DBNull check is made here or for LastModifiedByUid. Both are returned
                    // through their typed getters whatever the cell holds.
                    return VaccineUnitUseUid;
                case "NDCInnerID":
                    // The DBNull test reads Row directly, and only a non-null cell goes through
                    // the typed getter. For example, a stored 3.0 comes back as a boxed double
                    // 3.0.
                    return Row["NDCInnerID"] == DBNull.Value ? null : (object)NDCInnerID;
                case "UseUnitLabeler":
                    return Row["UseUnitLabeler"] == DBNull.Value ? null : (object)UseUnitLabeler;
                case "UseUnitProduct":
                    return Row["UseUnitProduct"] == DBNull.Value ? null : (object)UseUnitProduct;
                case "UseUnitPackage":
                    return Row["UseUnitPackage"] == DBNull.Value ? null : (object)UseUnitPackage;
                case "UseUnitPropName":
                    return Row["UseUnitPropName"] == DBNull.Value ? null : (object)UseUnitPropName;
                case "UseUnitGenericName":
                    return Row["UseUnitGenericName"] == DBNull.Value ? null : (object)UseUnitGenericName;
                case "UseUnitLabelerName":
                    return Row["UseUnitLabelerName"] == DBNull.Value ? null : (object)UseUnitLabelerName;
                case "UseUnitstartDate":
                    return Row["UseUnitstartDate"] == DBNull.Value ? null : (object)UseUnitstartDate;
                case "UseUnitEndDate":
                    return Row["UseUnitEndDate"] == DBNull.Value ? null : (object)UseUnitEndDate;
                case "UseUnitPackForm":
                    return Row["UseUnitPackForm"] == DBNull.Value ? null : (object)UseUnitPackForm;
                case "UseUnitGTIN":
                    return Row["UseUnitGTIN"] == DBNull.Value ? null : (object)UseUnitGTIN;
                case "CVXCode":
                    return Row["CVXCode"] == DBNull.Value ? null : (object)CVXCode;
                case "CVXShortDescription":
                    return Row["CVXShortDescription"] == DBNull.Value ? null : (object)CVXShortDescription;
                case "NoInner":
                    return Row["NoInner"] == DBNull.Value ? null : (object)NoInner;
                case "NDC11":
                    return Row["NDC11"] == DBNull.Value ? null : (object)NDC11;
                case "LastUpdatedDate":
                    // The date goes through the LastUpdatedDate getter, so the caller receives
                    // local time, not the stored UTC value.
                    return Row["LastUpdatedDate"] == DBNull.Value ? null : (object)LastUpdatedDate;
                case "GTIN":
                    return Row["GTIN"] == DBNull.Value ? null : (object)GTIN;
                case "MVX":
                    return Row["MVX"] == DBNull.Value ? null : (object)MVX;
                case "Inactive":
                    return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
                case "UserDefined":
                    return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Sets a property by name. A null value writes DBNull under the table's write lock. Any
        /// other value is first converted with Convert.ChangeType to the property's type and then
        /// passed to the typed setter, so the setter's own rules, such as UTC conversion, still
        /// apply.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "VaccineUnitUseUid":
                    // Null maps to Guid.Empty. Guid does not implement IConvertible, so
                    // Convert.ChangeType succeeds only when the value is already a Guid, and a
                    // Guid string throws InvalidCastException.
                    VaccineUnitUseUid = (value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)));
                    break;
                case "NDCInnerID":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NDCInnerID"] = DBNull.Value);
                    else
                        NDCInnerID = (double)Convert.ChangeType(value, typeof(double));
                    break;
                case "UseUnitLabeler":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UseUnitLabeler"] = DBNull.Value);
                    else
                        UseUnitLabeler = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "UseUnitProduct":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UseUnitProduct"] = DBNull.Value);
                    else
                        UseUnitProduct = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "UseUnitPackage":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UseUnitPackage"] = DBNull.Value);
                    else
                        UseUnitPackage = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "UseUnitPropName":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UseUnitPropName"] = DBNull.Value);
                    else
                        UseUnitPropName = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "UseUnitGenericName":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UseUnitGenericName"] = DBNull.Value);
                    else
                        UseUnitGenericName = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "UseUnitLabelerName":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UseUnitLabelerName"] = DBNull.Value);
                    else
                        UseUnitLabelerName = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "UseUnitstartDate":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UseUnitstartDate"] = DBNull.Value);
                    else
                        UseUnitstartDate = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "UseUnitEndDate":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UseUnitEndDate"] = DBNull.Value);
                    else
                        UseUnitEndDate = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "UseUnitPackForm":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UseUnitPackForm"] = DBNull.Value);
                    else
                        UseUnitPackForm = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "UseUnitGTIN":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UseUnitGTIN"] = DBNull.Value);
                    else
                        UseUnitGTIN = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "CVXCode":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CVXCode"] = DBNull.Value);
                    else
                        CVXCode = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "CVXShortDescription":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CVXShortDescription"] = DBNull.Value);
                    else
                        CVXShortDescription = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "NoInner":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NoInner"] = DBNull.Value);
                    else
                        NoInner = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                case "NDC11":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NDC11"] = DBNull.Value);
                    else
                        NDC11 = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "LastUpdatedDate":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastUpdatedDate"] = DBNull.Value);
                    else
                        LastUpdatedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "GTIN":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["GTIN"] = DBNull.Value);
                    else
                        GTIN = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "MVX":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MVX"] = DBNull.Value);
                    else
                        MVX = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "Inactive":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
                    else
                        Inactive = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                case "UserDefined":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
                    else
                        UserDefined = (short)Convert.ChangeType(value, typeof(short));
                    break;
                case "LastModifiedByUid":
                    // As with VaccineUnitUseUid, a null becomes Guid.Empty instead of DBNull, and
                    // only an actual Guid value converts.
                    LastModifiedByUid = (value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)));
                    break;
                case "LastModifiedDate":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                    else
                        LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                default:
                    // Names not handled above are passed to the base class's SetProperty.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }

    /// <summary>
    /// Base class for VaccineUnitUse.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class VaccineUnitUseRelation : Neo.Framework.ObjectRelationBase<VaccineUnitUse>
    {
        /// <summary>
        /// This constructor passes no update or delete rule to the base class. The overload below
        /// forwards both rules.
        /// </summary>
        public VaccineUnitUseRelation(Neo.Core.IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Takes the owning entity, the relation name and the update and delete rules, and forwards
        /// all of them to ObjectRelationBase.
        /// </summary>
        public VaccineUnitUseRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Builds a new empty list from the entity map factory, then fills it through
        /// CopyToListAndMakeReadOnly. Each call returns a separate list instance.
        /// </summary>
        public Neo.Core.IEntityObjectList<VaccineUnitUse> GetReadOnlyList()
        {
            Neo.Core.IEntityObjectList<VaccineUnitUse> list = (Neo.Core.IEntityObjectList<VaccineUnitUse>)Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VaccineUnitUse>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Copies the relation's members into a new list ordered by one property name in the given
        /// direction. The relation itself is not reordered.
        /// </summary>
        public Neo.Core.IEntityObjectList<VaccineUnitUse> GetSortedList(
          string propName,
          Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<VaccineUnitUse> list = (Neo.Core.IEntityObjectList<VaccineUnitUse>)Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VaccineUnitUse>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Sorts by several property names, in the order given, using one direction for all of
        /// them.
        /// </summary>
        public Neo.Core.IEntityObjectList<VaccineUnitUse> GetSortedList(
          string[] propertyNames,
          Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<VaccineUnitUse> list = (Neo.Core.IEntityObjectList<VaccineUnitUse>)Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VaccineUnitUse>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Sorts with a caller-supplied IComparer. The list is cast on return, not on creation as
        /// in the other overloads.
        /// </summary>
        public Neo.Core.IEntityObjectList<VaccineUnitUse> GetSortedList(
          System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<VaccineUnitUse> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VaccineUnitUse>();

            this.CopyToListAndSort(list, comparer);
            return (Neo.Core.IEntityObjectList<VaccineUnitUse>)list;
        }

        /// <summary>
        /// Filters the relation with a qualifier format string and its parameters, and returns the
        /// matches as a typed list.
        /// </summary>
        public Neo.Core.IEntityObjectList<VaccineUnitUse> Find(
          string qualifierFormat,
          params object[] parameters)
        {
            // The cast makes this call bind to ObjectRelationBase's Find. Without it, overload
            // resolution would pick this method, which has the same parameters, and it would call
            // itself.
            return (Neo.Core.IEntityObjectList<VaccineUnitUse>)((Neo.Framework.ObjectRelationBase<VaccineUnitUse>)this).Find(qualifierFormat, parameters);
        }
    }
}
