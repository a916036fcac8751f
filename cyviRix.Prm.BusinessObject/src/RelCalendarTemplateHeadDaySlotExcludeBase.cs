/*
 * Defines the base entity for a day-slot exclude row that belongs to one
 * RelCalendarCalendarTemplateHead link row and can point to an appointment and an appointment
 * type. Each instance wraps a DataRow owned by an ObjectContext. Typed properties read and write
 * that row through GetRowValue and SetRowValue, and several paths take the context's read or write
 * lock keyed by the map's table name. The constructor fills in the key and timestamp on newly
 * created rows and registers three relations. GetProperty and SetProperty give access by name,
 * turning DBNull into null for the nullable value columns. LastModifiedDate is kept in UTC in the
 * row and shown in local time.
 */
using System;
using System.Data;
using System.Reflection;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Base class to RelCalendarTemplateHeadDaySlotExclude.
    /// SeeAlso: <see cref="RelCalendarTemplateHeadDaySlotExclude"/>, <see cref="RelCalendarTemplateHeadDaySlotExcludeBase"/>, <see cref="RelCalendarTemplateHeadDaySlotExcludeFactory"/>
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelCalendarTemplateHeadDaySlotExcludeBase : EntityObject<RelCalendarTemplateHeadDaySlotExclude>
    {
        /// <summary>
        /// For a newly created object, the constructor fills the key with a new Guid and
        /// LastModifiedDate with the current UTC time, under the table's write lock. It only fills
        /// cells that are DBNull, so values already placed in the row are kept. The three relations
        /// are registered for both new and loaded objects.
        /// </summary>
        public RelCalendarTemplateHeadDaySlotExcludeBase(DataRow aRow,
          ObjectContext aContext): base(aRow,aContext)
        {
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (Row["RelCalendarTemplateHeadDaySlotExcludeUid"] == DBNull.Value) Row["RelCalendarTemplateHeadDaySlotExcludeUid"] = System.Guid.NewGuid();
                    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                });
                
            }
            // These ids must exist in the entity map's relation table, because the getters below
            // resolve related objects through it.
            AddRelation("Appointment", base.EntityMap.GetRelationInfo("Appointment"));
            AddRelation("AppointmentType", base.EntityMap.GetRelationInfo("AppointmentType"));
            AddRelation("RelCalendarCalendarTemplateHead", base.EntityMap.GetRelationInfo("RelCalendarCalendarTemplateHead"));

        }

        #region Property RelCalendarTemplateHeadDaySlotExcludeUid

        //mapped to database column RelCalendarTemplateHeadDaySlotExcludeUid with type UNIQUEIDENTIFIER
        public virtual System.Guid RelCalendarTemplateHeadDaySlotExcludeUid {
            get {
                return GetRowValue<System.Guid>("RelCalendarTemplateHeadDaySlotExcludeUid", false);
            }
            set {
                SetRowValue<System.Guid>("RelCalendarTemplateHeadDaySlotExcludeUid", value, true);
            }
        }


        #endregion

        #region Property RelCalendarCalendarTemplateHeadUid

        //mapped to database column RelCalendarCalendarTemplateHeadUid with type UNIQUEIDENTIFIER
        public virtual System.Guid RelCalendarCalendarTemplateHeadUid {
            get {
                return GetRowValue<System.Guid>("RelCalendarCalendarTemplateHeadUid", false);
            }
            set {
                SetRowValue<System.Guid>("RelCalendarCalendarTemplateHeadUid", value, true);
            }
        }


        #endregion

        #region Property Date

        //mapped to database column Date with type DATE
        public virtual Neo.Core.NeoDate Date {
            get {
                return GetRowValue<Neo.Core.NeoDate>("Date", false);
            }
            set {
                // The row stores the NeoDate's underlying DateTime; the getter reads it back as a
                // NeoDate.
                SetRowValue<Neo.Core.NeoDate>("Date", value.DateTime, true);
            }
        }


        #endregion

        #region Property StartTime

        //mapped to database column StartTime with type SMALLINT
        public virtual System.Int16 StartTime {
            get {
                return GetRowValue<System.Int16>("StartTime", true);
            }
            set {
                SetRowValue<System.Int16>("StartTime", value, true);
            }
        }


        #endregion

        #region Property Duration

        //mapped to database column Duration with type SMALLINT
        public virtual System.Int16 Duration {
            get {
                return GetRowValue<System.Int16>("Duration", false);
            }
            set {
                SetRowValue<System.Int16>("Duration", value, false);
            }
        }

        /// <summary>
        /// Null maps to DBNull in both directions, which the plain Duration property cannot
        /// express. The getter checks the cell under the read lock and otherwise returns Duration.
        /// The setter writes DBNull directly for null; otherwise it assigns through Duration while
        /// still holding the write lock.
        /// </summary>
        public virtual System.Nullable<System.Int16> DurationNull {

            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                  object o = Row["Duration"];
                  if (o == DBNull.Value) return null;
                  return (System.Nullable<System.Int16>)(Duration);
                });
            }

            set {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                  if (!value.HasValue)
                  {
                    Row["Duration"] = DBNull.Value;
                  }
                  else
                  {
                    Duration = value.Value;
                  }
                });
            }

        }
       

        #endregion

        #region Property AppointmentTypeUid

        //mapped to database column AppointmentTypeUid with type UNIQUEIDENTIFIER
        public virtual System.Guid AppointmentTypeUid {
            get {
                return GetRowValue<System.Guid>("AppointmentTypeUid", false);
            }
            set {
                SetRowValue<System.Guid>("AppointmentTypeUid", value, false);
            }
        }


        #endregion

        #region Property AppointmentUid

        //mapped to database column AppointmentUid with type UNIQUEIDENTIFIER
        public virtual System.Guid AppointmentUid {
            get {
                return GetRowValue<System.Guid>("AppointmentUid", false);
            }
            set {
                SetRowValue<System.Guid>("AppointmentUid", value, false);
            }
        }


        #endregion

        #region Property LastModifiedByUid

        //mapped to database column LastModifiedByUid with type UNIQUEIDENTIFIER
        public virtual System.Guid LastModifiedByUid {
            get {
                return GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set {
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }


        #endregion

        #region Property LastModifiedDate

        //mapped to database column LastModifiedDate with type DATETIME
        public virtual System.DateTime LastModifiedDate {
            // The row holds UTC and the getter returns local time. For example, 12:00 stored, read
            // in a UTC+2 zone, returns 14:00. DateTime.MinValue is passed through unconverted so
            // that an unset value is not shifted.
            get {
              DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
              if (dt == DateTime.MinValue) return dt;
              else return dt.ToLocalTime();
            }
            // Converts to UTC before storing, except DateTime.MinValue. For example, 14:00 local
            // in a UTC+2 zone is stored as 12:00. A value of unspecified kind is treated as local
            // by ToUniversalTime.
            set {
              DateTime dt = (DateTime)Convert.ChangeType(value,typeof(DateTime));
              SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
            }
        }


        #endregion

          #region Relation Appointment
                  
          /// <summary>
          /// Reads the foreign key under the read lock, then resolves the related object outside
          /// the lock. A DBNull key returns null instead of looking anything up.
          /// </summary>
          public virtual Appointment Appointment {
              get {
                  object parent = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AppointmentUid"]);
                  if(parent != DBNull.Value)
                      return (Appointment)GetRelatedObject("Appointment", parent);
                  else return null;
              }
              set { SetRelatedObject(value, "AppointmentUid", "AppointmentUid"); }
          }
          /// <summary>
          /// The "Preferred" variant does the key read and the lookup inside one read lock and
          /// fetches the object straight from the context's table. Both setters are identical.
          /// </summary>
          public virtual Appointment AppointmentPreferred {
              get {
                  return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object parent = Row["AppointmentUid"];
                    if (parent != DBNull.Value)
                      return Context.GetObjectFromTable<Appointment>(parent);
                    else
                      return null;
                  });
              }
              set { SetRelatedObject(value, "AppointmentUid", "AppointmentUid"); }
          }

          #endregion

          #region Relation AppointmentType
                  
          public virtual ListAppointmentType AppointmentType {
              get {
                  object parent = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AppointmentTypeUid"]);
                  if(parent != DBNull.Value)
                      return (ListAppointmentType)GetRelatedObject("ListAppointmentType", parent);
                  else return null;
              }
              set { SetRelatedObject(value, "AppointmentTypeUid", "AppointmentTypeUid"); }
          }
          public virtual ListAppointmentType AppointmentTypePreferred {
              get {
                  return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object parent = Row["AppointmentTypeUid"];
                    if (parent != DBNull.Value)
                      return Context.GetObjectFromTable<ListAppointmentType>(parent);
                    else
                      return null;
                  });
              }
              set { SetRelatedObject(value, "AppointmentTypeUid", "AppointmentTypeUid"); }
          }

          #endregion

          #region Relation RelCalendarCalendarTemplateHead
                  
          public virtual RelCalendarCalendarTemplateHead RelCalendarCalendarTemplateHead {
              get {
                  object parent = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["RelCalendarCalendarTemplateHeadUid"]);
                  if(parent != DBNull.Value)
                      return (RelCalendarCalendarTemplateHead)GetRelatedObject("RelCalendarCalendarTemplateHead", parent);
                  else return null;
              }
              set { SetRelatedObject(value, "RelCalendarCalendarTemplateHeadUid", "RelCalendarCalendarTemplateHeadUid"); }
          }
          public virtual RelCalendarCalendarTemplateHead RelCalendarCalendarTemplateHeadPreferred {
              get {
                  return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object parent = Row["RelCalendarCalendarTemplateHeadUid"];
                    if (parent != DBNull.Value)
                      return Context.GetObjectFromTable<RelCalendarCalendarTemplateHead>(parent);
                    else
                      return null;
                  });
              }
              set { SetRelatedObject(value, "RelCalendarCalendarTemplateHeadUid", "RelCalendarCalendarTemplateHeadUid"); }
          }

          #endregion

        /// <summary>
        /// Checks the named cell for DBNull under the read lock. Names that are not one of the nine
        /// columns return false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                if (propName == "RelCalendarTemplateHeadDaySlotExcludeUid") return Row["RelCalendarTemplateHeadDaySlotExcludeUid"] == DBNull.Value;
                if (propName == "RelCalendarCalendarTemplateHeadUid") return Row["RelCalendarCalendarTemplateHeadUid"] == DBNull.Value;
                if (propName == "Date") return Row["Date"] == DBNull.Value;
                if (propName == "StartTime") return Row["StartTime"] == DBNull.Value;
                if (propName == "Duration") return Row["Duration"] == DBNull.Value;
                if (propName == "AppointmentTypeUid") return Row["AppointmentTypeUid"] == DBNull.Value;
                if (propName == "AppointmentUid") return Row["AppointmentUid"] == DBNull.Value;
                if (propName == "LastModifiedByUid") return Row["LastModifiedByUid"] == DBNull.Value;
                if (propName == "LastModifiedDate") return Row["LastModifiedDate"] == DBNull.Value;
                return false;
            });
        }

        ///<summary>
        ///Returns true if all required fields for this class are NOT DBNull
        ///</summary>
        public override bool IsComplete
        {
            get
            {
                              // Only the key, the parent link key, Date and StartTime count
                              // towards completeness; Duration, the appointment fields and the
                              // audit fields may be DBNull.
                              return !(
                  Row["RelCalendarTemplateHeadDaySlotExcludeUid"] == DBNull.Value || 
                  Row["RelCalendarCalendarTemplateHeadUid"] == DBNull.Value || 
                  Row["Date"] == DBNull.Value || 
                  Row["StartTime"] == DBNull.Value);
            }
        }

        ///<summary>
        ///Returns the value of the named property. If the property is a mapped property then the most-derived version of the property is called.
        ///</summary>
        ///<param name="propName">Name of the Neo Property</param>
        public override object GetProperty(string propName)
        {
            // Date, StartTime, Duration and LastModifiedDate return null when their cell is
            // DBNull, while the Guid columns are returned through their typed getters without that
            // check. Relation names return the related object, and anything else goes to the base
            // class.
            switch (propName)
            {
                case "RelCalendarTemplateHeadDaySlotExcludeUid":
                    return this.RelCalendarTemplateHeadDaySlotExcludeUid;
                case "RelCalendarCalendarTemplateHeadUid":
                    return this.RelCalendarCalendarTemplateHeadUid;
                case "Date":
                  {
                    if (this.Row["Date"] == DBNull.Value) return null;
                    else return this.Date;
                  }
                case "StartTime":
                  {
                    if (this.Row["StartTime"] == DBNull.Value) return null;
                    else return this.StartTime;
                  }
                case "Duration":
                  {
                    if (this.Row["Duration"] == DBNull.Value) return null;
                    else return this.Duration;
                  }
                case "AppointmentTypeUid":
                    return this.AppointmentTypeUid;
                case "AppointmentUid":
                    return this.AppointmentUid;
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "LastModifiedDate":
                {
                    // Going through the property means the caller gets local time, not the stored
                    // UTC value.
                    if(this.Row["LastModifiedDate"] == DBNull.Value)
                      return null;
                    else
                      return this.LastModifiedDate;
                }
                case "Appointment":
                    return this.Appointment;
                case "AppointmentType":
                    return this.AppointmentType;
                case "RelCalendarCalendarTemplateHead":
                    return this.RelCalendarCalendarTemplateHead;
                default:
                    return base.GetProperty(propName);
            }
        }

        ///<summary>
        ///Sets the specified property. The most-derived version of the property is called. Throws an exception if the property name is not handled.
        ///</summary>
        ///<param name="propName">Name of the Neo Property</param>
        ///<param name="value">Object value to be stored in the property</param>
        public override void SetProperty(string propName, object value)
        {
            // For the Guid columns, null becomes Guid.Empty, so this path never writes DBNull into
            // them. For the other columns, null writes DBNull under the write lock, and other
            // values are converted before going through the typed setter. For example, the int 90
            // becomes the short 90 for Duration, while 40000 fails with an OverflowException.
            switch (propName)
            {
                case "RelCalendarTemplateHeadDaySlotExcludeUid":
                    // The value must already be a Guid, because Convert.ChangeType does not parse
                    // a string into a Guid.
                    this.RelCalendarTemplateHeadDaySlotExcludeUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "RelCalendarCalendarTemplateHeadUid":
                    this.RelCalendarCalendarTemplateHeadUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "Date":
                      if(value == null) 
                      {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Date"] = DBNull.Value);
                      }
                      else
                      {
                        this.Date = new NeoDate(value);
                      }
                    break;
                case "StartTime":
                      if(value == null) 
                      {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["StartTime"] = DBNull.Value);
                      }
                      else
                      {
                        this.StartTime = (short)Convert.ChangeType(value, typeof(short));
                      }
                    break;
                case "Duration":
                      if(value == null) 
                      {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Duration"] = DBNull.Value);
                      }
                      else
                      {
                        this.Duration = (short)Convert.ChangeType(value, typeof(short));
                      }
                    break;
                case "AppointmentTypeUid":
                    this.AppointmentTypeUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "AppointmentUid":
                    this.AppointmentUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "LastModifiedByUid":
                    this.LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "LastModifiedDate":
                    {
                      if (value == null)
                      {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                      }
                      else
                      {
                        // Assigning through the property converts the value to UTC before it is
                        // stored.
                        this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                      }
                      break;
                    }
                default:
                    // Names not handled here are passed to the base class.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
