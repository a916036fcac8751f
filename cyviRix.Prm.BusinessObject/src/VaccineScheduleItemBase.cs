/*
 * Typed entity over one VaccineScheduleItem DataRow held in an ObjectContext: each scalar property
 * reads and writes its column through GetRowValue/SetRowValue, and the two relation properties
 * turn a stored Guid column into the related list object. The constructor seeds defaults for a
 * newly created row under the context's write lock keyed by emap.TableName, then registers the
 * relations "OccursAtSpan" and "TypeofVaccine" from the entity map. GetProperty and SetProperty
 * give access by name, mapping DBNull to null and back for the non-Guid columns. IsDBNullValue and
 * IsComplete inspect the row columns directly instead of going through the typed properties.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Provides basic inmemory implementation of the entity object. All
    /// properties will be dynamically created when inherited without
    /// needing a corresponding row. This should be used as a base class for
    /// all user-defined entities.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class VaccineScheduleItemBase : EntityObject<VaccineScheduleItem>
    {
        /// <summary>
        /// Constructs the base class.
        /// </summary>
        /// <param name="aRow">A datarow that this object will synchronize 
        /// its property values with the columns of this row.</param>
        /// <param name="aContext">A context object that will hold this entity and all its related
        /// entity objects that may be loaded to memory at anytime.</param>
        public VaccineScheduleItemBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Defaults are applied only when the object is newly created, and each one only when
            // its column is still DBNull, so values already placed in the row are kept; all the
            // writes happen inside the single write lock keyed by the table name.
            if (IsCreated)
            {
            // The primary key gets a new Guid when it is empty, so every created object has a key
            // before anything reads it.
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                 { if (Row["VaccineScheduleItemUid"] == DBNull.Value)
                                { Row["VaccineScheduleItemUid"] = System.Guid.NewGuid(); }

                    // The other defaults follow the same pattern: RoutineType true, DoseNum,
                    // OccursAtVal and DisplayOrder 0, Inactive false and UserDefined 1.
                    if (Row["RoutineType"] == DBNull.Value)
                                { Row["RoutineType"] = true;}

                    if (Row["DoseNum"] == DBNull.Value)
                                { Row["DoseNum"] = 0;}

                    if (Row["OccursAtVal"] == DBNull.Value)
                                { Row["OccursAtVal"] = 0;}

                    if (Row["Inactive"] == DBNull.Value)
                                { Row["Inactive"] = false;}

                    if (Row["DisplayOrder"] == DBNull.Value)
                                { Row["DisplayOrder"] = 0;}

                    if (Row["UserDefined"] == DBNull.Value)
                                { Row["UserDefined"] = 1;}

                    // The timestamp is seeded with UtcNow, because the LastModifiedDate setter
                    // stores UTC and its getter converts back to local time.
                    if (Row["LastModifiedDate"] == DBNull.Value)
                                { Row["LastModifiedDate"] = DateTime.UtcNow;}
                               } );
            }

            // Relations are registered for every instance, not only for new ones, and the names
            // passed here must match the relation keys the entity map resolves through
            // GetRelationInfo.
            AddRelation(@"OccursAtSpan"
                        , this.EntityMap.GetRelationInfo("OccursAtSpan"));
            AddRelation(@"TypeofVaccine"
                        , this.EntityMap.GetRelationInfo("TypeofVaccine"));
        }

        public virtual System.Guid VaccineScheduleItemUid 
        {
            get
            { return GetRowValue<System.Guid>("VaccineScheduleItemUid", false); }
            set
            { SetRowValue<System.Guid>("VaccineScheduleItemUid", value, true); }
        }

        public virtual bool RoutineType 
        {
            get
            { return GetRowValue<bool>("RoutineType", true); }
            set
            { SetRowValue<bool>("RoutineType", value, true); }
        }

        /// <summary>
        /// The property type is a non-nullable Guid, so an unset foreign key cannot be seen through
        /// it; use IsDBNullValue("TypeofVaccineUid") or the TypeofVaccine relation, which checks
        /// for DBNull itself.
        /// </summary>
        public virtual System.Guid TypeofVaccineUid 
        {
            get
            { return GetRowValue<System.Guid>("TypeofVaccineUid", false); }
            set
            { SetRowValue<System.Guid>("TypeofVaccineUid", value, false); }
        }

        public virtual int DoseNum 
        {
            get
            { return GetRowValue<int>("DoseNum", true); }
            set
            { SetRowValue<int>("DoseNum", value, true); }
        }

        public virtual int OccursAtVal 
        {
            get
            { return GetRowValue<int>("OccursAtVal", true); }
            set
            { SetRowValue<int>("OccursAtVal", value, true); }
        }

        public virtual System.Guid OccursAtSpanUid 
        {
            get
            { return GetRowValue<System.Guid>("OccursAtSpanUid", false); }
            set
            { SetRowValue<System.Guid>("OccursAtSpanUid", value, false); }
        }

        public virtual bool Inactive 
        {
            get
            { return GetRowValue<bool>("Inactive", true); }
            set
            { SetRowValue<bool>("Inactive", value, true); }
        }

        public virtual int DisplayOrder 
        {
            get
            { return GetRowValue<int>("DisplayOrder", true); }
            set
            { SetRowValue<int>("DisplayOrder", value, true); }
        }

        public virtual short UserDefined 
        {
            get
            { return GetRowValue<short>("UserDefined", true); }
            set
            { SetRowValue<short>("UserDefined", value, true); }
        }

        public virtual System.Guid LastModifiedByUid 
        {
            get
            { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set
            { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }

        /// <summary>
        /// The column holds UTC and the getter converts it to local time. DateTime.MinValue is
        /// passed through unconverted so the "unset" value is not shifted; for example, a stored
        /// 12:00 is read as 14:00 on a UTC+2 machine.
        /// </summary>
        public virtual System.DateTime LastModifiedDate 
        {
            get
            { DateTime rval = GetRowValue<System.DateTime>("LastModifiedDate",true);
            if (rval!=DateTime.MinValue) return rval.ToLocalTime();
            return rval;
            }
            // The setter reverses the getter: a non-MinValue time is converted with
            // ToUniversalTime, which treats an Unspecified kind as local, so setting 14:00 on a
            // UTC+2 machine stores 12:00. MinValue is stored unchanged.
            set
            {  DateTime newVal = (DateTime) Convert.ChangeType(value, typeof (DateTime));
            SetRowValue<System.DateTime>("LastModifiedDate", newVal == DateTime.MinValue ? newVal : newVal.ToUniversalTime() , true); }
        }
        /// <summary>
        /// Only the read of OccursAtSpanUid is done under the read lock; GetRelatedObject runs
        /// after the lock is released. A DBNull key gives null. The setter links this row's
        /// OccursAtSpanUid to the related object's MiscUid.
        /// </summary>
        public virtual ListMisc OccursAtSpan
        {
            get
            { object uid = Context.EntityObjectLock.PerformUsingReadLock(
                emap.TableName, () => Row["OccursAtSpanUid"]); 
                if (uid != DBNull.Value)
                { return (ListMisc)GetRelatedObject("ListMisc", uid); }

                return null;
            }
            set
            { SetRelatedObject(value, "OccursAtSpanUid" ,"MiscUid"); }
        }
        /// <summary>
        /// Unlike OccursAtSpan, the whole lookup runs inside the read lock and goes through
        /// GetObjectFromTable with LoadRules.LocalOnly | LoadRules.Preferred. The setter is
        /// identical to the one on OccursAtSpan.
        /// </summary>
        public virtual ListMisc OccursAtSpanPreferred
        {
            get
            { return Context.EntityObjectLock.PerformUsingReadLock(
                emap.TableName, () => {
                    object uid = Row["OccursAtSpanUid"];
                    if (uid != DBNull.Value)
                    { return this.Context.GetObjectFromTable<ListMisc>(uid,ObjectContext.LoadRules.LocalOnly | ObjectContext.LoadRules.Preferred); }

                    return null;
                } ); 
            }
            set
            { SetRelatedObject(value, "OccursAtSpanUid" ,"MiscUid"); }
        }
        /// <summary>
        /// This follows the same pattern as OccursAtSpan, reading TypeofVaccineUid under the read
        /// lock and resolving it afterwards. Here the key column has the same name on both sides of
        /// the relation.
        /// </summary>
        public virtual ListTypeofVaccine TypeofVaccine
        {
            get
            { object uid = Context.EntityObjectLock.PerformUsingReadLock(
                emap.TableName, () => Row["TypeofVaccineUid"]); 
                if (uid != DBNull.Value)
                { return (ListTypeofVaccine)GetRelatedObject("ListTypeofVaccine", uid); }

                return null;
            }
            set
            { SetRelatedObject(value, "TypeofVaccineUid" ,"TypeofVaccineUid"); }
        }
        /// <summary>
        /// This is the TypeofVaccine counterpart of OccursAtSpanPreferred, with the lookup done
        /// entirely inside the read lock using the same load rules.
        /// </summary>
        public virtual ListTypeofVaccine TypeofVaccinePreferred
        {
            get
            { return Context.EntityObjectLock.PerformUsingReadLock(
                emap.TableName, () => {
                    object uid = Row["TypeofVaccineUid"];
                    if (uid != DBNull.Value)
                    { return this.Context.GetObjectFromTable<ListTypeofVaccine>(uid,ObjectContext.LoadRules.LocalOnly | ObjectContext.LoadRules.Preferred); }

                    return null;
                } ); 
            }
            set
            { SetRelatedObject(value, "TypeofVaccineUid" ,"TypeofVaccineUid"); }
        }
        /// <summary>
        /// Checks if a property has <see langword="DBNull"/> value.
        /// </summary>
        /// <param name="propName">The string name of the property
        /// that should be checked.</param>
        /// <returns>
        /// Returns <see langword="true"/> if the property has a <see langword="DBNull"/> value; otherwise
        /// returns <see langword="false"/>.
        /// </returns>
        public override bool IsDBNullValue(string propName)
        { return Context.EntityObjectLock.PerformUsingReadLock(
            emap.TableName, () => { 
// Each mapped column name is checked against DBNull inside the read lock. Any other name,
// including the relation names, returns false rather than throwing.
if (propName == "VaccineScheduleItemUid")
{ return (Row["VaccineScheduleItemUid"] == DBNull.Value);
}

if (propName == "RoutineType")
{ return (Row["RoutineType"] == DBNull.Value);
}

if (propName == "TypeofVaccineUid")
{ return (Row["TypeofVaccineUid"] == DBNull.Value);
}

if (propName == "DoseNum")
{ return (Row["DoseNum"] == DBNull.Value);
}

if (propName == "OccursAtVal")
{ return (Row["OccursAtVal"] == DBNull.Value);
}

if (propName == "OccursAtSpanUid")
{ return (Row["OccursAtSpanUid"] == DBNull.Value);
}

if (propName == "Inactive")
{ return (Row["Inactive"] == DBNull.Value);
}

if (propName == "DisplayOrder")
{ return (Row["DisplayOrder"] == DBNull.Value);
}

if (propName == "UserDefined")
{ return (Row["UserDefined"] == DBNull.Value);
}

if (propName == "LastModifiedByUid")
{ return (Row["LastModifiedByUid"] == DBNull.Value);
}

if (propName == "LastModifiedDate")
{ return (Row["LastModifiedDate"] == DBNull.Value);
}
 return false; } ); }
 
        /// <summary>
        /// Returns a value that indicates whether the entity object
        /// contains all non-<see langword="DBNull"/> required properties.
        /// </summary>
        /// <returns>
        /// Returns <see langword="true"/> if the entity object is complete; otherwise, <see langword="false"/>.
        /// </returns>
        public override bool IsComplete
        { get { return ((Row["VaccineScheduleItemUid"] != DBNull.Value) 
                    && (Row["RoutineType"] != DBNull.Value) 
                    && (Row["DoseNum"] != DBNull.Value) 
                    && (Row["OccursAtVal"] != DBNull.Value) 
                    && (Row["Inactive"] != DBNull.Value) 
                    && (Row["DisplayOrder"] != DBNull.Value) 
                    && (Row["UserDefined"] != DBNull.Value) 
                    ); } }

        /// <summary>
        /// Retrieves a property.
        /// </summary>
        public override object GetProperty(string propName)
        { switch (propName)
            {
                // For the key and the other Guid columns the typed property value is returned as
                // is. For the remaining columns a DBNull is reported as null, so an unset DoseNum
                // comes back as null rather than a boxed 0.
                case "VaccineScheduleItemUid":
 return VaccineScheduleItemUid;
                case "RoutineType":
 if (Row["RoutineType"] == DBNull.Value) return null; 
return RoutineType;
                case "TypeofVaccineUid":
 return TypeofVaccineUid;
                case "DoseNum":
 if (Row["DoseNum"] == DBNull.Value) return null; 
return DoseNum;
                case "OccursAtVal":
 if (Row["OccursAtVal"] == DBNull.Value) return null; 
return OccursAtVal;
                case "OccursAtSpanUid":
 return OccursAtSpanUid;
                case "Inactive":
 if (Row["Inactive"] == DBNull.Value) return null; 
return Inactive;
                case "DisplayOrder":
 if (Row["DisplayOrder"] == DBNull.Value) return null; 
return DisplayOrder;
                case "UserDefined":
 if (Row["UserDefined"] == DBNull.Value) return null; 
return UserDefined;
                case "LastModifiedByUid":
 return LastModifiedByUid;
                case "LastModifiedDate":
 if (Row["LastModifiedDate"] == DBNull.Value) return null; 
// LastModifiedDate goes through its property, so the value returned by name is already converted
// to local time.
return LastModifiedDate;
                // The relation names return the resolved related object, or null when the key
                // column is DBNull.
                case "OccursAtSpan":
return OccursAtSpan;
                case "TypeofVaccine":
return TypeofVaccine;
            }

            // Names not handled above fall through to the base implementation.
            return base.GetProperty(propName);
        }

        /// <summary>
        /// Modifies the value of a property.
        /// </summary>
        public override void SetProperty(string propName, object value)
        { switch (propName)
                {
                    case "VaccineScheduleItemUid":
                        {
                            // For Guid columns a null value becomes Guid.Empty, so setting null by
                            // name writes an empty Guid rather than DBNull.
                            VaccineScheduleItemUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid));
                            break; }
                    // For the non-Guid columns a null value writes DBNull straight to the row
                    // under the write lock, bypassing the typed setter. Any other value is
                    // converted with Convert.ChangeType, so "true" becomes true, and a value that
                    // cannot be converted throws.
                    case "RoutineType":
                        { if (value == null)
                            { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["RoutineType"] = DBNull.Value; }); }
                            else
                            RoutineType = (bool)Convert.ChangeType(value, typeof(bool));
                            break; }
                    case "TypeofVaccineUid":
                        {
                            TypeofVaccineUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid));
                            break; }
                    // Conversion accepts compatible inputs such as the string "3" or a long 3,
                    // which both become the int 3.
                    case "DoseNum":
                        { if (value == null)
                            { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["DoseNum"] = DBNull.Value; }); }
                            else
                            DoseNum = (int)Convert.ChangeType(value, typeof(int));
                            break; }
                    case "OccursAtVal":
                        { if (value == null)
                            { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["OccursAtVal"] = DBNull.Value; }); }
                            else
                            OccursAtVal = (int)Convert.ChangeType(value, typeof(int));
                            break; }
                    case "OccursAtSpanUid":
                        {
                            OccursAtSpanUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid));
                            break; }
                    case "Inactive":
                        { if (value == null)
                            { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Inactive"] = DBNull.Value; }); }
                            else
                            Inactive = (bool)Convert.ChangeType(value, typeof(bool));
                            break; }
                    case "DisplayOrder":
                        { if (value == null)
                            { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["DisplayOrder"] = DBNull.Value; }); }
                            else
                            DisplayOrder = (int)Convert.ChangeType(value, typeof(int));
                            break; }
                    // The value is converted to short, so an input outside the short range, such
                    // as 40000, makes Convert.ChangeType throw an OverflowException.
                    case "UserDefined":
                        { if (value == null)
                            { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; }); }
                            else
                            UserDefined = (short)Convert.ChangeType(value, typeof(short));
                            break; }
                    case "LastModifiedByUid":
                        {
                            LastModifiedByUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid));
                            break; }
                    // A non-null value goes through the LastModifiedDate setter and is therefore
                    // stored in UTC; null writes DBNull directly.
                    case "LastModifiedDate":
                        { if (value == null)
                            { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; }); }
                            else
                            LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                            break; }
                    // Unrecognised names, including the relation names that GetProperty handles,
                    // are passed to the base implementation.
                    default:
                        base.SetProperty(propName, value);
                        break;
        } }}
}
