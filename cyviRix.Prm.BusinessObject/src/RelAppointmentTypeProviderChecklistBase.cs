/*
 * Entity object for one RelAppointmentTypeProviderChecklist row. It exposes the row's columns as
 * typed properties and its three foreign keys as navigation to ListAppointmentType,
 * ListUIConfiguration and Person. Direct DataRow reads and writes run inside the context's read or
 * write lock for this entity map's table name. LastModifiedDate is stored in UTC in the row and
 * returned in local time. GetProperty, SetProperty and IsDBNullValue give name-based access to the
 * same columns and pass names they do not handle to the base class.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class RelAppointmentTypeProviderChecklistBase : EntityObject<RelAppointmentTypeProviderChecklist>
    {
        public RelAppointmentTypeProviderChecklistBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Only a newly created object gets defaults, and only for columns that are still
            // DBNull, so values already placed in the row are kept.
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (Row["RelAppointmentTypeProviderChecklistUid"] == DBNull.Value)
                        Row["RelAppointmentTypeProviderChecklistUid"] = System.Guid.NewGuid();

                    // The default is the current UTC time, which matches the UTC storage used by
                    // the LastModifiedDate setter.
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }

            // The three relations are registered on every construction, not just for new objects,
            // using the info held by the entity map.
            AddRelation("AppointmentType", EntityMap.GetRelationInfo("AppointmentType"));
            AddRelation("UIConfiguration", EntityMap.GetRelationInfo("UIConfiguration"));
            AddRelation("Person", EntityMap.GetRelationInfo("Person"));
        }

    
        public virtual System.Guid RelAppointmentTypeProviderChecklistUid
        {
            get { return GetRowValue<System.Guid>("RelAppointmentTypeProviderChecklistUid",false); }
            set { SetRowValue<System.Guid>("RelAppointmentTypeProviderChecklistUid", value,true); }
        }
    
        public virtual System.Guid AppointmentTypeUid
        {
            get { return GetRowValue<System.Guid>("AppointmentTypeUid",false); }
            set { SetRowValue<System.Guid>("AppointmentTypeUid", value,false); }
        }
    
        public virtual System.Guid PersonUid
        {
            get { return GetRowValue<System.Guid>("PersonUid",false); }
            set { SetRowValue<System.Guid>("PersonUid", value,false); }
        }
    
        public virtual System.Guid UIConfigurationUid
        {
            get { return GetRowValue<System.Guid>("UIConfigurationUid",false); }
            set { SetRowValue<System.Guid>("UIConfigurationUid", value,true); }
        }
    
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid",false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value,false); }
        }
    
        public virtual System.DateTime LastModifiedDate
        {
            // DateTime.MinValue is returned as is so that no time-zone offset shifts it. Otherwise
            // a stored 14:00 UTC reads back as 16:00 in a UTC+2 zone.
            get { var val = GetRowValue<System.DateTime>("LastModifiedDate",true); return val == DateTime.MinValue ? val : val.ToLocalTime(); }
            // Convert.ChangeType leaves a DateTime unchanged. ToUniversalTime treats Local and
            // Unspecified values as local time, so 16:00 set in a UTC+2 zone is stored as 14:00,
            // while MinValue is stored unchanged.
            set { var dt = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(),true); }
        }
    
        public virtual ListAppointmentType AppointmentType
        {
            get 
            {
				// Only the key read runs under the read lock, and the related lookup happens after
				// the lock is released. A DBNull key returns null without any lookup.
				var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => Row["AppointmentTypeUid"]);
                return (val != DBNull.Value) ? (ListAppointmentType) GetRelatedObject("ListAppointmentType", val) : null;
            }
            set { SetRelatedObject(value, "AppointmentTypeUid", "AppointmentTypeUid"); }
        }

        /// <summary>
        /// The Preferred variants load through LoadRules.Preferred and do the whole lookup inside the
        /// read lock, unlike the plain getter.
        /// </summary>
        public virtual ListAppointmentType AppointmentTypePreferred
        {
            get 
            {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => 
				{
					var val = Row["AppointmentTypeUid"];
                    return (val != DBNull.Value) ? Context.GetObjectFromTable<ListAppointmentType>(val, ObjectContext.LoadRules.Preferred) : null;
    			});
            }
            set { SetRelatedObject(value, "AppointmentTypeUid", "AppointmentTypeUid"); }
        }

    
        public virtual ListUIConfiguration UIConfiguration
        {
            get 
            {
				// Follows the same pattern as AppointmentType: a locked key read, then a lookup
				// only when the key is not DBNull.
				var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => Row["UIConfigurationUid"]);
                return (val != DBNull.Value) ? (ListUIConfiguration) GetRelatedObject("ListUIConfiguration", val) : null;
            }
            set { SetRelatedObject(value, "UIConfigurationUid", "UIConfigurationUid"); }
        }

        public virtual ListUIConfiguration UIConfigurationPreferred
        {
            get 
            {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => 
				{
					var val = Row["UIConfigurationUid"];
                    return (val != DBNull.Value) ? Context.GetObjectFromTable<ListUIConfiguration>(val, ObjectContext.LoadRules.Preferred) : null;
    			});
            }
            set { SetRelatedObject(value, "UIConfigurationUid", "UIConfigurationUid"); }
        }

    
        public virtual Person Person
        {
            get 
            {
				// Follows the same pattern as AppointmentType, looking up a Person by PersonUid.
				var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => Row["PersonUid"]);
                return (val != DBNull.Value) ? (Person) GetRelatedObject("Person", val) : null;
            }
            set { SetRelatedObject(value, "PersonUid", "PersonUid"); }
        }

        public virtual Person PersonPreferred
        {
            get 
            {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => 
				{
					var val = Row["PersonUid"];
                    return (val != DBNull.Value) ? Context.GetObjectFromTable<Person>(val, ObjectContext.LoadRules.Preferred) : null;
    			});
            }
            set { SetRelatedObject(value, "PersonUid", "PersonUid"); }
        }

    
        public override bool IsDBNullValue(string propName)
        {
			// Each known property compares its own column with DBNull. Any other name falls
			// through to the final test and returns false.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => propName == "RelAppointmentTypeProviderChecklistUid" 
                ? Row["RelAppointmentTypeProviderChecklistUid"] == DBNull.Value 
                : propName == "AppointmentTypeUid" 
                ? Row["AppointmentTypeUid"] == DBNull.Value 
                : propName == "PersonUid" 
                ? Row["PersonUid"] == DBNull.Value 
                : propName == "UIConfigurationUid" 
                ? Row["UIConfigurationUid"] == DBNull.Value 
                : propName == "LastModifiedByUid" 
                ? Row["LastModifiedByUid"] == DBNull.Value 
                : propName == "LastModifiedDate" && Row["LastModifiedDate"] == DBNull.Value
            );
        }
        public override bool IsComplete
        {
            // Only the key and UIConfigurationUid are checked, so AppointmentTypeUid, PersonUid
            // and the other columns may still be DBNull.
            get { return (Row["RelAppointmentTypeProviderChecklistUid"] != DBNull.Value ) && Row["UIConfigurationUid"] != DBNull.Value; }
        }
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "RelAppointmentTypeProviderChecklistUid":
                    return RelAppointmentTypeProviderChecklistUid;
                case "AppointmentTypeUid":
                    return AppointmentTypeUid;
                case "PersonUid":
                    return PersonUid;
                case "UIConfigurationUid":
                    return UIConfigurationUid;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    // An unset LastModifiedDate comes back as null instead of going through the
                    // getter. When it is set, the result is the local-time value.
                    return Row["LastModifiedDate"] != DBNull.Value ? LastModifiedDate : (object) null;
                case "AppointmentType":
                    return AppointmentType;
                case "UIConfiguration":
                    return UIConfiguration;
                case "Person":
                    // Relation names return the related object through the plain getters, not the
                    // Preferred ones.
                    return this.Person;
                default:
                    return base.GetProperty(propName);
            }   
        }
        
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "RelAppointmentTypeProviderChecklistUid":
                      // Null becomes Guid.Empty rather than DBNull. A value that is not a boxed
                      // Guid throws InvalidCastException. The same holds for the Guid cases below.
                      RelAppointmentTypeProviderChecklistUid = (value != null ? (System.Guid) value : System.Guid.Empty);
                    break;
                case "AppointmentTypeUid":
                      AppointmentTypeUid = (value != null ? (System.Guid) value : System.Guid.Empty);
                    break;
                case "PersonUid":
                      PersonUid = (value != null ? (System.Guid) value : System.Guid.Empty);
                    break;
                case "UIConfigurationUid":
                      UIConfigurationUid = (value != null ? (System.Guid) value : System.Guid.Empty);
                    break;
                case "LastModifiedByUid":
                      LastModifiedByUid = (value != null ? (System.Guid) value : System.Guid.Empty);
                    break;
                case "LastModifiedDate":
				      // Null clears the column to DBNull under the write lock and bypasses the
				      // setter. Any other value goes through Convert.ChangeType, which parses a
				      // string using the current culture, and then through the setter's UTC
				      // conversion.
				      if(value == null)
					      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
				      else
                          LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					break;

                default:
					// Unknown names, including the relation names, are passed to the base class.
					base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
